namespace com.prisatix.android.agent
{
	public interface Segment
	{
		Java.Lang.StringBuilder createEventData ();
	}
}
