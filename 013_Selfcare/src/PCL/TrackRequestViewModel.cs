/*
 * View model for the track-request screen that exposes a single bindable request number, set when
 * the view model is constructed.
 */
namespace Selfcare.PCL
{
    using GalaSoft.MvvmLight.Command;
    using Models;
    using Selfcare.PCL.CymevikData;
    using Selfcare.PCL.Resources;
    using Selfcare.PCL.ViewModels.Base;
    using Selfcare.Utils;
    using Selfcare.PCL.Extensions;

    /// <summary>
    /// Represents the Track Request View Model
    /// </summary>
    public class TrackRequestViewModel : Matrixx20BaseNavigationViewModel
    {
        #region global variables
        protected string _requestNumber;
        #endregion

        #region constructors

        /// <summary>
        /// TrackRequestViewModel constructor
        /// </summary>
        public TrackRequestViewModel() : base()
        {

            LoadLabels();
        }

        #endregion
        public string RequestNumber
        {
            get { return _requestNumber; }
            set { Set(() => RequestNumber, ref _requestNumber, value); }
        }

        /// <summary>
        /// Called from the constructor, so RequestNumber holds this fixed string as soon as the
        /// view model exists.
        /// </summary>
        private void LoadLabels()
        {
            RequestNumber = "Hello";
        }
    }
}
