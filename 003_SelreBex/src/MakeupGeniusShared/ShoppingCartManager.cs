/*
 * Keeps a cart of product variant ids with counts in memory and persists it as JSON in
 * preferences. The key combines a prefix with the current country code, so each country has its
 * own cart. Every mutating method saves and raises OnShoppingCartChanged. When the content manager
 * raises MonolithicRefreshed, the cart is reloaded for the current country and items whose variant
 * the content no longer knows are dropped. For the e-retail URL, each item is turned into a
 * "sku:count" entry by looking its variant up in the content.
 */
using System.Collections.Generic;
using System.Linq;
using SelreBex.MiscUtilsXamarin;
using Newtonsoft.Json;

namespace SelreBex.MakeupGeniusShared
{
    /// <summary>
    /// Preserve keeps all members, since Json.NET reads and sets ProductVariantId and Count when
    /// the cart is saved and loaded. MinItemCount and MaxItemCount are declared here, but
    /// IncrementCount does not check them.
    /// </summary>
    [Preserve(AllMembers = true)]
    public class ShoppingCartItem
    {
        public static readonly int MinItemCount = 1;
        public static readonly int MaxItemCount = 10;

        public string ProductVariantId { get; set; }
        /// <summary>
        /// A new item starts at 0. AddToCart increments right after creating it, so items it adds
        /// hold at least 1.
        /// </summary>
        public int Count { get; set; }

        public ShoppingCartItem(string variantId)
        {
            ProductVariantId = variantId;
        }

        public override string ToString()
        {
            return ProductVariantId;
        }

        public void IncrementCount()
        {
            Count++;
        }

        /// <summary>
        /// Returns true when the count is zero after the call, including when it was already zero.
        /// RemoveFromCart uses that result to drop the entry.
        /// </summary>
        public bool DecrementCount()
        {
            if (Count > 0)
            {
                Count--;
            }
            
            return Count == 0;
        }
    }
    
    public class ShoppingCartManager
    {
        private static readonly string ShoppingCartKeyPrefix = "ShoppingCart";

        public List<ShoppingCartItem> ShoppingCartItems { get; set; }

        /// <summary>
        /// Counts units, not distinct entries: two entries with counts 2 and 3 give 5.
        /// </summary>
        public int NumOfItems
        {
            get
            {
                int num = 0;
                foreach (var item in ShoppingCartItems)
                {
                    num += item.Count;
                }
                return num;
            }
        }

        public System.Action OnShoppingCartChanged;

        public ShoppingCartManager()
        {
            ShoppingCartItems = new List<ShoppingCartItem>();

            // The cart starts empty and is loaded from preferences only when the first
            // MonolithicRefreshed arrives.
            ApplicationManager.Instance.ContentManager.MonolithicRefreshed += OnMonolithicRefreshed;
        }

        /// <summary>
        /// An item already in the cart gets its count raised by one, for example from 2 to 3. With
        /// addExisting false it is left unchanged and false is returned. True means a change was
        /// saved and announced.
        /// </summary>
        public bool AddToCart(string productVariantId, bool addExisting = true)
        {    
            var shoppingCartItem = FindShoppingCartItem(productVariantId);
            if (shoppingCartItem != null)
            {
                if (!addExisting)
                {
                    return false;
                }
            }
            else
            {
                shoppingCartItem = new ShoppingCartItem(productVariantId);
                ShoppingCartItems.Add(shoppingCartItem);            
            }
            
            shoppingCartItem.IncrementCount();

            Save();
            OnShoppingCartChanged?.Invoke();
            return true;
        }

        /// <summary>
        /// Applies the same per-variant rules, and a variant listed twice is incremented twice.
        /// Notification and saving happen once after the loop, with the notification first.
        /// </summary>
        public void AddToCart(List<ProductVariantModel> productVariants, bool addExisting = true)
        {
            foreach (var productVariant in productVariants)
            {
                var shoppingCartItem = FindShoppingCartItem(productVariant.id);
                if (shoppingCartItem == null)
                {
                    shoppingCartItem = new ShoppingCartItem(productVariant.id);
                    ShoppingCartItems.Add(shoppingCartItem);
                }
                else if (!addExisting)
                {
                    continue;
                }

                shoppingCartItem.IncrementCount();
            }
            OnShoppingCartChanged?.Invoke();
            Save();
        }
        
