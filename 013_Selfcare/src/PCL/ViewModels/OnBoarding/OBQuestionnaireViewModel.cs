/*
 * Loads a plan-choice questionnaire from the server, collects the user's answers, and routes to
 * the prepaid or postpaid onboarding path. Questions are built once and kept between visits. The
 * _isQuestionnaireEmpty flag forces a new fetch and is set again by ResetQuestionnaire and on load
 * errors. Each answer recomputes whether every mandatory question is answered, and that result
 * drives IsFooterEnabled. The continue command then gathers the selected answer ids and the plan
 * type into OnBoardingDataManager.
 */
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using Selfcare.Utils.Improvements;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace Selfcare.PCL.ViewModels.OnBoarding
{
    public class OBQuestionnaireViewModel : Matrixx20BaseNavigationViewModel
    {
        /// <summary>
        /// These are backing fields for the bindable properties below. They are protected so
        /// derived view models can read them directly.
        /// </summary>
        protected string _promotionImageId;
        protected string _bottomButtonText;
        protected string _promotionButtonText;
        protected bool _isQuestionnaireValid;
        protected ObservableCollection<OnboardingChoosePlanQuestion> _questionnaire;
        protected string _promotionButtonColor;
        protected string _promotionButtonTextColor;

        public string PromotionImageId
        {
            get => _promotionImageId;
            set => Set(() => PromotionImageId, ref _promotionImageId, value);
        }

        public string BottomButtonText
        {
            get => _bottomButtonText;
            set => Set(() => BottomButtonText, ref _bottomButtonText, value);
        }

        public string PromotionButtonText
        {
            get => _promotionButtonText;
            set => Set(() => PromotionButtonText, ref _promotionButtonText, value);
        }

        /// <summary>
        /// Setting validity also enables or disables the footer, so the continue action follows the
        /// answers.
        /// </summary>
        public bool IsQuestionnaireValid
        {
            get => _isQuestionnaireValid;
            set
            {
                Set(() => IsQuestionnaireValid, ref _isQuestionnaireValid, value);
                IsFooterEnabled = value;
            }
        }

        public ObservableCollection<OnboardingChoosePlanQuestion> Questionnaire
        {
            get => _questionnaire;
            set => Set(() => Questionnaire, ref _questionnaire, value);
        }

        /// <summary>
        /// True means the questions must be fetched on the next load. It starts true so the first
        /// load always fetches.
        /// </summary>
        private bool _isQuestionnaireEmpty = true;

        public OBQuestionnaireViewModel()
        {
            CurrentOnboardingStep = Matrixx20OnboardingStepEnum.STEP_2;
            NavigationBarColor = "#FFFFFF";
            FooterType = OnboardingFooterTypeEnum.SINGLE_BUTTON;
            PromotionButtonColor = "#ED1C24";
            PromotionButtonTextColor = "#FFFFFF";
            // Labels are set here and again after each load, so they reflect the language in
            // effect at load time.
            LoadLabels();
            Questionnaire = new ObservableCollection<OnboardingChoosePlanQuestion>();
            PromotionCommand = CreatePromotionCommand();
            GoToNextViewCommand = CreateGoToNextViewCommand();
        }

        /// <summary>
        /// On any exception loading ends, labels are reloaded and the questionnaire is fetched
        /// again on the next load.
        /// </summary>
        public async override Task LoadDataAsync()
        {
            try
            {
                IsLoading = true;
                await base.LoadDataAsync();

                // When the flag is false, the existing questions and their selected answers are
                // kept as they are.
                if (_isQuestionnaireEmpty)
                {
                    // The list is cleared before fetching, so a failed response leaves it empty
                    // and IsQuestionnaireFilled then reports false.
                    Questionnaire.Clear();
                    Matrixx20Response<Matrixx20GetQuestionnaireResponse> response = await Matrixx20OnBoardingManager.Matrixx20GetQuestionnaire();

                    if (response.HasSuccess)
                    {
                        _isQuestionnaireEmpty = false;
                        // Questions are shown in ascending Order. Text is taken in English when
                        // the layout is left-to-right and in Arabic otherwise.
                        foreach (var question in response.Result.Questionnaire.Questions.OrderBy(q => q.Order).ToList())
                        {
                            OnboardingChoosePlanQuestion choosePlanQuestion = new OnboardingChoosePlanQuestion
                            {
                                Question = SettingsManager.IsLTR ? question.Body.QuestionEn: question.Body.QuestionAr,
                                FirstAnswer = new OnboadingChoosePlanAnswer { Description = SettingsManager.IsLTR ? question.Body.Answer1.AnswerEn : question.Body.Answer1.AnswerAr, Id = question.Body.Answer1.Id, Value = question.Body.Answer1.Value },
                                SecondAnswer = new OnboadingChoosePlanAnswer { Description = SettingsManager.IsLTR ? question.Body.Answer2.AnswerEn : question.Body.Answer2.AnswerAr, Id = question.Body.Answer2.Id, Value = question.Body.Answer2.Value },
                                IsOptional = !question.Body.Mandatory,
                                Title = SettingsManager.IsLTR ? question.Body.TitleEn : question.Body.TitleAr,
                                SubTitle = question.Body.Mandatory? string.Empty : _languageManager.Language.Label.Optional.ToUpper(),
                            };

                            // Only the first image group is used; if no object in it has a GUID
                            // the icon stays unset.
                            if (question.Body.Images.Count > 0)
                            {
                                choosePlanQuestion.IconId = question.Body.Images[0].ImageObjects.Where(i => !string.IsNullOrEmpty(i._Guid)).FirstOrDefault()?._Guid;
                            }
                            Questionnaire.Add(choosePlanQuestion);
                        }
                    }
                }

                // The footer is enabled or disabled from the current answers, so answers kept from
                // an earlier visit can leave it enabled.
                IsFooterEnabled = IsQuestionnaireFilled();
                LoadLabels();
                IsLoading = false;
            }
            catch (Exception)
            {
                _isQuestionnaireEmpty = true;
                IsLoading = false;
                LoadLabels();
            }
        }

        protected void LoadLabels()
        {
            TitleView = _languageManager.Language.Title.OnBoarding.ChoosePlanTitle;
            SubTitle = _languageManager.Language.Label.SubTitleChoosePlan;
            BottomButtonText = _languageManager.Language.BtnLabel.PlanDetails.ToUpper();
            PromotionButtonText = _languageManager.Language.BtnLabel.IWantThis;
            PromotionImageId = "bonanza_promo_card";
        }

        /// <summary>
        /// Clearing answers also flags a new fetch. Validity is then forced to false, even if every
        /// question is optional.
        /// </summary>
        public override void Clean(string key)
        {
            base.Clean(key);
            ResetQuestionnaire();
            IsQuestionnaireValid = false;
        }

        /// <summary>
        /// Returns false for an empty questionnaire. Otherwise it returns true when each mandatory
        /// question has an answer. For example, two answered mandatory questions plus one
        /// unanswered optional question give true.
        /// </summary>
        private bool IsQuestionnaireFilled()
        {
            if (Questionnaire.Count == 0)
            {
                return false;
            }
            foreach (var question in Questionnaire)
            {
                if (!question.IsOptional && question.SelectedAnswer == OnboardingQuestionnaireAnswerEnum.NONE)
                {
                    return false;
                }
            }
            return true;
        }

        public void AnswerQuestion(OnboardingChoosePlanQuestion question, OnboardingQuestionnaireAnswerEnum selectedAnswer)
        {
            // Tapping the already selected answer on an optional question clears it. On a
            // mandatory question the same tap just sets the same answer again.
            if (question.IsOptional && question.SelectedAnswer == selectedAnswer)
            {
                question.SelectedAnswer = OnboardingQuestionnaireAnswerEnum.NONE;
            }
            else
            {
                question.SelectedAnswer = selectedAnswer;
                IsQuestionnaireValid = IsQuestionnaireFilled();
            }
        }

        /// <summary>
        /// After clearing, validity is false unless every question is optional, because optional
        /// questions don't block IsQuestionnaireFilled.
        /// </summary>
        public void ResetQuestionnaire()
        {
            foreach (OnboardingChoosePlanQuestion question in Questionnaire)
            {
                question.SelectedAnswer = OnboardingQuestionnaireAnswerEnum.NONE;
            }
            _isQuestionnaireEmpty = true;
            IsQuestionnaireValid = IsQuestionnaireFilled();
        }

        /// <summary>
        /// Answers are cleared after navigating back, so returning to this view fetches and starts
        /// over.
        /// </summary>
        protected override void GoBackCommand()
        {
            base.GoBackCommand();
            ResetQuestionnaire();
        }

        #region Promotion

        public RelayCommand PromotionCommand { get; private set; }
        private RelayCommand CreatePromotionCommand()
        {
            return new RelayCommand(() =>
            {
            });
        }
        #endregion

        #region GoToNextView

        public RelayCommand GoToNextViewCommand { get; set; }
        private RelayCommand CreateGoToNextViewCommand()
        {
            // Does nothing while the footer is disabled.
            return new RelayCommand(async () =>
            {
                if (IsFooterEnabled)
                {
                    IsLoading = true;
                    List<long> answers = new List<long>();
                    string planType = "";

                    // Ids are gathered in question order, and unanswered questions add nothing.
                    // planType is overwritten on each answered question, so the last answered one
                    // decides it. For example, Q1 FIRST (id 5, value X) and Q2 SECOND (id 9, value
                    // Y) give answers [5, 9] and plan type Y.
                    Questionnaire.ForEach(question =>
                    {
                        if (question.SelectedAnswer == OnboardingQuestionnaireAnswerEnum.FIRST)
                        {
                            answers.Add(question.FirstAnswer.Id);
                            planType = question.FirstAnswer.Value;
                        }
                        else if (question.SelectedAnswer == OnboardingQuestionnaireAnswerEnum.SECOND)
                        {
                            answers.Add(question.SecondAnswer.Id);
                            planType = question.SecondAnswer.Value;
                        }
                    });
                    
                    OnBoardingDataManager.Instance.QuestionnaireAnswers = answers;

                    // Prepaid goes straight to SIM selection as PREPAID_DIGITAL, while postpaid
                    // moves to the next onboarding block. Any other plan type stores the answers
                    // but doesn't navigate.
                    if (planType == Globals.PrepaidPlantype)
                    {
                        OnBoardingDataManager.Instance.SelectedPlanType = Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL;
                        NavigateTo("OBSIMSelectionView");
                    }
                    else if (planType == Globals.PostpaidPlantype)
                    {
                        OnBoardingDataManager.Instance.SelectedPlanType = Matrixx20SubscriptionTypeEnum.POSTPAID;
                        await NavigateToNextOnBoardingBlock();
                    }
                }
            });
        }

        /// <summary>
        /// This is set in the constructor together with the text color below.
        /// </summary>
        public string PromotionButtonColor
        {
            get => _promotionButtonColor;
            set => Set(() => PromotionButtonColor, ref _promotionButtonColor, value);
        }

        public string PromotionButtonTextColor
        {
            get => _promotionButtonTextColor;
            set => Set(() => PromotionButtonTextColor, ref _promotionButtonTextColor, value);
        }


        #endregion
    }
}
