/*
 * Screen in which the user picks an ID document type from a spinner and taps a button to scan a
 * resident ID. Its view properties come from a partial class that looks each view up with
 * FindViewById on first use and caches it. Setup sets the content view first, then view-model
 * values are bound onto labels, the button and the spinner. The button's command is attached only
 * once camera permission is known to be granted, either straight away or later in the permission
 * callback.
 */
using Android.App;
using Android.Widget;
using Android.OS;
using Selfcare.Droid.Activities.Base;
using Selfcare.PCL.ViewModels.AfterSales.UpdateID;
using System.Collections.Generic;
using Selfcare.Droid.Utils;
using Android.Content.PM;
using GalaSoft.MvvmLight.Helpers;

namespace Selfcare.Droid.Activities.AfterSales
{
    [Activity(Label = "ASUpdateIDActivity", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/Selfcare")]
    public partial class ASUpdateIDActivity : Matrixx20BaseNavigationActivity<ASUpdateIDViewModel>
    {
        #region Properties

        protected bool IsOmaniNationality { get; set; }

        #endregion

        #region Initialization Methods

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        protected override void BaseBindingSetContentViewAndLayout()
        {
            // The layout is set after the base setup; until it is set, the lazy view lookups
            // return null.
            base.BaseBindingSetContentViewAndLayout();
            this.SetContentView(Resource.Layout.activity_as_update_id);
            SetLayout();
        }

        #endregion

        #region Bindings

        /// <summary>
        /// Every binding is added to _bindings so each stays referenced while the screen lives.
        /// Only the selected ID type is two-way, so a spinner choice is written back to
        /// ViewModel.SelectedIdType.
        /// </summary>
        protected override void SetBindings()
        {
            base.SetBindings();
            _bindings.Add(this.SetBinding(() => ViewModel.Title, () => TitleView.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.LabelImportant, () => ImportantLabel.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.ImportantDetailLabel, () => ImportantDetailsLabel.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.IDProofLabel, () => IDProofLabel.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.AutoscanLabel, () => ChooseIdLabel.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.UpdateIdDetailsLabel, () => UpdateIdDetailsLabel.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.ScanButtonText, () => ResidentIDButton.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.ScanButtonTextColor, () => ResidentIDButton.TextColors));
            _bindings.Add(this.SetBinding(() => ViewModel.DocumentTypesLabelText, () => SpinnerDocType.TextLabel.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.SelectedIdType, SpinnerDocType.DropDownSpinner, () => SpinnerDocType.DropDownSpinner._SelectedItem, BindingMode.TwoWay));
            _bindings.Add(this.SetBinding(() => ViewModel.DocumentTypesFieldHasBeenSelected, () => SpinnerDocType.IsToChangeColors));
            _bindings.Add(this.SetBinding(() => ViewModel.IdTypes, SpinnerDocType.DropDownSpinner, () => SpinnerDocType.DropDownSpinner.Items));
            _bindings.Add(this.SetBinding(() => ViewModel.DocumentTypePlaceHolder, () => SpinnerDocType.TopLabel.Text));
            // ShowIfHasText shows the spinner's top label only when the placeholder text is
            // non-empty.
            _bindings.Add(this.SetBinding(() => ViewModel.DocumentTypePlaceHolder, () => SpinnerDocType.TopLabel.Visibility)
                                                                               .ConvertSourceToTarget(Selfcare.Droid.Converters.VisibilityConverter.ShowIfHasText));
        }

        #endregion

        #region Commands

        /// <summary>
        /// The scan button gets its command only when the camera can be used; otherwise it stays
        /// inert until OnRequestPermissionsResult reports a grant.
        /// </summary>
        protected override void SetCommands()
        {
            base.SetCommands();

            // API level 23 is where runtime permissions begin; below it, permissions are granted
            // at install, so the command is attached directly.
            if ((int)global::Android.OS.Build.VERSION.SdkInt >= 23)
            {
                if (this.CheckSelfPermission(global::Android.Manifest.Permission.Camera) == global::Android.Content.PM.Permission.Granted)
                {
                    ResidentIDButton.SetCommand(CLICK_EVENT, ViewModel.ResidentIDButton);
                }
                else
                {
                    // Without a grant, the camera permission is requested and the method returns
                    // with no command on the button.
                    var neededPermissions = new List<PermissionType>() { PermissionType.Camera };
                    Selfcare.Droid.Utils.PermissionsRequestHelper.RequestNotAllowedPermissions(neededPermissions);
                }
            }
            else
            {
                ResidentIDButton.SetCommand(CLICK_EVENT, ViewModel.ResidentIDButton);
            }
        }

        #endregion

        #region Overriden Methods


        /// <summary>
        /// Attaches the scan command once the camera permission comes back granted; the request
        /// code is not checked. If the request is interrupted, grantResults is empty and nothing
        /// happens. A denial also leaves the button without a command.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [global::Android.Runtime.GeneratedEnum] Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            if (grantResults.Length > 0)
            {
                var index = 0;

                foreach (var permission in permissions)
                {
                    // Array.IndexOf returns the first match, which is the permission's position in
                    // permissions, and grantResults uses the same positions. For example,
                    // permissions {Camera} with grantResults {Granted} gives index 0, so the
                    // command is attached.
                    index = System.Array.IndexOf(permissions, permission);

                    if (permission == global::Android.Manifest.Permission.Camera && grantResults[index] == Permission.Granted)
                    {
                        ResidentIDButton.SetCommand(CLICK_EVENT, ViewModel.ResidentIDButton);
                    }
                }
            }
        }

        #endregion

        #region Methods

        private void SetLayout()
        {

        }
        public override void CleanButtons()
        {

        }

        #endregion

    }
}
