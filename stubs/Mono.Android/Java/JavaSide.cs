// Stand-in for the Java side of the platform classes that Java code (the agent's classes) builds on:
// java.lang.Enum. Classes here are named as in Java; the managed bindings of them are in Java.Lang.
using System.Linq;
using System.Reflection;

namespace java.lang
{
	/// <summary>A Java enum: its constants are the public static fields of its own type, in declaration order.</summary>
	public abstract class Enum
	{
		readonly string constant;

		protected Enum (string name) { constant = name; }

		public string name () => constant;
		public int ordinal () => System.Array.IndexOf (Constants (GetType ()), this);
		public override string ToString () => constant;

		static Enum [] Constants (System.Type t) =>
			t.GetFields (BindingFlags.Public | BindingFlags.Static)
				.Where (f => f.FieldType == t)
				.OrderBy (f => f.MetadataToken)
				.Select (f => (Enum) f.GetValue (null)).ToArray ();

		protected static T [] Values<T> () where T : Enum => Constants (typeof (T)).Cast<T> ().ToArray ();

		protected static T ValueOf<T> (string name) where T : Enum =>
			Values<T> ().FirstOrDefault (v => v.constant == name)
				?? throw new Java.Lang.IllegalArgumentException ("No enum constant " + typeof (T).FullName + "." + name);
	}
}
