/*
 * Pairs a region id with a product id.
 */
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusShared {
    [Preserve(AllMembers = true)]
    public class RenderOverridesModel {
        public string regionId { get; set; }
        public string productId { get; set; }
    }
}
