namespace Selfcare.PCL
{
    using DAL.Base;
    using GalaSoft.MvvmLight.Command;
    using Models;
    using Selfcare.DAL.Services;
    using Selfcare.PCL.Interfaces;
    using Selfcare.PCL.Languages;
    using Selfcare.PCL.CymevikData;
    using Selfcare.PCL.Resources;
    using Selfcare.PCL.ViewModels.Base;
    using Selfcare.PCL.ViewModels.SmartSearchViewModels;
    using Selfcare.Utils;
    using static Selfcare.PCL.Utils.PopUpInformationContent;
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
