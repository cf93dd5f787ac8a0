/*
 * Carries a parsed deep link: the host as country, the verb, the subject and optional ids.
 */
using System.Collections.Generic;

namespace SelreBex.MakeupGeniusShared
{
	public class DeepLinkData
	{
		public string Country { get; set; }
		public DeepLinkVerb Verb { get; set; }
		public DeepLinkSubject Subject { get; set; }
		public List<string> Ids { get; set; }
	}
}
