/*
 * Gives the abstract ListActivity a concrete managed type, so a Java object of that class can be
 * wrapped when no more specific managed subclass matches.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace EvnoVia.App
{
	[global::Android.Runtime.Register ("com/prisatix/android/app/ListActivity", DoNotGenerateAcw=true)]
	internal class ListActivityInvoker : ListActivity {
		public ListActivityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Uses the same Java class name as ListActivity, keyed to the invoker's managed type.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/prisatix/android/app/ListActivity", typeof (ListActivityInvoker));
	}
}
