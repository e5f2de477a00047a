/*
 * Lets the user pick between Arabic and English and, after confirmation, switches the app locale
 * and restarts navigation from the splash view. Picking an entry through SelectedLanguage opens a
 * yes/no dialog unless _ignoreLangSet is set; the code sets that flag around every selection it
 * makes itself. Yes toggles the stored locale, reloads the texts, broadcasts the new locale and
 * resets to the splash screen. No silently reselects the other entry and closes the dialog.
 */
using Selfcare.BL.Enum;
using Selfcare.PCL.Extensions;
using System.Collections.Generic;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models;
using Selfcare.PCL.XamarinUtils;
using System;
using System.Linq;
 using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Command;

namespace Selfcare.PCL.ViewModels.Base
{
    public class BaseChangeLanguageViewModel : BaseViewModel
    {
        public static class BaseChangeLanguageMessengerKeys
        {
            public const string UpdateDisplayOrientation = "UpdateDisplayOrientation";
            public const string ResetArrowDirection = "ResetArrowDirection";
        }

        public const string ENGLISH = "en";
        public const string ARABIC = "ar";

        /// <summary>
        /// Set only around programmatic selections, so they update the picker without opening the
        /// confirmation dialog.
        /// </summary>
        private bool _ignoreLangSet;

        private FastObservableCollection<Matrixx20Language> _languagesCollection = new FastObservableCollection<Matrixx20Language>();
        public FastObservableCollection<Matrixx20Language> LanguagesCollection
        {
            get => _languagesCollection;
            set => Set(() => LanguagesCollection, ref _languagesCollection, value);
        }

        private Matrixx20Language _selectedLanguage;
        public Matrixx20Language SelectedLanguage
        {
            get => _selectedLanguage;
            set
            {
                Set(() => SelectedLanguage, ref _selectedLanguage, value);
                SelectedLanguageText = _selectedLanguage.Name;
                if (!_ignoreLangSet)
                {
                    SwitchLanguage();
                }
            }
        }
        
        private string _selectedLanguageText;
        public string SelectedLanguageText
        {
            get => _selectedLanguageText;
            set => Set(() => SelectedLanguageText, ref _selectedLanguageText, value);
        }

        public BaseChangeLanguageViewModel() : base()
        {
            SwitchLanguageCommand = CreateSwitchLanguageCommand();
            CancelSwitchLanguageCommand = CreateCancelSwitchLanguageCommand();

            SetLanguagesCollection();
            _ignoreLangSet = true;
            // The initial selection follows the layout direction: left-to-right selects English,
            // otherwise Arabic.
            SelectLanguage(SettingsManager.IsLTR ? Language.ENGLISH : Language.ARABIC);
            _ignoreLangSet = false;
        }

        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            
            // Rebuilt on each load so the entry names come from the currently loaded language
            // texts.
            SetLanguagesCollection();
            _ignoreLangSet = true;
            SelectLanguage(SettingsManager.IsLTR ? Language.ENGLISH : Language.ARABIC);
            _ignoreLangSet = false;
            IsLoading = false;
        }

        private void SelectLanguage(Language language)
        {
            // First throws when no entry matches; the collection built by SetLanguagesCollection
            // always holds both languages.
            SelectedLanguage = LanguagesCollection.First(lang => lang.Language == language);
        }

        void SetLanguagesCollection()
        {
            var BYOO_COUNTRIES_LIST = new List<Matrixx20Language>
            {
                new Matrixx20Language
                {
                    Name = _languageManager.Language.Label.ArabicLanguage,
                    Id = 0,
                    Language = Language.ARABIC
                },
                new Matrixx20Language
                {
                    Name = _languageManager.Language.Label.EnglishLanguage,
                    Id = 1,
                    Language = Language.ENGLISH
                }
            };
            LanguagesCollection.Reset(BYOO_COUNTRIES_LIST);
        }

        private void SwitchLanguage()
        {
            djv.ShowGenericConfirmationDialog("lang_change_header_image", _languageManager.Language.Msg.ChangeLanguage, "",
                _languageManager.Language.BtnLabel.Yes.ToUpper(), SwitchLanguageCommand,
                true, _languageManager.Language.BtnLabel.No, CancelSwitchLanguageCommand);
        }
        
        public void ForceSwitchLanguage()
        {
            Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            _navigationService.NavigateTo(ViewModelLocator.SplashView, null, NavigationStackMode.CLEAR_STACK);
        }

        public RelayCommand SwitchLanguageCommand { get; private set; }
        private RelayCommand CreateSwitchLanguageCommand() => new RelayCommand(() =>
        {
            // Toggles the stored locale instead of reading SelectedLanguage; with exactly two
            // languages, this gives the picked entry when the locale was the other one. Texts are
            // reloaded and the orientation message is sent before navigation clears the stack.
            SettingsManager.Locale = SettingsManager.Locale == ENGLISH ? ARABIC : ENGLISH;
            _languageManager.LoadLanguage(SettingsManager.Locale);
            Messenger.Default.Send(SettingsManager.Locale, BaseChangeLanguageMessengerKeys.UpdateDisplayOrientation);
            ForceSwitchLanguage();
        });

        public RelayCommand CancelSwitchLanguageCommand { get; private set; }
        private RelayCommand CreateCancelSwitchLanguageCommand() => new RelayCommand(() =>
        {
            _ignoreLangSet = true;
            // With two entries, the opposite of the current pick is the one shown before the user
            // changed it, so this reverts the picker without reopening the dialog.
            SelectLanguage(SelectedLanguage.Language == Language.ENGLISH ? Language.ARABIC : Language.ENGLISH);
            _ignoreLangSet = false;

            djv.DismissOGGenericDialog();
        });
    }
}
