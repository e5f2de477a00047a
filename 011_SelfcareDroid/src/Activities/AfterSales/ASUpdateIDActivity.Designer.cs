using Android.Widget;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Graphics;
using Android.Content.Res;

namespace Selfcare.Droid.Activities.AfterSales
{
    public partial class ASUpdateIDActivity

    {
        public global::Android.Widget.ScrollView ScrollView
        {
            get
            {
                if (_ScrollView == null)
                {
                    _ScrollView = FindViewById<global::Android.Widget.ScrollView>(Resource.Id.ScrollView);
                }
                return _ScrollView;
            }
        }

        global::Android.Widget.ScrollView _ScrollView;

        public global::Android.Widget.TextView UpdateIdDetailsLabel
        {
            get
            {
                if (_updateIdDetailsLabel == null)
                {
                    _updateIdDetailsLabel = FindViewById<global::Android.Widget.TextView>(Resource.Id.updateIdDetailsLabel);
                }
                return _updateIdDetailsLabel;
            }
        }

        global::Android.Widget.TextView _updateIdDetailsLabel;

        public global::Android.Widget.TextView ChooseIdLabel
        {
            get
            {
                if (_chooseIdLabel == null)
                {
                    _chooseIdLabel = FindViewById<global::Android.Widget.TextView>(Resource.Id.chooseIdLabel);
                }
                return _chooseIdLabel;
            }
        }

        global::Android.Widget.TextView _chooseIdLabel;

        public global::Selfcare.Droid.CymevikWidgets.OoSpinnerIdTypesLayout SpinnerDocType
        {
            get
            {
                return _spinnerDocType ??
                    (_spinnerDocType = FindViewById<global::Selfcare.Droid.CymevikWidgets.OoSpinnerIdTypesLayout>(Resource.Id.spinnerDocType));
            }
        }

        global::Selfcare.Droid.CymevikWidgets.OoSpinnerIdTypesLayout _spinnerDocType;



        public global::Android.Widget.Button ResidentIDButton
        {
            get
            {
                if (_residentIDButton == null)
                {
                    _residentIDButton = FindViewById<global::Android.Widget.Button>(Resource.Id.residentIDButton);
                }
                return _residentIDButton;
            }
        }

        global::Android.Widget.Button _residentIDButton;

        public global::Android.Widget.TextView IDProofLabel
        {
            get
            {
                if (_iDProofLabel == null)
                {
                    _iDProofLabel = FindViewById<global::Android.Widget.TextView>(Resource.Id.IDProofLabel);
                }
                return _iDProofLabel;
            }
        }

        global::Android.Widget.TextView _iDProofLabel;

        public global::Android.Widget.TextView ImportantLabel
        {
            get
            {
                if (_importantLabel == null)
                {
                    _importantLabel = FindViewById<global::Android.Widget.TextView>(Resource.Id.importantLabel);
                }
                return _importantLabel;
            }
        }

        global::Android.Widget.TextView _importantLabel;

        public global::Android.Widget.TextView ImportantDetailsLabel
        {
            get
            {
                if (_importantDetailsLabel == null)
                {
                    _importantDetailsLabel = FindViewById<global::Android.Widget.TextView>(Resource.Id.importantDetailsLabel);
                }
                return _importantDetailsLabel;
            }
        }

        global::Android.Widget.TextView _importantDetailsLabel;

    }
}
