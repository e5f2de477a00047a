// Stand-in for Android.Graphics (Mono.Android): bitmaps, canvas, paint, typefaces, geometry. Nothing is drawn: a bitmap
// knows its size and the encoded bytes it came from, which Compress writes back out (a new bitmap compresses to a
// blank PNG of its size); canvas calls change nothing.
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Android.Runtime;

namespace Android.Graphics
{
    public sealed partial class Bitmap : Java.Lang.Object
    {
        internal Bitmap(int width, int height, Config config, byte[] encoded, string source)
        {
            Width = width; Height = height; config0 = config; this.encoded = encoded; Source = source;
        }

        readonly Config config0;
        readonly byte[] encoded;
        internal readonly string Source;
        public int Width { get; private set; }
        public int Height { get; private set; }
        public bool IsRecycled { get; private set; }
        public void Recycle() => IsRecycled = true;

        public static Bitmap CreateBitmap(int width, int height, Config config)
        {
            if (width <= 0 || height <= 0) throw new ArgumentException("width and height must be > 0");
            return new Bitmap(width, height, config, null, null);
        }

        public static Bitmap CreateBitmap(Bitmap source) => new Bitmap(source.Width, source.Height, source.config0, source.encoded, source.Source);
        public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height) => new Bitmap(width, height, source.config0, null, source.Source);
        public static Bitmap CreateScaledBitmap(Bitmap source, int dstWidth, int dstHeight, bool filter) => new Bitmap(dstWidth, dstHeight, source.config0, null, source.Source);

        /// <summary>Writes the bitmap encoded: the bytes it was decoded from, or a blank PNG of its size.</summary>
        public bool Compress(CompressFormat format, int quality, Stream stream)
        {
            if (IsRecycled) throw new InvalidOperationException("Can't compress a recycled bitmap");
            var bytes = encoded ?? BlankPng(Width, Height);
            stream.Write(bytes, 0, bytes.Length);
            return true;
        }

