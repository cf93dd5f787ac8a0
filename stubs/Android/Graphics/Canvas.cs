// Stand-in for android.graphics Canvas, Paint, Color, Rect, RectF, Point, Path, PorterDuff and
// shaders: a canvas over a bitmap draws with SkiaSharp; a canvas with no bitmap draws nothing.
using System;
using SkiaSharp;

namespace Android.Graphics
{
    public struct Color
    {
        readonly uint _Argb;

        public Color(int argb) { _Argb = unchecked((uint)argb); }

        public Color(byte r, byte g, byte b) : this(r, g, b, 255) { }

        public Color(byte r, byte g, byte b, byte a) { _Argb = (uint)(a << 24 | r << 16 | g << 8 | b); }

        public byte A => (byte)(_Argb >> 24);
        public byte R => (byte)(_Argb >> 16);
        public byte G => (byte)(_Argb >> 8);
        public byte B => (byte)_Argb;

        public int ToArgb() => unchecked((int)_Argb);

        public static explicit operator int(Color color) => color.ToArgb();

        public static Color ParseColor(string colorString) => new Color(AndroidStandIn.ResourceTable.ParseColor(colorString));

        public static Color Rgb(int red, int green, int blue) => new Color((byte)red, (byte)green, (byte)blue);

        public static Color White => new Color(unchecked((int)0xFFFFFFFF));
        public static Color Black => new Color(unchecked((int)0xFF000000));
        public static Color Transparent => new Color(0);
        public static Color Blue => new Color(unchecked((int)0xFF0000FF));
        public static Color Red => new Color(unchecked((int)0xFFFF0000));
        public static Color LightGray => new Color(unchecked((int)0xFFCCCCCC));

        internal SKColor Skia => new SKColor(_Argb);
    }

    public class Point : Java.Lang.Object
    {
        public int X;
        public int Y;
        public Point() { }
        public Point(int x, int y) { X = x; Y = y; }
    }

