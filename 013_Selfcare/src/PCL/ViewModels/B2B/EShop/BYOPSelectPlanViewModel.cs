/*
 * Extends the e-shop plan selection screen so that the chosen saved plan can be deleted. The plan
 * is read from the eshop manager's SelectedPlan, which the previous screen's CreatePlanCommand
 * sets. DeleteTemplateCommand only opens a confirmation dialog; DeleteTemplate runs through the
 * command handed to that dialog. On success it returns to EShopHomeView with the navigation stack
 * cleared.
 */
using System;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.B2B.BL.Manager;
using Selfcare.PCL.XamarinUtils;

namespace Selfcare.PCL.ViewModels.B2B.EShop
{
    public class BYOPSelectPlanViewModel : EShopSelectPlanViewModel
    {
        public BYOPSelectPlanViewModel()
        {
            IsToHideCartButton = true;
            DeleteTemplateCommand = CreateDeleteTemplateCommand();
        }

        /// <summary>
        /// Runs after the base load, so these values are the ones left in place if the base sets
        /// the same properties. The save button is relabelled with the Delete text.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();

            IsToHideBackButton = false;
            IsToHideMenuButton = true;

            TitleView = _languageManager.Language.Title.ManageSavedPlans;
            NextButtonText = _languageManager.Language.BtnLabel.Next;
            SaveButtonText = _languageManager.Language.BtnLabel.Delete;
        }

        public RelayCommand DeleteTemplateCommand { get; private set; }

        private RelayCommand CreateDeleteTemplateCommand()
        {
            return new RelayCommand(async () =>
            {
                DisplayManager.ShowConfirmationMessage(
                    _languageManager.Language.BtnLabel.Delete,
                    _languageManager.Language.BtnLabel.No,
                    null,
                    _languageManager.Language.BtnLabel.Yes,
                    new RelayCommand(async () =>
                    {
                        await DeleteTemplate();
                    }),
                    _languageManager.Language.Msg.DoYouWantToDeletePlan
                );
            });
        }

        private async Task DeleteTemplate()
        {
            if (IsBusy)
            {
                return;
            }

            bool status = false;

            try
            {
                IsBusy = true;
                IsLoading = true;

                // The plan ID is converted to int. An ID that is not an integer throws, and the
                // general catch shows its message.
                await EShopServiceManager.DeleteTemplateAccount(Convert.ToInt32(_eshopManager.SelectedPlan.ID));

                status = true;
            }
            catch (Selfcare.DAL.Base.RequestError ex)
            {
                IsBusy = false;
                ErrorShowWarningMessage(ex.Message);
            }
            catch (Exception ex)
            {
                IsBusy = false;
                ErrorShowWarningMessage(ex.Message);
            }
            finally
            {
                IsBusy = false;
                IsLoading = false;

                // Navigation happens only when the service call returned without throwing. After
                // any error the user stays on this screen.
                if (status)
                {
                    NavigateTo("EShopHomeView", NavigationStackMode.CLEAR_STACK);
                }
            }
        }
    }
}
