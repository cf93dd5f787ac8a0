/*
 * One link entry from a country's app data, bound to a public field.
 */
using SelreBex.IMWebServicesSupportXamarin;
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusShared {
	[Preserve (AllMembers = true)]
	public class LinkModel : BaseModel {
		public string link;
	}
}
