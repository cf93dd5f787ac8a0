/*
 * Android specialization of the shared ApplicationManager singleton: a static constructor creates
 * the one private instance, and the overridden Initialize hooks supply the Android camera,
 * recording, profile, analytics and location objects. Camera frames flow from the CameraManager's
 * VideoSampleAvailable event into FacePaintManager as IYUV images, and FacePaintManager's
 * FrameAvailable event feeds RecordingManager. InitializeRecordingManager reads the camera's
 * current size, so it runs after the camera has started previewing. GetTrackingModel copies the
 * first bundled asset under Models into the cache directory once and returns that file's path.
 */
using System;
using System.IO;
using Android.Hardware;
using Android.Content;
using Android.OS;
using Android.App;
using Android.Content.PM;
using Android.Telephony;
using Android.Webkit;
using Java.Net;
using Serilog;

using SelreBex.swig.ImCore;
using SelreBex.GoogleTagManagerXamarin;
using SelreBex.IMAnalyticsXamarin;
using SelreBex.MakeupGeniusShared;
using SelreBex.MiscUtilsXamarin;
using SelreBex.CameraManagerXamarin;
using SelreBex.swig.FacePaintSDK;
using SelreBex.RecordManagerXamarin;
using Akavache;

namespace SelreBex.MakeupGeniusAndroid
{
	public class ApplicationManagerAndroid : ApplicationManager
	{
        #region Members

        private static readonly string TAG = "ApplicationManagerAndroid";

		/// <summary>
		/// Casts the base class's shared _Instance, so it yields null if _Instance holds some other
		/// ApplicationManager type.
		/// </summary>
		public new static ApplicationManagerAndroid Instance
        {
			get { return _Instance as ApplicationManagerAndroid; }
		}

		#endregion

		#region Construction

		private ApplicationManagerAndroid()
		{
		}

		/// <summary>
		/// Stores the single instance in the base _Instance field, so Instance is set as soon as
		/// this type is first touched.
		/// </summary>
		static ApplicationManagerAndroid()
        {
            _Instance = new ApplicationManagerAndroid();
        }

        #endregion

        #region Override members

        protected override void InitializeViews()
        {
            Log.ForContext("TAG", TAG).Information("InitializeViews");
		}

        protected override void InitializeAnalytics()
        {
            var engine = new GoogleTagManagerAnalyticsEngine("GTM-XXXXXXX");
            // The same engine is registered with IMAnalytics and handed to GtmEventBase, so both
            // send events through one Google Tag Manager engine.
            IMAnalytics.RegisterEngine(engine);
            GtmEventBase.SetGoogleTagManagerAnalyticsEngine(engine);
        }

        protected override void InitializeProfileManager()
        {
            ProfileManager = new ProfileManager(new LanribexManagerAndroid());
        }

		protected override void InitializeCameraManager(bool startCamera, bool front = true )
		{
			CameraManager = new CameraManagerXamarin.CameraManager(new CameraManagerXamarin.CameraManager.CameraSettings());
            CameraManager.VideoSampleAvailable += VideoSampleAvailable;
			// Preview starts before InitializeRecordingManager, which reads
			// CameraManager.CurrentWidth and CurrentHeight; when startCamera is false the preview
			// is stopped only after that.
			CameraManager.StartPreviewing(front? (int)CameraManager.CameraDirection.Front : (int)CameraManager.CameraDirection.Back);
			InitializeRecordingManager();

            if (!startCamera)
			{
				CameraManager.StopPreviewing();
			}
		}

        protected override void InitializeRecordingManager()
        {
			int width = CameraManager.CurrentWidth;
			int height = CameraManager.CurrentHeight;

			// Three bytes per pixel times the frame area, computed as a float and cast back to
			// int; e.g. 1280x720 gives 1280*720*3 = 2,764,800.
			int maxRecordingSize = (int)(width * height * 3f);
            Android.Graphics.Bitmap intro = null;
            RecordingManager = new RecordingManager(width, height, MiscUtils.GetAppName(), intro, maxRecordingSize);
            // Every frame FacePaintManager emits is handed to the recorder through this
            // subscription.
            FacePaintManager.FrameAvailable += RecordingManager.OnVideoSampleAvailable;
		}

        protected override string GetTrackingModel()
        {

            // Copy the model to the cache folder. When the model was in the assets folder, the OCV load method failed.
            var fileList = Application.Context.Assets.List("Models");
            // Only the first entry listed under Models is used; with no entries an empty string is
            // returned.
            if (fileList.Length > 0)
            {
                string filename = fileList[0];
                string outputPath = Path.Combine(FileSystemUtils.GetCacheDir(), filename);
                // The copy is skipped whenever the cache file already exists, so a changed asset
                // is not copied again while the old file remains.
                if (!File.Exists(outputPath))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(outputPath));
                    using (Stream inputStream = Application.Context.Assets.Open("Models/" + filename))
                    {
                        using (FileStream outputStream = File.OpenWrite(outputPath))
                        {
                            inputStream.CopyTo(outputStream);
                            inputStream.Close();
                            outputStream.Close();
                        }
                    }
                }
                return outputPath;
            }
            return String.Empty;
        }

        public override void Abort()
        {
            // Kills the current process by its own pid; nothing after this call runs.
            Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
        }

        #endregion

        #region Camera manager
        private void VideoSampleAvailable(System.IntPtr videoSample, int width, int height, int format)
		{
            // The format argument from the camera is not used; every sample is passed on as IYUV.
            FacePaintManager.ProcessVideoSample(videoSample, IImage.Format.YUV_IYUV, width, height);
		}
        #endregion

        protected override void OptimizeIfRunningOnSlowDevice()
        {
        }

        public override void InitializeLocationManager()
        {
            LocationManager = new LocationManagerAndroid();
            // Updates are requested right after the Android manager is created;
            // LocationManagerAndroid posts that request to the main looper.
            LocationManager.EnableLocationUpdates();
        }

        public override string AppVersion
        {
            get { return "4.7.14"; }
        }

        public override string AppVersionShort
        {
            get
            {
                return "4.7";
            }
        }

        public override string AppVersionFull
		{
			get
			{
				return "4.7.14.1545";
			}
		}
    }
}
