using System;
using System.Globalization;
using Android.App;
using Android.Content;
using Android.Widget;

namespace Selfcare.Droid.CymevikWidgets
{
    /// <summary>
    /// The date picker of the forms. Show opens the picker dialog; the date the customer confirms
    /// becomes DateValue, in milliseconds since 1 January 1970 (UTC).
    /// </summary>
    public class OoNativeDatePicker : Java.Lang.Object
    {
        public const string DateFormat = "yyyy-MM-dd";

        private readonly Context _context;
        private long _dateValue;

        /// <summary>
        /// Raised when DateValue changes.
        /// </summary>
        public event EventHandler DateValueChanged;

        public OoNativeDatePicker(Context context)
        {
            _context = context;
        }

        public long DateValue
        {
            get { return _dateValue; }
            set
            {
                if (_dateValue == value)
                    return;
                _dateValue = value;
                DateValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Opens the picker on the current date (today when none is set yet).
        /// </summary>
        public void Show()
        {
            var dialog = new Dialog(_context);
            dialog.SetContentView(Resource.Layout.oo_native_date_picker);
            var dateInput = dialog.FindViewById<EditText>(Resource.Id.native_date_picker_input);
            var current = _dateValue == 0 ? DateTime.UtcNow.Date : DateTimeOffset.FromUnixTimeMilliseconds(_dateValue).UtcDateTime;
            dateInput.Text = current.ToString(DateFormat, CultureInfo.InvariantCulture);
            dialog.FindViewById<Button>(Resource.Id.native_date_picker_ok).Click += (sender, e) =>
            {
                if (DateTime.TryParseExact(dateInput.Text, DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out var date))
                {
                    DateValue = new DateTimeOffset(date, TimeSpan.Zero).ToUnixTimeMilliseconds();
                    dialog.Dismiss();
                }
            };
            dialog.FindViewById<Button>(Resource.Id.native_date_picker_cancel).Click += (sender, e) => dialog.Cancel();
            dialog.Show();
        }
    }
}
