// Stand-in for org.json (Mono.Android's Org.Json): peers of JSON objects held by the recording JVM stand-in.
using System;
using Android.Runtime;

namespace Org.Json
{
    [Register("org/json/JSONObject", DoNotGenerateAcw = true)]
    public partial class JSONObject : Java.Lang.Object
    {
        protected JSONObject(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("org/json/JSONArray", DoNotGenerateAcw = true)]
    public partial class JSONArray : Java.Lang.Object
    {
        protected JSONArray(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
