using System.Linq;
using System.Collections.Generic;
using System;

namespace SelreBex.MakeupGeniusShared
{
	/// <summary>
	/// Manages deriving vairant-specific intensities based on a single input look intensity value, between a max and min values.
	/// 
	/// Makeup applications handle intensity in a slightly special way, which is why with other intensity application
	/// we can simply scale the incoming intensity value by some multiplier. Each makeup has an initial intensity value,
	/// related to which variant is selected by default. There are two scenarios to handle:
	/// 
	/// 1) In the case where the look intensity is below the initial intensity starting position, we need to re-factor
	/// which intensities are applied against other makeups that exist within the element. For example, if lipstick has 
	/// a starting intensity value of 50, and eye shadow has a starting intensity verlue of 50, and the look intensity is at 50,
	/// when we drag the slider down below a value -- say, 20 -- we want it to decrease both lipstick and eyeshadow equally. However
	/// with eye intensity being used as a multiplier on lipstick intensity (To compensate for the reversed factor of eye intensity),
	/// lipstick will not change by a general multiplier, an an inplace step up/down function. As such, if we are decreasing intensity,
	/// we internally have this manager track a decrease multiplier, inside of which we use the ratio of (ClampedMinVal - InitialIntensity) / (InitialIntensity - IntensityValue 
	/// to determine the internal intensity we are passing to the FacePaint SDK. As such, while, eg for a sample iphone 7 data set reverse intensity for eye is 150 - intensityValue
	/// and 99 lipstick is 99.5 * intensity value at inital values. In this system, lipstick would be 99 and eye intensity would be 50 (150 - 50).
	/// 
	/// In this system, we apply a multiplier of ((50 - 20) / (50 - 20)) or in other words, 1 for lipstick intensity - thus leaving it unchanged, but allowing is still
	/// to change eye intensity - thus allowing the user to still decrease look intensity.
	/// 
	/// This functionality is replicated the same way for increasing intensities above initial values, with an inverted multiplier.
	/// 
	/// 2) If within the middle of an intensity change phase we change directions, as per requirement we need to shift which intensities are considered the highest and lowest.
	/// Since makeups are inversely intense, in that as eye intensity goes up by 1, lipstick intense goes down by some factor, this changes as well.
	/// Eg if at initial values for both lipstick and eye are at 50, when we increase the look intensity to 75 it will ramp up lipstick to 60, but ramp dowm eye intensity to 40. However
	/// if we then drag the look intensity slider back down to 25, given symmetry we expect lipstick to go back down to 40, and eyeshadow to go up to 60. So in these cases, when we switch directions
	/// we treat the initial baseline as the current values, thus reversing how the intensities will be scaled.
	/// </summary>
	class IntensitySliderManager
	{
		enum Direction { Unknown, Increase, Decrease }
		UserLookManager _UserLookManager;
		Action<ProductVariantModel, int> _OnAlterations;
		List<ProductVariantIntensity> _Variants;
		Direction _PrevDirection;
		float _PrevLookIntensity;
		float _InitialLookIntensity;
		float _MaxIntensity;
		float _MinIntensity;

		struct ProductVariantIntensity
		{
			public ProductVariantModel ProductVariant;
			public float InitialIntensity;
			public float IncreasingMultiplier;
			public float DecreasingMultiplier;
		}

		public IntensitySliderManager(UserLookManager userLookManager, Action<ProductVariantModel, int> onAlterations)
		{
		   _UserLookManager = userLookManager;
		   _OnAlterations = onAlterations;
		}

		public void SetProductVariants(List<ProductVariantModel> variants, float minIntensity, float maxIntensity, float initialIntensity)
		{
			_MinIntensity = minIntensity;
			_MaxIntensity = maxIntensity;
			_InitialLookIntensity = initialIntensity;
			_PrevLookIntensity = initialIntensity;

			ResetMultipliers(variants);
		}

