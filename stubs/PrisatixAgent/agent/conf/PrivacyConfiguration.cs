// Stand-in for the agent's Java class com.prisatix.android.agent.conf.PrivacyConfiguration: the
// user's privacy choice (data collection level, crash reporting) and what it lets the agent collect.
namespace com.prisatix.android.agent.conf
{
	public class PrivacyConfiguration
	{
		readonly bool userOptIn;
		DataCollectionLevel dataCollectionLevel;
		bool crashReportingConfirmed;

		/// <summary>With opt-in, nothing is collected until the user agrees; without it, everything is.</summary>
		public PrivacyConfiguration (bool userOptIn)
		{
			this.userOptIn = userOptIn;
			dataCollectionLevel = userOptIn ? DataCollectionLevel.OFF : DataCollectionLevel.USER_BEHAVIOR;
			crashReportingConfirmed = !userOptIn;
		}

		public virtual DataCollectionLevel getDataCollectionLevel () => dataCollectionLevel;
		public virtual bool isCrashReportingConfirmed () => crashReportingConfirmed;
		public virtual bool isUserOptIn () => userOptIn;
		public virtual void setCrashReportingConfirmed (bool confirmed) => crashReportingConfirmed = confirmed;
		public virtual void setDataCollectionLevel (DataCollectionLevel level) => dataCollectionLevel = level;

		/// <summary>An event is collected when the configured level reaches the level its type needs (OFF &lt; PERFORMANCE &lt; USER_BEHAVIOR; no type needs only OFF).</summary>
		public virtual bool shouldCollectEvent (EventType eventType) =>
			dataCollectionLevel.ordinal () >= eventType.getDataCollectionLevel ().ordinal ();

		/// <summary>A location tells where the user is: only at the user behavior level.</summary>
		public virtual bool shouldCollectLocation () => dataCollectionLevel == DataCollectionLevel.USER_BEHAVIOR;
	}
}
