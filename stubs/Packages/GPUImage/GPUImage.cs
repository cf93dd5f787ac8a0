// Stand-in for the GPUImage for Android binding (not served here): a filter builds its program in
// the GL stand-in and sets its uniforms when drawn; the renderer hands the image back unpainted.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Util;
using OpenTK.Graphics.ES20;

namespace GPUImage
{
    public class GPUImageFilter : Java.Lang.Object
    {
        public const string NoFilterVertexShader = "attribute vec4 position;\nattribute vec4 inputTextureCoordinate;\n\nvarying vec2 textureCoordinate;\n\nvoid main()\n{\n    gl_Position = position;\n    textureCoordinate = inputTextureCoordinate.xy;\n}";
        public const string NoFilterFragmentShader = "varying highp vec2 textureCoordinate;\n\nuniform sampler2D inputImageTexture;\n\nvoid main()\n{\n     gl_FragColor = texture2D(inputImageTexture, textureCoordinate);\n}";

        readonly string _VertexShader;
        readonly string _FragmentShader;
        readonly Queue<Action> _RunOnDraw = new Queue<Action>();

        public GPUImageFilter() : this(NoFilterVertexShader, NoFilterFragmentShader) { }

        public GPUImageFilter(string vertexShader, string fragmentShader)
        {
            _VertexShader = vertexShader;
            _FragmentShader = fragmentShader;
        }

        public int MGLProgId { get; set; }

        public int Program => MGLProgId;

        public bool IsInitialized { get; private set; }

        public void Init()
        {
            OnInit();
            IsInitialized = true;
        }

        public virtual void OnInit()
        {
            MGLProgId = OpenGlUtils.LoadProgram(_VertexShader, _FragmentShader);
        }

        public void Destroy()
        {
            IsInitialized = false;
            GL.DeleteProgram(MGLProgId);
            OnDestroy();
        }

        public virtual void OnDestroy() { }

        protected virtual void OnDrawArraysPre() { }

        /// <summary>
        /// Uses the program, sets the uniforms queued since the last draw and binds the image.
        /// </summary>
        public virtual void OnDraw(int textureId)
        {
            GL.UseProgram(MGLProgId);
            lock (_RunOnDraw)
            {
                while (_RunOnDraw.Count > 0)
                    _RunOnDraw.Dequeue()();
            }
            if (!IsInitialized)
                return;
            GL.ActiveTexture(TextureUnit.Texture0);
            GL.BindTexture(TextureTarget.Texture2D, textureId);
            GL.Uniform1(GL.GetUniformLocation(MGLProgId, "inputImageTexture"), 0);
            // Unlike the library, this stub sets no vertex attributes and makes no glDrawArrays
            // call after OnDrawArraysPre, so nothing is painted. The library also skips binding
            // when the id is NoTexture, while this stub binds whatever id it gets.
            OnDrawArraysPre();
        }

        protected void RunOnDraw(Action action)
        {
            lock (_RunOnDraw)
                _RunOnDraw.Enqueue(action);
        }

        protected void SetInteger(int location, int intValue) => RunOnDraw(() => GL.Uniform1(location, intValue));

        protected void SetFloat(int location, float floatValue) => RunOnDraw(() => GL.Uniform1(location, floatValue));

        protected void SetPoint(int location, PointF point) => RunOnDraw(() => GL.Uniform2(location, point.X, point.Y));

        protected void SetFloatVec3(int location, float[] arrayValue) => RunOnDraw(() => GL.Uniform3(location, 1, arrayValue));

        protected void SetFloatVec4(int location, float[] arrayValue) => RunOnDraw(() => GL.Uniform4(location, 1, arrayValue));
    }

    public static class OpenGlUtils
    {
        public const int NoTexture = -1;

        public static int LoadTexture(Bitmap img, int usedTexId, bool recycle)
        {
            int texture = usedTexId == NoTexture ? GL.GenTexture() : usedTexId;
            // The library also sets the texture's filter and wrap parameters and uploads the
            // bitmap's pixels into it. This stub only makes or reuses the id and binds it.
            GL.BindTexture(TextureTarget.Texture2D, texture);
            if (recycle)
                img.Recycle();
            return texture;
        }

        public static int LoadProgram(string strVSource, string strFSource)
        {
            int program = GL.CreateProgram();
            // Unlike the library, this stub never checks compile or link status, so a shader that
            // fails still yields a program id rather than 0.
            foreach (var shader in new[] { (ShaderType.VertexShader, strVSource), (ShaderType.FragmentShader, strFSource) })
            {
                int name = GL.CreateShader(shader.Item1);
                GL.ShaderSource(name, shader.Item2);
                GL.CompileShader(name);
                GL.AttachShader(program, name);
            }
            GL.LinkProgram(program);
            return program;
        }
    }

    /// <summary>
    /// The renderer: draws the image through the filter, initialising a filter set since the last
    /// draw and destroying the one it replaces.
    /// </summary>
    public class GPUImage : Java.Lang.Object
    {
        readonly object _Lock = new object();
        GPUImageFilter _Filter = new GPUImageFilter();
        GPUImageFilter _DrawnFilter;
        Bitmap _Image;
        int _Texture = OpenGlUtils.NoTexture;

        public GPUImage(Context context) { }

        public void SetFilter(GPUImageFilter filter) => _Filter = filter;

        public void SetImage(Bitmap bitmap)
        {
            lock (_Lock)
                _Image = bitmap;
            RequestRender();
        }

        public void RequestRender()
        {
            lock (_Lock)
            {
                if (_DrawnFilter != _Filter)
                {
                    _DrawnFilter?.Destroy();
                    _DrawnFilter = _Filter;
                }
                if (!_Filter.IsInitialized)
                    _Filter.Init();
                if (_Image != null)
                    _Texture = OpenGlUtils.LoadTexture(_Image, _Texture, false);
                _Filter.OnDraw(_Texture);
            }
        }

        public Bitmap BitmapWithFilterApplied
        {
            get
            {
                lock (_Lock)
                {
                    if (_Image == null)
                        return null;
                    RequestRender();
                    // The library renders through the filter off screen and reads the pixels back.
                    // This stub hands back an unfiltered copy of the image.
                    return Bitmap.CreateBitmap(_Image, 0, 0, _Image.Width, _Image.Height);
                }
            }
        }
    }

    public class GPUImageView : Android.Views.View
    {
        public GPUImageView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            GPUImage = new GPUImage(context);
        }

        public GPUImage GPUImage { get; }

        GPUImageFilter _Filter;

        public GPUImageFilter Filter
        {
            get => _Filter;
            set
            {
                _Filter = value;
                GPUImage.SetFilter(value);
                RequestRender();
            }
        }

        public void SetImage(Bitmap bitmap) => GPUImage.SetImage(bitmap);

        public void RequestRender() => GPUImage.RequestRender();
    }
}
