using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Selfcare.Droid.Components
{
    /// <summary>
    /// The dots under a pager: NumberOfIndicators dots, the SelectedIndicator one in the selected
    /// colour.
    /// </summary>
    public class PageIndicatorView : View
    {
        private int _numberOfIndicators;
        private int _selectedIndicator;

        public Color IndicatorColor { get; private set; } = Color.LightGray;
        public Color SelectedIndicatorColor { get; private set; } = Color.Red;

        public PageIndicatorView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public PageIndicatorView(Context context) : base(context) { }
        public PageIndicatorView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public PageIndicatorView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public int NumberOfIndicators
        {
            get { return _numberOfIndicators; }
            set
            {
                _numberOfIndicators = Math.Max(0, value);
                if (_selectedIndicator >= _numberOfIndicators)
                    _selectedIndicator = Math.Max(0, _numberOfIndicators - 1);
                Invalidate();
            }
        }

        /// <summary>
        /// Positions outside the dots are ignored.
        /// </summary>
        public int SelectedIndicator
        {
            get { return _selectedIndicator; }
            set
            {
                if (value < 0 || value >= _numberOfIndicators)
                    return;
                _selectedIndicator = value;
                Invalidate();
            }
        }

        public void ChangeIndicatorPaintColor(Color color)
        {
            IndicatorColor = color;
            Invalidate();
        }

        public void ChangeSelectedIndicatorPaintColor(Color color)
        {
            SelectedIndicatorColor = color;
            Invalidate();
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            var paint = new Paint { AntiAlias = true };
            float radius = Height / 2f;
            for (int i = 0; i < _numberOfIndicators; i++)
            {
                paint.Color = i == _selectedIndicator ? SelectedIndicatorColor : IndicatorColor;
                canvas.DrawCircle(radius + i * radius * 3, radius, radius, paint);
            }
        }
    }
}
