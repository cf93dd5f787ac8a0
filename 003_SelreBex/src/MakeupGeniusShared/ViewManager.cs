/*
 * Holds one MainViewModel, created when the ViewManager is constructed.
 */
namespace SelreBex.MakeupGeniusShared {

	public class ViewManager  {
		public MainViewModel MainViewModel { get; } = new MainViewModel ();
	}
}
