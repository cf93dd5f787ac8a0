/*
 * Extends a GPUImage filter with up to five extra input textures, loaded from drawable resources
 * and bound next to the main image. Resource names are queued with AddInputTexture. OnInit builds
 * the program through the base, looks up the samplers inputImageTexture2 to inputImageTexture6 and
 * loads the queued images. Each draw binds the loaded textures to units 3 to 7, and OnDestroy
 * deletes them.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using GPUImage;
using SelreBex.MiscUtilsXamarin;
using OpenTK.Graphics.ES20;

namespace SelreBex.GPUFilterManagerXamarin
{
    public class BaseGPUImageFilter : GPUImageFilter
    {
        /// <summary>
        /// Marks an empty slot: slots start here, InitInputTexture replaces it with a texture name,
        /// and OnDestroy restores it after deleting.
        /// </summary>
        private static readonly int NoTexture = -1;
        /// <summary>
        /// Static, so texture loading is serialized across all instances of this filter, not only
        /// within one.
        /// </summary>
        private static object BitmapLock = new object();

        /// <summary>
        /// Stays null until the first AddInputTexture call; index 0 feeds slot 2, index 1 feeds
        /// slot 3, and entries past the fifth are never loaded.
        /// </summary>
        private List<string> _TextureResourcePaths;

        /// <summary>
        /// A shader that lacks one of these samplers gets location -1, which GL ignores in uniform
        /// calls, so a shader may use fewer than five extra inputs.
        /// </summary>
        private int _FilterInputTextureUniform2;
        private int _FilterInputTextureUniform3;
        private int _FilterInputTextureUniform4;
        private int _FilterInputTextureUniform5;
        private int _FilterInputTextureUniform6;

        private int _FilterSourceTexture2;
        private int _FilterSourceTexture3;
        private int _FilterSourceTexture4;
        private int _FilterSourceTexture5;
        private int _FilterSourceTexture6;

        /// <summary>
        /// The vertex shader passes positions through unchanged and hands the xy of the texture
        /// coordinate to the fragment shader as textureCoordinate.
        /// </summary>
        public BaseGPUImageFilter(string fragmentShaderString)
            : base("attribute vec4 position;\nattribute vec4 inputTextureCoordinate;\n \nvarying vec2 textureCoordinate;\n \nvoid main()\n{\n    gl_Position = position;\n    textureCoordinate = inputTextureCoordinate.xy;\n}", fragmentShaderString)
        {
            _FilterSourceTexture2 = _FilterSourceTexture3 = _FilterSourceTexture4 = _FilterSourceTexture5 = _FilterSourceTexture6 = NoTexture;
        }

        public override void OnInit()
        {
            base.OnInit();

            _FilterInputTextureUniform2 = GL.GetUniformLocation(Program, "inputImageTexture2");
            _FilterInputTextureUniform3 = GL.GetUniformLocation(Program, "inputImageTexture3");
            _FilterInputTextureUniform4 = GL.GetUniformLocation(Program, "inputImageTexture4");
            _FilterInputTextureUniform5 = GL.GetUniformLocation(Program, "inputImageTexture5");
            _FilterInputTextureUniform6 = GL.GetUniformLocation(Program, "inputImageTexture6");

            // Loading happens here, so names must be queued before OnInit runs to be picked up.
            InitInputTexture();
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            base.MGLProgId = 0;

            // Resetting each slot to NoTexture keeps OnDrawArraysPre from binding a deleted name
            // and keeps a second OnDestroy from deleting it again.
            if (_FilterSourceTexture2 != NoTexture)
            {
                GL.DeleteTexture(_FilterSourceTexture2);
                _FilterSourceTexture2 = NoTexture;
            }
            if (_FilterSourceTexture3 != NoTexture)
            {
                GL.DeleteTexture(_FilterSourceTexture3);
                _FilterSourceTexture3 = NoTexture;
            }
            if (_FilterSourceTexture4 != NoTexture)
            {
                GL.DeleteTexture(_FilterSourceTexture4);
                _FilterSourceTexture4 = NoTexture;
            }
            if (_FilterSourceTexture5 != NoTexture)
            {
                GL.DeleteTexture(_FilterSourceTexture5);
                _FilterSourceTexture5 = NoTexture;
            }
            if (_FilterSourceTexture6 != NoTexture)
            {
                GL.DeleteTexture(_FilterSourceTexture6);
                _FilterSourceTexture6 = NoTexture;
            }
        }

        protected override void OnDrawArraysPre()
        {
            base.OnDrawArraysPre();

            // Slot n goes to texture unit n+1, and its sampler is set to that unit number, e.g.
            // slot 2 on unit 3 with value 3; empty slots are skipped.
            if (_FilterSourceTexture2 != NoTexture)
            {
                GL.ActiveTexture(TextureUnit.Texture3);
                GL.BindTexture(TextureTarget.Texture2D, _FilterSourceTexture2);
                GL.Uniform1(_FilterInputTextureUniform2, 3);
            }
            if (_FilterSourceTexture3 != NoTexture)
            {
                GL.ActiveTexture(TextureUnit.Texture4);
                GL.BindTexture(TextureTarget.Texture2D, _FilterSourceTexture3);
                GL.Uniform1(_FilterInputTextureUniform3, 4);
            }
            if (_FilterSourceTexture4 != NoTexture)
            {
                GL.ActiveTexture(TextureUnit.Texture5);
                GL.BindTexture(TextureTarget.Texture2D, _FilterSourceTexture4);
                GL.Uniform1(_FilterInputTextureUniform4, 5);
            }
            if (_FilterSourceTexture5 != NoTexture)
            {
                GL.ActiveTexture(TextureUnit.Texture6);
                GL.BindTexture(TextureTarget.Texture2D, _FilterSourceTexture5);
                GL.Uniform1(_FilterInputTextureUniform5, 6);
            }
            if (_FilterSourceTexture6 != NoTexture)
            {
                GL.ActiveTexture(TextureUnit.Texture7);
                GL.BindTexture(TextureTarget.Texture2D, _FilterSourceTexture6);
                GL.Uniform1(_FilterInputTextureUniform6, 7);
            }
        }

        /// <summary>
        /// Only records the name; duplicates are kept, and each takes its own slot.
        /// </summary>
        public void AddInputTexture(string resourcePath)
        {
            if (_TextureResourcePaths == null)
            {
                _TextureResourcePaths = new List<string>();
            }

            _TextureResourcePaths.Add(resourcePath);
        }

        /// <summary>
        /// Fills slots in queue order, e.g. three names fill slots 2, 3 and 4 and leave slots 5 and
        /// 6 at NoTexture.
        /// </summary>
        public void InitInputTexture()
        {
            if (_TextureResourcePaths == null)
            {
                return;
            }

            if (_TextureResourcePaths.Count > 0)
            {
                _FilterSourceTexture2 = LoadTextureFromAssetName(_TextureResourcePaths[0]);
            }
            if (_TextureResourcePaths.Count > 1)
            {
                _FilterSourceTexture3 = LoadTextureFromAssetName(_TextureResourcePaths[1]);
            }
            if (_TextureResourcePaths.Count > 2)
            {
                _FilterSourceTexture4 = LoadTextureFromAssetName(_TextureResourcePaths[2]);
            }
            if (_TextureResourcePaths.Count > 3)
            {
                _FilterSourceTexture5 = LoadTextureFromAssetName(_TextureResourcePaths[3]);
            }
            if (_TextureResourcePaths.Count > 4)
            {
                _FilterSourceTexture6 = LoadTextureFromAssetName(_TextureResourcePaths[4]);
            }
        }

        /// <summary>
        /// Resolves the name as a drawable resource in the app package, decodes it to a bitmap and
        /// returns the texture name that OpenGlUtils.LoadTexture gives for it.
        /// </summary>
        private int LoadTextureFromAssetName(string assetName)
        {
            lock (BitmapLock)
            {
                Context context = Application.Context;
                int resourceId = MiscUtils.GetResourceId(assetName, "drawable", context.PackageName);
                return OpenGlUtils.LoadTexture(BitmapFactory.DecodeResource(context.Resources, resourceId), NoTexture, true);
            }
        }
    }
}
