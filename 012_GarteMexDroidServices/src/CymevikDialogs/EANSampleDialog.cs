using Android.OS;
using Android.Views;
using AndroidX.Fragment.App;

namespace GarteMex.Droid.Services.CymevikDialogs
{
    /// <summary>
    /// Explains where to find the EAN number: title, subtitle, two descriptions and a button that
    /// closes it.
    /// </summary>
    public class EANSampleDialog : DialogFragment
    {
        readonly OGDialogContent _content;

        public EANSampleDialog(string title = null, string description1 = null, string description2 = null, string subtitle = null, string buttonText = null)
        {
            _content = new OGDialogContent { Title = title, Subtitle = subtitle, Description = description1, Description2 = description2, PrimaryButtonTitle = buttonText };
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => _content.Build(inflater, container, Dismiss);
    }
}
