namespace com.prisatix.android.app
{
	public class ListActivity : global::android.app.ListActivity
	{
		public ListActivity () { }
	}
}
