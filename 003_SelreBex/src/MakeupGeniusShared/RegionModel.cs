/*
 * A region with an id read from JSON "_id", a name, a thumbnail URL read from "thumbnail" and a
 * list of region ids.
 */
using System.Collections.Generic;
using SelreBex.MiscUtilsXamarin;
using Newtonsoft.Json;

namespace SelreBex.MakeupGeniusShared {
    [Preserve(AllMembers = true)]
    public class RegionModel {
        [JsonProperty("_id")]
        public string id { get; set; }
        public string name { get; set; }
        [JsonProperty("thumbnail")]
		public string thumbnailUrl { get; set; }
        public List<string> regionIds { get; set; }
    }
}
