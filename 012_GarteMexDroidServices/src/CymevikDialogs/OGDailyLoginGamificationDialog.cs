using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using GalaSoft.MvvmLight.Command;

namespace GarteMex.Droid.Services.CymevikDialogs
{
    /// <summary>
    /// Daily log-in reward: the streak as a row of day markers, the days logged in so far marked,
    /// under a header image and title; laid out right to left for Arabic.
    /// </summary>
    public class OGDailyLoginGamificationDialog : DialogFragment
    {
        const int DaysInRow = 7;
        readonly OGDialogContent _content;
        readonly int _numberOfDays;
        readonly string _language;

        public OGDailyLoginGamificationDialog(string headerImageName, int numberOfDays, string title, string primaryButtonTitle, RelayCommand primaryButtonCommand, string language)
        {
            _content = new OGDialogContent { HeaderImageName = headerImageName, Title = title, PrimaryButtonTitle = primaryButtonTitle, PrimaryButtonCommand = primaryButtonCommand };
            _numberOfDays = numberOfDays;
            _language = language;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = _content.Build(inflater, container, Dismiss);
            view.LayoutDirection = _language == "ar" ? LayoutDirection.Rtl : LayoutDirection.Ltr;
            var days = view.FindViewById<LinearLayout>(Resource.Id.og_days);
            days.Visibility = ViewStates.Visible;
            for (int day = 1; day <= Math.Max(DaysInRow, _numberOfDays); day++)
                days.AddView(new TextView(view.Context) { Text = day.ToString(), Selected = day <= _numberOfDays });
            return view;
        }
    }
}
