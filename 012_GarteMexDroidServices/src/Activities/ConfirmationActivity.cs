using System;
using Android.Content;
using GarteMex.Droid;
using GarteMex.Droid.Services.CymevikDialogs.B2B;

namespace Selfcare.Droid.Activities
{
    /// <summary>
    /// Asks to confirm: the first button gives the callback true, the second button and the close
    /// icon give it false.
    /// </summary>
    public class ConfirmationActivity : B2BBaseDialog
    {
        readonly Action<bool> _callback;

        public ConfirmationActivity(Context context, Action<bool> callback, string icon, string title, string desc, string button1, string button2) : base(context)
        {
            _callback = callback;
            ShowImage(Resource.Id.b2b_dialog_icon, icon);
            ShowText(Resource.Id.b2b_dialog_title, title);
            ShowText(Resource.Id.b2b_dialog_message, desc);
            SetButton(Resource.Id.b2b_dialog_primary_button, button1, () => _callback?.Invoke(true));
            SetButton(Resource.Id.b2b_dialog_secondary_button, button2, () => _callback?.Invoke(false));
        }

        protected override void OnClose()
        {
            _callback?.Invoke(false);
            base.OnClose();
        }
    }
}
