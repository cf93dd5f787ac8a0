/*
 * Base for activities that share an image or video through a chooser dialog built here. Each share
 * first writes the media into the external cache under a timestamped name, then builds a send
 * intent, lists the apps that can handle it sorted by label, and starts the one the user picks for
 * a result. The picked package is kept in ShareWithPackage and handed to the subclass's
 * UserSharedTo when the result comes back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Views;
using Android.Widget;
using SelreBex.MakeupGeniusShared;
using static SelreBex.MakeupGeniusShared.ShareViewModel;
using SelreBex.MiscUtilsXamarin;
using Java.IO;

namespace SelreBex.MakeupGeniusAndroid
{
    public abstract class NativeShareActivity : BaseActivity
    {
        // ---------------------------------------------------------------------------------------------
        // Constants.
        // ---------------------------------------------------------------------------------------------
        protected static readonly int ShareRequestCode = 1;
        /// <summary>
        /// Apps whose label is in this set are removed from the chooser list.
        /// </summary>
        private readonly HashSet<string> ExcludedLabels = new HashSet<string>() { "Snapchat" };
        
        // ---------------------------------------------------------------------------------------------
        // Shared Variables.
        // ---------------------------------------------------------------------------------------------
        protected string ShareWithPackage
        { get; set; }

        // ---------------------------------------------------------------------------------------------
        // Activity Overrides.
        // ---------------------------------------------------------------------------------------------
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Passes the package picked in ShowCustomShareView, with success set to true.
            UserSharedTo(ShareWithPackage, true);
        }

        /// <summary>
        /// Implemented by subclasses to act once the chosen share app returns.
        /// </summary>
        protected abstract void UserSharedTo(string socialNetwork, bool success);

        // ---------------------------------------------------------------------------------------------
        // External Methods.
        // ---------------------------------------------------------------------------------------------
        public async void NativeShareImage(Bitmap image, string shareCaption, string emailSubject)
        {
            // Any exception while writing or sharing is logged here, and the async void signature
            // means the caller cannot await the outcome either.
            try
            {
                string tmpFile = GetExternalCacheFilename(MediaType.Image);

                // Names differ only by the second, so a second share within the same second reuses
                // the name; deleting first starts the file fresh.
                if (System.IO.File.Exists(tmpFile))
                {
                    System.IO.File.Delete(tmpFile);
                }

                using (FileStream fileStream = new FileStream(tmpFile, FileMode.Create))
                {
                    // JPEG quality comes from the shared config; if compression reports false the
                    // method returns and no chooser appears.
                    if (!(await image.CompressAsync(Bitmap.CompressFormat.Jpeg, MakeupGeniusConfig.Instance.JpgImageQuality, fileStream)))
                    {
                        return;
                    }
                }

                ShowNativeShareView(shareCaption, emailSubject, tmpFile, "image/*");
            }
            catch (Exception exc)
            {
                Logger.Error(exc, string.Empty);
            }
        }

        public void NativeShareVideo(string filename, string shareCaption, string emailSubject)
        {
            try
            {
                string tmpFile = GetExternalCacheFilename(MediaType.Video);

                if (System.IO.File.Exists(tmpFile))
                {
                    System.IO.File.Delete(tmpFile);
                }

                // The source is copied rather than shared in place, so the shared file always
                // lives in the external cache.
                System.IO.File.Copy(filename, tmpFile);

                ShowNativeShareView(shareCaption, emailSubject, tmpFile, "video/mp4");
            }
            catch (Exception exc)
            {
                Logger.Error(exc, string.Empty);
            }
        }

        private string GetExternalCacheFilename(MediaType mediaType)
        {
            // For example, a time of 14:05:09 UTC gives a name ending in _140509.jpg, or
            // _140509.mp4 for video.
            string now = System.DateTime.UtcNow.ToString("yyyyMMdd_HHmmss");
            string tmpFile;
            if (mediaType == MediaType.Video)
            {
                tmpFile = System.IO.Path.Combine(FileSystemUtils.GetExternalCacheDir(), "VID_" + now + ".mp4");
            }
            else
            { 
                tmpFile = System.IO.Path.Combine(FileSystemUtils.GetExternalCacheDir(), "IMG_" + now + ".jpg");
            }

            return tmpFile;
        }

        private void ShowNativeShareView(string shareCaption, string emailSubject, string tmpFile, string mimeType)
        {
            Intent shareIntent = new Intent(Intent.ActionSend);
            shareIntent.AddFlags(ActivityFlags.ClearWhenTaskReset);

            // DATA
            Android.Net.Uri uri = Android.Net.Uri.FromFile(new Java.IO.File(tmpFile));
            shareIntent.PutExtra(Intent.ExtraStream, uri);

            shareIntent.SetType(mimeType);

            // The caption goes into both the text and title extras, and the subject extra carries
            // the email subject.
            shareIntent.PutExtra(Intent.ExtraText, shareCaption);
            shareIntent.PutExtra(Intent.ExtraTitle, shareCaption);
            shareIntent.PutExtra(Intent.ExtraSubject, emailSubject);

            ShowCustomShareView(shareIntent);
        }

        private void ShowCustomShareView(Intent intent)
        {
            Android.Content.PM.PackageManager pm = Android.App.Application.Context.PackageManager;

            // Matches are sorted by label so the chooser lists apps alphabetically.
            List<Android.Content.PM.ResolveInfo> activityList =
                pm.QueryIntentActivities(intent, Android.Content.PM.PackageInfoFlags.Activities)
                .OrderBy(a => a.LoadLabel(pm))
                .ToList();

            // Filter out excluded applications.
            activityList.RemoveAll(ri => ExcludedLabels.Contains(ri.LoadLabel(pm)));

            // Labels are collected in activityList order, so one row index picks the same app in
            // both lists.
            List<string> appLabels = new List<string>();
            foreach (Android.Content.PM.ResolveInfo ri in activityList)
            {
                appLabels.Add(ri.LoadLabel(pm));
            }

            // Cleared before the dialog opens, so a result arriving without a pick reports an
            // empty package.
            ShareWithPackage = string.Empty;

            AlertDialog.Builder builder = new AlertDialog.Builder(this);
            builder.SetTitle(MiscUtils.Localized("Share to...", "share_native_share_title"));
            builder.SetAdapter(new ShareAdapter(this, activityList, appLabels), (object o, DialogClickEventArgs e) =>
            {
                // e.Which is the tapped row; that app's package restricts the intent to it before
                // it is started for a result.
                ShareWithPackage = activityList[e.Which].ActivityInfo.PackageName;
                intent.SetPackage(ShareWithPackage);
                StartActivityForResult(intent, ShareRequestCode);
            });
            builder.Create().Show();
        }

        /// <summary>
        /// Chooser adapter: the label list given to the base class sets the row count, and the
        /// activities list supplies each row's icon and title at the same position.
        /// </summary>
        private class ShareAdapter : ArrayAdapter<string>
        {
            private readonly IList<Android.Content.PM.ResolveInfo> _Activities;
            private readonly Android.Content.PM.PackageManager _PackageManager;
            private ViewHolder _Holder;

            public ShareAdapter(Context context, IList<Android.Content.PM.ResolveInfo> activities, IList<string> labels) : base(context, Resource.Layout.download_list_item, labels)
            {
                _Activities = activities;
                _PackageManager = context.PackageManager;
            }

            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                LayoutInflater vi = (LayoutInflater)Context.GetSystemService(Android.Content.Context.LayoutInflaterService);

                // New rows inflate the layout and keep their child views in a holder stored in
                // Tag; recycled rows reuse that holder instead of looking the views up again.
                if (convertView == null)
                {
                    convertView = vi.Inflate(Resource.Layout.download_list_item, null);

                    _Holder = new ViewHolder();
                    _Holder.icon = (ImageView)convertView.FindViewById(Resource.Id.icon);
                    _Holder.title = (TextView)convertView.FindViewById(Resource.Id.title);

                    convertView.Tag = _Holder;
                }
                else
                {
                    _Holder = (ViewHolder)convertView.Tag;
                }

                _Holder.title.Text = _Activities[position].LoadLabel(_PackageManager);
                _Holder.icon.SetImageDrawable(_Activities[position].LoadIcon(_PackageManager));

                return convertView;
            }

            /// <summary>
            /// Derives from Java.Lang.Object so it can be stored in a view's Tag.
            /// </summary>
            private class ViewHolder : Java.Lang.Object
            {
                public ImageView icon;
                public TextView title;
            }
        }
        // END -----------------------------------------------------------------------------------------
    }
}
