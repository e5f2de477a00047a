/*
 * Exposes a settable action that the implementer's owner can invoke to reload history.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Selfcare.Droid
{
    public interface IReloadHistory
    {
        Action ReloadHistory { get; set; }
    }
}
