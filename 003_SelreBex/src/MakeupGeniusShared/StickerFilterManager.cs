using System.Collections.Generic;
using System.IO;
using System.Linq;
using SelreBex.GPUFilterManagerXamarin;

namespace SelreBex.MakeupGeniusShared
{
	/// <summary>
	/// The share screen's swipe cursor: the filters first, then the stickers, wrapping around at
	/// both ends.
	/// </summary>
	public class StickerFilterManager
	{
		List<ImageFilter> _Filters = new List<ImageFilter>();
		List<StickerModel> _Stickers = new List<StickerModel>();
		int _CurrentIndex;

		int Count => _Filters.Count + _Stickers.Count;

		public object CurrentImage => Count == 0 ? null : CurrentImageIsSticker ? (object)_Stickers[_CurrentIndex - _Filters.Count] : _Filters[_CurrentIndex];

		public bool CurrentImageIsSticker => _CurrentIndex >= _Filters.Count && Count > 0;

		public void SetStickers(List<StickerModel> stickers)
		{
			_Stickers = stickers ?? new List<StickerModel>();
			_CurrentIndex = 0;
		}

		/// <summary>
		/// The filters go in the order of their content models, matched by shader file name; the
		/// unfiltered original stays first.
		/// </summary>
		public void SetFilters(List<ImageFilter> filters, List<FilterModel> filterModels)
		{
			var order = filterModels.Select(f => Path.GetFileNameWithoutExtension(f.shader)).ToList();
			_Filters = filters.OrderBy(f => f.Name.Equals("Original") ? -1 : order.IndexOf(f.Name)).ToList();
			_CurrentIndex = 0;
		}

		public void NextImage()
		{
			if (Count > 0)
			{
				_CurrentIndex = (_CurrentIndex + 1) % Count;
			}
		}

		public void PreviousImage()
		{
			if (Count > 0)
			{
				_CurrentIndex = (_CurrentIndex + Count - 1) % Count;
			}
		}
	}
}
