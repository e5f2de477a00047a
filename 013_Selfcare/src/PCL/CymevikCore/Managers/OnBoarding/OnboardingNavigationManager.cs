using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Selfcare.PCL.CymevikData.Domain;
using Selfcare.BL.EntityManager;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.Utils;

namespace Selfcare.PCL.CymevikCore.Managers.OnBoarding
{
    /// <summary>
    /// Holds three fixed block orders, picks one through SelectedNavigationKey and works out the
    /// next page key, skipping blocks that migrating customers don't need and detouring to the
    /// credit-limit warning when a deposit is required.
    /// </summary>
    public class OnboardingNavigationManager
    {
        private static OnboardingNavigationManager _instance;
        public bool IsInCreditLimitFlow;
        Dictionary<NavigationConfigurationKey, Flow> _navDictionary;
        private Flow _defaultFlow;
        private Flow _alternativeFlow1;
        private Flow _alternativeFlow2;

        Block _questionnaireBlock;
        Block _plansBlock;
        Block _addonsBlock;
        Block _accountCreationBlock;
        Block _userInformationBlock;
        Block _chooseNumberBlock;
        Block _deliveryBlock;
        Block _checkOutBlock;

        Page _questionnairePage;
        Page _recommendedPlansPage;
        Page _paygPlansPage;
        Page _addonsPage;
        Page _userFormsPage;
        Page _blinkIdPage;
        Page _createAccountPage;
        Page _chooseNumberPage;
        Page _migrationBalancePage;
        Page _searchNumberPage;
        Page _deliveryPage;
        Page _checkOutPage;
        Page _portingNumberPage;
        Page _customizePlanPage;
        Page _securityCheckPage;

        public static OnboardingNavigationManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new OnboardingNavigationManager();
                }

