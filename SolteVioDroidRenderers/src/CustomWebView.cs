using System;
using Xamarin.Forms;

namespace SolteVio.Controls
{
	/// <summary>The web view of the "apply with LinkedIn" page: the job it applies for, and the callback that gets the profile.</summary>
	public class CustomWebView : WebView
	{
		public static readonly BindableProperty JobIDProperty =
			BindableProperty.Create (nameof (JobID), typeof (string), typeof (CustomWebView), default (string));

		Action<string> action;

		public string JobID {
			get => (string) GetValue (JobIDProperty);
			set => SetValue (JobIDProperty, value);
		}

		public void RegisterAction (Action<string> callback) => action = callback;

		public void Cleanup () => action = null;

		public void InvokeAction (string data) => action?.Invoke (data);
	}
}
