using System.Collections.Generic;
using System.Linq;
using static SelreBex.MakeupGeniusShared.TryItOnViewModel;

namespace SelreBex.MakeupGeniusShared
{
	/// <summary>
	/// The try-on screen's lists: the carousel of pro looks then user looks (or of one product's
	/// variants), and the list of the current look and its products. Once the look being edited is
	/// modified it stays marked as overridden until the override is removed.
	/// </summary>
	public class LookProductManager
	{
		bool _IsLookModified;

		public List<CarouselLooks> CarouselLooks { get; private set; } = new List<CarouselLooks>();

		public List<ProductVariantModel> CarouselVariants { get; private set; } = new List<ProductVariantModel>();

		/// <summary>
		/// Position of the first user look in CarouselLooks, after the pro looks.
		/// </summary>
		public int FirstUserLook { get; private set; }

		public int CarouselIndex { get; set; }

		public CarouselLooks CurrentlyEditingLook { get; set; }

		/// <summary>
		/// The variant the variant carousel edits; null while the carousel shows looks.
		/// </summary>
		public ProductVariantModel CurrentVariant { get; set; }

		public List<LookProduct> LookProducts { get; private set; } = new List<LookProduct>();

		public int LookProductsIndex { get; private set; }

		public LookProduct CurrentLookProduct => LookProducts[LookProductsIndex];

		static bool IsSameLook(CarouselLooks a, CarouselLooks b)
		{
			return a.IsProLook ? b.IsProLook && a.ProLook.id == b.ProLook.id : !b.IsProLook && a.UserLook?.Name == b.UserLook?.Name;
		}

		static CarouselLooks WithOverride(CarouselLooks look, bool overridden)
		{
			look.IsOverriddenProLook = overridden && look.IsProLook;
			look.IsOverridenUserLook = overridden && !look.IsProLook;
			return look;
		}

		/// <summary>
		/// Marks the look being edited, and its carousel tile, as overridden.
		/// </summary>
		public void OnLookModified()
		{
			_IsLookModified = true;
			CurrentlyEditingLook = WithOverride(CurrentlyEditingLook, true);
			int index = CarouselLooks.FindIndex(l => IsSameLook(l, CurrentlyEditingLook));
			if (index >= 0)
			{
				CarouselLooks[index] = CurrentlyEditingLook;
			}
		}

		public void RemoveProLookOverride()
		{
			_IsLookModified = false;
			CurrentlyEditingLook = WithOverride(CurrentlyEditingLook, false);
			CarouselLooks = CarouselLooks.Select(l => WithOverride(l, false)).ToList();
		}

		/// <summary>
		/// Lists the pro looks then the user looks. The carousel points at the look being edited
		/// while it is overridden, otherwise at the look that is applied; failing both it keeps its
		/// position within the list.
		/// </summary>
		public void RefreshCarouselLooks(List<LookModel> proLooks, List<UserLook> userLooks, UserLook currentUserLook)
		{
			CurrentVariant = null;
			CarouselLooks = proLooks.Select(l => new CarouselLooks { ProLook = l })
				.Concat(userLooks.Select(l => new CarouselLooks { UserLook = l }))
				.ToList();
			FirstUserLook = proLooks.Count;

			int index;
			if (_IsLookModified)
			{
				index = CarouselLooks.FindIndex(l => IsSameLook(l, CurrentlyEditingLook));
				if (index >= 0)
				{
					CarouselLooks[index] = WithOverride(CarouselLooks[index], true);
				}
			}
			else if (currentUserLook.IsProLook)
			{
				index = CarouselLooks.FindIndex(l => l.IsProLook && l.ProLook.id == currentUserLook.InnerLook.id);
			}
			else
			{
				index = CarouselLooks.FindIndex(l => !l.IsProLook && l.UserLook.Name == currentUserLook.Name);
			}

			CarouselIndex = index >= 0 ? index : System.Math.Max(0, System.Math.Min(CarouselIndex, CarouselLooks.Count - 1));
		}

		/// <summary>
		/// Lists the variants of the edited variant's product, pointing at the edited one.
		/// </summary>
		public void RefreshCarouselVariants(ProductVariantModel editingVariant)
		{
			CurrentVariant = editingVariant;
			CarouselVariants = editingVariant.parentProduct.variants.ToList();
			CarouselIndex = System.Math.Max(0, CarouselVariants.IndexOf(editingVariant));
		}

		/// <summary>
		/// The look itself first, when asked for, then one entry for each of its products.
		/// </summary>
		public void RefreshLookProducts(UserLook currentUserLook, bool showLookThumbnail)
		{
			var lookProducts = new List<LookProduct>();
			if (showLookThumbnail)
			{
				if (_IsLookModified)
				{
					lookProducts.Add(new LookProduct { UserLook = currentUserLook, ProLook = CurrentlyEditingLook.ProLook, Data = CurrentlyEditingLook.IsProLook ? LookProductData.OverriddenProLook : LookProductData.OverriddenUserLook });
				}
				else if (currentUserLook.IsProLook)
				{
					lookProducts.Add(new LookProduct { ProLook = currentUserLook.InnerLook, UserLook = currentUserLook, Data = LookProductData.ProLook });
				}
				else
				{
					lookProducts.Add(new LookProduct { UserLook = currentUserLook, Data = LookProductData.UserLook });
				}
			}
			lookProducts.AddRange(currentUserLook.ProductVariants.Select(v => new LookProduct { Product = v, Data = LookProductData.Product }));

			LookProducts = lookProducts;
			SetLookProductsIndex();
		}

		/// <summary>
		/// Selects the entry of the variant being edited, else the first entry.
		/// </summary>
		public void SetLookProductsIndex()
		{
			LookProductsIndex = System.Math.Max(0, LookProducts.FindIndex(p => p.Data == LookProductData.Product && p.Product == CurrentVariant));
		}
	}
}