		public void SetLookIntensity(float lookIntensity)
		{
			// Equal values count as decreasing, so a repeated value after an increase is treated
			// as a direction switch.
			bool increasingIntensity = lookIntensity > _PrevLookIntensity;

			if (SwitchedDirection(increasingIntensity))
			{
				// Check Comment 2 for details
				_InitialLookIntensity = _PrevLookIntensity;
				// Current product intensities become the new baselines, so a reversal scales from
				// where the products are now.
				ResetMultipliers(_Variants.Select(variant => variant.ProductVariant).ToList());
			}

			// Update intensities of all products according to the look intensity
			foreach (var variantStats in _Variants)
			{
				// Example with min 0, max 100, initial look 50: a product at 60 gets increasing
				// multiplier (100-60)/50 = 0.8, so look 75 sets it to 60+25*0.8 = 80, and max 100
				// maps it to 100.
				float lookIntensityDiff = lookIntensity - _InitialLookIntensity;
				float multiplier = increasingIntensity ? variantStats.IncreasingMultiplier : variantStats.DecreasingMultiplier;
				float intensityDiff = lookIntensityDiff * multiplier;
				float variantIntensity = variantStats.InitialIntensity + intensityDiff;
				SetProductIntensity(variantStats.ProductVariant, variantIntensity);
			}

			_PrevLookIntensity = lookIntensity;
			_PrevDirection = increasingIntensity ? Direction.Increase : Direction.Decrease;
		}

		public void SetProductIntensity(ProductVariantModel variant, float intensity)
		{
			_UserLookManager.SetProductVariantIntensity(variant, intensity);
		}

		public void OnLookAlteration()
		{
			foreach (var variantStats in _Variants)
			{
				var variant = variantStats.ProductVariant;
				// Intensities are truncated to int for the callback, e.g. 59.9 becomes 59.
				int intensity = (int)_UserLookManager.GetProductVariantIntensity(variant);
				_OnAlterations?.Invoke(variant, intensity);
			}
		}

		public void OnProductAlteration(ProductVariantModel productVariant, float intensity)
		{
			_OnAlterations?.Invoke(productVariant, (int)intensity);
		}

		/// <summary>
		/// Scales so the product reaches _MaxIntensity exactly when the look does; equal max and
		/// initial look intensity divides by zero and gives infinity or NaN.
		/// </summary>
		private float GetIncreasingMultiplier(float currentVariantIntensity)
		{
			float totalDiff = _MaxIntensity - _InitialLookIntensity;
			return (_MaxIntensity - currentVariantIntensity) / totalDiff;
		}

		/// <summary>
		/// Scales so the product reaches _MinIntensity exactly when the look does; e.g. min 0,
		/// initial 50, product 40 gives 0.8, so look 20 sets 40-30*0.8 = 16.
		/// </summary>
		private float GetDecreasingMultiplier(float currentVariantIntensity)
		{
			float totalDiff = _InitialLookIntensity - _MinIntensity;
			return (currentVariantIntensity - _MinIntensity) / totalDiff;
		}

		private void ResetMultipliers(List<ProductVariantModel> variants)
		{
			_Variants = new List<ProductVariantIntensity>();
			foreach (var variant in variants)
			{
				float intensity = _UserLookManager.GetProductVariantIntensity(variant);
				_Variants.Add(new ProductVariantIntensity
				{
					ProductVariant = variant,
					InitialIntensity = intensity,
					IncreasingMultiplier = GetIncreasingMultiplier(intensity),
					DecreasingMultiplier = GetDecreasingMultiplier(intensity),
				});
			}
		}

		private bool SwitchedDirection(bool increasingIntensity)
		{
			// Unknown, the state before the first move, never counts as a switch.
			return (increasingIntensity && _PrevDirection == Direction.Decrease) ||
			            (!increasingIntensity && _PrevDirection == Direction.Increase);
		}
	}
}
