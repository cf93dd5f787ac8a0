/*
 * Describes a shopping cart by its type, URL and protocol.
 */
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusShared {
    [Preserve(AllMembers = true)]
    public class ShoppingCartModel {
        public ShoppingCartType cartType { get; set; }
        public string url { get; set; }
        public string protocol { get; set; }
    }
}
