// Part of the replacement for MVVM Light's Android binding helpers: a property path taken from a lambda
// (() => ViewModel.Footer.PrimaryButtonTitle), read and written by reflection, watched at every level.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace GalaSoft.MvvmLight.Helpers
{
    internal sealed class PropertyPath
    {
        readonly object _root;
        readonly MemberInfo[] _members;
        readonly List<Action> _unhooks = new List<Action>();
        Action _changed;

        /// <summary>The path of the lambda, from its own root, or from <paramref name="owner"/> when one is given.</summary>
        public PropertyPath(LambdaExpression lambda, object owner, bool hasOwner)
        {
            var members = new List<MemberInfo>();
            var node = Strip(lambda.Body);
            while (node is MemberExpression m && m.Expression != null)
            {
                members.Insert(0, m.Member);
                node = Strip(m.Expression);
            }
            object root = Evaluate(node);
            if (!hasOwner) { _root = root; _members = members.ToArray(); return; }

            // The owner given by the caller is the nearest object on the path that is that owner.
            int start = -1; object value = root;
            if (ReferenceEquals(value, owner)) start = 0;
            for (int i = 0; i < members.Count - 1 && value != null; i++)
            {
                value = Get(value, members[i]);
                if (ReferenceEquals(value, owner)) start = i + 1;
            }
            _root = owner;
            _members = members.Skip(start < 0 ? members.Count - 1 : start).ToArray();
        }

        public bool TryGetValue(out object value)
        {
            value = _root;
            foreach (var member in _members)
            {
                if (value == null) return false;
                value = Get(value, member);
            }
            return true;
        }

        public bool TrySetValue(object value)
        {
            if (_members.Length == 0) return false;
            object owner = _root;
            for (int i = 0; i < _members.Length - 1; i++)
            {
                if (owner == null) return false;
                owner = Get(owner, _members[i]);
            }
            var last = _members[_members.Length - 1];
            if (owner == null || !TryCoerce(value, MemberType(last), out var coerced)) return false;
            if (last is PropertyInfo p) { if (!p.CanWrite) return false; p.SetValue(owner, coerced); }
            else ((FieldInfo)last).SetValue(owner, coerced);
            return true;
        }

        /// <summary>Calls <paramref name="changed"/> whenever a level of the path reports a change
        /// (PropertyChanged, or the view's own event: TextChanged, CheckedChange, ...); re-hooks the levels below.</summary>
        public void Watch(Action changed)
        {
            _changed = changed;
            Hook();
        }

        public void Unwatch()
        {
            Unhook();
            _changed = null;
        }

        void Hook()
        {
            object owner = _root;
            for (int i = 0; i < _members.Length && owner != null; i++)
            {
                HookLevel(owner, _members[i].Name);
                if (i < _members.Length - 1) owner = Get(owner, _members[i]);
            }
        }

        void Unhook()
        {
            foreach (var unhook in _unhooks) unhook();
            _unhooks.Clear();
        }

        void OnLevelChanged()
        {
            var changed = _changed;
            if (changed == null) return;
            Unhook();
            Hook();
            changed();
        }

        void HookLevel(object owner, string name)
        {
            if (owner is INotifyPropertyChanged npc)
            {
                PropertyChangedEventHandler handler = (s, e) =>
                {
                    if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == name) OnLevelChanged();
                };
                npc.PropertyChanged += handler;
                _unhooks.Add(() => npc.PropertyChanged -= handler);
                return;
            }
            var ev = owner.GetType().GetEvent(name + "Changed") ?? owner.GetType().GetEvent(name + "Change");
            if (ev != null) _unhooks.Add(Subscribe(owner, ev, OnLevelChanged));
        }

        /// <summary>Subscribes <paramref name="action"/> to an event of any handler type; returns the unsubscription.</summary>
        public static Action Subscribe(object owner, EventInfo ev, Action action)
        {
            var parameters = ev.EventHandlerType.GetMethod("Invoke").GetParameters()
                .Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            var handler = Expression.Lambda(ev.EventHandlerType, Expression.Invoke(Expression.Constant(action)), parameters).Compile();
            ev.AddEventHandler(owner, handler);
            return () => ev.RemoveEventHandler(owner, handler);
        }

        public static bool TryCoerce(object value, Type type, out object result)
        {
            result = null;
            var plain = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null)
            {
                if (type.IsValueType && plain == type) result = Activator.CreateInstance(type);
                return true;
            }
            if (type.IsInstanceOfType(value)) { result = value; return true; }
            if (plain == typeof(string)) { result = Convert.ToString(value, CultureInfo.CurrentCulture); return true; }
            if (value is bool != (plain == typeof(bool))) return false;
            try
            {
                result = plain.IsEnum ? Enum.ToObject(plain, value) : Convert.ChangeType(value, plain, CultureInfo.CurrentCulture);
                return true;
            }
            catch (Exception e) when (e is InvalidCastException || e is FormatException || e is OverflowException || e is ArgumentException)
            {
                return false;
            }
        }

        static Expression Strip(Expression e)
        {
            while (e is UnaryExpression u && (u.NodeType == ExpressionType.Convert || u.NodeType == ExpressionType.ConvertChecked))
                e = u.Operand;
            return e;
        }

        static object Evaluate(Expression e) =>
            e is ConstantExpression c ? c.Value : Expression.Lambda<Func<object>>(Expression.Convert(e, typeof(object))).Compile()();

        static object Get(object owner, MemberInfo member) =>
            member is PropertyInfo p ? p.GetValue(owner) : ((FieldInfo)member).GetValue(owner);

        static Type MemberType(MemberInfo member) =>
            member is PropertyInfo p ? p.PropertyType : ((FieldInfo)member).FieldType;
    }
}
