// Stand-in for java.util.Formatter as Android's getString(id, args) uses it: %s, %d, %f, %x, %%, %n with argument
// indexes (%1$s), flags, width and precision, over the arguments' text.
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace Android.Util
{
    internal static class JavaFormat
    {
        static readonly Regex spec = new Regex(@"%(?:(\d+)\$)?([-#+ 0,(]*)(\d+)?(?:\.(\d+))?([a-zA-Z%])");

        internal static string Format(string format, object[] args)
        {
            if (format == null) return null;
            args ??= new object[0];
            int next = 0;
            return spec.Replace(format, m =>
            {
                char conv = m.Groups[5].Value[0];
                if (conv == '%') return "%";
                if (conv == 'n') return "\n";
                int index = m.Groups[1].Success ? int.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture) - 1 : next++;
                object arg = index >= 0 && index < args.Length ? args[index] : null;
                string text = arg?.ToString() ?? "null";
                string flags = m.Groups[2].Value;
                int? precision = m.Groups[4].Success ? int.Parse(m.Groups[4].Value, CultureInfo.InvariantCulture) : (int?)null;
                switch (char.ToLowerInvariant(conv))
                {
                    case 'd':
                        if (long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out var l))
                            text = l.ToString(flags.Contains(",") ? "#,0" : "0", CultureInfo.InvariantCulture);
                        break;
                    case 'f':
                        if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var d))
                            text = d.ToString((flags.Contains(",") ? "#,0." : "0.") + new string('0', precision ?? 6), CultureInfo.InvariantCulture).TrimEnd('.');
                        break;
                    case 'x':
                        if (long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out var x)) text = x.ToString("x", CultureInfo.InvariantCulture);
                        break;
                    case 's':
                        if (precision.HasValue && text.Length > precision) text = text.Substring(0, precision.Value);
                        break;
                }
                if (conv == 'S' || conv == 'X') text = text.ToUpperInvariant();
                if (flags.Contains("+") && char.ToLowerInvariant(conv) is 'd' or 'f' && !text.StartsWith("-", StringComparison.Ordinal)) text = "+" + text;
                if (m.Groups[3].Success)
                {
                    int width = int.Parse(m.Groups[3].Value, CultureInfo.InvariantCulture);
                    text = flags.Contains("-") ? text.PadRight(width) : flags.Contains("0") ? text.PadLeft(width, '0') : text.PadLeft(width);
                }
                return text;
            });
        }
    }
}
