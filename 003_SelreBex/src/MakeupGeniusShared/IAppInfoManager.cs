using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Lang.Reflect;
using Java.Util.Logging;

namespace SelreBex.MakeupGeniusShared
{
	/// <summary>
	/// Developer info screen with app info, file explorer, current look and settings.
	/// </summary>
	public interface IAppInfoViewController
	{
		/**
		 * Show app info
		 */
		void ShowAppInfo();

		/**
		 * Show explorer
		 */
		void ShowExplorer();

		/**
		 * Show current look
		 */
		void ShowCurrentLook();

		/**
		 * Show settings center
		 */
		void ShowSettings();

		/**
		 * Dismiss app info
		 */
		void Dismiss();
	}

	public interface IAppInfoGeneralViewController
	{
		/**
		 * Dismiss app info
		 */
		void Dismiss();
	}

	public interface IAppInfoGeneralInfoViewController
	{
		/**
		 * Dismiss app info general info
		 */
		void Dismiss();
	}

	public interface IAppInfoCurrentLookViewController
	{
		/**
		 * Dismiss app info current look info
		 */
		void Dismiss();
	}

	/// <summary>
	/// Settings center; wiping user defaults clears stored preferences.
	/// </summary>
	public interface IAppInfoSettingsCenterViewController
	{
		/**
		 * Wipes the user defaults
		 */
		void WipeUserDefaults();

		/**
		 * Dismiss app info settings center
		 */
		void Dismiss();
	}

	/// <summary>
	/// File explorer; DisplayImage and DisplayText take a file path.
	/// </summary>
	public interface IAppInfoExplorerViewController
	{
		/**
		 * Dismiss app info explorer info
		 */
		void Dismiss();

		/**
		 * Reload the explorer data sources
		 */
		void ReloadData();

		/**
		 * Display an image in the viewer.
		 *
		 * @param path The path to the file to be displayed
		 */
		void DisplayImage(string path);

		/**
		 * Display a text file in the viewer.
		 *
		 * @param path The path to the file to be displayed
		 */
		void DisplayText(string path);
	}
}
