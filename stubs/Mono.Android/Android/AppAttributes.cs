// Stand-in for Xamarin.Android's Android.App.ApplicationAttribute and ActivityAttribute, from which
// the build writes an app's manifest entries.
using System;

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Assembly | AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class ApplicationAttribute : Attribute
	{
		public string Name { get; set; }
		public string Label { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Name { get; set; }
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
	}
}
