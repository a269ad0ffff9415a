namespace com.prisatix.android.agent
{
	public class WebReqUrlFilterManager
	{
	}
}
