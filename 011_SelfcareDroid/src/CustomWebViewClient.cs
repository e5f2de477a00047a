/*
 * Loads links inside the same view, except two kinds of finishing URLs, which go to a listener and
 * are not loaded. Page start and finish events drive a loading overlay and the owner's
 * pull-to-refresh spinner. The overlay is shown when a page starts and dismissed when it finishes,
 * and the supplied dismiss action then stops the owner's refresh indicator.
 */
using System;
using Android.Graphics;
using Android.Net.Http;
using Android.Webkit;
using FragmentManager = AndroidX.Fragment.App.FragmentManager;

namespace Selfcare.Droid
{
    public class CustomWebViewClient : WebViewClient
    {
        /// <summary>
        /// Supplied by the owner and run on every page finish to end its pull-to-refresh spinner.
        /// </summary>
        Action dismissRefresh;
        /// <summary>
        /// Raised with the URL when a navigation contains cpa.aspx or v1/payment/transaction/done,
        /// compared in lower case.
        /// </summary>
        public EventHandler<string> OnFinishedWebView;

        FragmentManager fragmentManager { get; }
        NeoLoadingOverlay loadingOverlay { get; set; }

        public CustomWebViewClient(FragmentManager fragmentManager, Action dismissRefresh)
        {
            this.fragmentManager = fragmentManager;
            loadingOverlay = new NeoLoadingOverlay();
            this.dismissRefresh = dismissRefresh;
        }

        public override void OnReceivedSslError(WebView view, SslErrorHandler handler, SslError error)
        {
            // Any certificate error cancels the load.
            handler.Cancel();
        }

        public override bool ShouldOverrideUrlLoading(WebView view, string url)
        {
            // Returning true means the WebView never follows a link on its own: matched URLs go
            // only to the listener, and every other URL is loaded explicitly.
            if (url.ToLower().Contains("cpa.aspx"))
                OnFinishedWebView?.Invoke(this, url);
            else if (url.ToLower().Contains("v1/payment/transaction/done"))
                OnFinishedWebView?.Invoke(this, url);
            else
                view.LoadUrl(url);

            view.Settings.JavaScriptEnabled = true;
            view.Settings.DomStorageEnabled = true;
            view.Settings.JavaScriptCanOpenWindowsAutomatically = true;
            return true;
        }

        public override void OnPageFinished(WebView view, string url)
        {
            loadingOverlay.Dismiss();
            dismissRefresh?.Invoke();
            base.OnPageFinished(view, url);
        }

        public override void OnPageStarted(WebView view, string url, Bitmap favicon)
        {
            // If the overlay is already up when another page starts, it is dismissed rather than
            // shown a second time.
            if (loadingOverlay.IsAlreadyLoading)
                loadingOverlay.Dismiss();
            else
                loadingOverlay.Show(fragmentManager, false);

            base.OnPageStarted(view, url, favicon);
        }

        public override void OnPageCommitVisible(WebView view, string url)
        {
            base.OnPageCommitVisible(view, url);
        }
    }
}
