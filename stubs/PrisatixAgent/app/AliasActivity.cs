namespace com.prisatix.android.app
{
	public class AliasActivity : global::android.app.AliasActivity
	{
		public AliasActivity () { }
	}
}
