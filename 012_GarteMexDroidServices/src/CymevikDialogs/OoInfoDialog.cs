using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Command;
using GarteMex.Droid.Services.CymevikWidgets;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Enums;

namespace GarteMex.Droid.Services.CymevikDialogs
{
    /// <summary>
    /// Pop-up that lists its elements top to bottom: images by name or URL, and texts with their own
    /// size, colour and margins; under them one or two buttons.
    /// </summary>
    public class OoInfoDialog : OoBaseDialog
    {
        public OoInfoDialog(Context context, string title, string buttonTitle, RelayCommand buttonCommand, List<InfoDialogElement> elements, RelayCommand closeButtonCommand = null)
            : base(context, Resource.Layout.oo_info_dialog, title, buttonTitle, buttonCommand, closeButtonCommand, true)
        {
            AddElements(elements);
        }

        public OoInfoDialog(Context context, string title, string leftButtonTitle, RelayCommand leftButtonCommand, string rightButtonTitle, RelayCommand rightButtonCommand, List<InfoDialogElement> elements, RelayCommand closeButtonCommand = null)
            : base(context, Resource.Layout.oo_info_dialog, title, leftButtonTitle, leftButtonCommand, rightButtonTitle, rightButtonCommand, closeButtonCommand)
        {
            AddElements(elements);
        }

        void AddElements(List<InfoDialogElement> elements)
        {
            var container = FindViewById<LinearLayout>(Resource.Id.oo_info_dialog_elements);
            foreach (var element in elements)
            {
                View view;
                if (element.Type == InfoDialogElementTypeEnum.Image || element.Type == InfoDialogElementTypeEnum.ImageUrl)
                {
                    var image = new OoImageView(Context);
                    if (element.Type == InfoDialogElementTypeEnum.Image) image.Image = element.Info;
                    else image.ImageUrl = element.Info;
                    view = image;
                }
                else
                {
                    var text = new TextView(Context) { Text = element.Info };
                    if (element.TextSize > 0) text.SetTextSize(ComplexUnitType.Sp, element.TextSize);
                    if (!string.IsNullOrEmpty(element.HexColor)) text.SetTextColor(Color.ParseColor(element.HexColor));
                    view = text;
                }
                var layoutParams = new LinearLayout.LayoutParams(
                    element.ImageWidth > 0 ? Dp(element.ImageWidth) : ViewGroup.LayoutParams.MatchParent,
                    element.ImageHeight > 0 ? Dp(element.ImageHeight) : ViewGroup.LayoutParams.WrapContent);
                layoutParams.SetMargins(Dp(element.SideMargin), Dp(element.MarginTop), Dp(element.SideMargin), Dp(element.MarginBottom));
                container.AddView(view, layoutParams);
            }
        }

        int Dp(int value) => (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, value, Context.Resources.DisplayMetrics);
    }
}
