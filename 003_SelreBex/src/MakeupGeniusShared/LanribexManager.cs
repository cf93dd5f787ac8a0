/*
 * Abstract base for a social sign-in service. Subclasses implement Login, Logout and IsLoggedIn.
 * The signed-in user's profile is cached in persistent preferences through six string properties,
 * each bound to its own preference key. Each getter returns an empty string when nothing has been
 * stored, and values stay until they are overwritten. The protected keys and the Facebook picture
 * URL format are available to subclasses for mapping a provider's response into these properties.
 */
using System.Collections.Generic;
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusShared
{
    public abstract class LanribexManager
    {
        /// <summary>
        /// Outcome reported to the Login completion callback. ProfileManager maps each value by
        /// name onto its own enum of the same three members.
        /// </summary>
        public enum LoginResult
        {
            Success,
            Cancel,
            Failure
        };

        /// <summary>
        /// Provider identifiers passed in the providers list to Login. ProfileManager falls back to
        /// these two when the country data lists none.
        /// </summary>
        public const string LanribexProviderFacebook = "facebook";
        public const string LanribexProviderWeibo = "sina";
        /// <summary>
        /// Composite format where {0} takes the user id and {1} the width. With
        /// LanribexFacebookPictureWidth the query ends in width=1080.
        /// </summary>
        protected const string LanribexFacebookPictureUrlFormat = "https://graph.facebook.com/{0}/picture?width={1}";
        protected const int LanribexFacebookPictureWidth = 1080;
        protected const string LanribexUIDKey = "UID";
        protected const string LanribexThumbnailURLKey = "thumbnailURL";
        protected const string LanribexFirstNameKey = "firstName";
        protected const string LanribexLastNameKey = "lastName";
        protected const string LanribexNickNameKey = "nickname";
        protected const string LanribexPhotoURLKey = "photoURL";
        protected const string LanribexLoginProviderKey = "loginProvider";
        protected const string LanribexLoginProviderUIDKey = "loginProviderUID";
        /// <summary>
        /// Preference keys used only by the properties below. Renaming one leaves values already
        /// stored under the old key unreachable.
        /// </summary>
        private const string UserProfileIdKey = "UserProfileId";
        private const string UserProfilePictureUrlKey = "UserProfilePictureUrl";
        private const string UserProfileThumbnailUrlKey = "UserProfileThumbnailUrl";
        private const string UserProfileFirstNameKey = "UserProfileFirstName";
        private const string UserProfileLastNameKey = "UserProfileLastName";
        private const string UserProfileNameKey = "UserProfileName";

        /// <summary>
        /// Implementations must invoke completion when the attempt ends. ProfileManager's returned
        /// Task is completed only from inside this callback.
        /// </summary>
        public abstract void Login(List<string> providers, System.Action<LoginResult> completion);
        public abstract void Logout(System.Action completion);
        public abstract bool IsLoggedIn { get; }

        /// <summary>
        /// Setting a property writes the preference immediately. The getter yields string.Empty,
        /// not null, before any id has been stored.
        /// </summary>
        public string UserId
        {
            get => PreferencesUtils.GetStringPreference(UserProfileIdKey, string.Empty);
            set => PreferencesUtils.SetStringPreference(UserProfileIdKey, value);
        }

        public string UserPictureUrl
        {
            get => PreferencesUtils.GetStringPreference(UserProfilePictureUrlKey, string.Empty);
            set => PreferencesUtils.SetStringPreference(UserProfilePictureUrlKey, value);
        }

        public string UserThumbnailUrl
        {
            get => PreferencesUtils.GetStringPreference(UserProfileThumbnailUrlKey, string.Empty);
            set => PreferencesUtils.SetStringPreference(UserProfileThumbnailUrlKey, value);
        }

        public string UserFirstName
        {
            get => PreferencesUtils.GetStringPreference(UserProfileFirstNameKey, string.Empty);
            set => PreferencesUtils.SetStringPreference(UserProfileFirstNameKey, value);
        }

        public string UserLastName
        {
            get => PreferencesUtils.GetStringPreference(UserProfileLastNameKey, string.Empty);
            set => PreferencesUtils.SetStringPreference(UserProfileLastNameKey, value);
        }

        public string UserName
        {
            get => PreferencesUtils.GetStringPreference(UserProfileNameKey, string.Empty);
            set => PreferencesUtils.SetStringPreference(UserProfileNameKey, value);
        }
    }
}
