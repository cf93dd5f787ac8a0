/*
 * Country-list response: the available countries, which GetCountryList re-sorts by name, plus a
 * best-guess country code.
 */
using SelreBex.IMWebServicesSupportXamarin;
using SelreBex.MiscUtilsXamarin;
using System.Collections.Generic;

namespace SelreBex.MakeupGeniusShared {
	[Preserve (AllMembers = true)]
	public class CountriesModel : BaseModel {
		public string code { get; set; }
		public List<CountryModel> availableCountries { get; set; }
		public string bestGuessCountryCode { get; set; }
	}
}
