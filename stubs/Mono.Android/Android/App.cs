// Stand-in for Xamarin.Android's android.app bindings: Application and the activity classes with
// the lifecycle calls that the project uses, and Instrumentation, through which the host (Android
// itself) drives them. Their Java side is in JavaSide.cs (namespace android.app).
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Android.App
{
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : Context
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/app/Application", typeof (Application));
		public override JniPeerMembers JniPeerMembers => _members;

		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public unsafe Application () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public override Context ApplicationContext => this;

		static Delegate cb_onCreate;
		static Delegate GetOnCreateHandler () => cb_onCreate ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCreate);
		static void n_OnCreate (IntPtr jnienv, IntPtr native__this) => Java.Lang.Object.GetObject<Application> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnCreate ();

		[Register ("onCreate", "()V", "GetOnCreateHandler")]
		public virtual unsafe void OnCreate () => _members.InstanceMethods.InvokeVirtualVoidMethod ("onCreate.()V", this, null);
	}

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Context
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/app/Activity", typeof (Activity));
		public override JniPeerMembers JniPeerMembers => _members;

		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public unsafe Activity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>The intent that started the activity (set by the host).</summary>
		public Intent Intent { get; set; }
		public Application Application { get; set; }
		/// <summary>
		/// Application is settable here so the host can attach one, while Xamarin.Android's is
		/// read-only. Without one, the activity serves as its own application context, where
		/// Android gives the application's context.
		/// </summary>
		public override Context ApplicationContext => (Context) Application ?? this;
		/// <summary>What the activity shows.</summary>
		public Views.View ContentView { get; private set; }
		/// <summary>
		/// This only stores the view for the host to read. Android's attaches it to the activity's
		/// window and shows it.
		/// </summary>
		public virtual void SetContentView (Views.View view) => ContentView = view;

		static Delegate cb_onCreate;
		static Delegate GetOnCreate_Landroid_os_Bundle_Handler () => cb_onCreate ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCreate_Landroid_os_Bundle_);
		static void n_OnCreate_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceState) =>
			Java.Lang.Object.GetObject<Activity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)
				.OnCreate (Java.Lang.Object.GetObject<Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer));

		[Register ("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler")]
		protected virtual unsafe void OnCreate (Bundle savedInstanceState)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (savedInstanceState == null ? IntPtr.Zero : savedInstanceState.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onCreate.(Landroid/os/Bundle;)V", this, __args);
		}

		static Delegate cb_onStart, cb_onResume, cb_onPause, cb_onStop;
		static Delegate GetOnStartHandler () => cb_onStart ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) ((env, h) => Java.Lang.Object.GetObject<Activity> (env, h, JniHandleOwnership.DoNotTransfer).OnStart ()));
		static Delegate GetOnResumeHandler () => cb_onResume ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) ((env, h) => Java.Lang.Object.GetObject<Activity> (env, h, JniHandleOwnership.DoNotTransfer).OnResume ()));
		static Delegate GetOnPauseHandler () => cb_onPause ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) ((env, h) => Java.Lang.Object.GetObject<Activity> (env, h, JniHandleOwnership.DoNotTransfer).OnPause ()));
		static Delegate GetOnStopHandler () => cb_onStop ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) ((env, h) => Java.Lang.Object.GetObject<Activity> (env, h, JniHandleOwnership.DoNotTransfer).OnStop ()));

		[Register ("onStart", "()V", "GetOnStartHandler")]
		protected virtual unsafe void OnStart () => _members.InstanceMethods.InvokeVirtualVoidMethod ("onStart.()V", this, null);

		[Register ("onResume", "()V", "GetOnResumeHandler")]
		protected virtual unsafe void OnResume () => _members.InstanceMethods.InvokeVirtualVoidMethod ("onResume.()V", this, null);

		[Register ("onPause", "()V", "GetOnPauseHandler")]
		protected virtual unsafe void OnPause () => _members.InstanceMethods.InvokeVirtualVoidMethod ("onPause.()V", this, null);

		[Register ("onStop", "()V", "GetOnStopHandler")]
		protected virtual unsafe void OnStop () => _members.InstanceMethods.InvokeVirtualVoidMethod ("onStop.()V", this, null);
	}

	/// <summary>
	/// This class and the next three activity classes have only constructors here, with none of
	/// Android's list, expandable-list, launcher or alias behaviour.
	/// </summary>
	[Register ("android/app/ListActivity", DoNotGenerateAcw = true)]
	public class ListActivity : Activity
	{
		protected ListActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public ListActivity () { }
	}

	[Register ("android/app/ExpandableListActivity", DoNotGenerateAcw = true)]
	public class ExpandableListActivity : Activity
	{
		protected ExpandableListActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public ExpandableListActivity () { }
	}

	[Register ("android/app/LauncherActivity", DoNotGenerateAcw = true)]
	public abstract class LauncherActivity : ListActivity
	{
		protected LauncherActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public LauncherActivity () { }
	}

	[Register ("android/app/AliasActivity", DoNotGenerateAcw = true)]
	public class AliasActivity : Activity
	{
		protected AliasActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public AliasActivity () { }
	}

	/// <summary>How Android calls an application's and an activity's lifecycle methods: on their Java objects.</summary>
	[Register ("android/app/Instrumentation", DoNotGenerateAcw = true)]
	public class Instrumentation : Java.Lang.Object
	{
		public virtual void CallApplicationOnCreate (Application app) => Java<android.app.Application> (app).onCreate ();
		public virtual void CallActivityOnCreate (Activity activity, Bundle icicle) => Java<android.app.Activity> (activity).onCreate (icicle);
		public virtual void CallActivityOnStart (Activity activity) => Java<android.app.Activity> (activity).onStart ();
		public virtual void CallActivityOnResume (Activity activity) => Java<android.app.Activity> (activity).onResume ();
		public virtual void CallActivityOnPause (Activity activity) => Java<android.app.Activity> (activity).onPause ();
		public virtual void CallActivityOnStop (Activity activity) => Java<android.app.Activity> (activity).onStop ();

		static T Java<T> (Java.Lang.Object peer) => (T) JavaVM.Resolve (peer.Handle);
	}
}

namespace android.app
{
	/// <summary>The Java side of android.app.Application.</summary>
	public class Application
	{
		public virtual void onCreate () { }
	}

	/// <summary>The Java side of android.app.Activity: the lifecycle methods that subclasses override.</summary>
	public class Activity
	{
		/// <summary>
		/// These bodies are empty here. Android's Activity lifecycle methods do framework work, and
		/// Android throws if an override does not call up to them.
		/// </summary>
		public virtual void onCreate (Android.OS.Bundle savedInstanceState) { }
		public virtual void onStart () { }
		public virtual void onResume () { }
		public virtual void onPause () { }
		public virtual void onStop () { }
	}

	public class ListActivity : Activity { }
	public class ExpandableListActivity : Activity { }
	public abstract class LauncherActivity : ListActivity { }
	public class AliasActivity : Activity { }
}
