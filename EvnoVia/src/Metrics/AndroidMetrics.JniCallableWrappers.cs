#pragma warning disable 1591

namespace EvnoVia.Metrics {

	public partial class AndroidMetrics {

	}
}
#pragma warning restore 1591
