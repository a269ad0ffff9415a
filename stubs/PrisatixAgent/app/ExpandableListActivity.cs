// Stand-in for the agent's Java class com.prisatix.android.app.ExpandableListActivity: android.app.ExpandableListActivity
// with the agent's work in its lifecycle (LcCallbacks) before the platform's.
namespace com.prisatix.android.app
{
	public class ExpandableListActivity : global::android.app.ExpandableListActivity
	{
		public ExpandableListActivity () { }

		public override void onCreate (Android.OS.Bundle savedInstanceState)
		{
			LcCallbacks.onActivityCreate (this);
			base.onCreate (savedInstanceState);
		}

		public override void onStart ()
		{
			LcCallbacks.onActivityStart (this);
			base.onStart ();
		}

		public override void onResume ()
		{
			LcCallbacks.onActivityResume (this);
			base.onResume ();
		}

		public override void onStop ()
		{
			LcCallbacks.onActivityStop (this);
			base.onStop ();
		}
	}
}
