/*
 * Maps one PASSES header entry. WIDTH and HEIGHT are kept as the strings written, with no parsing
 * here.
 */
using SelreBex.MiscUtilsXamarin;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelreBex.GPUFilterManagerXamarin
{
    [Preserve(AllMembers = true)]

    public class ShaderPass
    {
        [JsonProperty("TARGET")]
        public string Target { get; set; }
        [JsonProperty("WIDTH")]
        public string Width { get; set; }
        [JsonProperty("HEIGHT")]
        public string Height { get; set; }
        [JsonProperty("FLOAT")]
        public bool Float { get; set; }
    }
}
