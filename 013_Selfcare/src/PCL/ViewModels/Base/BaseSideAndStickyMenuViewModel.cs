/*
 * Adds a five-slot sticky menu to the side-menu view model. Each slot exposes a name, an image and
 * a color as bindable properties, plus a command. Slot contents come from StickyMenuManager's item
 * list, read by position 0 to 4. The slot whose item's PageKey matches the inherited
 * SelectedOption shows its SelectedImage and the color "#ED1C24", while the others keep their
 * DefaultImage and "#000000". Labels are filled in the constructor and again after each
 * LoadDataAsync, so they follow SelectedOption as it stood at that moment. A command sets
 * SelectedOption and sends the page key under the StickyMenuNavigation token, and whoever
 * registered for it does the navigation.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.PCL.Legacy.BL.App.Menu;

namespace Selfcare.PCL.ViewModels.Base
{
    public class BaseSideAndStickyMenuViewModel : BaseSideMenuViewModel
    {
        /// <summary>
        /// Token for the MvvmLight Messenger; only recipients registered with this exact string
        /// receive the page keys that the slot commands send.
        /// </summary>
        public static class BaseSideAndStickyMenuMessengerKeys
        {
            public const string StickyMenuNavigation = "StickyMenuNavigation";
        }

        /// <summary>
        /// Backing fields for the five slots, three per slot; each is written through its property
        /// so that Set raises PropertyChanged for bindings.
        /// </summary>
        private string stickyMenuOptionOneName;
        private string stickyMenuOptionOneImage;
        private string stickyMenuOptionOneColor;
        private string stickyMenuOptionTwoName;
        private string stickyMenuOptionTwoImage;
        private string stickyMenuOptionTwoColor;
        private string stickyMenuOptionThreeName;
        private string stickyMenuOptionThreeImage;
        private string stickyMenuOptionThreeColor;
        private string stickyMenuOptionFourName;
        private string stickyMenuOptionFourImage;
        private string stickyMenuOptionFourColor;
        private string stickyMenuOptionFiveName;
        private string stickyMenuOptionFiveImage;
        private string stickyMenuOptionFiveColor;
        /// <summary>
        /// Items as returned by StickyMenuManager in the last LoadLabelsAndImages. Slot N of the
        /// commands and labels reads index N-1, so the list must hold at least five entries or
        /// indexing throws ArgumentOutOfRangeException.
        /// </summary>
        private List<StickyMenuItem> stickyMenuItems;

        /// <summary>
        /// Plain auto-property with no change notification. It hides the IsBusy of the same name in
        /// BaseSideMenuViewModel, so code typed as the base class reads the other property.
        /// </summary>
        public bool IsBusy { get; set; }

        /// <summary>
        /// Slot one's label. Set compares with the current value and raises PropertyChanged only
        /// when it differs, and the same holds for all fifteen slot properties below.
        /// </summary>
        public string StickyMenuOptionOneName
        {
            get
            {
                return this.stickyMenuOptionOneName;
            }
            set
            {
                this.Set(() => StickyMenuOptionOneName, ref this.stickyMenuOptionOneName, value);
            }
        }

        public string StickyMenuOptionOneImage
        {
            get
            {
                return this.stickyMenuOptionOneImage;
            }
            set
            {
                this.Set(() => StickyMenuOptionOneImage, ref this.stickyMenuOptionOneImage, value);
            }
        }

        public string StickyMenuOptionOneColor
        {
            get
            {
                return this.stickyMenuOptionOneColor;
            }
            set
            {
                this.Set(() => StickyMenuOptionOneColor, ref this.stickyMenuOptionOneColor, value);
            }
        }

        public string StickyMenuOptionTwoName
        {
            get
            {
                return this.stickyMenuOptionTwoName;
            }
            set
            {
                this.Set(() => StickyMenuOptionTwoName, ref this.stickyMenuOptionTwoName, value);
            }
        }

        public string StickyMenuOptionTwoImage
        {
            get
            {
                return this.stickyMenuOptionTwoImage;
            }
            set
            {
                this.Set(() => StickyMenuOptionTwoImage, ref this.stickyMenuOptionTwoImage, value);
            }
        }

        public string StickyMenuOptionTwoColor
        {
            get
            {
                return this.stickyMenuOptionTwoColor;
            }
            set
            {
                this.Set(() => StickyMenuOptionTwoColor, ref this.stickyMenuOptionTwoColor, value);
            }
        }

        public string StickyMenuOptionThreeName
        {
            get
            {
                return this.stickyMenuOptionThreeName;
            }
            set
            {
                this.Set(() => StickyMenuOptionThreeName, ref this.stickyMenuOptionThreeName, value);
            }
        }

        public string StickyMenuOptionThreeImage
        {
            get
            {
                return this.stickyMenuOptionThreeImage;
            }
            set
            {
                this.Set(() => StickyMenuOptionThreeImage, ref this.stickyMenuOptionThreeImage, value);
            }
        }

        public string StickyMenuOptionThreeColor
        {
            get
            {
                return this.stickyMenuOptionThreeColor;
            }
            set
            {
                this.Set(() => StickyMenuOptionThreeColor, ref this.stickyMenuOptionThreeColor, value);
            }
        }

        public string StickyMenuOptionFourName
        {
            get
            {
                return this.stickyMenuOptionFourName;
            }
            set
            {
                this.Set(() => StickyMenuOptionFourName, ref this.stickyMenuOptionFourName, value);
            }
        }

        public string StickyMenuOptionFourImage
        {
            get
            {
                return this.stickyMenuOptionFourImage;
            }
            set
            {
                this.Set(() => StickyMenuOptionFourImage, ref this.stickyMenuOptionFourImage, value);
            }
        }

        public string StickyMenuOptionFourColor
        {
            get
            {
                return this.stickyMenuOptionFourColor;
            }
            set
            {
                this.Set(() => StickyMenuOptionFourColor, ref this.stickyMenuOptionFourColor, value);
            }
        }

        public string StickyMenuOptionFiveName
        {
            get
            {
                return this.stickyMenuOptionFiveName;
            }
            set
            {
                this.Set(() => StickyMenuOptionFiveName, ref this.stickyMenuOptionFiveName, value);
            }
        }

        public string StickyMenuOptionFiveImage
        {
            get
            {
                return this.stickyMenuOptionFiveImage;
            }
            set
            {
                this.Set(() => StickyMenuOptionFiveImage, ref this.stickyMenuOptionFiveImage, value);
            }
        }

        public string StickyMenuOptionFiveColor
        {
            get
            {
                return this.stickyMenuOptionFiveColor;
            }
            set
            {
                this.Set(() => StickyMenuOptionFiveColor, ref this.stickyMenuOptionFiveColor, value);
            }
        }


        /// <summary>
        /// Commands are created before labels are loaded. The base constructor has already run, so
        /// SelectedOption is "HomeView" here, and the sticky item with that PageKey, if any, starts
        /// highlighted.
        /// </summary>
        public BaseSideAndStickyMenuViewModel()
        {
            this.StickyMenuOptionOne = this.CreateStickyMenuOptionOne();
            this.StickyMenuOptionTwo = this.CreateStickyMenuOptionTwo();
            this.StickyMenuOptionThree = this.CreateStickyMenuOptionThree();
            this.StickyMenuOptionFour = this.CreateStickyMenuOptionFour();
            this.StickyMenuOptionFive = this.CreateStickyMenuOptionFive();

            this.LoadLabelsAndImages();
        }

        /// <summary>
        /// Resets every slot to the color "#000000" and its item's DefaultImage, then highlights at
        /// most one slot. Example: the manager returns five items and the third has a PageKey equal
        /// to SelectedOption; IndexOf finds its DefaultImage at index 2, so case 2 sets
        /// StickyMenuOptionThreeImage to that item's SelectedImage and its color to "#ED1C24".
        /// </summary>
        private void LoadLabelsAndImages()
        {
            this.StickyMenuOptionOneColor = "#000000";
            this.StickyMenuOptionTwoColor = "#000000";
            this.StickyMenuOptionThreeColor = "#000000";
            this.StickyMenuOptionFourColor = "#000000";
            this.StickyMenuOptionFiveColor = "#000000";

            // The list is fetched again on every call, so LoadDataAsync picks up a changed list
            // from the manager as well as the constructor does.
            this.stickyMenuItems = StickyMenuManager.Instance.GetStickyMenuItems();

            this.StickyMenuOptionOneName = this.stickyMenuItems[0].Name;
            this.StickyMenuOptionTwoName = this.stickyMenuItems[1].Name;
            this.StickyMenuOptionThreeName = this.stickyMenuItems[2].Name;
            this.StickyMenuOptionFourName = this.stickyMenuItems[3].Name;
            this.StickyMenuOptionFiveName = this.stickyMenuItems[4].Name;

            this.StickyMenuOptionOneImage = this.stickyMenuItems[0].DefaultImage;
            this.StickyMenuOptionTwoImage = this.stickyMenuItems[1].DefaultImage;
            this.StickyMenuOptionThreeImage = this.stickyMenuItems[2].DefaultImage;
            this.StickyMenuOptionFourImage = this.stickyMenuItems[3].DefaultImage;
            this.StickyMenuOptionFiveImage = this.stickyMenuItems[4].DefaultImage;

            // Built in slot order, so a position in this list maps to the switch cases 0 to 4.
            List<string> defaultImages = new List<string>();
            defaultImages.Add(this.StickyMenuOptionOneImage);
            defaultImages.Add(this.StickyMenuOptionTwoImage);
            defaultImages.Add(this.StickyMenuOptionThreeImage);
            defaultImages.Add(this.StickyMenuOptionFourImage);
            defaultImages.Add(this.StickyMenuOptionFiveImage);


            // SingleOrDefault gives null when no item has the current page key, which leaves every
            // slot unhighlighted. It throws InvalidOperationException if two items share that key.
            StickyMenuItem selectedStickyMenuOption = this.stickyMenuItems.SingleOrDefault(option => option.PageKey == SelectedOption);

            if (selectedStickyMenuOption != null)
            {
                // This lookup throws InvalidOperationException when two of the five default images
                // equal the selected item's default image. Its value is replaced on the next line
                // by the selected image.
                var imageIsFound = defaultImages.SingleOrDefault(option => option == selectedStickyMenuOption.DefaultImage);

                imageIsFound = selectedStickyMenuOption.SelectedImage;

                // The slot is found by image, not by item position. When several slots share that
                // default image the first of them is highlighted, and an index of -1 matches no
                // case.
                switch (defaultImages.IndexOf(selectedStickyMenuOption.DefaultImage))
                {
                    case 0:
                        this.StickyMenuOptionOneImage = imageIsFound;
                        this.StickyMenuOptionOneColor = "#ED1C24";
                        break;
                    case 1:
                        this.StickyMenuOptionTwoImage = imageIsFound;
                        this.StickyMenuOptionTwoColor = "#ED1C24";
                        break;
                    case 2:
                        this.StickyMenuOptionThreeImage = imageIsFound;
                        this.StickyMenuOptionThreeColor = "#ED1C24";
                        break;
                    case 3:
                        this.StickyMenuOptionFourImage = imageIsFound;
                        this.StickyMenuOptionFourColor = "#ED1C24";
                        break;
                    case 4:
                        this.StickyMenuOptionFiveImage = imageIsFound;
                        this.StickyMenuOptionFiveColor = "#ED1C24";
                        break;
                }
            }
        }

        /// <summary>
        /// Runs the base loading first, then refreshes the slots so the highlight reflects
        /// SelectedOption after the base has finished.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();

            this.LoadLabelsAndImages();
        }


        #region Actions/Commands
        /// <summary>
        /// Bound command for slot one; assigned once in the constructor and never reassigned, since
        /// the setter is private.
        /// </summary>
        public RelayCommand StickyMenuOptionOne { get; private set; }

        /// <summary>
        /// Does nothing when slot one's page is already selected. Otherwise, setting SelectedOption
        /// also sends the key under the base SelectSideMenuOption token before the
        /// StickyMenuNavigation message goes out. Slot highlighting is not changed here; it follows
        /// the next LoadLabelsAndImages.
        /// </summary>
        private RelayCommand CreateStickyMenuOptionOne()
        {
            return new RelayCommand(() =>
            {
                if (this.SelectedOption != this.stickyMenuItems[0].PageKey)
                {
                    this.SelectedOption = this.stickyMenuItems[0].PageKey;
                    Messenger.Default.Send<string>(this.SelectedOption, BaseSideAndStickyMenuMessengerKeys.StickyMenuNavigation);
                }
            });
        }

        public RelayCommand StickyMenuOptionTwo { get; private set; }

        /// <summary>
        /// Same pattern as slot one, using the item at index 1.
        /// </summary>
        private RelayCommand CreateStickyMenuOptionTwo()
        {
            return new RelayCommand(() =>
            {
                if (this.SelectedOption != this.stickyMenuItems[1].PageKey)
                {
                    this.SelectedOption = this.stickyMenuItems[1].PageKey;
                    Messenger.Default.Send<string>(this.SelectedOption, BaseSideAndStickyMenuMessengerKeys.StickyMenuNavigation);
                }
            });
        }

        public RelayCommand StickyMenuOptionThree { get; private set; }

        /// <summary>
        /// Unlike the other slots, this command has no check against the current SelectedOption. It
        /// sets the key and sends StickyMenuNavigation even when slot three's page is already
        /// selected.
        /// </summary>
        private RelayCommand CreateStickyMenuOptionThree()
        {
            return new RelayCommand(() =>
            {
                this.SelectedOption = this.stickyMenuItems[2].PageKey;
                Messenger.Default.Send<string>(this.SelectedOption, BaseSideAndStickyMenuMessengerKeys.StickyMenuNavigation);
            });
        }

        public RelayCommand StickyMenuOptionFour { get; private set; }

        /// <summary>
        /// Same pattern as slot one, using the item at index 3.
        /// </summary>
        private RelayCommand CreateStickyMenuOptionFour()
        {
            return new RelayCommand(() =>
            {
                if (this.SelectedOption != this.stickyMenuItems[3].PageKey)
                {
                    this.SelectedOption = this.stickyMenuItems[3].PageKey;
                    Messenger.Default.Send<string>(this.SelectedOption, BaseSideAndStickyMenuMessengerKeys.StickyMenuNavigation);
                }
            });
        }

        public RelayCommand StickyMenuOptionFive { get; private set; }

        /// <summary>
        /// Same pattern as slot one, using the last of the five items, index 4.
        /// </summary>
        private RelayCommand CreateStickyMenuOptionFive()
        {
            return new RelayCommand(() =>
            {
                if (this.SelectedOption != this.stickyMenuItems[4].PageKey)
                {
                    this.SelectedOption = this.stickyMenuItems[4].PageKey;
                    Messenger.Default.Send<string>(this.SelectedOption, BaseSideAndStickyMenuMessengerKeys.StickyMenuNavigation);
                }
            });
        }

        #endregion
    }
}
