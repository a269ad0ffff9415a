namespace com.prisatix.android.agent.data
{
	public class RandomFactory
	{
		public RandomFactory () { }
		public virtual Java.Util.Random generateRandom () => throw new System.NotImplementedException ();
	}
}
