/*
 * Extra variant data: a finish, color family names and the regions the variant relates to.
 */
using System.Collections.Generic;
using SelreBex.IMWebServicesSupportXamarin;
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusShared {
    [Preserve (AllMembers = true)]
    public class ProductVariantMetadataModel {
        public string finish{get;set;}

        public List<string> colorFamily { get; set; }
        public List<RegionModel> relatedRegions { get; set; }
    }
}
