/*
 * Feed card shapes: FeedManager deserializes each entry of the feed array into a HomeCardModel,
 * whose metadata gives a link and a style.
 */
using SelreBex.MiscUtilsXamarin;
using SelreBex.IMWebServicesSupportXamarin;
using Newtonsoft.Json;

namespace SelreBex.MakeupGeniusShared {
	[Preserve (AllMembers = true)]
	public class HomeCardMetadataModel {
		public string Link { get; set; }
		public HomeCardStyle Style { get; set; }
	}

	[Preserve (AllMembers = true)]
	public class HomeCardModel : BaseModel {
		public UserModel user { get; set; }
		public HomeCardMetadataModel metadata { get; set; }
		public HomeCardModelType dataType { get; set; }
	}
}
