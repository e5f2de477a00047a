/*
 * Supplies a Spinner with label text from a string array, drawing the closed spinner and its
 * drop-down rows with rounded-corner layouts. Labels come from PickerItem names or a plain array,
 * and a third constructor attaches a parallel object list that GetElementAt reads back by
 * position. Each drop-down row takes its corner shape and divider from its position, and every row
 * except SelectedPosition is dimmed. The caller must keep SelectedPosition up to date, because
 * nothing in this class sets it. The red variant swaps the closed-view layout, background and text
 * colour, and places the arrow on the left for Arabic and on the right for other languages.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Icu.Util;
using Android.Views.Accessibility;
using AndroidX.Core.Content;
using Selfcare.BL.App;
using Selfcare.BL.Enum;
using Selfcare.Droid;
using Selfcare.Droid.Components;
using System.Linq;
using Selfcare.PCL.Utils;


namespace Selfcare.ComponentsUI

{
    public class RoundedSpinnerAdapter : BaseAdapter
    {

        public string[] ItemArray { get; private set; }

        public List<object> ObjectList { get; private set; }

        /// <summary>
        /// True only when the adapter is built with a parallel object list.
        /// </summary>
        bool associatedData { get; set; }

        /// <summary>
        /// Index of the drop-down row drawn at full opacity; its default of 0 highlights the first
        /// row until the caller sets it.
        /// </summary>
        public int SelectedPosition { get; set; }

        Context context { get; set; }

        bool isSpinnerBackgroundRed { get; set; }

        public RoundedSpinnerAdapter(Context context, List<PickerItem> items, bool spinnerBackgroundRed = false)
        {
            // Only the item names are kept, so ObjectList stays null and GetElementAt returns null
            // for every position.
            ItemArray = items.Select(item => item.ItemName).ToArray();
            this.context = context;
            associatedData = false;
            isSpinnerBackgroundRed = spinnerBackgroundRed;
        }

        public RoundedSpinnerAdapter(Context context, string[] items, bool spinnerBackgroundRed = false)
        {
            ItemArray = items;
            this.context = context;
            associatedData = false;
            isSpinnerBackgroundRed = spinnerBackgroundRed;
        }

        /// <summary>
        /// This constructor has the particularity of associating a raw object to each item shown on the spinner. This is mostly done
        /// in case the shown Strings on the list are to be changed depending on the Language.
        /// </summary>
        public RoundedSpinnerAdapter(Context context, string[] items, List<object> itemObjects, bool spinnerBackgroundRed = false)
        {
            ItemArray = items;
            this.context = context;
            associatedData = true;
            ObjectList = itemObjects;
            isSpinnerBackgroundRed = spinnerBackgroundRed;
            // The labels and objects are matched by index, so any length mismatch throws; for
            // example, three labels with two objects are rejected.
            if (ItemArray.Length != ObjectList.Count)
            {
                throw new Java.Lang.Exception("ObjectList must have the same number of elements as ItemArray!");
            }
        }

        public override int Count
        {
            get { return ItemArray.Length; }
        }

        /// <summary>
        /// Returns null for every position; labels are read from ItemArray, and attached objects
        /// through GetElementAt.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }

        /// <summary>
        /// Returns the object associated to the item on the list with the specified position.
        /// The spinner's contructor must contain a list of objects in order to use this function.
        /// </summary>
        public object GetElementAt(int position)
        {
            // Missing data or an out-of-range position gives null instead of an exception; for
            // example, position 3 of a three-element list returns null.
            if (ObjectList == null || position < 0 || position >= ObjectList.Count)
            {
                return null;
            }
            return ObjectList[position];
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override Android.Views.View GetDropDownView(int position, View convertView, ViewGroup parent)
        {
            LayoutInflater inflater = LayoutInflater.From(context);

            // A recycled row is reused as is, so every property below is set again on each call to
            // overwrite whatever the previous position left.
            View view = convertView ?? inflater.Inflate(Resource.Layout.single_round_spinner_item_layout, parent, false);

            RoundedCornersLinearLayout mainLayout = view.FindViewById<RoundedCornersLinearLayout>(Resource.Id.round_spinner_item_container);
            TextView spinnerText = view.FindViewById<TextView>(Resource.Id.header);
            View dividerLine = view.FindViewById<View>(Resource.Id.dropDownDividerLine);

            // The first row gets its first two corner arguments smooth and its last two straight.
            // With a single item this branch wins, so that row keeps its last two corners straight
            // and still shows its divider.
            if (position == 0)
            {
                mainLayout.SetCornerStyle(Droid.Components.RoundedCornersView.CornerStyle.Smooth,
                    Droid.Components.RoundedCornersView.CornerStyle.Smooth, Droid.Components.RoundedCornersView.CornerStyle.Straight, Droid.Components.RoundedCornersView.CornerStyle.Straight);
                dividerLine.Visibility = ViewStates.Visible;
            }

            else if (position == Count - 1)
            {
                // The last row reverses the first row's corner pattern and hides its divider,
                // because no row follows it.
                mainLayout.SetCornerStyle(Droid.Components.RoundedCornersView.CornerStyle.Straight,
                    Droid.Components.RoundedCornersView.CornerStyle.Straight, Droid.Components.RoundedCornersView.CornerStyle.Smooth, Droid.Components.RoundedCornersView.CornerStyle.Smooth);
                dividerLine.Visibility = ViewStates.Gone;
            }

            else
            {
                // Middle rows keep all four corners straight and show the divider.
                mainLayout.SetCornerStyle(Droid.Components.RoundedCornersView.CornerStyle.Straight,
                Droid.Components.RoundedCornersView.CornerStyle.Straight, Droid.Components.RoundedCornersView.CornerStyle.Straight, Droid.Components.RoundedCornersView.CornerStyle.Straight);

                dividerLine.Visibility = ViewStates.Visible;
            }

            // Rows that are not selected drop to 60 percent opacity.
            if (SelectedPosition == position)
                spinnerText.Alpha = 1;
            else
                spinnerText.Alpha = 0.6f;

            spinnerText.Text = ItemArray[position];
            spinnerText.Gravity = GravityFlags.Center;

            return view;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var inflater = LayoutInflater.From(context);

            // Picks the layout resource, which only matters when no recycled view is passed in.
            int view = isSpinnerBackgroundRed ? Resource.Layout.round_red_spinner_item_layout : Resource.Layout.round_spinner_item_layout;

            View spinner = convertView ?? inflater.Inflate(view, parent, false);

            TextView spinnerText = spinner.FindViewById<TextView>(Resource.Id.spinner_content);

            // Only the red variant restyles the view; the default path just sets the text.
            if (isSpinnerBackgroundRed)
            {
                spinner.SetBackgroundResource(Resource.Drawable.red_round_button);
                Color mColorInt = new Color(ContextCompat.GetColor(context, Resource.Color.cymevikWhite));
                spinnerText.SetTextColor(mColorInt);

                var arrow = ContextCompat.GetDrawable(context, Resource.Drawable.spinner_arrow_white);

                // A missing container is tolerated, because setRoundedCorners returns early on
                // null.
                setRoundedCorners(spinner.FindViewById<RoundedCornersLinearLayout>(Resource.Id.round_spinner_container));

                // The arrow goes in the left drawable slot for Arabic and in the right slot for
                // every other language.
                if (Selfcare.Droid.Language.BestMatch == Selfcare.BL.Enum.Language.ARABIC)
                {
                    spinnerText.SetCompoundDrawablesWithIntrinsicBounds(arrow, null, null, null);
                }
                else
                {
                    spinnerText.SetCompoundDrawablesWithIntrinsicBounds(null, null, arrow, null);
                }
            }

            // The label indexes ItemArray directly, so a position beyond its length throws.
            spinnerText.Text = ItemArray[position];

            return spinner;
        }

        void setRoundedCorners(RoundedCornersLinearLayout layoutView)
        {
            if (layoutView == null) return;
            layoutView.SetCornerStyle(Droid.Components.RoundedCornersView.CornerStyle.Smooth, Droid.Components.RoundedCornersView.CornerStyle.Smooth, Droid.Components.RoundedCornersView.CornerStyle.Smooth, Droid.Components.RoundedCornersView.CornerStyle.Smooth);
        }
    }
}
