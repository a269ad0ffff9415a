// Stand-in for Xamarin.Forms' Android platform (Xamarin.Forms.Platform.Android): ExportRendererAttribute,
// ElementChangedEventArgs<T>, the web view renderer with its client, and Platform, which makes an
// element's renderer from the [ExportRenderer] lines of the loaded assemblies.
using System;
using System.Linq;
using System.Reflection;
using AContext = Android.Content.Context;
using AView = Android.Views.View;
using AWebView = Android.Webkit.WebView;

namespace Xamarin.Forms
{
	/// <summary>Names the renderer of an element type (the first type, as in Xamarin.Forms).</summary>
	[AttributeUsage (AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class ExportRendererAttribute : HandlerAttribute
	{
		public ExportRendererAttribute (Type handler, Type target) : base (handler, target)
		{
			ElementType = handler;
			RendererType = target;
		}

		public Type ElementType { get; }
		public Type RendererType { get; }
	}
}

namespace Xamarin.Forms.Platform.Android
{
	public interface IVisualElementRenderer
	{
		VisualElement Element { get; }
		AView View { get; }
		void SetElement (VisualElement element);
	}

	public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
	{
		public ElementChangedEventArgs (TElement oldElement, TElement newElement)
		{
			OldElement = oldElement;
			NewElement = newElement;
		}

		public TElement OldElement { get; }
		public TElement NewElement { get; }
	}

	/// <summary>Shows a Xamarin.Forms WebView in an Android web view (Control).</summary>
	public class WebViewRenderer : AView, IVisualElementRenderer
	{
		public WebViewRenderer (AContext context) : base (context) { }

		public WebView Element { get; private set; }
		public AWebView Control { get; private set; }
		VisualElement IVisualElementRenderer.Element => Element;
		public AView View => this;

		/// <summary>Shows another element, or none (null); OnElementChanged hears of it with Element already set.</summary>
		public void SetElement (VisualElement element)
		{
			var old = Element;
			Element = (WebView) element;
			OnElementChanged (new ElementChangedEventArgs<WebView> (old, Element));
		}

		protected virtual void OnElementChanged (ElementChangedEventArgs<WebView> e)
		{
			if (e.NewElement != null && Control == null) {
				Control = new AWebView (Context);
				Control.SetWebViewClient (new FormsWebViewClient (this));
			}
		}
	}

	public class FormsWebViewClient : global::Android.Webkit.WebViewClient
	{
		public FormsWebViewClient (WebViewRenderer renderer) { }
	}

	public static class Platform
	{
		/// <summary>The renderer exported for the element's type or its nearest base type, showing the element.</summary>
		public static IVisualElementRenderer CreateRendererWithContext (VisualElement element, AContext context)
		{
			var exports = AppDomain.CurrentDomain.GetAssemblies ().Where (a => !a.IsDynamic)
				.SelectMany (a => a.GetCustomAttributes<ExportRendererAttribute> ()).ToList ();
			for (var t = element.GetType (); t != null; t = t.BaseType) {
				var export = exports.FirstOrDefault (x => x.ElementType == t);
				if (export != null) {
					var renderer = (IVisualElementRenderer) Activator.CreateInstance (export.RendererType, context);
					renderer.SetElement (element);
					return renderer;
				}
			}
			throw new InvalidOperationException ("no renderer is exported for " + element.GetType ());
		}
	}
}
