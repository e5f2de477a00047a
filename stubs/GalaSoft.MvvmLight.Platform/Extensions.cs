// Replacement for MVVM Light's Android extension methods SetBinding and SetCommand (GalaSoft.MvvmLight.Helpers).
using System;
using System.Linq.Expressions;
using System.Windows.Input;

namespace GalaSoft.MvvmLight.Helpers
{
    public static class Extensions
    {
        /// <summary>Binds two paths that each start at their own lambda's root (this.SetBinding(() => ViewModel.Title, () => TitleView.Text)).</summary>
        public static Binding<TSource, TTarget> SetBinding<TSource, TTarget>(this object source,
            Expression<Func<TSource>> sourcePropertyExpression, Expression<Func<TTarget>> targetPropertyExpression,
            BindingMode bindingMode = BindingMode.Default, TSource fallbackValue = default, TSource targetNullValue = default)
        {
            return new Binding<TSource, TTarget>(new PropertyPath(sourcePropertyExpression, null, false),
                new PropertyPath(targetPropertyExpression, null, false), bindingMode, fallbackValue, targetNullValue);
        }

        /// <summary>Binds the source path to a path on the given target object.</summary>
        public static Binding<TSource, TTarget> SetBinding<TSource, TTarget>(this object source,
            Expression<Func<TSource>> sourcePropertyExpression, object target, Expression<Func<TTarget>> targetPropertyExpression,
            BindingMode bindingMode = BindingMode.Default, TSource fallbackValue = default, TSource targetNullValue = default)
        {
            return new Binding<TSource, TTarget>(new PropertyPath(sourcePropertyExpression, null, false),
                new PropertyPath(targetPropertyExpression, target, true), bindingMode, fallbackValue, targetNullValue);
        }

        /// <summary>A binding with no target, for WhenSourceChanges.</summary>
        public static Binding<TSource, TSource> SetBinding<TSource>(this object source, Expression<Func<TSource>> sourcePropertyExpression)
        {
            return new Binding<TSource, TSource>(new PropertyPath(sourcePropertyExpression, null, false), null,
                BindingMode.OneWay, default, default);
        }

        /// <summary>Runs the command when the element raises the named event (Click when none is named);
        /// the command's CanExecute sets the element's Enabled.</summary>
        public static void SetCommand(this object element, string eventName, ICommand command)
        {
            var type = element.GetType();
            var ev = type.GetEvent(eventName ?? "Click")
                ?? throw new ArgumentException($"{type.Name} has no event {eventName}", nameof(eventName));
            PropertyPath.Subscribe(element, ev, () =>
            {
                if (command.CanExecute(null)) command.Execute(null);
            });
            var enabled = type.GetProperty("Enabled");
            if (enabled == null || !enabled.CanWrite || enabled.PropertyType != typeof(bool)) return;
            enabled.SetValue(element, command.CanExecute(null));
            command.CanExecuteChanged += (s, e) => enabled.SetValue(element, command.CanExecute(null));
        }
    }
}