        /// <summary>
        /// With removeAll true the whole entry goes. Otherwise the count drops by one, and the
        /// entry is removed once it reaches zero, so a count of 1 removes it. An unknown id returns
        /// without saving or notifying.
        /// </summary>
        public void RemoveFromCart(string productVariantId, bool removeAll = true)
        {
            var shoppingCartItem = FindShoppingCartItem(productVariantId);
            if (shoppingCartItem == null)
            {
                return;
            }

            if (removeAll || shoppingCartItem.DecrementCount())
            {
                ShoppingCartItems.Remove(shoppingCartItem);
            }
            
            Save();
            OnShoppingCartChanged?.Invoke();
        }

        public void ClearCart()
        {
            ShoppingCartItems.Clear();
            Save();
            OnShoppingCartChanged?.Invoke();
        }

        /// <summary>
        /// The product list is appended directly after the base, so the base must already end where
        /// the list belongs. For example, base "B" with SKUs A×1 and C×2 gives "BA:1;C:2", plus the
        /// transfer flag when reloading.
        /// </summary>
        public string GetERetailShoppingCartUrl(string eRetailShoppingCartBaseUrl, bool isReload)
        {
            var productListString = GetShoppingCartProductListString(";");
            return $"{eRetailShoppingCartBaseUrl}{productListString}{(isReload ? "&transfer=success" : "")}";
        }

        /// <summary>
        /// Items whose variant the content no longer knows are skipped, so the result can hold
        /// fewer entries than the cart.
        /// </summary>
        public string GetShoppingCartProductListString(string delimiter)
        {
            var entries = new List<string>();
            foreach (var item in ShoppingCartItems)
            {
                var productVariantModel = ApplicationManager.Instance.ContentManager.GetProductVariantById(item.ProductVariantId);
                if (productVariantModel == null)
                {
                    continue;
                }

                entries.Add($"{productVariantModel.sku}:{item.Count}");
            }
            return string.Join(delimiter, entries);
        }
        
        public ShoppingCartItem FindShoppingCartItem(string productVariantId)
        {
            return ShoppingCartItems.Find(item => item.ProductVariantId == productVariantId);
        }

        /// <summary>
        /// Order matters: Load first switches to the stored cart for the current country, and only
        /// then is that cart pruned.
        /// </summary>
        void OnMonolithicRefreshed()
        {
            Load();
            UpdateShoppingCart();
        }

        /// <summary>
        /// Keeps only items whose variant the content manager still resolves, in their original
        /// order.
        /// </summary>
        private void UpdateShoppingCart()
        {
            var newShoppingCartItems = new List<ShoppingCartItem>();
            var contentManager = ApplicationManager.Instance.ContentManager;
            foreach (var shoppingCartItem in ShoppingCartItems)
            {
                if (contentManager.GetProductVariantById(shoppingCartItem.ProductVariantId) == null)
                {
                    continue;
                }
                newShoppingCartItems.Add(shoppingCartItem);
            }
            Save();
            ShoppingCartItems = newShoppingCartItems;
        }

        /// <summary>
        /// Because the key includes the country code, changing country reads and writes a separate
        /// cart.
        /// </summary>
        private void Save()
        {
            var key = ShoppingCartKeyPrefix + ApplicationManager.Instance.ContentManager.GetCountry().code;
            var value = JsonConvert.SerializeObject(ShoppingCartItems);
            PreferencesUtils.SetStringPreference(key, value);
        }

        private void Load()
        {
            var key = ShoppingCartKeyPrefix + ApplicationManager.Instance.ContentManager.GetCountry().code;
            // The "[]" default deserializes to an empty list when nothing has been stored for this
            // country.
            var value = PreferencesUtils.GetStringPreference(key, "[]");
            ShoppingCartItems = JsonConvert.DeserializeObject<List<ShoppingCartItem>>(value);
            OnShoppingCartChanged?.Invoke();
        }
    }
}
