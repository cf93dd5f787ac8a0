/*
 * Look model bound by Json.NET. JsonProperty attributes map the JSON keys LookCategory,
 * detailThumbnail and listThumbnail onto differently named properties. EventModelConverter may
 * create empty instances of it as placeholders before the look itself is parsed.
 */
using SelreBex.IMWebServicesSupportXamarin;
using SelreBex.MiscUtilsXamarin;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace SelreBex.MakeupGeniusShared {
	[Preserve (AllMembers = true)]
	public class LookMetadataModel {
		[JsonProperty("LookCategory")]
		public string lookCategory { get; set; }
	}

	[Preserve (AllMembers = true)]
	public class LookModel : BaseModel {
		public LookMetadataModel metadata { get; set; }
		public List<string> tags { get; set; }
		public DesignerModel designer { get; set; }

		[JsonProperty("detailThumbnail")]
		public string detailThumbnailUrl { get; set; }
		[JsonProperty("listThumbnail")]
		public string listThumbnailUrl { get; set; }
		[JsonProperty("carouselThumbnail")]
		public string carouselThumbnail { get; set; }

		/// <summary>
		/// Carries JsonIgnore, so a plain deserialize leaves this list unfilled.
		/// </summary>
		[JsonIgnore]
		public List<ProductVariantModel> productVariants { get; set; }
		public List<RenderOverridesModel> renderOverrides { get; set; }
	}
}
