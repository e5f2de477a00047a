/*
 * Shows a full-screen subscribe dialog with no title, a close icon and a subscribe button. Close
 * only dismisses the dialog. Subscribe forwards straight to the ButtonClickListener field, so
 * InitializeListener must be called before the button can be tapped. Callers create the dialog
 * with NewInstance and display it through Show(FragmentManager), which uses the Java class name as
 * the fragment tag.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Selfcare.BL;
using Selfcare.BL.Enum;
using Selfcare.BL.EntityManager;
using Selfcare.Utils;

using DialogFragment = AndroidX.Fragment.App.DialogFragment;
using FragmentManager = AndroidX.Fragment.App.FragmentManager;

namespace Selfcare.Droid.Sections.DataPlan.MyBestDeals
{
	public class MyBestDealsOverlayFragment : DialogFragment
	{
		/// <summary>
		/// Every instance registers under the same tag because the tag is the Java class name.
		/// </summary>
		public new string Tag { get { return this.Class.Name; } }

		ButtonClickListener buttonClickListener;

		public MyBestDealsOverlayFragment() {
		}

		public static MyBestDealsOverlayFragment NewInstance() {
			var fragment = new MyBestDealsOverlayFragment();
			return fragment;
		}

		public void InitializeListener(ButtonClickListener buttonClickListener) {
			this.buttonClickListener = buttonClickListener;
		}

		public override void OnCreate(Bundle savedInstanceState) {
			base.OnCreate(savedInstanceState);
			// The style is set here in OnCreate, before OnCreateDialog builds the dialog, so the
			// full-screen theme takes effect.
			SetStyle(DialogFragment.StyleNoTitle, Resource.Style.FullScreenAlertDialogTheme);
		}

		public override Dialog OnCreateDialog(Bundle savedInstanceState) {
			Dialog dialog = base.OnCreateDialog(savedInstanceState);
			dialog.Window.SetWindowAnimations(Resource.Style.DialogAnimations);
			return dialog;
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) {
			View view = inflater.Inflate(Resource.Layout.layout_storymode_subscribe_overlay, container, false);

			ImageView closeButton = view.FindViewById<ImageView>(Resource.Id.sim_closed_button);
			Button subscribeButton = view.FindViewById<Button>(Resource.Id.button_subscribe);

			closeButton.Click += closeButtonClicked;
			subscribeButton.Click += subscribeButtonClicked;

			return view;
		}

		void subscribeButtonClicked(object sender, EventArgs e) {
			buttonClickListener.OnSubscribeClick();
		}

		void closeButtonClicked(object sender, EventArgs e) {
			Dismiss();
		}

		public void Show(FragmentManager fragmentManager) {
			Show(fragmentManager, Tag);
		}

        public interface ButtonClickListener
        {
            void OnSubscribeClick();
        }
    }
}
