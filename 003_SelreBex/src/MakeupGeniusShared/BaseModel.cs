using System;
using SelreBex.MiscUtilsXamarin;
using Newtonsoft.Json;

namespace SelreBex.MakeupGeniusShared {
	/// <summary>
	/// Fields every content model has; the services send the id as "_id" and the thumbnail as
	/// "thumbnail".
	/// </summary>
	[Preserve (AllMembers = true)]
	public class BaseModel {
		[JsonProperty("_id")]
		public string id { get; set; }
		public string name { get; set; }
		public string description { get; set; }
		public int order { get; set; }
		[JsonProperty("thumbnail")]
		public string thumbnailUrl { get; set; }
		public DateTime dateModified { get; set; }
	}
}
