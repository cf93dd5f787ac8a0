/*
 * Turns a shader asset into an ImageFilter. InteractiveShader.FromAsset reads and parses the file,
 * and the nested GenericGPUImageFilter hands the shader's full source to its base filter. It keeps
 * one cache entry per declared input, holding that input's uniform location and the last value
 * sent, seeded from the input's default. OnInit fetches every location again and resends every
 * cached value, so values set earlier reach the program. An input named intensity, when declared,
 * is exposed both raw as Intensity and scaled by 100 as Value for sliders.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using GPUImage;
using Java.Nio;
using Newtonsoft.Json.Linq;
using OpenTK.Graphics.ES20;
using Splat;

namespace SelreBex.GPUFilterManagerXamarin
{
    
    public static class ImageFilterLoader
    {
        /// <summary>
        /// The asset must load and parse, because a null InteractiveShader makes the constructor's
        /// base call throw NullReferenceException. A null passPhase reads the asset as plain UTF-8
        /// text.
        /// </summary>
        public static ImageFilter FromAsset(string filename, string passPhase = null)
        {
            return new GenericGPUImageFilter(InteractiveShader.FromAsset(filename,passPhase));
        }

        /// <summary>
        /// Ties one declared input to its uniform location and to the last value given to SetValue,
        /// which OnInit replays.
        /// </summary>
        class ShaderValueCacheItem
        {
            public ShaderInput Input { get; set; }
            public int UniformIndex { get; set; }
            public object Value { get; set; }
        }

        class GenericGPUImageFilter : BaseGPUImageFilter,ImageFilter
        {
            private readonly InteractiveShader Shader;
            private readonly Dictionary<string, ShaderValueCacheItem> ShaderValueCache;

            /// <summary>
            /// Locations are looked up here and again in OnInit. When two inputs share a name, the
            /// later declaration replaces the earlier cache entry.
            /// </summary>
            public GenericGPUImageFilter(InteractiveShader shader) : base(shader.Shader)
            {
                Shader = shader;

                ShaderValueCache = new Dictionary<string, ShaderValueCacheItem>();
                if (Shader.Inputs != null)
                {

                    foreach (var shaderInput in Shader.Inputs)
                    {
                        ShaderValueCache[shaderInput.Name] = new ShaderValueCacheItem()
                        {
                            Input = shaderInput,
                            UniformIndex = GL.GetUniformLocation(Program, shaderInput.Name),
                            Value = shaderInput.Default
                        };


                        //must set the default value
                        SetValue(shaderInput.Default, shaderInput.Name);
                    }
                }
                // Each imported path is added as an input texture, in the order declared.
                if (shader.Imported != null)
                {
                    foreach (var importedItem in shader.Imported)
                    {
                        AddInputTexture(importedItem.Path);
                    }
                }

            }

            /// <summary>
            /// The ImageFilter is its own GPUImageFilter.
            /// </summary>
            public GPUImageFilter Filter
            {
                get { return this; }

            }

            public string Name
            {
                // The display name comes from the header's DESCRIPTION.
                get { return Shader.Description; }
            }


            /// <summary>
            /// Returns false when the shader declares no input named "intensity"; the intensity
            /// members below throw KeyNotFoundException in that case.
            /// </summary>
            public bool HasTunableValue
            {
                get
                {
                    ShaderValueCacheItem intensityInput;
                    if (!ShaderValueCache.TryGetValue("intensity", out intensityInput))
                        return false;

                    // An intensity input that has no DEFAULT also counts as not tunable.
                    return intensityInput.Input.Default != null;
                }
            }

            /// <summary>
            /// Returned unscaled from the intensity input's MIN.
            /// </summary>
            public float MinIntensityValue
            {
                get
                {
                    var intensityInput = ShaderValueCache["intensity"];

                    return intensityInput.Input.Min;
                }
            }

            public float MaxIntensityValue
            {
                get
                {
                    var intensityInput = ShaderValueCache["intensity"];

                    return intensityInput.Input.Max;
                }
            }

            public float Intensity
            {
                get
                {
                    // Convert.ToSingle turns a null cached value into 0.
                    return Convert.ToSingle(ShaderValueCache["intensity"].Value);
                }
                set
                {
                    // Cast to double because the numeric branches of SetValue match only Double
                    // values. A float would be cached but never sent.
                    SetValue((double)value,"intensity");
                }
            }

            /// <summary>
            /// MinValue, MaxValue and Value scale intensity by 100, so MIN 0 and MAX 1 give a
            /// slider range of 0 to 100.
            /// </summary>
            public float MinValue
            {
                get { return MinIntensityValue*100.0f; }
            }

            public float MaxValue
            {
                get { return MaxIntensityValue*100.0f; }
            }

            public float Value
            {
                get
                {
                    return Intensity*100.0f;
                }
                set
                {
                    // Divides by 100 on the way back, so Value 50 sets Intensity 0.5 and sends 0.5
                    // to the uniform.
                    Intensity = value/100.0f;
                }
            }



            public override void OnInit()
            {
                // Locations are fetched only after base.OnInit, and every cached value is then
                // resent so earlier values apply to the program.
                base.OnInit();

                foreach (var cacheItem in ShaderValueCache.Values)
                {
                    cacheItem.UniformIndex =GL.GetUniformLocation(Program, cacheItem.Input.Name);
                    SetValue(cacheItem.Value, cacheItem.Input.Name);

                }


           }



            private void SetValue(object value, string inputName)
            {
                // The indexer throws KeyNotFoundException for an unknown name. A null value
                // returns without sending or caching anything.
                var cacheItem = ShaderValueCache[inputName];

                if (cacheItem != null && value != null)
                {
                    // Bool and long inputs are sent as integers through Convert.ToInt32, which
                    // rounds, so 1.0 becomes 1 and 0.6 becomes 1.
                    if (cacheItem.Input.Type == ShaderInputType.ShaderInputTypeBool && value is Double)
                    {
                        SetInteger(cacheItem.UniformIndex, Convert.ToInt32(value));
                    }
                    else if (cacheItem.Input.Type == ShaderInputType.ShaderInputTypeLong && value is Double)
                    {
                        SetInteger(cacheItem.UniformIndex, Convert.ToInt32(value));

                    }
                    else if (cacheItem.Input.Type == ShaderInputType.ShaderInputTypeFloat && value is Double)
                    {
                        SetFloat(cacheItem.UniformIndex, Convert.ToSingle(value));

                    }
                    else if (cacheItem.Input.Type == ShaderInputType.ShaderInputTypePoint2D && value is JArray)
                    {
                        var arrayValue = (value as JArray);
                        // Only the first two array elements are used, as x and y.
                        SetPoint(cacheItem.UniformIndex, new PointF((float)arrayValue[0],(float)arrayValue[1]));

                    }
                    else if (cacheItem.Input.Type == ShaderInputType.ShaderInputTypeColor && value is JArray)
                    {
                        var arrayValue = (value as JArray);

                        // Three components are sent as a vec3 and four as a vec4. Any other count
                        // sends nothing.
                        if (arrayValue.Count == 3)
                        {
                            var values = arrayValue.Select(jt => (float) jt).ToArray();
                            SetFloatVec3(cacheItem.UniformIndex, values);
                        }
                        else if (arrayValue.Count == 4)
                        {
                            var values = arrayValue.Select(jt => (float) jt).ToArray();
                            SetFloatVec4(cacheItem.UniformIndex, values);
                        }
                    }

                    // The value is cached even when no branch matched, such as for event or image
                    // inputs or for a value of the wrong runtime type.
                    cacheItem.Value = value;
                }
            }
            

        }


    }
}
