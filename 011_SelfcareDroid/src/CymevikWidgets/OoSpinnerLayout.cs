using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Selfcare.Matrixx.BL;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;

namespace Selfcare.Droid.CymevikWidgets
{
    /// <summary>
    /// Drop-down list of items shown by their names. _SelectedItem is the chosen item: the customer's
    /// choice sets it, and setting it selects the item in the list.
    /// </summary>
    public class OoDropDownSpinner<T> : Spinner, INotifyPropertyChanged where T : class
    {
        private readonly Func<T, string> _itemName;
        private IList<T> _items;
        private T _selectedItem;

        public event PropertyChangedEventHandler PropertyChanged;

        public OoDropDownSpinner(Context context, Func<T, string> itemName) : base(context)
        {
            _itemName = itemName;
            ItemSelected += (sender, e) =>
            {
                if (_items != null && e.Position >= 0 && e.Position < _items.Count)
                    _SelectedItem = _items[e.Position];
            };
        }

        public IList<T> Items
        {
            get { return _items; }
            set
            {
                _items = value;
                var names = (value ?? new List<T>()).Select(item => _itemName(item) ?? string.Empty).ToList();
                Adapter = new ArrayAdapter<string>(Context, Android.Resource.Layout.SimpleSpinnerItem, names);
                ShowSelectedItem();
            }
        }

        public T _SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                if (ReferenceEquals(_selectedItem, value))
                    return;
                _selectedItem = value;
                ShowSelectedItem();
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(_SelectedItem)));
            }
        }

        private void ShowSelectedItem()
        {
            int position = _items == null || _selectedItem == null ? -1 : _items.IndexOf(_selectedItem);
            if (position >= 0 && position != SelectedItemPosition)
                SetSelection(position);
        }
    }

    /// <summary>
    /// A drop-down field: the label above it (TopLabel), the chosen item's caption (TextLabel), the
    /// list (DropDownSpinner) and the arrow. IsToChangeColors marks the field as filled in.
    /// </summary>
    public class OoSpinnerLayout<T> : LinearLayout where T : class
    {
        private bool _isToChangeColors;

        public TextView TopLabel { get; private set; }
        public TextView TextLabel { get; private set; }
        public ImageView RightArrow { get; private set; }
        public OoDropDownSpinner<T> DropDownSpinner { get; private set; }

        public OoSpinnerLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public OoSpinnerLayout(Context context, IAttributeSet attrs, Func<T, string> itemName) : base(context, attrs)
        {
            Orientation = Orientation.Vertical;
            LayoutInflater.From(context).Inflate(Resource.Layout.oo_spinner_layout, this, true);
            TopLabel = FindViewById<TextView>(Resource.Id.oo_spinner_top_label);
            TextLabel = FindViewById<TextView>(Resource.Id.oo_spinner_text_label);
            RightArrow = FindViewById<ImageView>(Resource.Id.oo_spinner_right_arrow);
            DropDownSpinner = new OoDropDownSpinner<T>(context, itemName);
            FindViewById<FrameLayout>(Resource.Id.oo_spinner_container).AddView(DropDownSpinner);
            IsToChangeColors = false;
        }

        /// <summary>
        /// True once an item is chosen: the caption turns from the hint colour to the text colour.
        /// </summary>
        public bool IsToChangeColors
        {
            get { return _isToChangeColors; }
            set
            {
                _isToChangeColors = value;
                TextLabel.SetTextColor(value ? Color.Black : Color.Gray);
            }
        }
    }

    /// <summary>
    /// Drop-down of the identity document types.
    /// </summary>
    public class OoSpinnerIdTypesLayout : OoSpinnerLayout<IdType>
    {
        public OoSpinnerIdTypesLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public OoSpinnerIdTypesLayout(Context context) : this(context, null) { }
        public OoSpinnerIdTypesLayout(Context context, IAttributeSet attrs) : base(context, attrs, idType => idType.ItemName) { }
    }

    /// <summary>
    /// Drop-down of the numbers linked to the customer's account.
    /// </summary>
    public class OoSpinnerLinkedNumbersLayout : OoSpinnerLayout<Matrixx20LinkedNumbersDetails>
    {
        public OoSpinnerLinkedNumbersLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public OoSpinnerLinkedNumbersLayout(Context context) : this(context, null) { }
        public OoSpinnerLinkedNumbersLayout(Context context, IAttributeSet attrs) : base(context, attrs, number => number.ItemName) { }
    }
}
