/*
 * A sticker whose png URL comes from JSON; filepath is local only and is set after its image is
 * written.
 */
using SelreBex.IMWebServicesSupportXamarin;
using SelreBex.MiscUtilsXamarin;
using Newtonsoft.Json;

namespace SelreBex.MakeupGeniusShared {
    [Preserve(AllMembers = true)]
    public class StickerModel : BaseModel {
        /// <summary>
        /// Remote image URL; its extension before any '#' becomes the local file's extension.
        /// </summary>
        public string png { get; set; }

        [JsonIgnore]
        public string filepath { get; set; }
    }
}
