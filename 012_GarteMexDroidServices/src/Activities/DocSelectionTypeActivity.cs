using System;
using Android.Content;
using GarteMex.Droid;
using GarteMex.Droid.Services.CymevikDialogs.B2B;

namespace Selfcare.Droid.Activities
{
    /// <summary>
    /// Asks where a document comes from: the gallery gives the callback false, a PDF file true.
    /// </summary>
    public class DocSelectionTypeActivity : B2BBaseDialog
    {
        public DocSelectionTypeActivity(Context context, Action<bool> callback, string title = null, string galleryLabel = null, string pDFLabel = null) : base(context)
        {
            ShowImage(Resource.Id.b2b_dialog_icon, null);
            ShowText(Resource.Id.b2b_dialog_title, title);
            ShowText(Resource.Id.b2b_dialog_message, null);
            SetButton(Resource.Id.b2b_dialog_primary_button, galleryLabel, () => callback?.Invoke(false));
            SetButton(Resource.Id.b2b_dialog_secondary_button, pDFLabel, () => callback?.Invoke(true));
        }
    }
}
