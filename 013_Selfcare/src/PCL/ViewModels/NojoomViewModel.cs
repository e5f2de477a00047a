/*
 * Exposes Nojoom points, tier and card ID as bindable properties for the view. The constructor
 * gives CardID and NojoomPoints fixed initial values. Nothing in this class loads or changes them
 * afterwards, and Tier stays null.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Newtonsoft.Json;
using Plugin.Media.Abstractions;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.DAL.Models;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Matrixx.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.Resources;
using Selfcare.PCL.Utils;
using Selfcare.PCL.Utils.Digital;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using System.Runtime.CompilerServices;
using System.Timers;
using Xamarin.Essentials;

namespace Selfcare.PCL.ViewModels
{
    public class NojoomViewModel : BaseSideAndStickyMenuViewModel
    {
        #region Properties

        private NojoomPoints _nojoomPoints;

        public NojoomPoints NojoomPoints
        {
            get { return _nojoomPoints; }
            set { Set(() => NojoomPoints, ref _nojoomPoints, value); }
        }

        private string _tier;

        public string Tier
        {
            get { return _tier; }
            set { Set(() => Tier, ref _tier, value); }
        }

        private string _cardID;

        public string CardID
        {
            get { return _cardID; }
            set { Set(() => CardID, ref _cardID, value); }
        }

        #endregion

        public NojoomViewModel()
        {
            CardID = "TEste";
            // Builds the points object from the numbers 10 and 20 as given.
            NojoomPoints = new NojoomPoints(10, 20);
        }
    }
}
