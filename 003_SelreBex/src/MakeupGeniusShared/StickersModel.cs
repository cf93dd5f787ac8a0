/*
 * Wrapper matching the stickers response, holding the sticker list.
 */
using System.Collections.Generic;
using SelreBex.IMWebServicesSupportXamarin;
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusShared {
    [Preserve(AllMembers = true)]
    public class StickersModel : BaseModel {
        public List<StickerModel> stickers { get; set; }
    }
}