        static byte[] BlankPng(int width, int height)
        {
            var raw = new MemoryStream();
            using (var z = new ZLibStream(raw, CompressionLevel.Fastest, true))
            {
                var row = new byte[1 + width * 4];
                for (int y = 0; y < height; y++) z.Write(row, 0, row.Length);
            }
            var png = new MemoryStream();
            png.Write(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A });
            void Chunk(string type, byte[] data)
            {
                var t = System.Text.Encoding.ASCII.GetBytes(type);
                png.Write(Be(data.Length));
                png.Write(t); png.Write(data);
                png.Write(Be((int)Crc(t.Concat(data).ToArray())));
            }
            Chunk("IHDR", Be(width).Concat(Be(height)).Concat(new byte[] { 8, 6, 0, 0, 0 }).ToArray());
            Chunk("IDAT", raw.ToArray());
            Chunk("IEND", new byte[0]);
            return png.ToArray();
        }

        static byte[] Be(int v) => new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v };

        static uint Crc(byte[] data)
        {
            uint c = 0xffffffff;
            foreach (var b in data)
            {
                c ^= b;
                for (int k = 0; k < 8; k++) c = (c & 1) != 0 ? 0xedb88320 ^ (c >> 1) : c >> 1;
            }
            return c ^ 0xffffffff;
        }

        public sealed partial class CompressFormat : Java.Lang.Enum
        {
            internal CompressFormat(string name) : base(Java.Interop.JvmStandIn.Alloc("android/graphics/Bitmap$CompressFormat", name), JniHandleOwnership.TransferLocalRef) { Name = name; }
            internal string Name;
            public static CompressFormat Jpeg { get; } = new CompressFormat("JPEG");
            public static CompressFormat Png { get; } = new CompressFormat("PNG");
            public override string ToString() => Name;
        }

        public sealed partial class Config : Java.Lang.Enum
        {
            internal Config(string name) : base(Java.Interop.JvmStandIn.Alloc("android/graphics/Bitmap$Config", name), JniHandleOwnership.TransferLocalRef) { Name = name; }
            internal string Name;
            public static Config Argb8888 { get; } = new Config("ARGB_8888");
            public override string ToString() => Name;
        }
    }

    /// <summary>Decodes PNG, JPEG, GIF and BMP headers for the image size; the pixels are not read.</summary>
    public partial class BitmapFactory : Java.Lang.Object
    {
        public BitmapFactory() { }
        protected BitmapFactory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static Bitmap DecodeByteArray(byte[] data, int offset, int length)
        {
            if (data == null || length <= 0) return null;
            var bytes = new byte[length];
            Array.Copy(data, offset, bytes, 0, length);
            var size = SizeOf(bytes);
            return size == null ? null : new Bitmap(size.Value.w, size.Value.h, Bitmap.Config.Argb8888, bytes, null);
        }

        public static Bitmap DecodeFile(string pathName)
        {
            if (!File.Exists(pathName)) return null;
            var b = DecodeByteArray(File.ReadAllBytes(pathName), 0, (int)new FileInfo(pathName).Length);
            return b == null ? null : new Bitmap(b.Width, b.Height, Bitmap.Config.Argb8888, File.ReadAllBytes(pathName), pathName);
        }

        public static Bitmap DecodeStream(Stream stream)
        {
            if (stream == null) return null;
            var ms = new MemoryStream();
            stream.CopyTo(ms);
            return DecodeByteArray(ms.ToArray(), 0, (int)ms.Length);
        }

        static (int w, int h)? SizeOf(byte[] b)
        {
            int Be16(int i) => b[i] << 8 | b[i + 1];
            int Be32(int i) => b[i] << 24 | b[i + 1] << 16 | b[i + 2] << 8 | b[i + 3];
            if (b.Length >= 24 && b[0] == 0x89 && b[1] == 'P' && b[2] == 'N' && b[3] == 'G') return (Be32(16), Be32(20));
            if (b.Length >= 10 && b[0] == 'G' && b[1] == 'I' && b[2] == 'F') return (b[6] | b[7] << 8, b[8] | b[9] << 8);
            if (b.Length >= 26 && b[0] == 'B' && b[1] == 'M') return (BitConverter.ToInt32(b, 18), Math.Abs(BitConverter.ToInt32(b, 22)));
            if (b.Length >= 4 && b[0] == 0xFF && b[1] == 0xD8)
                for (int i = 2; i + 9 < b.Length;)
                {
                    if (b[i] != 0xFF) { i++; continue; }
                    int marker = b[i + 1];
                    if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC) return (Be16(i + 7), Be16(i + 5));
                    i += 2 + Be16(i + 2);
                }
            return null;
        }
    }

    public partial class Canvas : Java.Lang.Object
    {
        public Canvas() { }
        public Canvas(Bitmap bitmap) { Bitmap = bitmap; }
        protected Canvas(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        internal Bitmap Bitmap;
        public int Width => Bitmap?.Width ?? 0;
        public int Height => Bitmap?.Height ?? 0;
        public void DrawARGB(int a, int r, int g, int b) { }
        public void DrawBitmap(Bitmap bitmap, float left, float top, Paint paint) { }
        public void DrawBitmap(Bitmap bitmap, Rect src, Rect dst, Paint paint) { }
        public void DrawBitmap(Bitmap bitmap, Rect src, RectF dst, Paint paint) { }
        public void DrawRoundRect(RectF rect, float rx, float ry, Paint paint) { }
        public void DrawCircle(float cx, float cy, float radius, Paint paint) { }
        public void DrawArc(RectF oval, float startAngle, float sweepAngle, bool useCenter, Paint paint) { }
        public void DrawRect(RectF rect, Paint paint) { }
        public void DrawRect(float left, float top, float right, float bottom, Paint paint) { }
        public int Save() => 1;
    }

    public partial class Paint : Java.Lang.Object
    {
        public Paint() { }
        public Paint(PaintFlags flags) { Flags = flags; }
        protected Paint(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public PaintFlags Flags { get; set; }
        public bool AntiAlias { get => (Flags & PaintFlags.AntiAlias) != 0; set => Flags = value ? Flags | PaintFlags.AntiAlias : Flags & ~PaintFlags.AntiAlias; }
        public Color Color { get; set; } = Color.Black;
        public int Alpha { get => Color.A; set => Color = new Color(Color.R, Color.G, Color.B, value); }
        public float TextSize { get; set; } = 12f;
        public float StrokeWidth { get; set; }
        Style style = Style.Fill;
        public void SetStyle(Style s) => style = s;
        public Typeface Typeface { get; private set; }
        public Typeface SetTypeface(Typeface typeface) { Typeface = typeface; return typeface; }
        public Xfermode Xfermode { get; private set; }
        public Xfermode SetXfermode(Xfermode xfermode) { Xfermode = xfermode; return xfermode; }
        public ColorFilter ColorFilter { get; private set; }
        public ColorFilter SetColorFilter(ColorFilter filter) { ColorFilter = filter; return filter; }

        public sealed partial class Style : Java.Lang.Enum
        {
            readonly string name;
            Style(string name) : base(Java.Interop.JvmStandIn.Alloc("android/graphics/Paint$Style", name), JniHandleOwnership.TransferLocalRef) { this.name = name; }
            public static Style Fill { get; } = new Style("FILL");
            public override string ToString() => name;
        }
    }

    [Flags]
    public enum PaintFlags { AntiAlias = 1, FilterBitmap = 2, Dither = 4, UnderlineText = 8, StrikeThruText = 16, FakeBoldText = 32 }

    public partial class Point : Java.Lang.Object
    {
        public Point() { }
        public Point(int x, int y) { X = x; Y = y; }
        protected Point(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public int X { get; set; }
        public int Y { get; set; }
        public void Set(int x, int y) { X = x; Y = y; }
    }

    public partial class PorterDuff : Java.Lang.Object
    {
        public PorterDuff() { }
        protected PorterDuff(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public sealed partial class Mode : Java.Lang.Enum
        {
            internal Mode(string name) : base(Java.Interop.JvmStandIn.Alloc("android/graphics/PorterDuff$Mode", name), JniHandleOwnership.TransferLocalRef) { Name = name; }
            internal string Name;
            public static Mode Clear { get; } = new Mode("CLEAR");
            public static Mode Dst { get; } = new Mode("DST");
            public static Mode SrcIn { get; } = new Mode("SRC_IN");
            public static Mode SrcAtop { get; } = new Mode("SRC_ATOP");
            public static Mode Multiply { get; } = new Mode("MULTIPLY");
            public static Mode Screen { get; } = new Mode("SCREEN");
            public override string ToString() => Name;
        }
    }

    public partial class ColorFilter : Java.Lang.Object
    {
        public ColorFilter() { }
        protected ColorFilter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class PorterDuffColorFilter : ColorFilter
    {
        public PorterDuffColorFilter(Color color, PorterDuff.Mode mode) { Color = color; Mode = mode; }
        protected PorterDuffColorFilter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        internal Color Color;
        internal PorterDuff.Mode Mode;
    }

    public partial class Xfermode : Java.Lang.Object
    {
        public Xfermode() { }
        protected Xfermode(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class PorterDuffXfermode : Xfermode
    {
        public PorterDuffXfermode(PorterDuff.Mode mode) { Mode = mode; }
        protected PorterDuffXfermode(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        internal PorterDuff.Mode Mode;
    }

    public sealed partial class Rect : Java.Lang.Object
    {
        public Rect() { }
        public Rect(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
        public Rect(Rect r) : this(r.Left, r.Top, r.Right, r.Bottom) { }
        public int Left { get; set; }
        public int Top { get; set; }
        public int Right { get; set; }
        public int Bottom { get; set; }
        public int Width() => Right - Left;
        public int Height() => Bottom - Top;
        public void Set(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
    }

    public partial class RectF : Java.Lang.Object
    {
        public RectF() { }
        public RectF(float left, float top, float right, float bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
        public RectF(Rect r) : this(r.Left, r.Top, r.Right, r.Bottom) { }
        protected RectF(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public float Left { get; set; }
        public float Top { get; set; }
        public float Right { get; set; }
        public float Bottom { get; set; }
        public float Width() => Right - Left;
        public float Height() => Bottom - Top;
        public void Set(float left, float top, float right, float bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
    }

    /// <summary>A typeface: the family or font resource it came from and its style.</summary>
    public partial class Typeface : Java.Lang.Object
    {
        internal Typeface(string source, TypefaceStyle style) { Source = source; Style = style; }
        protected Typeface(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        internal string Source;
        public TypefaceStyle Style { get; private set; }
        public bool IsBold => (Style & TypefaceStyle.Bold) != 0;

        public static Typeface Default { get; } = new Typeface("sans-serif", TypefaceStyle.Normal);
        public static Typeface Create(string familyName, TypefaceStyle style) => new Typeface(familyName, style);
        public static Typeface Create(Typeface family, TypefaceStyle style) => new Typeface(family?.Source ?? "sans-serif", style);
        public static Typeface DefaultFromStyle(TypefaceStyle style) => new Typeface("sans-serif", style);
        public override string ToString() => Source + (Style != TypefaceStyle.Normal ? " " + Style : "");
    }

    [Flags]
    public enum TypefaceStyle { Normal = 0, Bold = 1, Italic = 2, BoldItalic = 3 }
}

namespace Android.Content.Res
{
    public sealed partial class AssetManager : Java.Lang.Object
    {
        internal AssetManager() { }
    }
}
