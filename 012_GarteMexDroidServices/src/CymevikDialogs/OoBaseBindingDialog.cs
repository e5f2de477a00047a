using System.Collections.Generic;
using Android.Content;
using Android.Views;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Helpers;
using GalaSoft.MvvmLight.Ioc;

namespace GarteMex.Droid.Services.CymevikDialogs
{
    /// <summary>
    /// OoBaseDialog bound to a view model taken from the IoC container. Subclasses add their
    /// bindings to _bindings in SetBindings; they are detached when the pop-up leaves the window.
    /// The right button does not close the pop-up: the subclass decides when it is done.
    /// </summary>
    public class OoBaseBindingDialog<T> : OoBaseDialog where T : class
    {
        public const string CLICK_EVENT = "Click";

        protected readonly List<Binding> _bindings = new List<Binding>();
        T _viewModel;
        View _loadingLayer;

        public OoBaseBindingDialog(Context context, int layoutResId, string title, string leftButtonTitle, RelayCommand leftButtonCommand, string rightButtonTitle, RelayCommand rightButtonCommand)
            : base(context, layoutResId, title, leftButtonTitle, leftButtonCommand, rightButtonTitle, rightButtonCommand, null, false)
        {
        }

        public OoBaseBindingDialog(Context context, int layoutResId, string title, string buttonTitle, RelayCommand buttonCommand, bool closeOnButtonClick)
            : base(context, layoutResId, title, buttonTitle, buttonCommand, null, closeOnButtonClick)
        {
        }

        public T ViewModel => _viewModel ?? (_viewModel = SimpleIoc.Default.GetInstance<T>());

        /// <summary>
        /// Covers the pop-up while the view model is busy; hidden until a subclass binds it.
        /// </summary>
        public View LoadingLayer => _loadingLayer ?? (_loadingLayer = FindViewById(Resource.Id.oo_dialog_loading_layer));

        /// <summary>
        /// Drops the bindings of an earlier call, so calling it again does not bind twice.
        /// </summary>
        protected virtual void SetBindings()
        {
            DetachBindings();
        }

        public override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();
            DetachBindings();
        }

        void DetachBindings()
        {
            foreach (var binding in _bindings)
                binding.Detach();
            _bindings.Clear();
        }
    }
}
