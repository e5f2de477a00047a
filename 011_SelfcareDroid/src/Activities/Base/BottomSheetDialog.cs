using System.Collections.Generic;
using Android.OS;
using GalaSoft.MvvmLight.Helpers;
using GalaSoft.MvvmLight.Ioc;
using Google.Android.Material.BottomSheet;
using Selfcare.PCL.ViewModels.Base;

namespace Selfcare.Droid.Activities.Base
{
    /// <summary>
    /// Bottom sheet bound to the view model registered in SimpleIoc. The bindings are set once the
    /// sheet's view exists and detached when the view goes.
    /// </summary>
    public class BottomSheetDialog<T> : BottomSheetDialogFragment where T : BaseViewModel
    {
        public const string CLICK_EVENT = "Click";

        protected List<Binding> _bindings = new List<Binding>();

        private T _viewModel;
        public T ViewModel => _viewModel ?? (_viewModel = SimpleIoc.Default.GetInstance<T>());

        public override void OnViewCreated(Android.Views.View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            SetBindings();
        }

        public override void OnDestroyView()
        {
            Clean();
            base.OnDestroyView();
        }

        protected virtual void SetBindings()
        {
        }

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
