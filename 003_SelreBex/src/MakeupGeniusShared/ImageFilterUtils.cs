namespace SelreBex.MakeupGeniusShared
{
	internal static class ImageFilterUtils
	{
		/// <summary>
		/// Maps the filter name returned by the backend to the sticker UI Id
		/// </summary>
		public static string MapFilterName(string name)
		{
			switch(name)
			{
			// A single space means "no filter"; an empty string is not used for this.
			case "Original": return " "; // Blank space denotes no filter.
			case "Amaro": return "1";
			case "Earlybird": return "2";
			case "Hefe": return "3";
			case "Hodson": return "4";
			case "Rise": return "5";
			case "Sierra": return "6";
			case "Toaster": return "7";
			case "Valencia": return "8";
			case "Walden": return "9";
			// Unknown names pass through unchanged.
			default: return name;		
			}
		}
	}
}
