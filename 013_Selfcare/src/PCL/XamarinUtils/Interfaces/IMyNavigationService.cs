/*
 * Extends MvvmLight's INavigationService with a Parameter getter, a NavigateTo overload taking a
 * NavigationStackMode, and helpers that remove, dismiss or look up pages by string key.
 */
using System;
using GalaSoft.MvvmLight.Views;

namespace Selfcare.PCL.XamarinUtils.Interfaces
{
    public interface IMyNavigationService : INavigationService
    {
        object Parameter { get; }

        void MultipleGoBack(string pageKey);

        void NavigateTo(string pageKey, object parameter, NavigationStackMode mode);

        void RemoveViewFromStack(string pageKey);

        void DismissView();

        bool MVVMLightNavigationExists(string pageKey);

        string GetPageKeyFromView(Type view);
    }
}