    public class Rect : Java.Lang.Object
    {
        public int Left;
        public int Top;
        public int Right;
        public int Bottom;
        public Rect() { }
        public Rect(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
        public int Width() => Right - Left;
        public int Height() => Bottom - Top;
        public void Set(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
        public bool Contains(int x, int y) => x >= Left && x < Right && y >= Top && y < Bottom;
    }

    public class RectF : Java.Lang.Object
    {
        public float Left;
        public float Top;
        public float Right;
        public float Bottom;
        public RectF() { }
        public RectF(float left, float top, float right, float bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
        public float Width() => Right - Left;
        public float Height() => Bottom - Top;
        internal SKRect Skia => new SKRect(Left, Top, Right, Bottom);
    }

    public class Path : Java.Lang.Object
    {
        internal readonly SKPath Skia = new SKPath();

        public enum Direction
        {
            Cw = 0,
        }

        public void AddRoundRect(RectF rect, float rx, float ry, Direction dir) => Skia.AddRoundRect(rect.Skia, rx, ry, dir == Direction.Cw ? SKPathDirection.Clockwise : SKPathDirection.CounterClockwise);
    }

    public class PorterDuff : Java.Lang.Object
    {
        public enum Mode
        {
            Clear = 0,
            Src = 1,
            Dst = 2,
            SrcOver = 3,
            DstIn = 6,
            SrcIn = 5,
            Multiply = 13,
        }

        internal static SKBlendMode Skia(Mode mode)
        {
            switch (mode)
            {
                case Mode.Clear: return SKBlendMode.Clear;
                case Mode.Src: return SKBlendMode.Src;
                case Mode.Dst: return SKBlendMode.Dst;
                case Mode.DstIn: return SKBlendMode.DstIn;
                case Mode.SrcIn: return SKBlendMode.SrcIn;
                case Mode.Multiply: return SKBlendMode.Multiply;
                default: return SKBlendMode.SrcOver;
            }
        }
    }

    public class Xfermode : Java.Lang.Object
    {
        internal SKBlendMode Mode = SKBlendMode.SrcOver;
    }

    public class PorterDuffXfermode : Xfermode
    {
        public PorterDuffXfermode(PorterDuff.Mode mode) { Mode = PorterDuff.Skia(mode); }
    }

    public class Shader : Java.Lang.Object
    {
        internal SKShader Skia;

        public enum TileMode
        {
            Clamp = 0,
            Repeat = 1,
            Mirror = 2,
        }
    }

    public class BitmapShader : Shader
    {
        public BitmapShader(Bitmap bitmap, TileMode tileX, TileMode tileY)
        {
            Skia = SKShader.CreateBitmap(bitmap.Skia, Tile(tileX), Tile(tileY));
        }

        static SKShaderTileMode Tile(TileMode mode) => mode == TileMode.Repeat ? SKShaderTileMode.Repeat : mode == TileMode.Mirror ? SKShaderTileMode.Mirror : SKShaderTileMode.Clamp;
    }

    [Flags]
    public enum PaintFlags
    {
        AntiAlias = 1,
        FilterBitmap = 2,
        UnderlineText = 8,
    }

    public enum TypefaceStyle
    {
        Normal = 0,
        Bold = 1,
        Italic = 2,
    }

    /// <summary>
    /// A font read from a file of the app's assets.
    /// </summary>
    public class Typeface : Java.Lang.Object
    {
        Typeface(string path) { Path = path; }

        internal string Path { get; }

        public static Typeface CreateFromAsset(Android.Content.Res.AssetManager mgr, string path)
        {
            try
            {
                mgr.Open(path).Dispose();
            }
            catch (Java.IO.FileNotFoundException)
            {
                throw new Java.Lang.RuntimeException("Font asset not found " + path);
            }
            return new Typeface(path);
        }
    }

    public class Paint : Java.Lang.Object
    {
        internal readonly SKPaint Skia = new SKPaint();

        public enum Style
        {
            Fill = 0,
            Stroke = 1,
        }

        public Paint() { }

        /// <summary>
        /// Only AntiAlias is taken from the flags in this stub; FilterBitmap and UnderlineText are
        /// ignored.
        /// </summary>
        public Paint(PaintFlags flags) { AntiAlias = flags.HasFlag(PaintFlags.AntiAlias); }

        public bool AntiAlias { get => Skia.IsAntialias; set => Skia.IsAntialias = value; }

        public Color Color { get => new Color(unchecked((int)(uint)Skia.Color)); set => Skia.Color = value.Skia; }

        public float StrokeWidth { get => Skia.StrokeWidth; set => Skia.StrokeWidth = value; }

        public int Alpha { get => Skia.Color.Alpha; set => Skia.Color = Skia.Color.WithAlpha((byte)value); }

        public Xfermode SetXfermode(Xfermode xfermode) { Skia.BlendMode = xfermode?.Mode ?? SKBlendMode.SrcOver; return xfermode; }

        public Shader SetShader(Shader shader) { Skia.Shader = shader?.Skia; return shader; }

        public void SetStyle(Style style) => Skia.Style = style == Style.Stroke ? SKPaintStyle.Stroke : style == Style.Fill ? SKPaintStyle.Fill : SKPaintStyle.StrokeAndFill;
    }

    public class Canvas : Java.Lang.Object
    {
        readonly SKCanvas _Skia;
        readonly int _Width;
        readonly int _Height;

        public Canvas() { }

        public Canvas(Bitmap bitmap)
        {
            // Any bitmap is accepted here, where Android throws IllegalStateException for an
            // immutable one.
            _Skia = new SKCanvas(bitmap.Skia);
            _Width = bitmap.Width;
            _Height = bitmap.Height;
        }

        public int Width => _Width;

        public int Height => _Height;

        /// <summary>
        /// A null paint draws with default settings in this stub, whereas Android's shape calls
        /// such as DrawRect need a paint.
        /// </summary>
        static SKPaint Skia(Paint paint) => paint?.Skia ?? new SKPaint();

        public void DrawColor(Color color) => _Skia?.DrawColor(color.Skia);

        public void DrawColor(Color color, PorterDuff.Mode mode) => _Skia?.DrawColor(color.Skia, PorterDuff.Skia(mode));

        public void DrawBitmap(Bitmap bitmap, float left, float top, Paint paint) => _Skia?.DrawBitmap(bitmap.Skia, left, top, Skia(paint));

        public void DrawRect(RectF rect, Paint paint) => _Skia?.DrawRect(rect.Skia, Skia(paint));

        public void DrawRect(float left, float top, float right, float bottom, Paint paint) => _Skia?.DrawRect(new SKRect(left, top, right, bottom), Skia(paint));

        public void DrawRoundRect(RectF rect, float rx, float ry, Paint paint) => _Skia?.DrawRoundRect(rect.Skia, rx, ry, Skia(paint));

        public void DrawOval(RectF oval, Paint paint) => _Skia?.DrawOval(oval.Skia, Skia(paint));

        public void DrawCircle(float cx, float cy, float radius, Paint paint) => _Skia?.DrawCircle(cx, cy, radius, Skia(paint));

        public bool ClipPath(Path path)
        {
            _Skia?.ClipPath(path.Skia);
            // Always true in this stub; Android returns false when the resulting clip is empty.
            return true;
        }

        public int Save() => _Skia?.Save() ?? 0;

        public void Restore() => _Skia?.Restore();

        public void Translate(float dx, float dy) => _Skia?.Translate(dx, dy);

        public void Scale(float sx, float sy) => _Skia?.Scale(sx, sy);

        public void DrawBitmap(Bitmap bitmap, Matrix matrix, Paint paint)
        {
            if (_Skia == null)
                return;
            _Skia.Save();
            _Skia.Concat(ref matrix.Skia);
            _Skia.DrawBitmap(bitmap.Skia, 0, 0, Skia(paint));
            _Skia.Restore();
        }
    }
}
