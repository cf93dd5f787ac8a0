using System;
using System.Collections.Generic;
using System.Linq;
using SelreBex.MakeupGeniusShared;
using Tests.Helpers;
using Xunit;

namespace Tests.Shared
{
    /// <summary>
    /// The rules the browse screens rest on: a category's grid under its colour and finish
    /// filters, and the variant a product's detail starts on.
    /// </summary>
    public class BrowseTests
    {
        /// <summary>
        /// The products the grid shows last, each as its first variant left by the filters.
        /// </summary>
        static string[] Grid(RecordingView view) =>
            ((List<KeyValuePair<ProductModel, List<ProductVariantModel>>>)view.CallsOf("LoadProducts").Last()[0]).Select(p => p.Key.name + "/" + p.Value[0].name).ToArray();

        [Fact]
        public void TheFiltersCombineOverTheCategorysProductsInTheirOrderAndAnotherCategoryResetsThem()
        {
            var content = TestApp.Start().ContentManager;
            var (view, grid) = RecordingView.Create<ProductCategoryViewModel.IProductCategoryView>();
            // The screen hides its filter list at once and goes on.
            grid.Answer = (name, args) =>
            {
                if (name == "HideFilters")
                    (args[0] as Action)?.Invoke();
                return null;
            };
            var lipstick = content.GetCategoryById("cat-lipstick");
            var category = new ProductCategoryViewModel(view, content.GetCategoryById("cat-lips"), lipstick, false);
            category.OnEnter();
            Assert.Equal(new[] { "Rouge Velvet/01 Cherry", "Lip Lacquer/Ruby" }, Grid(grid));

            category.OnUserToggledColorFilter();
            Assert.Equal(new[] { "ALL", "NUDE", "RED" }, (List<string>)grid.CallsOf("ShowColorFilters").Single()[0]);
            category.OnUserSelectedColorFilter(2);
            Assert.Equal(new[] { "Rouge Velvet/01 Cherry", "Lip Lacquer/Ruby" }, Grid(grid));
            category.OnUserToggledFinishFilter();
            Assert.Equal(new[] { "ALL", "GLOSSY", "MATTE" }, (List<string>)grid.CallsOf("ShowFinishFilters").Single()[0]);
            category.OnUserSelectedFinishFilter(2);
            Assert.Equal(new[] { "Rouge Velvet/01 Cherry" }, Grid(grid));
            category.OnUserSelectedColorFilter(1);
            Assert.Equal(new[] { "Rouge Velvet/02 Nude" }, Grid(grid));
            category.OnUserSelectedFinishFilter(1);
            Assert.Empty(Grid(grid));

            // Opening the finish list while the colour list is open swaps them.
            category.OnUserToggledColorFilter();
            category.OnUserToggledFinishFilter();
            Assert.Equal(2, grid.CallsOf("ShowFinishFilters").Count);

            category.OnUserSelectedCategory(lipstick);
            Assert.Equal(new[] { "Rouge Velvet/01 Cherry", "Lip Lacquer/Ruby" }, Grid(grid));
        }

        [Fact]
        public void AnUnknownCategoryOpensTheFirstSubcategoryAndAProductOpensOnItsFirstVariant()
        {
            var content = TestApp.Start().ContentManager;
            var (view, grid) = RecordingView.Create<ProductCategoryViewModel.IProductCategoryView>();
            new ProductCategoryViewModel(view, content.GetCategoryById("cat-eyes"), null, false).OnEnter();
            Assert.Equal(0, grid.CallsOf("UpdateSelectedCategory").Single()[0]);
            Assert.Equal(new[] { "Line Intense/Black" }, Grid(grid));

            var (detailView, detail) = RecordingView.Create<ProductDetailViewModel.IProductDetailView>();
            new ProductDetailViewModel(detailView, content.GetProductById("p-rouge")).OnEnter();
            Assert.Equal(0, detail.CallsOf("UpdateProductVariants").Single()[1]);
            Assert.Equal("01 Cherry", detail.CallsOf("UpdateVariantName").Single()[0]);
            Assert.Equal("Red Carpet", ((List<LookModel>)detail.CallsOf("UpdateLooks").Single()[0]).Single().name);

            // A variant in no look and with no related variants hides both strips.
            (detailView, detail) = RecordingView.Create<ProductDetailViewModel.IProductDetailView>();
            new ProductDetailViewModel(detailView, content.GetProductVariantById("v-lacquer-01")).OnEnter();
            Assert.True(detail.Called("HideRelatedLooks") && detail.Called("HideRelatedVariants"));
        }
    }
}
