// Stand-in for the agent's Java class com.prisatix.android.agent.WebReqUrlFilterManager: the
// configuration's part for web request URLs. The binding calls none of its members; Core filters
// request descriptions by the privacy choice (Core.getFilteredReqDesc).
namespace com.prisatix.android.agent
{
	public class WebReqUrlFilterManager
	{
	}
}
