/*
 * Tests loading of interactive fragment shaders, whose leading block comment holds a JSON header
 * that describes the shader and its inputs. These become an image filter with a tunable value and
 * with uniforms set from their defaults. Covers an AES-encrypted asset loaded by the filter
 * manager, parsing of input types and defaults, and rejection of a file without a header or read
 * with the wrong key. Uniform reads a uniform back from the compiled program.
 */
using System.IO;
using Android.App;
using OpenTK.Graphics.ES20;
using SelreBex.GPUFilterManagerXamarin;
using SelreBex.MiscUtilsXamarin;
using Tests.Helpers;
using Xunit;

namespace Tests.GPUFilter
{
    public class GPUFilterTests
    {
        /// <summary>
        /// The header declares one input of each handled type, plus a "Float" whose capital letter
        /// makes it an unknown type. The body multiplies the sampled colour by tint and intensity.
        /// </summary>
        const string Source = "/*{\n \"DESCRIPTION\": \"Warm\",\n \"CREDIT\": \"tests\",\n \"INPUTS\": [\n" +
            "  {\"NAME\": \"intensity\", \"TYPE\": \"float\", \"DEFAULT\": 0.5, \"MIN\": 0.0, \"MAX\": 1.0},\n" +
            "  {\"NAME\": \"tint\", \"TYPE\": \"color\", \"DEFAULT\": [1.0, 0.5, 0.25, 1.0]},\n" +
            "  {\"NAME\": \"center\", \"TYPE\": \"point2D\", \"DEFAULT\": [0.5, 0.25]},\n" +
            "  {\"NAME\": \"steps\", \"TYPE\": \"long\", \"DEFAULT\": 3.0},\n" +
            "  {\"NAME\": \"mode\", \"TYPE\": \"Float\", \"DEFAULT\": 2}\n ]\n}*/\n" +
            "varying highp vec2 textureCoordinate;\nuniform sampler2D inputImageTexture;\nuniform lowp float intensity;\n" +
            "uniform lowp vec4 tint;\nuniform highp vec2 center;\nuniform int steps;\nuniform float mode;\n" +
            "void main()\n{\n    gl_FragColor = texture2D(inputImageTexture, textureCoordinate) * tint * intensity;\n}\n";

        static float[] Uniform(ImageFilter filter, string name)
        {
            // Four floats fit the largest uniform here, a vec4. For a vec2 or scalar the unused
            // entries stay 0, which the center and steps assertions rely on.
            var values = new float[4];
            GL.GetUniform(filter.Filter.Program, GL.GetUniformLocation(filter.Filter.Program, name), values);
            return values;
        }

        static string WriteFile(string name, byte[] bytes)
        {
            // Files go under the device root so the code under test can open them by path.
            var path = Path.Combine(TestDevice.Root, name);
            File.WriteAllBytes(path, bytes);
            return path;
        }

        [Fact]
        public void AnEncryptedShaderAssetLoadsAndItsFilterGivesBackTheImage()
        {
            // The shader is an asset only while the manager loads, so the app's own start finds none.
            var shaders = Directory.CreateDirectory(Path.Combine(AndroidStandIn.Device.AssetsDir, "Shaders"));
            File.WriteAllBytes(Path.Combine(shaders.FullName, "warm.fsh"), Source.Aes256Encrypt("shader-key"));
            var manager = new FilterManager("shader-key");
            shaders.Delete(true);

            // The manager lists an Original filter before the loaded one, and thumbnail filter 1
            // maps back to image filter 1.
            Assert.Equal(new[] { "Original", "Warm" }, manager.Filters.ConvertAll(f => f.Name));
            Assert.Same(manager.Filters[1], manager.GetImageFilterForThumbnailFilter(manager.ThumbnailFilters[1]));

            var filter = manager.Filters[1];
            var image = Android.Graphics.Bitmap.CreateBitmap(4, 3, Android.Graphics.Bitmap.Config.Argb8888);
            image.EraseColor(unchecked((int)0xFF336699));
            var gpuImage = new GPUImage.GPUImage(Application.Context);
            gpuImage.SetImage(image);
            gpuImage.SetFilter(filter.Filter);
            // Value runs from 0 to 100 and reaches the shader on the intensity input's 0 to 1
            // scale, so 75 becomes 0.75. ResetFilterValues returns it to 50, the 0.5 default on
            // the same scale.
            filter.Value = 75f;

            var result = gpuImage.BitmapWithFilterApplied;

            Assert.Equal((4, 3), (result.Width, result.Height));
            Assert.Equal(image.GetPixel(1, 1), result.GetPixel(1, 1));
            Assert.Equal(0.75f, Uniform(filter, "intensity")[0]);
            manager.ResetFilterValues();
            Assert.Equal(50f, filter.Value);
        }

        [Fact]
        public void TheHeaderGivesTheInputsAndTheirDefaultsReachTheShaderByType()
        {
            // A null key reads the file as plain text.
            var shader = InteractiveShader.FromFile(WriteFile("plain.fsh", System.Text.Encoding.UTF8.GetBytes(Source)), null);

            Assert.Equal("Warm", shader.Description);
            // Shader keeps the whole source, header comment included.
            Assert.Equal(Source, shader.Shader);
            Assert.Equal(new[] { ShaderInputType.ShaderInputTypeFloat, ShaderInputType.ShaderInputTypeColor, ShaderInputType.ShaderInputTypePoint2D, ShaderInputType.ShaderInputTypeLong, ShaderInputType.ShaderInputTypeUnknown },
                shader.Inputs.ConvertAll(i => i.Type));
            // MIN and MAX left out read as 0.
            Assert.Equal((0f, 0f), (shader.Inputs[1].Min, shader.Inputs[1].Max));

            File.WriteAllText(Path.Combine(AndroidStandIn.Device.AssetsDir, "plain.fsh"), Source);
            var filter = ImageFilterLoader.FromAsset("plain.fsh");
            // The float intensity input becomes the tunable value, shown as 0 to 100 with 50 for
            // its 0.5 default.
            Assert.True(filter.HasTunableValue);
            Assert.Equal((0f, 100f, 50f), (filter.MinValue, filter.MaxValue, filter.Value));
            // Uniforms are read back after Init and one OnDraw, when the test expects the defaults
            // to have reached the program.
            filter.Filter.Init();
            filter.Filter.OnDraw(0);
            Assert.Equal(new[] { 1f, 0.5f, 0.25f, 1f }, Uniform(filter, "tint"));
            Assert.Equal(new[] { 0.5f, 0.25f, 0f, 0f }, Uniform(filter, "center"));
            // steps, typed long in the header and int in GLSL, reads back into the float array as
            // 3.
            Assert.Equal(3f, Uniform(filter, "steps")[0]);
            // An input of unknown type keeps its value off the shader.
            Assert.Equal(0f, Uniform(filter, "mode")[0]);
        }

        [Fact]
        public void AShaderWithoutHeaderOrWithTheWrongKeyDoesNotLoad()
        {
            var noHeader = WriteFile("noheader.fsh", System.Text.Encoding.UTF8.GetBytes("void main() { }"));
            var encrypted = WriteFile("encrypted.fsh", Source.Aes256Encrypt("right"));

            Assert.Null(InteractiveShader.FromFile(noHeader, null));
            // Both a missing header and a wrong key make FromFile return null rather than throw;
            // the right key gives back the same description.
            Assert.Null(InteractiveShader.FromFile(encrypted, "wrong"));
            Assert.Equal("Warm", InteractiveShader.FromFile(encrypted, "right").Description);
        }
    }
}
