// Stand-in for the agent's Java class com.prisatix.android.agent.data.RandomFactory: where the
// agent's random numbers (visitor ids, traffic limitation) come from.
namespace com.prisatix.android.agent.data
{
	public class RandomFactory
	{
		public RandomFactory () { }

		/// <summary>A new random generator, seeded by the system.</summary>
		public virtual Java.Util.Random generateRandom () => new Java.Util.Random ();
	}
}
