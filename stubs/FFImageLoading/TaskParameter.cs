// Replacement for FFImageLoading's TaskParameter (FFImageLoading.Work): the fluent description of one image load,
// run by Into(view).
using System;
using Android.Graphics.Drawables;
using Android.Widget;
using FFImageLoading.Cache;

namespace FFImageLoading.Work
{
    public class TaskParameter
    {
        readonly ImageService _service;
        readonly string _url;
        Action _success;
        Action<Exception> _error;
        string _cacheKey;
        CacheType? _cacheType;

        internal TaskParameter(ImageService service, string url)
        {
            _service = service;
            _url = url;
        }

        public TaskParameter Success(Action success) { _success = success; return this; }

        public TaskParameter Error(Action<Exception> error) { _error = error; return this; }

        public TaskParameter CacheKey(string key) { _cacheKey = key; return this; }

        public TaskParameter WithCache(CacheType cacheType) { _cacheType = cacheType; return this; }

        /// <summary>Shows a placeholder naming the URL in the view and reports success; a URL that is not an absolute
        /// http(s) address reports the error and leaves the view as it was.</summary>
        public void Into(ImageView imageView)
        {
            if (!Uri.TryCreate(_url, UriKind.Absolute, out var uri) || (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
            {
                _error?.Invoke(new ArgumentException($"Not an image URL: '{_url}'"));
                return;
            }
            var key = _cacheKey ?? _url;
            if (_cacheType == null || !_service.Cache.TryGetValue(key, out var drawable))
            {
                drawable = new PlaceholderDrawable(_url);
                if (_cacheType != null) _service.Cache[key] = drawable;
            }
            imageView.SetImageDrawable(drawable);
            _success?.Invoke();
        }
    }
}
