/*
 * Builds two parallel filter lists from the shader assets, one for full images and one for
 * thumbnails, and each starts with an unfiltered original. Both lists are filled in the same
 * order, so the index of a thumbnail filter picks its full-size counterpart.
 */
using System.Collections.Generic;
using System.IO;
using Android.App;

namespace SelreBex.GPUFilterManagerXamarin
{
    public class FilterManager
    {
        private string _PassPhase;

        public List<ImageFilter> Filters { get; protected set; }

        public List<ImageFilter> ThumbnailFilters { get; protected set; }

        public FilterManager(string passPhase)
        {
            _PassPhase = passPhase;
            LoadFilters();
        }

        public void ResetFilterValues()
        {
            Filters.ForEach(f =>
            {
                try
                {
                    // Only the full-size filters are reset; thumbnail filters keep their values.
                    f.Value = 50f;
                }
                catch (KeyNotFoundException)
                {
                    // Shaders without an intensity input have no value to reset.
                }
            });
        }

        public ImageFilter GetImageFilterForThumbnailFilter(ImageFilter filter)
        {
            // Returns null for a filter that is not in ThumbnailFilters.
            int index = ThumbnailFilters.IndexOf(filter);
            if (index >= 0)
            {
                return Filters[index];
            }
            return null;
        }

        private void LoadFilters()
        {
            List<ImageFilter> filters = new List<ImageFilter>();
            List<ImageFilter> thumbnailFilters = new List<ImageFilter>();

            // The original sits at index 0 of both lists, so shader asset i lands at index i+1.
            filters.Add(new OriginalImageFilter());
            thumbnailFilters.Add(new OriginalImageFilter());

            foreach (string shaderName in Application.Context.Resources.Assets.List("Shaders"))
            {
                string assetPath = Path.Combine("Shaders", shaderName);
                // Each asset goes through the loader once per list, which keeps index i aligned in
                // both.
                filters.Add(ImageFilterLoader.FromAsset(assetPath, _PassPhase));
                thumbnailFilters.Add(ImageFilterLoader.FromAsset(assetPath, _PassPhase));
            }

            Filters = filters;
            ThumbnailFilters = thumbnailFilters;
        }
    }
}
