/*
 * Guesses a MIME type from the file name in the URI path, so "/a/photo.jpg" counts as an image. An
 * unknown extension gives null, and both checks return false.
 */
using Android.Content;
using Android.Net;
using System;
using Java.Net;
using Uri = Android.Net.Uri;

namespace Selfcare.Droid
{
    public static class UriExtensions
    {
        public static Boolean IsImage(this Uri uri)
        {
            String Mime = URLConnection.GuessContentTypeFromName(uri.Path);
            return Mime != null && Mime.StartsWith("image");
        }

        public static Boolean IsVideo(this Uri uri)
        {
            String Mime = URLConnection.GuessContentTypeFromName(uri.Path);
            return Mime != null && Mime.StartsWith("video");
        }
    }
}
