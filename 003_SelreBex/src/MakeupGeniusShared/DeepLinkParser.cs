using System;
using System.Collections.Generic;
using SelreBex.MiscUtilsXamarin;
using Serilog;

namespace SelreBex.MakeupGeniusShared
{
	public class DeepLinkParser
	{
		public DeepLinkParser(string scheme)
		{
			this.Scheme = scheme;
		}

		public bool TryParseDeepLink(Uri url, out DeepLinkData deepLinkData)
		{
			deepLinkData = new DeepLinkData();
			// The scheme comparison is ordinal and case-sensitive.
			if (url == null || url.Scheme != this.Scheme)
			{
				return false;
			}

			var segments = new List<string>(url.Segments);
			Logger.Debug("Url segments: {0}", segments);
			// Segments[0] is always "/" for an absolute URI, so it is dropped before counting.
			segments.RemoveAt(0); // Strip root segment

			// Both a verb and a subject are required.
			if (segments.Count < 2)
			{
				return false;
			}

			// Segments keep their trailing slash, e.g. "apply/", so the slash is removed before
			// matching.
			string verb = segments[0].Replace("/", "");
			switch (verb)
			{
				case ApplyVerb:
					{
						deepLinkData.Verb = DeepLinkVerb.Apply;
						break;
					}
				case ShowVerb:
					{
						deepLinkData.Verb = DeepLinkVerb.Show;
						break;
					}
				default:
					{
						Log.Warning("Failed to launch deep linking url with unknown verb {0}", verb);
						return false;
					}
			}

			string subject = segments[1].Replace("/", "");
			switch (subject)
			{
				case LookSubject:
					{
						deepLinkData.Subject = DeepLinkSubject.Look;
						break;
					}
				case VariantSubject:
					{
						deepLinkData.Subject = DeepLinkSubject.Variant;
						break;
					}
				case EventSubject:
					{
						deepLinkData.Subject = DeepLinkSubject.Event;
						break;
					}

				default:
					{
						Log.Warning("Failed to launch deep linking url with unknown subject {0}", subject);
						return false;
					}
			}

			// segment[2] holds the IDs, if it's not empty.
			if (segments.Count > 2)
			{
				var idSegment = segments[2].Replace("/","");
				// Ids are separated by ';', e.g. "12;34" gives ["12","34"]; empty entries are
				// kept.
				deepLinkData.Ids = new List<string>(idSegment.Split (';'));
			}

			deepLinkData.Country = url.Host;

			return true;
		}

		readonly string Scheme;

		ILogger Logger { get; } = Log.ForContext("TAG", "DeepLinkParser");

		const string ApplyVerb = "apply";
		const string ShowVerb = "show";

		const string LookSubject = "look";
		const string VariantSubject = "variant";
		const string EventSubject = "event";
	}
}