                return _instance;
            }
        }

        /// <summary>
        /// Drops the singleton, so the next Instance access rebuilds pages, blocks and flows,
        /// resets SelectedNavigationKey to NAV1 and clears both temporary-flow flags.
        /// </summary>
        public static void Clean()
        {
            _instance = null;
        }

        public NavigationConfigurationKey SelectedNavigationKey { get; set; }
        public string AfterCreditLimitPageKey { get; private set; }
        public bool GoBackToCheckout { get; set; }

        public bool IsInTemporaryFlow
        {
            get { return IsInCreditLimitFlow || GoBackToCheckout; }
        }

        /// <summary>
        /// A SelectedNavigationKey with no entry in _navDictionary makes every navigation call
        /// throw KeyNotFoundException.
        /// </summary>
        Flow _selectedFlow
        {
            get { return _navDictionary[SelectedNavigationKey]; }
        }

        private OnboardingNavigationManager()
        {
            SelectedNavigationKey = NavigationConfigurationKey.NAV1;

            // This order is required: blocks capture page references and flows capture block
            // references, so calling any step early would store nulls.
            InitPages();
            InitBlocks();
            InitFlows();
            InitNavigationDict();
        }

        public async Task<string> GetNextBlockPageKeyAsync(string currentPageKey)
        {
            // "OBBeginningKey" starts the flow at the first page of its first block, which is the
            // choose-number page in all three flows.
            if (string.Equals(currentPageKey, "OBBeginningKey"))
            {
                return _selectedFlow.Blocks[0].FirstPage.PageKey;
            }

            var nextPageKey = string.Empty;

            // One-shot detour: the flag is cleared here, so later calls follow the flow order
            // again.
            if (GoBackToCheckout)
            {
                GoBackToCheckout = false;
                nextPageKey = "OBCheckoutView";
            }
            else
            {
                nextPageKey = _selectedFlow.GetNextBlock(currentPageKey).FirstPage.PageKey;
            }

            // Returns at once, so none of the migration or credit-limit checks below run on the
            // block after the questionnaire.
            if (string.Equals(nextPageKey, _questionnaireBlock.FirstPage.PageKey)
                    && OnBoardingDataManager.Instance.IsToSkipQuestionnaire)
            {
                return _selectedFlow.GetNextBlock(nextPageKey).FirstPage.PageKey;
            }

            // Applies to a migration with an existing account and no active user, either when
            // account creation is next or when leaving it.
            if ((string.Equals(nextPageKey, _accountCreationBlock.FirstPage.PageKey) || string.Equals(currentPageKey, _accountCreationBlock.FirstPage.PageKey)) && !UserManager.Instance.HasActiveUser
                    && OnBoardingDataManager.Instance.HasOoAccount && OnBoardingDataManager.Instance.IsOoMigration)
            {
                //Skip account creation in Migration
                if (OnBoardingDataManager.Instance.UserInformation != null && OnBoardingDataManager.Instance.UserInformation.UserId == 0 ||
                    (OnBoardingDataManager.Instance.UserInformation != null && OnBoardingDataManager.Instance.UserInformation.UserId != 0 && UserManager.Instance.HasActiveUser))
                {
                    // Steps past account creation.
                    nextPageKey = _selectedFlow.GetNextBlock(nextPageKey).FirstPage.PageKey;

                    if (string.Equals(nextPageKey, _userInformationBlock.FirstPage.PageKey))
                    {
                        // An expired document keeps the customer on user information.
                        if (!OnBoardingDataManager.Instance.IsDocumentExpired)
                        {
                            //Skip user information in Migration
                            nextPageKey = _selectedFlow.GetNextBlock(nextPageKey).FirstPage.PageKey;
                            if (IsToSkipDelivery(nextPageKey))
                            {
                                // The credit check runs here because delivery would be skipped. A
                                // required deposit returns the warning page, and the page to
                                // resume on is recorded.
                                var nextPage = await CallValidateCreditLimitLogic(nextPageKey);

                                if (nextPage != null)
                                {
                                    return nextPage;
                                }
                                else
                                {
                                    //Skip delivery in Migration
                                    return _selectedFlow.GetNextBlock(nextPageKey).FirstPage.PageKey;
                                }
                            }

                            return nextPageKey;
                        }

                        return nextPageKey;
                    }

                    // Reached when leaving account creation, so the block after the skip is not
                    // user information.
                    if (OnBoardingDataManager.Instance.IsOoMigration && OnBoardingDataManager.Instance.IsHENumber)
                    {
                        OnBoardingDataManager.Instance.IsOtpValidatingQuickLogin = true;
                        return "OBSecurityCheckView";
                    }
                    else
                    {
                        // Records the page being left before handing over to QuickLogin.
                        Globals.matrixx20OnBoardingPageKey = currentPageKey;
                        return "QuickLogin";
                    }
                }
            }

            // GoBackToCheckout is already false here, so only reaching checkout triggers this
            // check.
            if (GoBackToCheckout || nextPageKey == "OBCheckoutView")
            {
                var nextPage = await CallValidateCreditLimitLogic(nextPageKey);

                // Null means no warning is needed, so navigation carries on.
                if (nextPage != null)
                {
                    return nextPage;
                }
            }

            // When user information is skipped, this path makes no credit-limit check.
            if (IsToSkipUserInformationInMigration(nextPageKey))
            {
                var skipCreditLimit = _selectedFlow.GetNextBlock(nextPageKey).FirstPage.PageKey;

                if (IsToSkipDelivery(skipCreditLimit))
                {
                    return _selectedFlow.GetNextBlock(skipCreditLimit).FirstPage.PageKey;
                }

                return skipCreditLimit;
            }

            if (OnBoardingDataManager.Instance.IsOoMigration && IsToSkipDelivery(nextPageKey))
            {
                return _selectedFlow.GetNextBlock(nextPageKey).FirstPage.PageKey;
            }

            return nextPageKey;
        }
                
        /// <summary>
        /// Returns the warning page when a deposit is required, or AfterCreditLimitPageKey when a
        /// credit-limit flow ends without one. Otherwise it returns null and the caller keeps its
        /// own next page.
        /// </summary>
        async Task<string> CallValidateCreditLimitLogic(string nextPage)
        {
            // On success, Result is read without a null check.
            Matrixx20Response<Matrixx20VerifyCreditLimitResponse> response = await Matrixx20ValidationManager.Instance.OnboardingValidateCreditLimitExceededAsync();

            if (response.HasSuccess)
            {
                bool securityDepositRequired = response.Result.SecurityDepositRequired;

                OnBoardingDataManager.Instance.IsCreditLimitVerificationPeding = false;

                if (!securityDepositRequired && IsInCreditLimitFlow)
                {
                    IsInCreditLimitFlow = false;

                    return AfterCreditLimitPageKey;
                }
                else if (securityDepositRequired)
                {
                    OnBoardingDataManager.Instance.CreditLimitData.InitialCreditLimit = response.Result.InitialCreditLimit;
                    OnBoardingDataManager.Instance.CreditLimitData.ProductsPrice = response.Result.ProductsPrice;
                    OnBoardingDataManager.Instance.CreditLimitData.SecurityDepositRequired = response.Result.SecurityDepositRequired;
                    OnBoardingDataManager.Instance.CreditLimitData.SecurityDepositValue = response.Result.SecurityDepositValue;

                    // The resume page is set only when entering the flow. Repeat checks inside it
                    // keep the first value, and an empty nextPage still shows the warning.
                    if (!string.IsNullOrEmpty(nextPage) && !IsInCreditLimitFlow)
                    {
                        IsInCreditLimitFlow = true;

						// The resume page skips the same migration blocks that
						// GetNextBlockPageKeyAsync would skip.
						if (IsToSkipDelivery(nextPage))
						{
						    AfterCreditLimitPageKey = _selectedFlow.GetNextBlock(nextPage).FirstPage.PageKey;
						}
                        else if (IsToSkipUserInformationInMigration(nextPage))
                        {
                            var afterPageKey = _selectedFlow.GetNextBlock(nextPage).FirstPage.PageKey;

                            if (IsToSkipDelivery(afterPageKey))
                            {
                                AfterCreditLimitPageKey = _selectedFlow.GetNextBlock(afterPageKey).FirstPage.PageKey;
                            }
                            else
                            {
                                AfterCreditLimitPageKey = afterPageKey;
                            }
                        }
					    else
						{
                            AfterCreditLimitPageKey = nextPage;
                        }
                    }

                    return "OBCreditLimitExceededWarningView";
                }
            }
            else
            {
                // A failed call marks verification pending and never shows the warning. If a
                // credit-limit flow was open, it is closed and the resume page recomputed, but the
                // return value is still null.
                OnBoardingDataManager.Instance.IsCreditLimitVerificationPeding = true;

                if (IsInCreditLimitFlow)
                {
                    IsInCreditLimitFlow = false;

                    if (IsToSkipUserInformationInMigration(nextPage))
                    {
                        var afterPageKey = _selectedFlow.GetNextBlock(nextPage).FirstPage.PageKey;

                        if (IsToSkipDelivery(afterPageKey))
                        {
                            AfterCreditLimitPageKey = _selectedFlow.GetNextBlock(afterPageKey).FirstPage.PageKey;
                        }
                        else
                        {
                            AfterCreditLimitPageKey = afterPageKey;
                        }
                    }
                    else
                    {
                        AfterCreditLimitPageKey = nextPage;
                    }
                }
            }

            return null;
        }

        bool IsToSkipDelivery(string pageKey)
        {
            return OnBoardingDataManager.Instance.IsOoMigration && string.Equals(pageKey, _deliveryBlock.FirstPage.PageKey);
        }

        bool IsToSkipUserInformationInMigration(string nextPage)
        {
            return string.Equals(nextPage, _userInformationBlock.FirstPage.PageKey)
                    && OnBoardingDataManager.Instance.HasPassedThroughLogin && OnBoardingDataManager.Instance.HasOoAccount &&
                    !OnBoardingDataManager.Instance.IsDocumentExpired && OnBoardingDataManager.Instance.IsOoMigration;
        }

        /// <summary>
        /// These keys are matched as string literals elsewhere ("OBCheckoutView",
        /// "OBSecurityCheckView"), so renaming one here breaks those comparisons.
        /// </summary>
        void InitPages()
        {
            _questionnairePage = new Page()
            {
                PageKey = "OBQuestionnaireView",
                IsFirstPageView = true
            };
            _recommendedPlansPage = new Page() { PageKey = "OBRecommendedPlansView", IsFirstPageView = true };
            _customizePlanPage = new Page() { PageKey = "OBBYOPView" };
            _paygPlansPage = new Page() { PageKey = "OBPayAsYouGoDetailsView" };
            _addonsPage = new Page() { PageKey = "OBSelectAddonsView", IsFirstPageView = true };
            _userFormsPage = new Page() { PageKey = "OBUserFormView" };
            _blinkIdPage = new Page() { PageKey = "OBBlinkIdView", IsFirstPageView = true };
            _createAccountPage = new Page() { PageKey = "OBNewAccountView", IsFirstPageView = true };
            _chooseNumberPage = new Page() { PageKey = "OBChooseNumberView", IsFirstPageView = true };
            _searchNumberPage = new Page() { PageKey = "OBSearchNumberView" };
            _portingNumberPage = new Page() { PageKey = "OBPortingNumberView" };
            _securityCheckPage = new Page() { PageKey = "OBSecurityCheckView" };
            _deliveryPage = new Page() { PageKey = "OBDeliveryView", IsFirstPageView = true };
            _checkOutPage = new Page() { PageKey = "OBCheckoutView", IsFirstPageView = true };
            _migrationBalancePage = new Page() { PageKey = "OBPMigrateBalancesView" };
        }

        void InitBlocks()
        {
            _questionnaireBlock = new Block()
            {
                Pages = new List<Page>() { _questionnairePage }
            };

            _plansBlock = new Block()
            {
                Pages = new List<Page>() { _recommendedPlansPage, _customizePlanPage, _paygPlansPage }
            };

            _addonsBlock = new Block()
            {
                Pages = new List<Page>() { _addonsPage }
            };

            _accountCreationBlock = new Block()
            {
                Pages = new List<Page>() { _createAccountPage }
            };

            _userInformationBlock = new Block()
            {
                Pages = new List<Page>() { _blinkIdPage, _userFormsPage }
            };

            // Security check, search, porting and balance migration belong to the choose-number
            // block, so skipping that block skips them too.
            _chooseNumberBlock = new Block()
            {
                Pages = new List<Page>() { _chooseNumberPage, _securityCheckPage, _searchNumberPage, _portingNumberPage, _migrationBalancePage }
            };

            _deliveryBlock = new Block()
            {
                Pages = new List<Page>() { _deliveryPage }
            };

            _checkOutBlock = new Block()
            {
                Pages = new List<Page>() { _checkOutPage }
            };
        }

        /// <summary>
        /// NAV1 and NAV2 use the same order. NAV3 moves questionnaire and plans after delivery,
        /// just before checkout.
        /// </summary>
        void InitFlows()
        {
            _defaultFlow = new Flow()
            {
                Blocks = new List<Block>() { _chooseNumberBlock, _questionnaireBlock, _plansBlock, _accountCreationBlock, _userInformationBlock, _deliveryBlock, _checkOutBlock }
            };

            _alternativeFlow1 = new Flow()
            {
                Blocks = new List<Block>() { _chooseNumberBlock, _questionnaireBlock, _plansBlock, _accountCreationBlock, _userInformationBlock, _deliveryBlock, _checkOutBlock }
            };


            _alternativeFlow2 = new Flow()
            {
                Blocks = new List<Block>() { _chooseNumberBlock, _accountCreationBlock, _userInformationBlock, _deliveryBlock, _questionnaireBlock, _plansBlock, _checkOutBlock }
            };
        }

        void InitNavigationDict()
        {
            _navDictionary = new Dictionary<NavigationConfigurationKey, Flow>()
            {
                { NavigationConfigurationKey.NAV1, _defaultFlow },
                { NavigationConfigurationKey.NAV2, _alternativeFlow1 },
                { NavigationConfigurationKey.NAV3, _alternativeFlow2 }
            };
        }
    }
}
