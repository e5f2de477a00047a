using System;
using Android.Content;
using Android.OS;
using Android.Views;
using AndroidX.Fragment.App;
using GalaSoft.MvvmLight.Ioc;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.Legacy.BL.Enum;

namespace GarteMex.Droid.Services.CymevikDialogs
{
    /// <summary>
    /// Scratch card for a won gift: the gift stays under the cover until the user scratches it,
    /// which reveals it and gives the callback true; closing it unscratched gives false.
    /// </summary>
    public class ScratchCardDialog : DialogFragment
    {
        readonly OGDialogContent _content;
        readonly GiftType _giftType;
        readonly string _value;
        readonly Action<bool> _scratchCallback;
        bool _scratched;

        public ScratchCardDialog(Context context, GiftType giftType, string value, Action<bool> scratchCallback)
        {
            _content = new OGDialogContent { Title = SimpleIoc.Default.GetInstance<LanguageManager>().Language.Label.ScratchToWin };
            _giftType = giftType;
            _value = value;
            _scratchCallback = scratchCallback;
        }

        public GiftType GiftType => _giftType;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = _content.Build(inflater, container, Close);
            view.FindViewById(Resource.Id.og_scratch_layout).Visibility = ViewStates.Visible;
            var cover = view.FindViewById(Resource.Id.og_scratch_cover);
            var gift = view.FindViewById(Resource.Id.og_scratch_value);
            OGDialogContent.ShowText(view, Resource.Id.og_scratch_value, _value);
            gift.Visibility = ViewStates.Invisible;
            cover.Click += (s, e) =>
            {
                if (_scratched) return;
                _scratched = true;
                cover.Visibility = ViewStates.Gone;
                gift.Visibility = ViewStates.Visible;
                OGDialogContent.ShowText(view, Resource.Id.og_subtitle, SimpleIoc.Default.GetInstance<LanguageManager>().Language.Label.YouWonTextLabel);
                _scratchCallback?.Invoke(true);
            };
            return view;
        }

        public void Close()
        {
            if (!_scratched) _scratchCallback?.Invoke(false);
            _scratched = true;
            Dismiss();
        }
    }
}
