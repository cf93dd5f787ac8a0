/*
 * Country entry used both in the country list and as the monolithic's country, whose code
 * ContentManager compares across refreshes.
 */
using SelreBex.IMWebServicesSupportXamarin;
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusShared {
	[Preserve (AllMembers = true)]
	public class CountryModel : BaseModel {
		public string code { get; set; }
		public string googleAnalytics { get; set; }
		public CountryAppDataModel app { get; set; }
	}
}
