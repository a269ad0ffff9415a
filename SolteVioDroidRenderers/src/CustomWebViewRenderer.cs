/*
 * Hosts a web view that first opens a login page and, once navigation reaches certain post-login
 * addresses, switches to a widget page whose address carries the element's job ID. After every
 * page load it injects a script function that passes data to a native bridge named
 * "androidNative". The bridge forwards that data to the Forms element only when the current page's
 * host equals the widget's host. _widgetHost is set during element setup, _pageHost is updated by
 * the client on each page start, and both are read by the bridge.
 */
using System;
using Android.Webkit;
using SolteVio.Controls;
using SolteVio.Droid.Renderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Acr.UserDialogs;

[assembly: ExportRenderer(typeof(CustomWebView), typeof(CustomWebViewRenderer))]
namespace SolteVio.Droid.Renderers
{
    public class CustomWebViewRenderer : Xamarin.Forms.Platform.Android.WebViewRenderer
    {
        /// <summary>
        /// Defines invokeCSharpAction in the page so page script can reach the bridge's
        /// profileCallBack method.
        /// </summary>
        private const string JavascriptFunction = "function invokeCSharpAction(data){androidNative.profileCallBack(data);}";

        CustomWebView element;

        Android.Content.Context _context;

        /// <summary>
        /// Volatile because the bridge reads it on a different thread from the one that writes it.
        /// </summary>
        private volatile string _widgetHost;

        /// <summary>
        /// Null when the started page had an empty URL; such a host never equals _widgetHost.
        /// </summary>
        private volatile string _pageHost;

        // Constructor for CustomWebViewRenderer  
        public CustomWebViewRenderer(Android.Content.Context context) : base(context)
        {
            _context = context;
        }

        // Override the OnElementChanged method so we can tweak this renderer post-initial setup  
        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.WebView> e)
        {
            base.OnElementChanged(e);

            // Detaching the bridge keeps a replaced element from receiving further callbacks.
            if (e.OldElement != null)
            {
                Control.RemoveJavascriptInterface("androidNative");
                ((CustomWebView)e.OldElement).Cleanup();
            }
            if (e.NewElement != null)
            {
                element = (CustomWebView)Element;


                var dataMode = "BUTTON_DATA";

                // A null or empty JobID falls back to "1", so an empty ID gives jobcode=1.
                var jobId = !string.IsNullOrEmpty(element.JobID) ? element.JobID : "1";

                var widgetUrl = $"https://www.jobs-portal.example/wv6_ApplyWithLinkedIn?jobcode={jobId}&datamode={dataMode}";

                _widgetHost = Android.Net.Uri.Parse(widgetUrl).Host;

                Android.Webkit.CookieManager.Instance.SetAcceptThirdPartyCookies(Control, true);

                // Remote inspection of web contents is turned on only for debuggable builds.
                if ((_context.ApplicationInfo.Flags & Android.Content.PM.ApplicationInfoFlags.Debuggable) != 0)
                {
                    Android.Webkit.WebView.SetWebContentsDebuggingEnabled(true);
                }


                Android.Webkit.WebSettings webSettings = Control.Settings;
                // Script must run for the injected function and the bridge to work.
                webSettings.JavaScriptEnabled = true;
                webSettings.DomStorageEnabled = true;

                // The client holds the widget URL so it can redirect there after login.
                Control.SetWebViewClient(new WebViewClient(this, widgetUrl));

                // Registered under the same name the injected script calls.
                Control.AddJavascriptInterface(new JSInterface(this), "androidNative");

                Control.SetWebChromeClient(new CustomLinkedinWebChromeClient());

                Control.LoadUrl("https://www.linkedin.com/uas/login");
            }
        }

        /// <summary>  
        /// WebViewClient for subscribing to web view events  
        /// </summary>  
        public class WebViewClient : FormsWebViewClient
        {
            private string _widgetURL { get; set; }

            private readonly CustomWebViewRenderer _renderer;

            public WebViewClient(CustomWebViewRenderer renderer, string widgetURL) : base(renderer)
            {
                _widgetURL = widgetURL;
                _renderer = renderer;
            }

            public override void OnPageStarted(Android.Webkit.WebView view, string url, Android.Graphics.Bitmap favicon)
            {
                // Recorded before the base call so the bridge sees the new host as early as
                // possible.
                _renderer._pageHost = string.IsNullOrEmpty(url) ? null : Android.Net.Uri.Parse(url).Host;
                base.OnPageStarted(view, url, favicon);
            }

            public override bool ShouldOverrideUrlLoading(Android.Webkit.WebView view, IWebResourceRequest request)
            {
                // Two addresses match exactly and two by substring; any match shows a loading
                // indicator that OnPageFinished or profileCallBack hides.
                if (request.Url.ToString() == "https://www.linkedin.com/feed/" ||
                    request.Url.ToString().Equals("https://www.linkedin.com/hp/") ||
                    request.Url.ToString().Contains("https://www.linkedin.com/check/add-phone") ||
                    request.Url.ToString().Contains("https://www.linkedin.com/check/bounced-email"))
                {
                    UserDialogs.Instance.ShowLoading();
                    view.LoadUrl(_widgetURL);
                }
                else
                {
                    view.LoadUrl(request.Url.ToString());
                }

                // Returning true stops the WebView's own handling, so each URL is loaded
                // explicitly above.
                return true;
            }

            public override void OnPageFinished(Android.Webkit.WebView view, string url)
            {
                base.OnPageFinished(view, url);
                // Injected again after every load because navigation discards functions defined by
                // earlier pages.
                view.EvaluateJavascript(JavascriptFunction, null);

                UserDialogs.Instance.HideLoading();
            }

        }

        public class JSInterface : Java.Lang.Object
        {
            /// <summary>
            /// A weak reference stops the Java-held bridge from keeping the renderer alive.
            /// </summary>
            private readonly WeakReference<CustomWebViewRenderer> customWebViewRenderer;

            public JSInterface(CustomWebViewRenderer renderer)
            {
                customWebViewRenderer = new WeakReference<CustomWebViewRenderer>(renderer);
            }

            [Android.Webkit.JavascriptInterface]
            [Java.Interop.Export("profileCallBack")]
            public void profileCallBack(string data)
            {
                UserDialogs.Instance.HideLoading();

                // Data is dropped if the renderer is gone, the widget host is unknown, or the page
                // host differs. Host case is ignored, so a callback from the login page is
                // discarded.
                if ((customWebViewRenderer != null) && customWebViewRenderer.TryGetTarget(out CustomWebViewRenderer renderer)
                    && !string.IsNullOrEmpty(renderer._widgetHost)
                    && string.Equals(renderer._pageHost, renderer._widgetHost, StringComparison.OrdinalIgnoreCase))
                    ((CustomWebView)renderer.Element).InvokeAction(data);

            }
        }

        protected override void Dispose(bool disposing)
        {
            // Element cleanup runs only on explicit disposal, not from a finalizer.
            if (disposing)
            {
                ((CustomWebView)Element).Cleanup();
            }

            base.Dispose(disposing);
        }
    }
}
