// Stand-in for Android.Webkit (Mono.Android): WebView with its settings and clients. No page is fetched or rendered:
// a load is reported to the WebViewClient (started, committed, finished) on the UI loop; the host delivers what a page
// would do (a link followed: DeviceHost.WebNavigate; a file input: DeviceHost.WebChooseFile).
using System;
using System.Collections.Generic;
using System.Text;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Webkit
{
    public partial class WebView : AbsoluteLayout
    {
        public WebView(Context context) : base(context) { }
        public WebView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public WebView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public WebView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }
        protected WebView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        readonly List<string> history = new List<string>();
        public WebSettings Settings { get; } = new DeviceWebSettings();
        public WebViewClient WebViewClient { get; private set; } = new WebViewClient();
        public WebChromeClient WebChromeClient { get; private set; }
        public string Url { get; private set; }
        public string Title { get; private set; }
        public int Progress { get; private set; }

        public void SetWebViewClient(WebViewClient client) => WebViewClient = client ?? new WebViewClient();
        public void SetWebChromeClient(WebChromeClient client) => WebChromeClient = client;

        public void LoadUrl(string url) => LoadUrl(url, null);

        /// <summary>A load: OnPageStarted, OnPageCommitVisible and OnPageFinished on the UI loop.</summary>
        public void LoadUrl(string url, IDictionary<string, string> additionalHttpHeaders)
        {
            Url = url;
            history.Add(url);
            Progress = 0;
            var handler = new Handler(Looper.MainLooper);
            handler.Post(() =>
            {
                if (Url != url) return;
                WebViewClient.OnPageStarted(this, url, null);
                WebViewClient.OnPageCommitVisible(this, url);
                Progress = 100;
                WebChromeClient?.OnProgressChanged(this, 100);
                WebViewClient.OnPageFinished(this, url);
            });
        }

        public void LoadData(string data, string mimeType, string encoding) => LoadUrl("data:" + mimeType + "," + data);
        public void Reload() { if (Url != null) { history.RemoveAt(history.Count - 1); LoadUrl(Url); } }
        public bool CanGoBack() => history.Count > 1;
        public void GoBack()
        {
            if (!CanGoBack()) return;
            history.RemoveAt(history.Count - 1);
            var previous = history[history.Count - 1];
            history.RemoveAt(history.Count - 1);
            LoadUrl(previous);
        }

        /// <summary>A link followed in the page: the client may take it over, else the page loads.</summary>
        internal void Navigate(string url)
        {
            if (!WebViewClient.ShouldOverrideUrlLoading(this, new ResourceRequest(url))) LoadUrl(url);
        }

        internal override void DescribeState(StringBuilder sb) { if (Url != null) sb.Append(" [").Append(Url).Append(']'); }

        sealed class ResourceRequest : Java.Lang.Object, IWebResourceRequest
        {
            internal ResourceRequest(string url) { Url = Android.Net.Uri.Parse(url); }
            public Android.Net.Uri Url { get; }
            public bool IsForMainFrame => true;
            public bool IsRedirect => false;
            public string Method => "GET";
            public IDictionary<string, string> RequestHeaders => new Dictionary<string, string>();
            public bool HasGesture() => true;
        }
    }

    public abstract partial class WebSettings : Java.Lang.Object
    {
        protected WebSettings() { }
        protected WebSettings(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public bool JavaScriptEnabled { get; set; }
        public bool JavaScriptCanOpenWindowsAutomatically { get; set; }
        public bool DomStorageEnabled { get; set; }
        public bool AllowFileAccess { get; set; }
        public bool LoadWithOverviewMode { get; set; }
        public CacheModes CacheMode { get; set; } = CacheModes.Default;
    }

    internal sealed class DeviceWebSettings : WebSettings { }


    public partial class WebViewClient : Java.Lang.Object
    {
        public WebViewClient() { }
        protected WebViewClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual void OnPageStarted(WebView view, string url, Bitmap favicon) { }
        public virtual void OnPageCommitVisible(WebView view, string url) { }
        public virtual void OnPageFinished(WebView view, string url) { }
        [Obsolete] public virtual bool ShouldOverrideUrlLoading(WebView view, string url) => false;
#pragma warning disable CS0612
        public virtual bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request) => ShouldOverrideUrlLoading(view, request.Url.ToString());
#pragma warning restore CS0612
        public virtual void OnReceivedSslError(WebView view, SslErrorHandler handler, Android.Net.Http.SslError error) => handler.Cancel();
    }

    public abstract partial class WebResourceError : Java.Lang.Object
    {
        protected WebResourceError() { }
        public abstract int ErrorCode { get; }
        public abstract string Description { get; }
    }

    public partial class WebChromeClient : Java.Lang.Object
    {
        public WebChromeClient() { }
        protected WebChromeClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual bool OnShowFileChooser(WebView webView, IValueCallback filePathCallback, FileChooserParams fileChooserParams) => false;
        public virtual void OnProgressChanged(WebView view, int newProgress) { }

        public abstract partial class FileChooserParams : Java.Lang.Object
        {
            protected FileChooserParams() { }
            protected FileChooserParams(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public abstract string[] GetAcceptTypes();
            public abstract bool IsCaptureEnabled { get; }
            public abstract ChromeFileChooserMode Mode { get; }
            public abstract string Title { get; }

            /// <summary>The file picker intent for the page's accept types.</summary>
            public abstract Intent CreateIntent();

            /// <summary>The files a picker's result names (its data URI), or null when it was cancelled.</summary>
            public static Android.Net.Uri[] ParseResult(int resultCode, Intent data) =>
                resultCode == (int)Android.App.Result.Ok && data?.Data != null ? new[] { data.Data } : null;
        }
    }

    internal sealed class DeviceFileChooserParams : WebChromeClient.FileChooserParams
    {
        readonly string[] accept;
        internal DeviceFileChooserParams(string[] accept) { this.accept = accept ?? new string[0]; }
        public override string[] GetAcceptTypes() => accept;
        public override bool IsCaptureEnabled => false;
        public override ChromeFileChooserMode Mode => ChromeFileChooserMode.Open;
        public override string Title => null;
        public override Intent CreateIntent() =>
            new Intent(Intent.ActionGetContent).AddCategory(Intent.CategoryOpenable).SetType(accept.Length > 0 && accept[0] != "" ? accept[0] : "*/*");
    }

    public enum ChromeFileChooserMode { Open = 0, OpenMultiple = 1, Save = 3 }

    /// <summary>The answer to an SSL error: proceed or cancel (what the client chose is kept).</summary>
    public partial class SslErrorHandler : Android.OS.Handler
    {
        internal SslErrorHandler() { }
        protected SslErrorHandler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        internal bool? Proceeded;
        public virtual void Proceed() => Proceeded = true;
        public virtual void Cancel() => Proceeded = false;
    }

    public partial interface IValueCallback : IJavaObject { void OnReceiveValue(Java.Lang.Object value); }

    public partial interface IWebResourceRequest : IJavaObject
    {
        Android.Net.Uri Url { get; }
        bool IsForMainFrame { get; }
        bool IsRedirect { get; }
        string Method { get; }
        IDictionary<string, string> RequestHeaders { get; }
        bool HasGesture();
    }

    public enum CacheModes { Default = -1, Normal = 0, CacheElseNetwork = 1, NoCache = 2, CacheOnly = 3 }

}
