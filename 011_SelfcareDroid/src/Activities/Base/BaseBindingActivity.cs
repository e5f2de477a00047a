using System.Collections.Generic;
using Android.OS;
using GalaSoft.MvvmLight.Helpers;
using GalaSoft.MvvmLight.Ioc;
using GarteMex.Droid.Services;
using Selfcare.PCL.ViewModels.Base;

namespace Selfcare.Droid.Activities.Base
{
    /// <summary>
    /// Base of the screens bound to a view model. The view model is the one registered in SimpleIoc.
    /// The steps run in this order: OnCreate sets the content view and layout, adds the form fields,
    /// sets the bindings and the commands, then loads the view model's data; the messenger handlers
    /// are registered while the screen is in front (OnResume to OnPause); OnDestroy cleans the
    /// buttons and then the bindings.
    /// </summary>
    public class BaseBindingActivity<T> : AppCompatActivityBase where T : BaseViewModel
    {
        /// <summary>
        /// The event SetCommand listens to on buttons.
        /// </summary>
        public const string CLICK_EVENT = "Click";

        /// <summary>
        /// Bindings are kept here so they live as long as the screen.
        /// </summary>
        protected List<Binding> _bindings = new List<Binding>();

        private T _viewModel;
        public T ViewModel => _viewModel ?? (_viewModel = SimpleIoc.Default.GetInstance<T>());

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            BaseBindingSetContentViewAndLayout();
            AddFormFields();
            SetBindings();
            SetCommands();
            await LoadDataAsync();
        }

        /// <summary>
        /// Loads the view model's data. A screen whose view model declares its own LoadDataAsync (one that hides the
        /// base's instead of overriding it) calls that one here.
        /// </summary>
        protected virtual System.Threading.Tasks.Task LoadDataAsync() => ViewModel.LoadDataAsync();

        protected override void OnResume()
        {
            base.OnResume();
            RegistMessenger();
        }

        protected override void OnPause()
        {
            UnregistMessenger();
            base.OnPause();
        }

        protected override void OnDestroy()
        {
            CleanButtons();
            Clean();
            base.OnDestroy();
        }

        protected virtual void BaseBindingSetContentViewAndLayout()
        {
        }

        protected virtual void AddFormFields()
        {
        }

        protected virtual void SetBindings()
        {
        }

        protected virtual void SetCommands()
        {
        }

        protected virtual void RegistMessenger()
        {
        }

        protected virtual void UnregistMessenger()
        {
        }

        public virtual void CleanButtons()
        {
        }

        /// <summary>
        /// Detaches every binding, so the view model no longer updates this screen.
        /// </summary>
        public virtual void Clean()
        {
            foreach (var binding in _bindings)
            {
                binding?.Detach();
            }
            _bindings.Clear();
        }
    }
}
