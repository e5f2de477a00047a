// Replacement for MVVM Light's Android data binding (GalaSoft.MvvmLight.Helpers.Binding, Binding<TSource,TTarget>, BindingMode).
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace GalaSoft.MvvmLight.Helpers
{
    /// <summary>Default is OneWay: source to target on every change. TwoWay also writes the target's changes
    /// back to the source. OneTime copies the source once.</summary>
    public enum BindingMode
    {
        Default,
        OneWay,
        TwoWay,
        OneTime,
    }

    public abstract class Binding
    {
        /// <summary>Stops the binding: no more updates in either direction.</summary>
        public abstract void Detach();
    }

    public class Binding<TSource, TTarget> : Binding
    {
        readonly PropertyPath _source;
        readonly PropertyPath _target;
        readonly BindingMode _mode;
        readonly TSource _fallbackValue;
        readonly TSource _targetNullValue;
        readonly List<Action> _whenSourceChanges = new List<Action>();
        Func<TSource, TTarget> _sourceToTarget;
        Func<TTarget, TSource> _targetToSource;
        bool _updating;

        public Binding(object source, Expression<Func<TSource>> sourcePropertyExpression, object target,
            Expression<Func<TTarget>> targetPropertyExpression, BindingMode mode = BindingMode.Default,
            TSource fallbackValue = default, TSource targetNullValue = default)
            : this(new PropertyPath(sourcePropertyExpression, source, true),
                targetPropertyExpression == null ? null : new PropertyPath(targetPropertyExpression, target, true),
                mode, fallbackValue, targetNullValue)
        {
        }

        internal Binding(PropertyPath source, PropertyPath target, BindingMode mode, TSource fallbackValue, TSource targetNullValue)
        {
            _source = source;
            _target = target;
            _mode = mode;
            _fallbackValue = fallbackValue;
            _targetNullValue = targetNullValue;
            if (mode != BindingMode.OneTime) _source.Watch(OnSourceChanged);
            if (mode == BindingMode.TwoWay) _target?.Watch(OnTargetChanged);
            UpdateTarget();
        }

        /// <summary>The source's current value: the fallback when the path cannot be followed, the null
        /// value when it reads null.</summary>
        TSource SourceValue()
        {
            if (!_source.TryGetValue(out var raw) || !PropertyPath.TryCoerce(raw, typeof(TSource), out var value))
                return _fallbackValue;
            return value == null ? _targetNullValue : (TSource)value;
        }

        public Binding<TSource, TTarget> ConvertSourceToTarget(Func<TSource, TTarget> convert)
        {
            _sourceToTarget = convert;
            UpdateTarget();
            return this;
        }

        public Binding<TSource, TTarget> ConvertTargetToSource(Func<TTarget, TSource> convertBack)
        {
            _targetToSource = convertBack;
            return this;
        }

        /// <summary>Runs <paramref name="callback"/> now, as MVVM Light does, and each time the source reports a change.</summary>
        public Binding<TSource, TTarget> WhenSourceChanges(Action callback)
        {
            _whenSourceChanges.Add(callback);
            callback();
            return this;
        }

        public override void Detach()
        {
            _source.Unwatch();
            _target?.Unwatch();
            _whenSourceChanges.Clear();
        }

        void OnSourceChanged()
        {
            UpdateTarget();
            foreach (var callback in _whenSourceChanges.ToArray()) callback();
        }

        void UpdateTarget()
        {
            if (_target == null || _updating) return;
            var value = SourceValue();
            object converted;
            if (_sourceToTarget != null) converted = _sourceToTarget(value);
            else if (!PropertyPath.TryCoerce(value, typeof(TTarget), out converted)) return; // waits for its converter
            Guarded(() => _target.TrySetValue(converted));
        }

        void OnTargetChanged()
        {
            if (_updating || !_target.TryGetValue(out var raw)) return;
            object value;
            if (_targetToSource != null)
            {
                if (!PropertyPath.TryCoerce(raw, typeof(TTarget), out var typed)) return;
                value = _targetToSource((TTarget)typed);
            }
            else value = raw;
            Guarded(() => _source.TrySetValue(value));
        }

        void Guarded(Func<bool> update)
        {
            _updating = true;
            try { update(); }
            finally { _updating = false; }
        }
    }
}
