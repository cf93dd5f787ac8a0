/*
 * Keeps the look the user is currently editing and the list of looks they have saved, and stores
 * that list in preferences under a key built from the logged-in profile and the current country.
 * Edits go through this manager, which marks the look unsaved, raises CurrentUserLookChanged and,
 * for a pro look, first swaps in a custom copy so the pro look is left untouched. Saving depends
 * on UI callbacks assigned by the caller: CollectLookThumbnail runs first, then PromptForLookName
 * repeats until the name is unique, and then the thumbnail is copied into per-user storage. The
 * saved list is reloaded whenever content is refreshed or the user logs in or out.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Serilog;

using SelreBex.CachedHttpDownloaderXamarin;
using SelreBex.MakeupGeniusShared;
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusShared
{
    public class UserLookManager
    {
        /// <summary>
        /// Every debug and error message from this manager carries the TAG property
        /// "UserLookManager".
        /// </summary>
        private readonly ILogger _Logger = Log.ForContext("TAG", "UserLookManager");

        public Action CurrentUserLookChanged;
        public Action UserLooksChanged;
        public Action<ProductVariantModel> ProductVariantAdded;
        public Action UserSavedLook;

        public UserLook CurrentUserLook => _CurrentUserLook;
        public List<ProductVariantModel> CurrentProductVariants => _CurrentUserLook.ProductVariants;

        /// <summary>
        /// Upper limit on variants in the current look; AddProductVariant trims the oldest variants
        /// once a new one pushes the count past it.
        /// </summary>
        private const int MaxProductsCount = 8;
        private const string UserLooksKeyPrefix = "UserLooks";
        public List<UserLook> UserLooks { get; protected set; }
        private UserLook _CurrentUserLook;
        private UserLook _UnEditedUserLook;
        private bool _WasCurrentLookSaved;
        public Func<Task<Tuple<bool, string>>> CollectLookThumbnail; // returns success, thumbnail
        public Func<string, string, Task<bool>> PromptToSaveLook; // title, message
        public Func<string, string, Task<bool>> PromptToDeleteLook; // title, message

        public Func<string, bool, Task<Tuple<bool, string>>> PromptForLookName; // with proposed name, should display empty name error
        public Func<Task<bool>> PromptToOverrideCurrentUserLook;

        /// <summary>
        /// True right after a look is loaded through SetCurrentLook or saved successfully, and
        /// false after any edit; ClearLook leaves it unchanged.
        /// </summary>
        public bool IsCurrentLookSaved { get; internal set; }
        public Action SaveLookFailed;

        /// <summary>
        /// Needs ApplicationManager.Instance with its ContentManager and ProfileManager already in
        /// place. ClearLook is subscribed to MonolithicRefreshed before OnMonolithicRefreshed, so
        /// on a refresh the current look is reset before the saved list is reloaded.
        /// </summary>
        public UserLookManager()
        {
            UserLooks = new List<UserLook>();
            _CurrentUserLook = new UserLook(MiscUtils.Localized("MY LOOK", "my_look", null));

            ApplicationManager.Instance.ContentManager.MonolithicRefreshed += ClearLook;
            ApplicationManager.Instance.ContentManager.MonolithicRefreshed += OnMonolithicRefreshed;
            ApplicationManager.Instance.ProfileManager.LoggedIn += OnProfileChanged;
            ApplicationManager.Instance.ProfileManager.LoggedOut += OnProfileChanged;
        }

        /// <summary>
        /// Loading a look counts as a saved state, so IsCurrentLookSaved becomes true even though
        /// nothing is written to storage.
        /// </summary>
        public void SetCurrentLook(LookModel look)
        {
            _Logger.Debug("SetCurrentLook: {0}", look.name);
            _CurrentUserLook = new UserLook(look);
            IsCurrentLookSaved = true;
            CurrentUserLookChanged?.Invoke();
        }

        public void SetCurrentLook(UserLook userLook)
        {
            _Logger.Debug("SetCurrentLook: {0}", userLook.Name);
            // The current look is a new UserLook instance built from the argument, so later edits
            // do not reassign the entry held in UserLooks.
            _CurrentUserLook = new UserLook( userLook );
            IsCurrentLookSaved = true;
            CurrentUserLookChanged?.Invoke();
        }

        public void AddProductVariant(ProductVariantModel variant)
        {
            _Logger.Debug("AddProductVariant: {0}", variant.name);
            var defaultName = MiscUtils.Localized("MY LOOK", "my_look", null);
            // AddProductVariant is the only mutator that rebuilds a missing current look; the
            // others dereference _CurrentUserLook directly.
            if (_CurrentUserLook == null)
            {
                _CurrentUserLook = new UserLook(defaultName);
            }
            else
            {
                // Every edit resets the name to the localized default, so an edited version of a
                // saved look appears under the default name until it is saved again.
                _CurrentUserLook.Name = defaultName;
            }

            // A pro look is replaced by a new look built from its variants, and the change is then
            // applied to that copy.
            if (_CurrentUserLook.IsProLook)
            {
                // convert current look to custom look
                _CurrentUserLook = new UserLook(defaultName,  _CurrentUserLook.ProductVariants);
            }

            _CurrentUserLook.AddProductVariant(variant);
            // When the count goes past 8, RemoveProductVariants drops entries from the front until
            // fewer than 8 remain. The new variant is then added again, so it is in the look even
            // if the trim removed it.
            if (_CurrentUserLook.ProductVariants.Count > MaxProductsCount)
            {
                RemoveProductVariants();
                _CurrentUserLook.AddProductVariant(variant);
            }
            IsCurrentLookSaved = false;
            // Listeners see CurrentUserLookChanged before ProductVariantAdded for the same
            // variant.
            CurrentUserLookChanged?.Invoke();
            ProductVariantAdded?.Invoke(variant);
        }

        public void RemoveProductVariant(ProductVariantModel variant)
        {
            _Logger.Debug("RemoveProductVariant: {0}", variant.name);
            var defaultName = MiscUtils.Localized("MY LOOK", "my_look", null);
            // Uses the same pro-to-custom conversion and name reset as AddProductVariant, without
            // its null check.
            if (_CurrentUserLook.IsProLook)
            {
                _CurrentUserLook = new UserLook(defaultName, _CurrentUserLook.ProductVariants );
            } 
            else
            {
                _CurrentUserLook.Name = defaultName;
            }

            _CurrentUserLook.RemoveProductVariant(variant);
            IsCurrentLookSaved = false;
            CurrentUserLookChanged?.Invoke();
        }

        public void SetProductVariantStyle(ProductVariantModel variant, RegionModel region)
        {
            _Logger.Debug("SetProductVariantStyle: {0}, {1}", variant.name, region.name);
            var defaultName  = MiscUtils.Localized("MY LOOK", "my_look", null);
            if (_CurrentUserLook.IsProLook)
            {
                // convert current look to custom look
                _CurrentUserLook = new UserLook(defaultName, _CurrentUserLook.ProductVariants);
            } else
            {
                _CurrentUserLook.Name = defaultName;
            }

            _CurrentUserLook.SetProductVariantStyle(variant, region);
            IsCurrentLookSaved = false;
            CurrentUserLookChanged?.Invoke();
        }

        public RegionModel GetProductVariantStyle(ProductVariantModel variant)
        {
            _Logger.Debug("GetProductVariantStyle: {0}", variant.name);
            return _CurrentUserLook.GetProductVariantStyle(variant, 0);
        }

        public void SetProductVariantIntensity(ProductVariantModel variant, float intensity)
        {
            _Logger.Debug("SetProductVariantIntensity: {0}, {1}", variant.name, intensity);
            var defaultName = MiscUtils.Localized("MY LOOK", "my_look", null);

            if (_CurrentUserLook.IsProLook)
            {
                // convert current look to custom look
                _CurrentUserLook = new UserLook(defaultName, _CurrentUserLook.ProductVariants);
            }
            else
            {
                _CurrentUserLook.Name = defaultName;
            }

            // Unlike the other mutators, this one raises no CurrentUserLookChanged. It instead
            // sends the look's opacity multiplier straight to FacePaintManager for each render
            // parameter's "ID", so the rendered face updates at once.
            _CurrentUserLook.SetProductVariantIntensity(variant, intensity);
            IsCurrentLookSaved = false;
            for (var j = 0; j < variant.renderParameters.Count; j++)
            {
                var productId = (string)variant.renderParameters[j]["ID"];
                ApplicationManager.Instance.FacePaintManager.SetProductOpacityMultiplier(productId,
                    _CurrentUserLook.GetOpacityMultiplier(variant));
            }
        }

        public float GetProductVariantIntensity(ProductVariantModel variant)
        {
            _Logger.Debug("GetProductVariantIntensity: {0}", variant.name);
            return _CurrentUserLook.GetProductVariantIntensity(variant);
        }

        public string GenerateCurrentLookJson()
        {
            _Logger.Debug("GenerateCurrentLookJson");
            return _CurrentUserLook.GenerateCurrentLookJson();
        }

        /// <summary>
        /// An edit session takes a snapshot of the look and its saved flag. Call this before
        /// DiscardEditedUserLook, which restores both; CommitEditedUserLook keeps the edits and
        /// sets the snapshot to null.
        /// </summary>
        public void BeginEditUserLook()
        {
            _Logger.Debug("BeginEditUserLook");
            _UnEditedUserLook = new UserLook(_CurrentUserLook);
            _WasCurrentLookSaved = IsCurrentLookSaved;
        }

        public void DiscardEditedUserLook()
        {
            _Logger.Debug("DiscardEditedUserLook");
            // The snapshot becomes the current look itself, not a copy of it.
            _CurrentUserLook = _UnEditedUserLook;
            IsCurrentLookSaved = _WasCurrentLookSaved;
            CurrentUserLookChanged?.Invoke();
        }

        public void CommitEditedUserLook()
        {
            _Logger.Debug("CommitEditedUserLook");
            _UnEditedUserLook = null;
        }

        /// <summary>
        /// Resets the current look to an empty look with the default name; the saved list and
        /// IsCurrentLookSaved are not changed.
        /// </summary>
        public void ClearLook()
        {
            _Logger.Debug("ClearLook");
            var defaultName = MiscUtils.Localized("MY LOOK", "my_look", null);
            _CurrentUserLook = new UserLook(defaultName);
            CurrentUserLookChanged?.Invoke();
        }

        /// <summary>
        /// Throws if nobody is logged in. Returns false for an empty look, a missing callback, a
        /// failed thumbnail, a cancelled name prompt or a failed copy; SaveLookFailed is raised
        /// only for the thumbnail and copy failures.
        /// </summary>
        public async Task<bool> SaveCurrentUserLook()
        {
            _Logger.Debug("SaveCurrentLook");
            if (!ApplicationManager.Instance.ProfileManager.IsLoggedIn)
            {
                throw new InvalidOperationException("Can't modify UserLookManager when user is not logged in");
            }

            if (_CurrentUserLook.IsEmpty)
            {
                _Logger.Error("Current look is empty");
                return false;
            }

            // A pro look is not copied into UserLooks; its favorite state is toggled by id, and
            // the method reports success.
            if (CurrentUserLook.IsProLook)
            {
                ApplicationManager.Instance.FavoritesManager.ToggleFavoriteLook(CurrentUserLook.InnerLook.id);
                return true;
            }

            if (PromptForLookName == null
                || CollectLookThumbnail == null)
            {
                _Logger.Error("PromptForLookName, and CollectLookThumbnail callbacks are required");
                return false;
            }

            var thumbnailResult = await CollectLookThumbnail();
            if (thumbnailResult.Item1)
            {
                var nameResult = await PromptForValidUserName();
                // Short-circuit order: SaveUserLook runs only when the name prompt was confirmed.
                if (nameResult.Item1
                    && SaveUserLook(nameResult.Item2, thumbnailResult.Item2))
                {
                    IsCurrentLookSaved = true;
                    return true;
                }
            } else
            {
                SaveLookFailed?.Invoke();
            }
            return false;
        }

        /// <summary>
        /// Throws when logged out and returns false for a null list. If PromptToDeleteLook is not
        /// set, the looks are deleted without asking.
        /// </summary>
        public async Task<bool> RemoveUserLooks(List<UserLook> userLooks)
        {
            _Logger.Debug("RemoveUserLooks");
            if (!ApplicationManager.Instance.ProfileManager.IsLoggedIn)
            {
                throw new InvalidOperationException("Can't modify UserLookManager when user is not logged in");
            }

            if (userLooks == null)
            {
                _Logger.Error("failed to RemoveUserLooks");
                return false;
            }

            if (PromptToDeleteLook != null)
            {
                var title = MiscUtils.Localized("Are you sure you would like to delete these looks?", "userlook_prompt_to_delete_looks_title", null);
                var message = MiscUtils.Localized("This action will permanently delete these looks from your saved looks and cannot be undone", "userlook_prompt_to_delete_looks_message", null);
                var result = await PromptToDeleteLook(title, message);
                if (!result)
                {
                    return false;
                }
            }

            // Each look is removed, saved and announced one at a time. File.Delete sits outside
            // the try, so an error there stops the loop and leaves the earlier removals already
            // saved.
            foreach (var userLook in userLooks)
            {
                File.Delete(userLook.Thumbnail);
                try
                {
                    CachedHttpDownloader.RemoveFromCache(userLook.Thumbnail);
                }
                catch (Exception e)
                {
                    _Logger.Error(e, string.Empty);
                }
                UserLooks.Remove(userLook);
                Save();
                UserLooksChanged?.Invoke();
            }
            return true;
        }

        /// <summary>
        /// Counts suffixes up from 1 against saved names. If "MY LOOK 1" and "MY LOOK 2" exist, the
        /// result is "MY LOOK 3".
        /// </summary>
        public string GetFreeLookName()
        {
            int suffix = 1;
            string freeLookName;
            string myLook;
            do
            {
                myLook = MiscUtils.Localized("MY LOOK", "my_look", null);
                freeLookName = $"{myLook} {suffix++}";
            }
            while (UserLookExists(freeLookName));

            return freeLookName;
        }

        /// <summary>
        /// Returns the first applied variant whose parent product has the same category, or null if
        /// there is none.
        /// </summary>
        public ProductVariantModel GetAppliedVariantOfSameCategory(ProductVariantModel variant)
        {
            return CurrentProductVariants.Find(v => v.parentProduct.category == variant.parentProduct.category);
        }

        /// <summary>
        /// Starts with a free default name. If the user enters a name already in use, the prompt is
        /// shown again with that name and the conflict flag set. The loop stops on cancel (Item1
        /// false) or on a unique name. Without a callback it returns the free name as confirmed.
        /// </summary>
        private async Task<Tuple<bool, string>> PromptForValidUserName()
        {
            var nameResult = new Tuple<bool, string>(true, GetFreeLookName());
            var nameConflict = false;
            do
            {
                if (PromptForLookName != null)
                {
                    nameResult = await PromptForLookName(nameResult.Item2, nameConflict);
                }
                else
                {
                    _Logger.Error("PromptForLookName not defined");
                    break;
                }

                if (!UserLookExists(nameResult.Item2) || !nameResult.Item1)
                {
                    break;
                }
                nameConflict = true;
            }
            while (true);

            return nameResult;
        }

        private bool SaveUserLook(string name, string thumbnail)
        {
            _Logger.Debug("SaveUserLook");
            if (!ApplicationManager.Instance.ProfileManager.IsLoggedIn)
            {
                throw new InvalidOperationException("Can't modify UserLookManager when user is not logged in");
            }

            // Thumbnails are stored under offline data dir/UserLooks/profile id/country code, and
            // the look name is used as the file name.
            var userLooksDir = Path.Combine(FileSystemUtils.GetOfflineDataDir(),
                UserLooksKeyPrefix,
                ApplicationManager.Instance.ProfileManager.UserProfileId,
                ApplicationManager.Instance.ContentManager.GetCountry().code);
            var userLookPath = Path.Combine(userLooksDir, name + ".png");

            // copy look to private application files
            Directory.CreateDirectory(userLooksDir);
            // File.Copy without overwrite throws when the target exists, so any earlier thumbnail
            // with this name is deleted first.
            File.Delete(userLookPath); // android specific
            try
            {
                File.Copy(thumbnail, userLookPath);
                File.Delete(thumbnail);  // ios fix: delete temp file generated by Super::CollectLookThumbnail
            } catch (Exception ex)
            {
                SaveLookFailed?.Invoke();
                _Logger.Error(ex, "Error copying thumbnail to looks directory");
                return false;
            }
            // The current look takes the new name and thumbnail path, and a separate UserLook
            // built from it is appended, so later edits to the current look do not reach the
            // stored entry.
            CurrentUserLook.Name = name;
            CurrentUserLook.Thumbnail = userLookPath;

            var userLook = new UserLook(CurrentUserLook);
            UserLooks.Add(userLook);
            Save();
            CurrentUserLookChanged?.Invoke();
            UserLooksChanged?.Invoke();
            UserSavedLook?.Invoke();
            return true;
        }

        private void OnMonolithicRefreshed()
        {
            Reload();
        }

        private void OnProfileChanged()
        {
            Reload();
        }
        /// <summary>
        /// Load replaces UserLooks from preferences, and UpdateUserLooks then filters it, so
        /// UserLooksChanged fires twice per reload.
        /// </summary>
        private void Reload()
        {
            Load();
            UpdateUserLooks();
        }
        private void UpdateUserLooks()
        {
            // Looks whose ProductVariants is null or empty are dropped from the in-memory list;
            // storage is not rewritten here.
            var newUserLooks = new List<UserLook>();
            foreach (var userLook in UserLooks)
            {
                if (!CollectionUtils.IsNullOrEmpty(userLook.ProductVariants))
                {
                    newUserLooks.Add(userLook);
                }
            }
            UserLooks = newUserLooks;
            UserLooksChanged?.Invoke();
        }

        private void Save()
        {
            // Does nothing when logged out, so changes made without a profile are never stored.
            if (!ApplicationManager.Instance.ProfileManager.IsLoggedIn)
            {
                return;
            }

            var value = UserLooks;
            // The parts are joined with no separator: profile id "42" and country "US" give the
            // key "UserLooks42US". Load builds the same key.
            var key = UserLooksKeyPrefix + ApplicationManager.Instance.ProfileManager.UserProfileId + ApplicationManager.Instance.ContentManager.GetCountry().code;
            var json = JsonConvert.SerializeObject(value, new UserLookConverter());
            PreferencesUtils.SetStringPreference(key, json);
        }

        private void Load()
        {
            // With no user logged in, the list is an empty list rather than left holding the
            // previous profile's looks.
            if (!ApplicationManager.Instance.ProfileManager.IsLoggedIn)
            {
                UserLooks = new List<UserLook>();
                return;
            }

            var key = UserLooksKeyPrefix + ApplicationManager.Instance.ProfileManager.UserProfileId + ApplicationManager.Instance.ContentManager.GetCountry().code;
            // When no value is stored under the key, "[]" deserializes to an empty list.
            var defaultValue = "[]";
            var json = PreferencesUtils.GetStringPreference(key, defaultValue);
            UserLooks = JsonConvert.DeserializeObject<List<UserLook>>(json, new UserLookConverter());
            UserLooksChanged?.Invoke();
        }

        private bool UserLookExists(string name)
        {
            // Uses exact, case-sensitive string equality, so "My Look 1" and "MY LOOK 1" count as
            // different names.
            return UserLooks.Find(look => { return look.Name == name; }) != null;
        }

        private void RemoveProductVariants()
        {
            // products is the look's own list, so each RemoveProductVariant call lowers the count
            // the loop condition checks.
            var products = _CurrentUserLook.ProductVariants;
            while (products.Count >= MaxProductsCount)
            {
                // remove by product
                _CurrentUserLook.RemoveProductVariant(products[0]);
            }
        }
    }
}
