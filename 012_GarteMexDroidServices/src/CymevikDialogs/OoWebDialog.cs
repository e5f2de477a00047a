using System;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Webkit;
using GalaSoft.MvvmLight.Command;

namespace GarteMex.Droid.Services.CymevikDialogs
{
    /// <summary>
    /// Pop-up that shows a web page. When the page moves to an address starting with
    /// urlToTriggerService (a payment's return address, say), onServiceCallBack is raised.
    /// </summary>
    public class OoWebDialog : OoBaseDialog
    {
        public OoWebDialog(Context context, string title, string rightButtonTitle, RelayCommand rightButtonCommand, string url, EventHandler onServiceCallBack, string urlToTriggerService)
            : base(context, Resource.Layout.oo_web_dialog, title, rightButtonTitle, rightButtonCommand, null, true)
        {
            Load(url, new ServiceWebViewClient(this, onServiceCallBack, urlToTriggerService));
        }

        public OoWebDialog(Context context, string title, string url, RelayCommand closeCommand)
            : base(context, Resource.Layout.oo_web_dialog, title, null, null, closeCommand, true)
        {
            Load(url, new ServiceWebViewClient(this, null, null));
        }

        public WebView WebView => FindViewById<WebView>(Resource.Id.oo_web_view);

        void Load(string url, WebViewClient client)
        {
            WebView.Settings.JavaScriptEnabled = true;
            WebView.Settings.DomStorageEnabled = true;
            WebView.SetWebViewClient(client);
            WebView.LoadUrl(url);
        }

        class ServiceWebViewClient : WebViewClient
        {
            readonly OoWebDialog _dialog;
            readonly EventHandler _onServiceCallBack;
            readonly string _urlToTriggerService;

            public ServiceWebViewClient(OoWebDialog dialog, EventHandler onServiceCallBack, string urlToTriggerService)
            {
                _dialog = dialog;
                _onServiceCallBack = onServiceCallBack;
                _urlToTriggerService = urlToTriggerService;
            }

            public override void OnPageStarted(WebView view, string url, Bitmap favicon)
            {
                base.OnPageStarted(view, url, favicon);
                _dialog.FindViewById(Resource.Id.oo_web_progress).Visibility = ViewStates.Visible;
                if (!string.IsNullOrEmpty(_urlToTriggerService) && url != null && url.StartsWith(_urlToTriggerService, StringComparison.OrdinalIgnoreCase))
                    _onServiceCallBack?.Invoke(_dialog, EventArgs.Empty);
            }

            public override void OnPageFinished(WebView view, string url)
            {
                base.OnPageFinished(view, url);
                _dialog.FindViewById(Resource.Id.oo_web_progress).Visibility = ViewStates.Gone;
            }
        }
    }
}
