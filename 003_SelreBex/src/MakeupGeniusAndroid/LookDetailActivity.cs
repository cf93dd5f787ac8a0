/*
 * Screen for a single look, driven by LookDetailViewModel. CreateViewModel finds the look from the
 * id in the Look intent extra. OnCreate finds the views and routes button taps and variant
 * selections to the view model, which calls back through the interface methods to fill in names,
 * image, description, variants and the save icon. Saving opens SaveLookActivity for a result; the
 * dismiss callback waits in _DismissAction and runs in OnActivityResult only on Ok.
 * LookNameInputFilter drops unwanted characters from text as it is entered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Support.V4.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;

using SelreBex.MiscUtilsXamarin;

using Akavache;

using SelreBex.MakeupGeniusShared;
using SelreBex.CachedHttpDownloaderXamarin;

namespace SelreBex.MakeupGeniusAndroid
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class LookDetailActivity : BaseActivity, LookDetailViewModel.ILookDetailView, MakeupGeniusShared.SaveLookUtils.ISaveLookUtilsTarget, MakeupGeniusShared.LoginUtils.ILoginUtilsTarget, MakeupGeniusShared.AddToCartUtils.IAddToCartUtilsTarget
    {
        private NetworkImageView LookThumbnailImageView { get; set; }
        private TextView LookNamePrimary { get; set; }
        private TextView LookNameSecondary { get; set; }
        private VariantsCollection VariantsListView { get; set; }
        private VariantsCollection RelatedVariantsListView { get; set; }

        private Button SaveButton { get; set; }

        private LinearLayout RelatedVariantsNameLayout { get; set; }

        private TextView LookDetailDescriptionTextView { get; set; }
        private TextView LookDetailLookNameDetailTextView { get; set; }

        /// <summary>
        /// Intent extra key under which callers pass the look id; CreateViewModel rejects a missing
        /// or empty value.
        /// </summary>
        public const string LookKey = "Look";

        /// <summary>
        /// Tags the StartActivityForResult call for SaveLookActivity, so OnActivityResult can tell
        /// its result apart.
        /// </summary>
        private const int SaveLookRequestCode = 1;


        protected new LookDetailViewModel ViewModel { get { return base.ViewModel as LookDetailViewModel; } }


        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.LookDetailView);

            LookThumbnailImageView = base.FindViewById<NetworkImageView>(Resource.Id.LookDetailView_LookImageView);
            LookNamePrimary = base.FindViewById<TextView>(Resource.Id.LookDetailView_LookNamePrimaryTextView);
            LookNameSecondary = base.FindViewById<TextView>(Resource.Id.LookDetailView_LookNameSecondaryTextView);
            VariantsListView = base.FindViewById<VariantsCollection>(Resource.Id.LookDetailView_VariantsList);
            RelatedVariantsListView = base.FindViewById<VariantsCollection>(Resource.Id.LookDetailView_RelatedVariantsList);
            SaveButton = base.FindViewById<Button>(Resource.Id.LookDetailView_SaveButton);
            RelatedVariantsNameLayout = base.FindViewById<LinearLayout>(Resource.Id.LookDetailView_RelatedVariantsNameLayout);

            LookDetailDescriptionTextView = base.FindViewById<TextView>(Resource.Id.LooksDetailView_lookDescriptionTextView);
            LookDetailLookNameDetailTextView = base.FindViewById<TextView>(Resource.Id.LooksDetailView_lookNameTextView);

            TitleBar.LeftButton.Click += (object sender, EventArgs e) =>
            {
                ViewModel.OnUserTappedClose();
            };

            TitleBar.RightButton.Click += (object sender, EventArgs e) =>
            {
                ViewModel.OnUserTappedShoppingCart();
            };

            FindViewById<Button>(Resource.Id.LooksDetailView_TryLookButton).Click += (object sender, EventArgs e) =>
            {
                ViewModel.OnUserTappedTry();
            };

            FindViewById<Button>(Resource.Id.LooksDetailView_BuyLookButton).Click += (object sender, EventArgs e) =>
            {
                ViewModel.OnUserTappedBuy();
            };

            SaveButton.Click += (object sender, EventArgs e) =>
            {
                ViewModel.OnUserTappedSave();
            };

            // Unlike the lambdas above, which read ViewModel at tap time, these subscriptions bind
            // to the view model present now. So base.OnCreate must already have created it.
            VariantsListView.OnVariantSelected += ViewModel.OnUserSelectedProductVariant;
            RelatedVariantsListView.OnVariantSelected += ViewModel.OnUserSelectedProductVariant;
        }

        protected override BaseViewModel CreateViewModel()
        {
            // GetStringExtra returns null when the extra is missing. Null and empty both end in
            // ArgumentNullException, and an id the content manager doesn't know ends in
            // ArgumentException.
            string lookId = Intent.GetStringExtra(LookKey);
            if (string.IsNullOrEmpty(lookId))
            {
                throw new ArgumentNullException(LookDetailActivity.LookKey, "Must supply a look id as an intent extra when creating LookDetailActivity");
            }
            var look = App.ContentManager.GetLookById(lookId);
            if (look == null)
            {
                throw new ArgumentException("Must supply a valid look id as an intent extra when creating LookDetailActivity");
            }

            return new LookDetailViewModel(this, look);
        }

        /// <summary>
        /// Callback handed in by ShowSaveUserLookView and held until SaveLookActivity returns. Only
        /// one can be pending; a second request replaces the first.
        /// </summary>
        Action _DismissAction;
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            if (requestCode == SaveLookRequestCode)
            {
                // Runs only on Ok; a cancel or any other result drops the callback uncalled. It is
                // cleared either way, so it can't run twice.
                if (resultCode == Result.Ok && _DismissAction != null)
                    _DismissAction();
                _DismissAction = null;
            }
        }

        #region LookDetailView
        void LookDetailViewModel.ILookDetailView.UpdateLookThumbnail(string url)
        {
            LookThumbnailImageView.Url = url;
        }

        void LookDetailViewModel.ILookDetailView.Dismiss()
        {
            Finish();
        }

        void LookDetailViewModel.ILookDetailView.UpdateLookNames(Tuple<string,string> names)
        {
            LookNamePrimary.Text = names.Item1;
            // Item2 appears uppercased inside the common_madeBy_format string, while Item1 fills
            // both the primary label and the detail name.
            LookNameSecondary.Text = string.Format(Resources.GetString(Resource.String.common_madeBy_format), names.Item2.ToUpper());
            LookDetailLookNameDetailTextView.Text = names.Item1;
        }

        void LookDetailViewModel.ILookDetailView.UpdateVariants(List<ProductVariantModel> variants)
        {
            VariantsListView.Variants = variants;
        }

        void LookDetailViewModel.ILookDetailView.ShowProductVariantDetailView (ProductVariantModel variant)
        {
            var intent = new Intent(this, typeof(ProductDetailActivity));
            // Only the variant id travels, under the literal key ProductVariant.
            intent.PutExtra("ProductVariant", variant.id);
            StartActivity(intent);
        }

        void LookDetailViewModel.ILookDetailView.UpdateRelatedVariants (List<ProductVariantModel> variants)
        {
            // The header layout and the list are shown or hidden together, here and in
            // HideRelatedVariants, so they stay in step.
            RelatedVariantsNameLayout.Visibility = ViewStates.Visible;
            RelatedVariantsListView.Visibility = ViewStates.Visible;
            RelatedVariantsListView.Variants = variants;
        }

        void LookDetailViewModel.ILookDetailView.UpdateSaveButtonChecked(bool status)
        {
            // Sets only the top drawable: a filled heart when saved, an outline otherwise. The
            // zeros leave start, end and bottom empty.
            SaveButton.SetCompoundDrawablesRelativeWithIntrinsicBounds(0, status ? Resource.Drawable.story_heart_filled_icn : Resource.Drawable.story_heart_icn, 0, 0);
        }

        void LookDetailViewModel.ILookDetailView.HideRelatedVariants()
        {
            RelatedVariantsNameLayout.Visibility = ViewStates.Gone;
            RelatedVariantsListView.Visibility = ViewStates.Gone;
        }

        Task<bool> MakeupGeniusShared.SaveLookUtils.ISaveLookUtilsTarget.PromptToSaveLook(string title, string message, string saveButton, string deleteButton)
        {
            // The class has no instance method of this name, so the call goes to an Activity
            // extension method that shows the dialog, not back to this explicit member. The other
            // forwarding members below work the same way.
            return this.PromptToSaveLook(title, message, saveButton, deleteButton);
        }

        Task<bool> MakeupGeniusShared.SaveLookUtils.ISaveLookUtilsTarget.PromptToOverrideLook(string title, string message, string saveButton, string overrideButton)
        {
            return this.PromptToOverrideLook(title, message, saveButton, overrideButton);
        }

        void MakeupGeniusShared.SaveLookUtils.ISaveLookUtilsTarget.ShowSaveUserLookView(Action dismissAction)
        {
            // Stored before SaveLookActivity starts, so OnActivityResult can find it when the
            // result arrives.
            _DismissAction = dismissAction;
            var saveLookIntent = new Intent(this, typeof(SaveLookActivity));
            StartActivityForResult(saveLookIntent, SaveLookRequestCode);
        }


        Task<bool> MakeupGeniusShared.LoginUtils.ILoginUtilsTarget.PromptForLogin(string title, string message)
        {
            return this.PromptForLogin(title, message);
        }

        void MakeupGeniusShared.LoginUtils.ILoginUtilsTarget.ShowLoginFailureAlert(string title, string message, Action okAction)
        {
            this.ShowLoginFailureAlert(title, message, okAction);
        }
        #endregion

        void LookDetailViewModel.ILookDetailView.UpdateDescription(string description)
        {
            LookDetailDescriptionTextView.Text = description;
        }

        Task<bool> MakeupGeniusShared.AddToCartUtils.IAddToCartUtilsTarget.PromptToCheckout(string title, string message, string checkoutButton, string continueButton)
        {
            return this.PromptToCheckout(title, message, checkoutButton, continueButton);
        }
    }

    /// <summary>
    /// For each edit, Android passes the inserted range of source from start to end, and
    /// FilterFormatted returns the text to insert instead, or null to keep it.
    /// </summary>
    class LookNameInputFilter : Java.Lang.Object, Android.Text.IInputFilter
    {
        public Java.Lang.ICharSequence FilterFormatted(Java.Lang.ICharSequence source, int start, int end, Android.Text.ISpanned dest, int dstart, int dend)
        {
            // Characters rejected from input; newline is checked separately below.
            Java.Lang.String illegalCharacters = new Java.Lang.String("/\\?%*|\"<>");

            // Returning null tells Android to accept the source unchanged.
            bool unchanged = true;
            // Capacity is the inserted length, since filtering can only shrink it.
            Java.Lang.StringBuilder stringBuilder = new Java.Lang.StringBuilder(end - start);
            for (int i = start; i < end; i++)
            {
                char character = source.CharAt(i);
                // Example: pasting a/b runs three characters through here. The slash is dropped,
                // unchanged turns false, and ab is inserted in place of a/b.
                if (illegalCharacters.IndexOf(character) == -1 && character != '\n')
                {
                    stringBuilder.Append(character);
                }
                else
                {
                    unchanged = false;
                }
            }

            if (unchanged) return null;

            // if the original source is a Spanned, copy its spans so they are not lost
            if (source is Android.Text.ISpanned)
            {
                Android.Text.SpannableString sp = new Android.Text.SpannableString(stringBuilder);

                Android.Text.TextUtils.CopySpansFrom((Android.Text.ISpanned)source, start, stringBuilder.Length(), null, sp, 0);
                return sp;
            }
            else
            {
                // StringBuilder implements ICharSequence, so it is returned as is when there are
                // no spans to keep.
                return stringBuilder;
            }
        }
    }
}
