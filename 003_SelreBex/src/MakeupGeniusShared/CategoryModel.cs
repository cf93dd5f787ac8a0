/*
 * Json.NET model of one category, linked to its subcategories and products as model instances. The
 * parent is held through a WeakReference, so parentCategory returns null when it was never set or
 * when its target has been collected. After deserialization, subcategories without products are
 * dropped and both lists are sorted by order.
 */
using SelreBex.MiscUtilsXamarin;
using SelreBex.IMWebServicesSupportXamarin;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SelreBex.MakeupGeniusShared {
	[Preserve (AllMembers = true)]
	public class CategoryModel : BaseModel {
		public int renderOrder { get; set; }

		// Use a WeakReference to avoid a reference cycle (category -> subcategory -> category).
		[JsonIgnore]
		WeakReference<CategoryModel> _parentCategory { get; set; }
		[JsonIgnore]
		public CategoryModel parentCategory {
			get {
				CategoryModel parent = null;
				_parentCategory?.TryGetTarget(out parent);
				return parent;
			}
			set {
				_parentCategory = new WeakReference<CategoryModel>(value);
			}
		}

		public List<CategoryModel> subCategories { get; set; }
		public List<ProductModel> products{ get; set; }
		public string type { get; set; }
		public string appLinkUrl { get; set; }
		public string storeLinkUrl { get; set; }
		public string detailThumbnail { get; set; }

		/// <summary>
		/// Runs once Json.NET has populated the object; a subcategory is kept only if its products
		/// list is non-null and non-empty.
		/// </summary>
		[OnDeserialized]
		internal void OnDeserializedMethod(StreamingContext context)
		{
			// Filter and sort subcategories and products based on their "order" property.
			subCategories = subCategories.Where(c => !c.products.IsNullOrEmpty()).OrderBy(c => c.order).ToList();
			products = products.OrderBy(p => p.order).ToList();
		}
	}
}
