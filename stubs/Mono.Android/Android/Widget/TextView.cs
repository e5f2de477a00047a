// Stand-in for Android.Widget.TextView, EditText, Button, CompoundButton, CheckBox, RadioButton, RadioGroup, Switch and
// CheckedTextView (Mono.Android): their text, hint, colours, input settings and checked state; TextChanged,
// EditorAction and CheckedChange fire when the text or state changes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Widget
{
    public partial class TextView
    {
        string text = "";
        string hint;

        internal override void ApplyAttributes(XmlAttributeSet a)
        {
            base.ApplyAttributes(a);
            string v;
            if ((v = a.Value("android:text")) != null) text = Res(v);
            if ((v = a.Value("android:hint")) != null) hint = Res(v);
            if ((v = a.Value("android:textColor")) != null) TextColors = ColorsFrom(v);
            if ((v = a.Value("android:textColorHint")) != null) HintTextColors = ColorsFrom(v);
            if ((v = a.Value("android:textSize")) != null) textSizePx = Resources.Dimension(Res(v), Resources.DisplayMetrics);
            if ((v = a.Value("android:maxLines")) != null) MaxLines = int.Parse(v);
            if (a.Value("android:singleLine") == "true") MaxLines = 1;
            if ((v = a.Value("android:inputType")) != null) InputType = InputTypeOf(v);
            if ((v = a.Value("android:imeOptions")) != null) ImeOptions = v.Contains("actionDone") ? ImeAction.Done : v.Contains("actionNext") ? ImeAction.Next : v.Contains("actionSearch") ? ImeAction.Search : v.Contains("actionSend") ? ImeAction.Send : v.Contains("actionGo") ? ImeAction.Go : ImeAction.Unspecified;
        }

        ColorStateList ColorsFrom(string v)
        {
            var m = System.Text.RegularExpressions.Regex.Match(v, @"^@color/(\w+)$");
            if (m.Success && ResourceTable.GetId("color", m.Groups[1].Value) is int id && id != 0) return Resources.GetColorStateList(id);
            return ColorStateList.ValueOf(new Color(Resources.ParseColor(Res(v))));
        }

        static InputTypes InputTypeOf(string v)
        {
            InputTypes t = InputTypes.Null;
            foreach (var part in v.Split('|'))
                t |= part.Trim() switch
                {
                    "text" => InputTypes.ClassText, "number" => InputTypes.ClassNumber, "phone" => InputTypes.ClassPhone,
                    "textPassword" => InputTypes.ClassText | InputTypes.TextVariationPassword, "numberPassword" => InputTypes.ClassNumber | InputTypes.NumberVariationPassword,
                    "textEmailAddress" => InputTypes.ClassText | InputTypes.TextVariationEmailAddress, "textCapWords" => InputTypes.ClassText | InputTypes.TextFlagCapWords,
                    "textMultiLine" => InputTypes.ClassText | InputTypes.TextFlagMultiLine, "numberDecimal" => InputTypes.ClassNumber | InputTypes.NumberFlagDecimal,
                    _ => InputTypes.Null,
                };
            return t;
        }

        // ---- text
        public virtual string Text { get => text; set => SetText(value); }

        public void SetText(string value) { formatted = null; ChangeText(value ?? ""); }
        public void SetText(Java.Lang.ICharSequence value, BufferType type) { formatted = value; ChangeText(value?.ToString() ?? ""); }
        public void SetText(string value, BufferType type) => SetText(value);
        public void SetText(char[] value, int start, int len) => SetText(new string(value, start, len));

        /// <summary>The text with its spans when it was set as spanned text, else the plain text.</summary>
        public Java.Lang.ICharSequence TextFormatted
        {
            get => formatted ?? new Java.Lang.String(text);
            set => SetText(value, BufferType.Normal);
        }
        Java.Lang.ICharSequence formatted;
        public Android.Text.Method.IMovementMethod MovementMethod { get; set; }

        readonly List<ITextWatcher> watchers = new List<ITextWatcher>();

        /// <summary>A tap on a text view whose links take taps: the first clickable span's OnClick.</summary>
        internal bool ClickLink()
        {
            if (MovementMethod == null || !(formatted is SpannableText s)) return false;
            var span = s.Spans.Select(x => x.what).OfType<Android.Text.Style.ClickableSpan>().FirstOrDefault();
            span?.OnClick(this);
            return span != null;
        }
        public void SetText(int resid) => SetText(Context.GetString(resid));
        public void Append(string value) => SetText(text + value);
        public int Length() => text.Length;

        /// <summary>Replaces the text; TextChanged and the text watchers fire when it differs.</summary>
        internal void ChangeText(string value)
        {
            var old = text;
            if (old == value) return;
            var oldSeq = new Java.Lang.String(old);
            foreach (var w in watchers.ToList()) w.BeforeTextChanged(oldSeq, 0, old.Length, value.Length);
            beforeTextChanged?.Invoke(this, new TextChangedEventArgs(old, 0, old.Length, value.Length));
            text = value;
            SelectionStart = SelectionEnd = value.Length;
            var editable = formatted as IEditable ?? new SpannableStringBuilder(value);
            foreach (var w in watchers.ToList()) w.OnTextChanged(editable, 0, old.Length, value.Length);
            textChanged?.Invoke(this, new TextChangedEventArgs(value, 0, old.Length, value.Length));
            foreach (var w in watchers.ToList()) w.AfterTextChanged(editable);
            afterTextChanged?.Invoke(this, new AfterTextChangedEventArgs(editable));
            if (!errorWasChanged) error = null;
        }

        /// <summary>A key the user types: as on Android, the text it changes takes the error down, unless a text
        /// listener set the error during that change.</summary>
        internal void Type(string value) { errorWasChanged = false; Text = value; }

        EventHandler<TextChangedEventArgs> textChanged, beforeTextChanged;
        EventHandler<AfterTextChangedEventArgs> afterTextChanged;
        public event EventHandler<TextChangedEventArgs> TextChanged { add => textChanged += value; remove => textChanged -= value; }
        public event EventHandler<TextChangedEventArgs> BeforeTextChanged { add => beforeTextChanged += value; remove => beforeTextChanged -= value; }
        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged { add => afterTextChanged += value; remove => afterTextChanged -= value; }

        public int SelectionStart { get; internal set; }
        public int SelectionEnd { get; internal set; }

        public string Hint { get => hint; set => hint = value; }
        public string Error { get => error; set { error = value; errorWasChanged = true; } }
        string error;
        bool errorWasChanged = true;
        public void SetError(string error, Drawable icon) => Error = error;

        // ---- appearance
        float textSizePx = 14 * 2.75f;
        public float TextSize { get => textSizePx; set => textSizePx = TypedValue.ApplyDimension(ComplexUnitType.Sp, value, Resources.DisplayMetrics); }
        public void SetTextSize(ComplexUnitType unit, float size) => textSizePx = TypedValue.ApplyDimension(unit, size, Resources.DisplayMetrics);
        public ColorStateList TextColors { get; private set; } = ColorStateList.ValueOf(Color.Black);
        public void SetTextColor(Color color) => TextColors = ColorStateList.ValueOf(color);
        public void SetTextColor(ColorStateList colors) => TextColors = colors ?? throw new ArgumentNullException(nameof(colors));
        public ColorStateList HintTextColors { get; private set; }
        public void SetHintTextColor(Color color) => HintTextColors = ColorStateList.ValueOf(color);
        public void SetHintTextColor(ColorStateList colors) => HintTextColors = colors;
        public GravityFlags Gravity { get; set; } = GravityFlags.Top | GravityFlags.Start;
        public Typeface Typeface { get; private set; }
        public void SetTypeface(Typeface tf) => Typeface = tf;
        public void SetTypeface(Typeface tf, TypefaceStyle style) => Typeface = tf == null ? Typeface.DefaultFromStyle(style) : Typeface.Create(tf, style);
        public PaintFlags PaintFlags { get; set; }
        TextPaint paint;
        public TextPaint Paint => paint ??= new TextPaint { TextSize = textSizePx };
        public int MaxLines { get; set; } = int.MaxValue;
        readonly Drawable[] compound = new Drawable[4];
        public void SetCompoundDrawables(Drawable left, Drawable top, Drawable right, Drawable bottom) { compound[0] = left; compound[1] = top; compound[2] = right; compound[3] = bottom; }
        public void SetCompoundDrawablesWithIntrinsicBounds(Drawable left, Drawable top, Drawable right, Drawable bottom) => SetCompoundDrawables(left, top, right, bottom);
        public void SetCompoundDrawablesWithIntrinsicBounds(int left, int top, int right, int bottom)
        {
            Drawable D(int id) => id == 0 ? null : Resources.DrawableOf(id);
            SetCompoundDrawables(D(left), D(top), D(right), D(bottom));
        }

        // ---- input
        public InputTypes InputType { get; set; }
        public ImeAction ImeOptions { get; set; }

        IOnEditorActionListener editorListener;
        EventHandler<EditorActionEventArgs> editorAction;
        public event EventHandler<EditorActionEventArgs> EditorAction { add { editorListener = null; editorAction += value; } remove { editorAction -= value; } }

        /// <summary>The keyboard's action key (done, next, search...): the editor action listener or handlers run.</summary>
        public virtual void OnEditorAction(ImeAction actionCode)
        {
            bool handled = false;
            if (editorListener != null) handled = editorListener.OnEditorAction(this, actionCode, null);
            else if (editorAction != null) { var e = new EditorActionEventArgs(false, actionCode, null); editorAction(this, e); handled = e.Handled; }
            if (!handled && actionCode == ImeAction.Done) ClearFocus();
        }

        internal override void DescribeState(StringBuilder sb)
        {
            if (text.Length > 0) sb.Append(" \"").Append(text.Replace("\n", "\\n")).Append('"');
            else if (!string.IsNullOrEmpty(hint)) sb.Append(" (hint \"").Append(hint).Append("\")");
            if (!string.IsNullOrEmpty(Error)) sb.Append(" (error \"").Append(Error).Append("\")");
        }

        public partial interface IOnEditorActionListener : IJavaObject { bool OnEditorAction(TextView v, ImeAction actionId, KeyEvent e); }

        public partial class EditorActionEventArgs : EventArgs
        {
            public EditorActionEventArgs(bool handled, ImeAction actionId, KeyEvent e) { Handled = handled; ActionId = actionId; Event = e; }
            public bool Handled { get; set; }
            public ImeAction ActionId { get; private set; }
            public KeyEvent Event { get; private set; }
        }

        public sealed partial class BufferType : Java.Lang.Enum
        {
            BufferType(string name) : base(Java.Interop.JvmStandIn.Alloc("android/widget/TextView$BufferType", name), JniHandleOwnership.TransferLocalRef) { this.name = name; }
            readonly string name;
            public static BufferType Normal { get; } = new BufferType("NORMAL");
            public static BufferType Spannable { get; } = new BufferType("SPANNABLE");
            public static BufferType Editable { get; } = new BufferType("EDITABLE");
            public override string ToString() => name;
        }
    }

    public partial class EditText
    {
        internal override void ApplyAttributes(XmlAttributeSet a)
        {
            Focusable = FocusableInTouchMode = Clickable = true;
            base.ApplyAttributes(a);
        }

        public void SetSelection(int index) { SelectionStart = SelectionEnd = Math.Clamp(index, 0, Text.Length); }
        public void SetSelection(int start, int stop) { SelectionStart = Math.Clamp(start, 0, Text.Length); SelectionEnd = Math.Clamp(stop, 0, Text.Length); }
    }

    public partial class Button
    {
        internal override void ApplyAttributes(XmlAttributeSet a)
        {
            Clickable = Focusable = true;
            base.ApplyAttributes(a);
        }
    }

    public abstract partial class CompoundButton
    {
        bool isChecked;

        internal override void ApplyAttributes(XmlAttributeSet a)
        {
            base.ApplyAttributes(a);
            isChecked = a.Value("android:checked") == "true";
        }

        public virtual bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                if (checkedListener != null) checkedListener.OnCheckedChanged(this, value);
                else checkedChange?.Invoke(this, new CheckedChangeEventArgs(value));
                (Parent as RadioGroup)?.ChildChecked(this, value);
            }
        }

        public virtual void Toggle() => Checked = !Checked;

        public override bool PerformClick()
        {
            Toggle();
            base.PerformClick();
            return true;
        }

        IOnCheckedChangeListener checkedListener;
        EventHandler<CheckedChangeEventArgs> checkedChange;
        public void SetOnCheckedChangeListener(IOnCheckedChangeListener l) { checkedListener = l; checkedChange = null; }
        public event EventHandler<CheckedChangeEventArgs> CheckedChange { add { checkedListener = null; checkedChange += value; } remove { checkedChange -= value; } }
        public Drawable ButtonDrawable { get; private set; }
        public void SetButtonDrawable(int resId) => ButtonDrawable = resId == 0 ? null : Resources.DrawableOf(resId);
        public void SetButtonDrawable(Drawable drawable) => ButtonDrawable = drawable;

        internal override void DescribeState(StringBuilder sb)
        {
            base.DescribeState(sb);
            sb.Append(isChecked ? " [x]" : " [ ]");
        }

        public partial interface IOnCheckedChangeListener : IJavaObject { void OnCheckedChanged(CompoundButton buttonView, bool isChecked); }

        public partial class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked) { IsChecked = isChecked; }
            public bool IsChecked { get; private set; }
        }
    }

    public partial class RadioButton
    {
        public override void Toggle() { if (!Checked) Checked = true; }
    }

    public partial class RadioGroup
    {
        public int CheckedRadioButtonId { get; private set; } = NoId;
        bool changing;

        public void Check(int id)
        {
            if (id != NoId && id == CheckedRadioButtonId) return;
            if (id == NoId) { ClearCheck(); return; }
            (FindViewById(id) as CompoundButton).Checked = true;
        }

        public void ClearCheck()
        {
            changing = true;
            foreach (var r in Walk().OfType<RadioButton>()) r.Checked = false;
            changing = false;
            SetChecked(NoId);
        }

        internal void ChildChecked(CompoundButton child, bool isChecked)
        {
            if (changing || !isChecked) return;
            changing = true;
            foreach (var r in Walk().OfType<RadioButton>().Where(r => r != child)) r.Checked = false;
            changing = false;
            SetChecked(child.Id);
        }

        public override void OnViewAdded(View child)
        {
            base.OnViewAdded(child);
            if (child is RadioButton r && r.Checked) ChildChecked(r, true);
        }

        void SetChecked(int id)
        {
            if (CheckedRadioButtonId == id) return;
            CheckedRadioButtonId = id;
            if (listener != null) listener.OnCheckedChanged(this, id); else checkedChange?.Invoke(this, new CheckedChangeEventArgs(id));
        }

        IOnCheckedChangeListener listener;
        EventHandler<CheckedChangeEventArgs> checkedChange;
        public void SetOnCheckedChangeListener(IOnCheckedChangeListener l) { listener = l; checkedChange = null; }
        public event EventHandler<CheckedChangeEventArgs> CheckedChange { add { listener = null; checkedChange += value; } remove { checkedChange -= value; } }

        public partial interface IOnCheckedChangeListener : IJavaObject { void OnCheckedChanged(RadioGroup group, int checkedId); }

        public partial class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(int checkedId) { CheckedId = checkedId; }
            public int CheckedId { get; private set; }
        }
    }

    public partial class CheckedTextView : TextView
    {
        public CheckedTextView(Android.Content.Context context) : base(context) { }
        public CheckedTextView(Android.Content.Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected CheckedTextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public bool Checked { get; set; }
        public void Toggle() => Checked = !Checked;
    }
}
