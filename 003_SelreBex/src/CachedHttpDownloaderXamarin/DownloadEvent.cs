/*
 * Names the stages a download reports and the outcomes it can finish with.
 */
namespace SelreBex.CachedHttpDownloaderXamarin
{
	public enum DownloadEvent
	{
		Started= 0,
		Progress= 1,
        Completed= 2,
			Failed= 3,
			Canceled= 4,
		}

		public enum DownloadResult 
	{
		Succeeded= 0,
		DownloadFailure= 1,
		ExtractionFailure= 2,
		UnknownFailure= 3,
	}
}
