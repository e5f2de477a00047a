/*
 * Holds the display state of one seek bar as bindable properties: title, colour, type, range list,
 * minimum, maximum, enabled flag and selected value. Each setter stores the value and then raises
 * PropertyChanged with its property's name, so views bound to the model refresh. No setter
 * compares MinValue, MaxValue and SelectedValue, so these can be assigned in any order.
 */
using Selfcare.PCL.Extensions;
using System.ComponentModel;

namespace Selfcare.PCL
{
    /// <summary>
    /// Seek Bar Model
    /// </summary>
    public class SeekBarModel : INotifyPropertyChanged {
        /// <summary>
        /// Seek Bar Model
        /// </summary>
        public SeekBarModel()
        {
        }

        string _titleLabel;

        /// <summary>
        /// Title Label
        /// </summary>
        public string TitleLabel
        {
            get { return _titleLabel; }
            set
            {
                _titleLabel = value;
                // The string passed must match the property name exactly, because listeners match
                // on it; a mismatch means bound views never see the update.
                OnPropertyChanged("TitleLabel");
            }
        }

        FastObservableCollection<int> _sliderRangeList;

        /// <summary>
        /// Slider Range List
        /// </summary>
        public FastObservableCollection<int> SliderRangeList
        {
            get { return _sliderRangeList; }
            set
            {
                _sliderRangeList = value;
                // This fires only when a different list is assigned. Adding or removing items in
                // the current list does not go through this setter.
                OnPropertyChanged("SliderRangeList");
            }
        }

        string _sliderColor;

        /// <summary>
        /// Slider Color
        /// </summary>
        public string SliderColor
        {
            get { return _sliderColor; }
            set
            {
                _sliderColor = value;
                OnPropertyChanged("SliderColor");
            }
        }

        SliderTypeEnum _sliderType;

        /// <summary>
        /// Slider Type
        /// </summary>
        public SliderTypeEnum SliderType
        {
            get { return _sliderType; }
            set
            {
                _sliderType = value;
                OnPropertyChanged("SliderType");
            }
        }

        int _maxValue;

        /// <summary>
        /// Max Value
        /// </summary>
        public int MaxValue
        {
            get { return _maxValue; }
            set
            {
                _maxValue = value;
                OnPropertyChanged("MaxValue");
            }
        }

        int _minValue;

        /// <summary>
        /// Min Value
        /// </summary>
        public int MinValue
        {
            get { return _minValue; }
            set
            {
                _minValue = value;
                OnPropertyChanged("MinValue");
            }
        }

        bool _isSliderEnabled;

        /// <summary>
        /// Is Slider Enabled
        /// </summary>
        public bool IsSliderEnabled
        {
            get { return _isSliderEnabled; }
            set
            {
                _isSliderEnabled = value;
                OnPropertyChanged("IsSliderEnabled");
            }
        }

        int _selectedValue;

        /// <summary>
        /// Selected Value
        /// </summary>
        public int SelectedValue
        {
            get { return _selectedValue; }
            set
            {
                _selectedValue = value;
                // The event is raised on every assignment, even when the new value equals the old
                // one, so listeners may get repeated notifications.
                OnPropertyChanged("SelectedValue");
            }
        }

        /// <summary>
        /// Property changed event handler
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        void OnPropertyChanged(string name)
        {
            // Reading the delegate into a local once means a handler that unsubscribes meanwhile
            // cannot null it between the check and the call. With no subscribers, the ?. call is
            // skipped.
            var handle = PropertyChanged;
            handle?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
