using Selfcare.BL.EntityManager;
using Selfcare.PCL.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.Resources;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.Utils;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using Plugin.Settings;
using Selfcare.PCL.XamarinUtils;
using System.Net.Http;
using Selfcare.Matrixx.BL;
using Selfcare.PCL.CymevikData.Matrixx20;
using Selfcare.BL.Models;
using Selfcare.DAL;
using Selfcare.BL.Enum;
using Selfcare.PCL.Legacy.BL.App.Menu;
using GalaSoft.MvvmLight.Messaging;
using Xamarin.Essentials;
using static Xamarin.Essentials.Permissions;

namespace Selfcare.PCL.ViewModels
{
    /// <summary>
    /// The story view model.
    /// </summary>
    public class StoryViewModel : Matrixx20BaseNavigationViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StoryViewModel"/> class.
        /// </summary>
        public StoryViewModel()
        {                                  
        }
    }
}
