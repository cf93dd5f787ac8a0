using System.Collections.Generic;
using System.Linq;

namespace SelreBex.MakeupGeniusShared {
	// Keeps a cache of all models parsed from monolithices returned by refreshes. This allows the rest of the app to keep
	// its references to various models (e.g., when the app saves a purchase, it gets a ProductVariantModel whose looks
	// property is populated; if we then do a refresh, and the app saves another purchase for the same product, it will get
	// a different (new) ProductVariantModel that doesn't have its looks property populated (that's a reference to a
	// LookModel instance that cannot be shared because it may have its own looks populated). The Dictionaries are Model
	// IDs to Models.
	public class CachedModels {
		/// <summary>
		/// Each map holds one instance per id, shared by every model that refers to that id, so
		/// references taken before a refresh stay valid.
		/// </summary>
		public Dictionary<string, CategoryModel> categories = new Dictionary<string, CategoryModel>();
		public Dictionary<string, DesignerModel> designers = new Dictionary<string, DesignerModel>();
		public Dictionary<string, EventModel> events = new Dictionary<string, EventModel>();
		public Dictionary<string, LookModel> looks = new Dictionary<string, LookModel>();
		public Dictionary<string, ProductModel> products = new Dictionary<string, ProductModel>();
		/// <summary>
		/// Both lookup maps must point at the same instances held in productVariants, so a variant
		/// found by SKU or scan code is the cached one.
		/// </summary>
		public Dictionary<string, ProductVariantModel> productVariantByScanCode = new Dictionary<string, ProductVariantModel>();
		public Dictionary<string, ProductVariantModel> productVariantBySku = new Dictionary<string, ProductVariantModel>();
		public Dictionary<string, ProductVariantModel> productVariants = new Dictionary<string, ProductVariantModel>();
		public Dictionary<string, RegionModel> regions = new Dictionary<string, RegionModel>();
		public Dictionary<string, FilterModel> filters = new Dictionary<string, FilterModel>();
	}
}
