/*
 * Keeps the signed-in user's favourite look ids and product-variant ids, stores them as JSON in
 * preferences, and reports changes through three callbacks. Toggling needs a logged-in profile and
 * saves at once. When content is refreshed or the user logs in or out, the ids are reloaded from
 * preferences for the current profile and country. They are then pruned to those the content
 * manager can still resolve. The public model lists look up the ids on every read, so they follow
 * the latest content.
 */
using SelreBex.MakeupGeniusShared;
using SelreBex.MiscUtilsXamarin;
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Serilog;

using ILogger = Serilog.ILogger;

namespace SelreBex.MakeupGeniusShared
{
    public class FavoritesManager
    {
        /// <summary>
        /// OnFavoriteChanged fires for any change, while the other two fire only for their own
        /// list; they are plain delegate fields, invoked only when set.
        /// </summary>
        public Action OnFavoriteChanged;
        public Action OnFavoriteVariantsChanged;
        public Action OnFavoriteLooksChanged;

        private readonly ILogger _Logger = Log.ForContext("TAG", "FavoritesManager");

        /// <summary>
        /// The storage key is prefix + profile id + country code, so "FavoriteLooks" + "42" + "FR"
        /// gives "FavoriteLooks42FR" and each user and country has separate lists.
        /// </summary>
        private const string FavoriteLooksKeyPrefix = "FavoriteLooks";
        private const string FavoriteVariantsKeyPrefix = "FavoriteVariants";

        private List<string> FavoriteLookIds { get; set; }

        private List<string> FavoriteVariantIds { get; set; }

        /// <summary>
        /// Builds a new list on each read by looking up every stored id, in stored order.
        /// </summary>
        public List<ProductVariantModel> FavoriteVariants => FavoriteVariantIds
            .ConvertAll(ApplicationManager.Instance.ContentManager.GetProductVariantById);

        public List<LookModel> FavoriteLooks => FavoriteLookIds
            .ConvertAll(ApplicationManager.Instance.ContentManager.GetLookById);

        /// <summary>
        /// Needs ApplicationManager.Instance and its content and profile managers to exist already.
        /// The lists start empty and are filled only on the first refresh, login or logout.
        /// </summary>
        public FavoritesManager()
        {
            FavoriteLookIds = new List<string>();
            FavoriteVariantIds = new List<string>();

            ApplicationManager.Instance.ContentManager.MonolithicRefreshed += OnMonolithicRefreshed;
            ApplicationManager.Instance.ProfileManager.LoggedIn += OnProfileChanged;
            ApplicationManager.Instance.ProfileManager.LoggedOut += OnProfileChanged;
        }

        public void ToggleFavoriteVariant(string variantId)
        {
            _Logger.Information("ToggleFavoriteVariant: {0}", variantId);
            if (!ApplicationManager.Instance.ProfileManager.IsLoggedIn)
            {
                throw new InvalidOperationException("Can't modify favorites manager when user isn't logged in");
            }

            // Checking Contains before Add or Remove keeps each id at most once, and the remaining
            // ids keep their order.
            if (FavoriteVariantIds.Contains(variantId))
            {
                FavoriteVariantIds.Remove(variantId);
            }
            else
            {
                FavoriteVariantIds.Add(variantId);
            }

            Save();

            // Both callbacks fire after Save, so handlers run once the lists have been written.
            OnFavoriteVariantsChanged?.Invoke();
            OnFavoriteChanged?.Invoke();
        }

        public bool IsFavoriteVariant(string variantId)
        {
            return FavoriteVariantIds.Contains(variantId);
        }

        public void ToggleFavoriteLook(string lookId)
        {
            _Logger.Information("ToggleFavoriteLook: {0}", lookId);

            if (!ApplicationManager.Instance.ProfileManager.IsLoggedIn)
            {
                throw new InvalidOperationException("Can't modify favorites manager when user isn't logged in");
            }

            if (FavoriteLookIds.Contains(lookId))
            {
                FavoriteLookIds.Remove(lookId);
            }
            else
            {
                FavoriteLookIds.Add(lookId);
            }

            Save();

            OnFavoriteLooksChanged?.Invoke();
            OnFavoriteChanged?.Invoke();
        }

        public bool IsFavoriteLook(string lookId)
        {
            return FavoriteLookIds.Contains(lookId);
        }

