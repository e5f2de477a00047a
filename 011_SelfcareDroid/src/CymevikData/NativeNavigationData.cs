/*
 * Groups a Type, an Android Bundle and two boolean flags into one mutable record with public
 * setters.
 */
using System;
using Android.OS;
using AndroidX.AppCompat.App;

namespace Selfcare.Droid.CymevikData
{
    public class NativeNavigationData
    {
        public Type _Type { get; set; }
        public Bundle _Bundle { get; set; }
        public bool ClearStack { get; set; }
        public bool NavigationWithAnimation { get; set; }
    }
}
