/*
 * Designer model whose looks list carries JsonIgnore, so Json.NET never binds it from a JSON key
 * by name.
 */
using SelreBex.IMWebServicesSupportXamarin;
using SelreBex.MiscUtilsXamarin;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelreBex.MakeupGeniusShared {
	[Preserve (AllMembers = true)]
	public class DesignerModel : BaseModel {
		public string about { get; set; }

		[JsonIgnore]
		public List<LookModel> looks { get; set; }
	}
}
