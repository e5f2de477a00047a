using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.CymevikData;

namespace GarteMex.Droid.Services.CymevikDialogs
{
    /// <summary>
    /// Shows what was read from a scanned ID card: the front image and the name, nationality, civil
    /// number, birth date and expiry date, each under its label.
    /// </summary>
    public class OoBlinkDialog : OoBaseDialog
    {
        public OoBlinkDialog(Context context, string title, string buttonTitle, RelayCommand buttonCommand, BlinkData blinkData, BlinkDialogLabels labels)
            : base(context, Resource.Layout.oo_blink_dialog, title, buttonTitle, buttonCommand, null, true)
        {
            var image = FindViewById<ImageView>(Resource.Id.oo_blink_front_image);
            if (blinkData.FrontImage?.Length > 0)
                image.SetImageBitmap(BitmapFactory.DecodeByteArray(blinkData.FrontImage, 0, blinkData.FrontImage.Length));
            else
                image.Visibility = ViewStates.Gone;

            var name = blinkData._Name;
            AddRow(labels.Name, name == null ? null : string.Join(" ", new[] { name.FirstName, name.SecondName, name.ThirdName, name.LastName }.Where(n => !string.IsNullOrWhiteSpace(n))));
            AddRow(labels.Nationality, blinkData.Nationality);
            AddRow(labels.CivilNumber, blinkData.CardNumber);
            AddRow(labels.DateOfBirth, blinkData.DateOfBirthDisplay);
            AddRow(labels.ExpireDate, blinkData.ExpireDateDisplay);
        }

        void AddRow(string label, string value)
        {
            var rows = FindViewById<LinearLayout>(Resource.Id.oo_blink_rows);
            rows.AddView(new TextView(Context) { Text = label });
            rows.AddView(new TextView(Context) { Text = string.IsNullOrEmpty(value) ? "-" : value });
        }
    }
}
