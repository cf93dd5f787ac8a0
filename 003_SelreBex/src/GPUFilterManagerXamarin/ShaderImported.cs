/*
 * Maps one IMPORTED header entry; ImageFilterLoader adds each Path as an input texture.
 */
using SelreBex.MiscUtilsXamarin;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelreBex.GPUFilterManagerXamarin
{
    [Preserve(AllMembers = true)]

    public class ShaderImported
    {
        [JsonProperty("NAME")]
        public string Name { get; set; }
        [JsonProperty("PATH")]
        public string Path { get; set; }
    }
}
