/*
 * Compares carousel look entries by their two flags and by their pro and user looks.
 */
using System.Collections.Generic;
using SelreBex.MakeupGeniusShared;
using Serilog.Events;

namespace SelreBex.MakeupGeniusAndroid
{
	internal class CarouselCellEqualityComparer : IEqualityComparer<TryItOnViewModel.CarouselLooks>
	{
		bool IEqualityComparer<TryItOnViewModel.CarouselLooks>.Equals(TryItOnViewModel.CarouselLooks x, TryItOnViewModel.CarouselLooks y)
		{
			var compareValues = x.IsOverriddenLook == y.IsOverriddenLook &&
                                          x.IsProLook == y.IsProLook;
			var comparePro = x.ProLook == y.ProLook;
			var compareUser = x.UserLook == y.UserLook;

			return compareValues && comparePro && compareUser;
		}

		int IEqualityComparer<TryItOnViewModel.CarouselLooks>.GetHashCode(TryItOnViewModel.CarouselLooks obj)
		{
            // Hashes a tuple of the entry itself and its IsOverriddenLook flag, so the result
            // depends on the entry's own GetHashCode.
            return System.Tuple.Create(obj, obj.IsOverriddenLook).GetHashCode();
		}
	}
}
