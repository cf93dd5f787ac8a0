/*
 * One entry of CountryAppDataModel.looksTabs; tags and designerId stay plain strings and IDs
 * rather than resolved models.
 */
using SelreBex.IMWebServicesSupportXamarin;
using SelreBex.MiscUtilsXamarin;
using System.Collections.Generic;

namespace SelreBex.MakeupGeniusShared {
	[Preserve (AllMembers = true)]
	public class LooksTabModel {
		public LooksTabType tabType { get; set; }
		public string displayName { get; set; }
		public List<string> tags { get; set; }
		public bool enabled { get; set; }
		public string designerId { get; set; }
	}
}
