/*
 * Per-country app settings reached through the monolithic's country and returned by
 * GetCountryAppData; Json.NET fills the public properties from the JSON.
 */
using SelreBex.IMWebServicesSupportXamarin;
using SelreBex.MiscUtilsXamarin;
using System.Collections.Generic;

namespace SelreBex.MakeupGeniusShared {
	[Preserve (AllMembers = true)]
	public class CountryAppDataModel : BaseModel {
		public string shareSubject { get; set; }
		public string shareMessage { get; set; }
		public ShoppingCartModel shoppingCart { get; set; }
		public List<LooksTabModel> looksTabs { get; set; }
		public List<LinkModel> links { get; set; }
		public List<string> authorizationProviders { get; set; }
		public bool hasFilters { get; set; }
	}
}