        void OnMonolithicRefreshed()
        {
            Reload();
        }

        private void OnProfileChanged()
        {
            Reload();
        }

        /// <summary>
        /// Load must run first, because the pruning works on the lists that Load assigns.
        /// </summary>
        void Reload()
        {
            Load();

            UpdateFavoriteLooks();
            UpdateFavoriteVariant();
        }

        /// <summary>
        /// Replaces the list with the ids the content manager still finds, and fires the callbacks
        /// only if at least one id was dropped. The pruned list stays in memory and is written back
        /// only on the next Save.
        /// </summary>
        void UpdateFavoriteLooks()
        {
            var newFavoriteLookIds = FavoriteLookIds
                .FindAll(lookId => ApplicationManager.Instance.ContentManager.GetLookById(lookId) != null);

            // The count is taken before the swap; for example, 5 stored ids with 2 missing leaves
            // 3, which differs, so the callbacks fire.
            var realFavoritesLength = FavoriteLookIds.Count;
            FavoriteLookIds = newFavoriteLookIds;

            if (newFavoriteLookIds.Count != realFavoritesLength)
            {
                OnFavoriteChanged?.Invoke();
                OnFavoriteLooksChanged?.Invoke();
            }
        }

        void UpdateFavoriteVariant()
        {
            var newFavoriteVariantIds = FavoriteVariantIds
                .FindAll(variantId => ApplicationManager.Instance.ContentManager.GetProductVariantById(variantId) != null);

            var realFavoritesLength = FavoriteVariantIds.Count;
            FavoriteVariantIds = newFavoriteVariantIds;

            if (newFavoriteVariantIds.Count != realFavoritesLength)
            {
                OnFavoriteChanged?.Invoke();
                OnFavoriteVariantsChanged?.Invoke();
            }
        }

        /// <summary>
        /// Does nothing when logged out; otherwise both lists are written together under the
        /// current profile and country keys.
        /// </summary>
        private void Save()
        {
            if (!ApplicationManager.Instance.ProfileManager.IsLoggedIn)
            {
                return;
            }

            var id = ApplicationManager.Instance.ProfileManager.UserProfileId;
            var countryCode = ApplicationManager.Instance.ContentManager.GetCountry().code;

            var favoriteLooksKey = FavoriteLooksKeyPrefix + id + countryCode;
            var favoriteVariantsKey = FavoriteVariantsKeyPrefix + id + countryCode;

            var favoriteLooksJson = JsonConvert.SerializeObject(FavoriteLookIds);
            var favoriteVariantsJson = JsonConvert.SerializeObject(FavoriteVariantIds);

            PreferencesUtils.SetStringPreference(favoriteLooksKey, favoriteLooksJson);
            PreferencesUtils.SetStringPreference(favoriteVariantsKey, favoriteVariantsJson);
        }

        /// <summary>
        /// When logged out, both lists become empty and no callback fires. Otherwise each key's
        /// JSON array is read, with "[]" as the default for an absent key, giving an empty list.
        /// All three callbacks then fire whether or not anything changed.
        /// </summary>
        private void Load()
        {
            if (!ApplicationManager.Instance.ProfileManager.IsLoggedIn)
            {
                FavoriteLookIds = new List<string>();
                FavoriteVariantIds = new List<string>();
                return;
            }

            var id = ApplicationManager.Instance.ProfileManager.UserProfileId;
            var countryCode = ApplicationManager.Instance.ContentManager.GetCountry().code;

            var favoriteLooksKey = FavoriteLooksKeyPrefix + id + countryCode;
            var favoriteVariantsKey = FavoriteVariantsKeyPrefix + id + countryCode;

            var favoriteLooksJson = PreferencesUtils.GetStringPreference(favoriteLooksKey, "[]");
            var favoriteVariantsJson = PreferencesUtils.GetStringPreference(favoriteVariantsKey, "[]");

            FavoriteLookIds = JsonConvert.DeserializeObject<List<string>>(favoriteLooksJson);
            FavoriteVariantIds = JsonConvert.DeserializeObject<List<string>>(favoriteVariantsJson);

            OnFavoriteChanged?.Invoke();
            OnFavoriteLooksChanged?.Invoke();
            OnFavoriteVariantsChanged?.Invoke();
        }
    }
}
