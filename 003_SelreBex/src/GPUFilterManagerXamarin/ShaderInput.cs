/*
 * Maps one INPUTS header entry. The TYPE string becomes a ShaderInputType through
 * ShaderInputTypeConverter.
 */
using System.Collections.Generic;
using SelreBex.MiscUtilsXamarin;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelreBex.GPUFilterManagerXamarin
{
    [Preserve(AllMembers = true)]

    public class ShaderInput
    {
        [JsonProperty("NAME")]
        public string Name { get; set; }
        [JsonProperty("TYPE")]
        [JsonConverter(typeof(ShaderInputTypeConverter))]
        public ShaderInputType Type { get; set; }
        [JsonProperty("LABEL")]
        public string Label { get; set; }
        /// <summary>
        /// Left untyped, so Json.NET yields a primitive or a JArray here. SetValue acts only on
        /// Double and JArray values.
        /// </summary>
        [JsonProperty("DEFAULT")]
        public object Default { get; set; }
        [JsonProperty("MIN")]
        public float Min { get; set; }
        [JsonProperty("MAX")]
        public float Max { get; set; }
        [JsonProperty("LABELS")]
        public List<string> Labels { get; set; }
        [JsonProperty("VALUES")]
        public List<long> Values { get; set; }
    }
}
