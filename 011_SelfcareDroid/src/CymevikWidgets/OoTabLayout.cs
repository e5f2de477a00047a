using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Selfcare.Droid.CymevikWidgets
{
    /// <summary>
    /// A row of tabs: the layout's children. Tapping a tab makes it the selected one; the selected
    /// tab is the only one shown as selected.
    /// </summary>
    public class OoTabLayout : LinearLayout
    {
        private int _selectedTabIndex;

        /// <summary>
        /// Raised when SelectedTabIndex changes.
        /// </summary>
        public event EventHandler SelectedTabIndexChanged;

        public OoTabLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public OoTabLayout(Context context) : base(context) { }
        public OoTabLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public OoTabLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        protected override void OnFinishInflate()
        {
            base.OnFinishInflate();
            for (int i = 0; i < ChildCount; i++)
            {
                int index = i;
                GetChildAt(i).Click += (sender, e) => SelectedTabIndex = index;
            }
            ShowSelectedTab();
        }

        public int SelectedTabIndex
        {
            get { return _selectedTabIndex; }
            set
            {
                if (_selectedTabIndex == value)
                    return;
                _selectedTabIndex = value;
                ShowSelectedTab();
                SelectedTabIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void ShowSelectedTab()
        {
            for (int i = 0; i < ChildCount; i++)
            {
                GetChildAt(i).Selected = i == _selectedTabIndex;
            }
        }
    }

    /// <summary>
    /// The tabs of the plan selection lists.
    /// </summary>
    public class OoGenericTabLayout : OoTabLayout
    {
        public OoGenericTabLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public OoGenericTabLayout(Context context) : base(context) { }
        public OoGenericTabLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public OoGenericTabLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
    }
}
