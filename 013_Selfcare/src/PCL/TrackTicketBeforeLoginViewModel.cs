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
    /// Represents the Track Ticket Before Login View Model
    /// </summary>
    public class TrackTicketBeforeLoginViewModel : Matrixx20BaseNavigationViewModel
    {

        #region constructors

        /// <summary>
        /// TrackTicketBeforeLoginViewModel constructor
        /// </summary>
        public TrackTicketBeforeLoginViewModel() : base()
        {

        }

        #endregion

    }
}
