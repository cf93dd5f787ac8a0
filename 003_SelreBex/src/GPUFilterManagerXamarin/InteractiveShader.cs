/*
 * Loads a shader whose source opens with a JSON header inside a comment block, mapping that header
 * through the JsonProperty names. FromFile and FromAsset read the raw bytes. FromEncryptedBytes
 * decodes them and splits off the header, and the whole source is kept in Shader. Both loaders log
 * any failure and return null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Content;
using SelreBex.MiscUtilsXamarin;
using Newtonsoft.Json;
using Serilog;
using Application = Android.App.Application;

namespace SelreBex.GPUFilterManagerXamarin
{
    [Preserve(AllMembers = true)]
    public class InteractiveShader
    {
        [JsonIgnore]
        private static readonly ILogger Logger = Log.ForContext("TAG", "InteractiveShader");

        [JsonProperty("DESCRIPTION")]
        public string Description { get; set; }
        [JsonProperty("CREDIT")]
        public string Credit { get; set; }
        [JsonProperty("CATEGORIES")]
        public List<string> Categories { get; set; }
        [JsonProperty("INPUTS")]
        public List<ShaderInput> Inputs { get; set; }
        [JsonProperty("PERSISTENT_BUFFERS")]
        public List<string> Persistent_Buffers { get; set; }
        [JsonProperty("PASSES")]
        public List<ShaderPass> Passes { get; set; }
        [JsonProperty("IMPORTED")]
        public List<ShaderImported> Imported { get; set; }
        /// <summary>
        /// Not read from JSON; holds the complete text, header comment included.
        /// </summary>
        [JsonIgnore]
        public string Shader { get; set; }


        public static InteractiveShader FromFile(string filename, string passPhase)
        {
            InteractiveShader shader =null;

            try
            {
                // Read, decryption or parse failures are caught below, leaving shader null.
                shader = FromEncryptedBytes(File.ReadAllBytes(filename), passPhase);

            }catch (Exception ex)
            {
                Logger.Error(ex,string.Empty);
            }
            
            return shader;
        }

        public static InteractiveShader FromAsset(string assetName, string passPhase)
        {
            InteractiveShader shader = null;

            try
            {
                byte[] shaderBytes = null;
                using (var memoryStream = new MemoryStream())
                {
                    using (var assetStream = Application.Context.Assets.Open(assetName))
                    {
                        // The asset is copied into memory so that it is handled as a single byte
                        // array.
                        assetStream.CopyTo(memoryStream);
                        shaderBytes = memoryStream.ToArray();
                    }
                }
                shader = FromEncryptedBytes(shaderBytes, passPhase);

            }
            catch (Exception ex)
            {
                Logger.Error(ex, string.Empty);
            }

            return shader;
        }



        private static InteractiveShader FromEncryptedBytes(byte[] encryptedBytes, string passPhase)
        {
            InteractiveShader shader = null;

            // Without a pass phrase the bytes are taken as UTF-8 text; otherwise they go through
            // CryptoUtils.Aes256Decrypt with the pass phrase.
            string source = passPhase == null? System.Text.Encoding.UTF8.GetString(encryptedBytes) : CryptoUtils.Aes256Decrypt(encryptedBytes, passPhase,null);

            string[] sourceParts = source.Split(new string[] { "}*/" }, StringSplitOptions.RemoveEmptyEntries);

            if (sourceParts.Length > 1)
            {
                shader = JsonConvert.DeserializeObject<InteractiveShader>(sourceParts[0].Trim(new char[] { '*', '/' }) + "}");

                
                shader.Shader = source;
            }

            return shader;

        }

    }
}
