/*
 * Carries the text, sizes and colour for one fixed-bundle display row. It holds a section title,
 * up to three title/value/type triples, a description and a small-circle flag. The constructor
 * fills the text fields and picks MainTextColor from the bundle type. The float size properties
 * are not set here, so they stay 0 until a caller assigns them.
 */
using GarteMex.Droid;
using Android.Widget;
using Android.Graphics;
using Android.Content;
using Android.Graphics.Drawables;
using Selfcare.PCL;

namespace Selfcare.Droid.Data
{
    public class FixedUIModel
    {
        public string SectionText { get; set; }
        public string FirstTitleText { set; get; }
        public string FirstQuotaValue { set; get; }
        public string FirstQuotaType { set; get; }
        public string SecondTitleText { set; get; }
        public string SecondQuotaValue { set; get; }
        public string SecondQuotaType { set; get; }
        public string DescriptionText { set; get; }
        public bool IsShowSmallCircle{ set;get;}
        public string ThirdTitleText { set; get; }
        public string ThirdQuotaValue { set; get; }
        public string ThirdQuotaType { set; get; }
        public float SectionTitleTextSize { set; get; }
        public float FirstTextSize { set; get; }
        public float FirstValueSize { set; get; }
        public float FirstQuotaSize { set; get; }
        public float ThirdTextSize { set; get; }
        public FixedBundleType FixedBundleType { get; set; }
        public string MainTextColor { get; set; }
        /// <summary>
        /// Arguments are copied in order into the matching properties. The tenth and eleventh
        /// arguments set ThirdTitleText and ThirdQuotaValue. The twelfth sets ThirdQuotaType.
        /// </summary>
        public FixedUIModel(FixedBundleType bundleType, string sectionTitle, string firstTitleText, string firstQuotaValue, string firstQuotaType, string secondTitleText, string secondQuotaVaue, string secondQuotaType,string description, string thirdText, string thirdValue, string thirdQuotaValue, bool isShowSmallcircle)
        {
            FixedBundleType = bundleType;
            SectionText = sectionTitle;
            FirstTitleText = firstTitleText;
            FirstQuotaValue = firstQuotaValue;
            FirstQuotaType = firstQuotaType;
            SecondTitleText = secondTitleText;
            SecondQuotaValue = secondQuotaVaue;
            SecondQuotaType = secondQuotaType;
            DescriptionText = description;
            ThirdTitleText = thirdText;
            ThirdQuotaValue = thirdValue;
            ThirdQuotaType = thirdQuotaValue;
            IsShowSmallCircle = isShowSmallcircle;
            // Only INTERNET and VOICE get a hex colour string. Any other bundle type leaves
            // MainTextColor null, so code reading it must handle that case.
            switch (FixedBundleType)
            {
                case FixedBundleType.INTERNET:
                    MainTextColor = "#2ECDF3";
                    break;
                case FixedBundleType.VOICE:
                    MainTextColor = "#99CC00";
                    break;
                default:
                    break;
            }
        }

    }
}
