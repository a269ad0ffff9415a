namespace com.prisatix.android.app
{
	public class ExpandableListActivity : global::android.app.ExpandableListActivity
	{
		public ExpandableListActivity () { }
	}
}
