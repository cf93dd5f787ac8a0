/*
 * Filter entry from the monolithic, cached by ID and listed by ContentManager.Filters in order.
 */
using SelreBex.IMWebServicesSupportXamarin;
using SelreBex.MiscUtilsXamarin;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace SelreBex.MakeupGeniusShared {
	[Preserve (AllMembers = true)]
	public class FilterModel : BaseModel {
		public string shader { get; set; }
	}
}
