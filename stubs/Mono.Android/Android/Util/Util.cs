// Stand-in for Android.Util (Mono.Android): attribute sets of inflated views, display metrics, TypedValue, Base64, Log.
using System;
using System.Linq;
using Android.Runtime;

namespace Android.Util
{
    public partial interface IAttributeSet : IJavaObject { }

    /// <summary>The screen of the stand-in device: a 1080x2340 phone at 440 dpi (density 2.75); the host may change it.</summary>
    public partial class DisplayMetrics : Java.Lang.Object
    {
        public DisplayMetrics() { }
        protected DisplayMetrics(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public float Density { get; set; } = 2.75f;
        public DisplayMetricsDensity DensityDpi { get; set; } = (DisplayMetricsDensity)440;
        public float ScaledDensity { get; set; } = 2.75f;
        public int WidthPixels { get; set; } = 1080;
        public int HeightPixels { get; set; } = 2340;
        public float Xdpi { get; set; } = 440f;
        public float Ydpi { get; set; } = 440f;

        public void SetTo(DisplayMetrics o)
        {
            Density = o.Density; DensityDpi = o.DensityDpi; ScaledDensity = o.ScaledDensity;
            WidthPixels = o.WidthPixels; HeightPixels = o.HeightPixels; Xdpi = o.Xdpi; Ydpi = o.Ydpi;
        }
    }

    public enum DisplayMetricsDensity { Low = 120, Medium = 160, High = 240, Xhigh = 320, Xxhigh = 480, Xxxhigh = 640 }

    /// <summary>A resource value; dimensions are kept in Android's complex encoding (mantissa, radix, unit).</summary>
    public partial class TypedValue : Java.Lang.Object
    {
        public const int TypeString = 3, TypeFloat = 4, TypeDimension = 5, TypeIntDec = 16, TypeIntHex = 17, TypeIntBoolean = 18, TypeIntColorArgb8 = 28;
        static readonly float[] radixMults = { 1f / 256, 1f / 32768, 1f / 8388608, 1f / 2147483648 };

        public TypedValue() { }
        protected TypedValue(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int Data { get; set; }
        public int Type { get; set; }
        public int ResourceId { get; set; }
        public string String { get; set; }

        internal void Set(string value, DisplayMetrics dm)
        {
            String = value;
            var m = System.Text.RegularExpressions.Regex.Match(value ?? "", @"^(-?[0-9.]+)(dp|dip|sp|px|pt|in|mm)$");
            if (m.Success)
            {
                float v = float.Parse(m.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture);
                var unit = m.Groups[2].Value switch { "dp" or "dip" => ComplexUnitType.Dip, "sp" => ComplexUnitType.Sp, "pt" => ComplexUnitType.Pt, "in" => ComplexUnitType.In, "mm" => ComplexUnitType.Mm, _ => ComplexUnitType.Px };
                Type = TypeDimension;
                Data = v == (int)v ? ((int)v << 8) | (int)unit : ((int)Math.Round(v * 128) << 8) | (1 << 4) | (int)unit;
            }
            else if (value != null && value.StartsWith("#", StringComparison.Ordinal)) { Type = TypeIntColorArgb8; Data = Android.Content.Res.Resources.ParseColor(value); }
            else if (value == "true" || value == "false") { Type = TypeIntBoolean; Data = value == "true" ? 1 : 0; }
            else if (int.TryParse(value, out var i)) { Type = TypeIntDec; Data = i; }
            else Type = TypeString;
        }

        public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics metrics) => unit switch
        {
            ComplexUnitType.Dip => value * metrics.Density,
            ComplexUnitType.Sp => value * metrics.ScaledDensity,
            ComplexUnitType.Pt => value * metrics.Xdpi / 72f,
            ComplexUnitType.In => value * metrics.Xdpi,
            ComplexUnitType.Mm => value * metrics.Xdpi / 25.4f,
            _ => value,
        };

        public static float ComplexToFloat(int complex) => (complex & unchecked((int)0xffffff00)) * radixMults[(complex >> 4) & 3];

        public static float ComplexToDimension(int data, DisplayMetrics metrics) => ApplyDimension((ComplexUnitType)(data & 0xf), ComplexToFloat(data), metrics);

        public static int ComplexToDimensionPixelSize(int data, DisplayMetrics metrics)
        {
            float f = ComplexToDimension(data, metrics);
            int res = (int)(f >= 0 ? f + 0.5f : f - 0.5f);
            return res != 0 ? res : f == 0 ? 0 : f > 0 ? 1 : -1;
        }
    }

    public partial class Base64 : Java.Lang.Object
    {
        internal Base64() { }
        protected Base64(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static string EncodeToString(byte[] input, Base64Flags flags)
        {
            var s = Convert.ToBase64String(input ?? new byte[0]);
            if ((flags & Base64Flags.UrlSafe) != 0) s = s.Replace('+', '-').Replace('/', '_');
            if ((flags & Base64Flags.NoPadding) != 0) s = s.TrimEnd('=');
            if ((flags & Base64Flags.NoWrap) == 0 && s.Length > 0)
            {
                var sb = new System.Text.StringBuilder();
                for (int i = 0; i < s.Length; i += 76) sb.Append(s, i, Math.Min(76, s.Length - i)).Append((flags & Base64Flags.Crlf) != 0 ? "\r\n" : "\n");
                s = sb.ToString();
            }
            return s;
        }

        public static byte[] Decode(string str, Base64Flags flags)
        {
            var s = new string((str ?? "").Where(c => !char.IsWhiteSpace(c)).ToArray()).Replace('-', '+').Replace('_', '/');
            return Convert.FromBase64String(s.PadRight(s.Length + (4 - s.Length % 4) % 4, '='));
        }
    }

    public partial class AndroidRuntimeException : Java.Lang.RuntimeException
    {
        public AndroidRuntimeException() { }
        public AndroidRuntimeException(string message) : base(message) { }
        protected AndroidRuntimeException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Flags]
    public enum Base64Flags { Default = 0, NoPadding = 1, NoWrap = 2, Crlf = 4, UrlSafe = 8, NoClose = 16 }

    public enum ComplexUnitType { Px = 0, Dip = 1, Sp = 2, Pt = 3, In = 4, Mm = 5 }

    /// <summary>Android's log: entries are kept for the run (DeviceHost reads them) and echoed when the host asks.</summary>
    public sealed partial class Log : Java.Lang.Object
    {
        internal Log() { }
        internal static readonly System.Collections.Generic.List<string> Entries = new System.Collections.Generic.List<string>();
        internal static System.IO.TextWriter Echo;

        static int Write(char level, string tag, string msg)
        {
            var line = $"{level}/{tag}: {msg}";
            lock (Entries) { Entries.Add(line); if (Entries.Count > 1000) Entries.RemoveAt(0); }
            Echo?.WriteLine(line);
            return line.Length;
        }

        public static int Verbose(string tag, string msg) => Write('V', tag, msg);
        public static int Debug(string tag, string msg) => Write('D', tag, msg);
        public static int Info(string tag, string msg) => Write('I', tag, msg);
        public static int Error(string tag, string msg) => Write('E', tag, msg);
        public static int Error(string tag, string msg, Exception tr) => Write('E', tag, msg + "\n" + tr);
    }
}
