/*
 * Hands the runtime the same member lookup that every other AndroidMetrics member uses.
 */
namespace EvnoVia.Metrics {
	public partial class AndroidMetrics {

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}
