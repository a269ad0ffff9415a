/*
 * Exposes the Java enum com/prisatix/android/agent/conf/AgentMode as a sealed C# peer of
 * Java.Lang.Enum, with no members of its own. Its constructor is internal, so only this assembly
 * wraps enum values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvnoVia.Conf {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='AgentMode']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/conf/AgentMode", DoNotGenerateAcw=true)]
	public sealed class AgentMode : global::Java.Lang.Enum {

		/// <summary>
		/// The class lookup shared by class_ref, ThresholdClass and ThresholdType below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/conf/AgentMode", typeof (AgentMode));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal AgentMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
