/*
 * Drives the lists behind the try-on screen and the share screen's image cursor using the test
 * catalogue's looks and variants. LookProductManager builds the carousel from the pro looks
 * followed by the saved user looks and tracks which entry matches the applied look. A modified pro
 * look is kept as an override until it is removed, and the look product list is rebuilt from a
 * user look. StickerFilterManager steps through the filters and then the stickers as one cycle
 * that wraps at both ends.
 */
using System.Collections.Generic;
using System.Linq;
using SelreBex.GPUFilterManagerXamarin;
using SelreBex.MakeupGeniusShared;
using Tests.Helpers;
using Xunit;
using static SelreBex.MakeupGeniusShared.TryItOnViewModel;

namespace Tests.Shared
{
    /// <summary>
    /// The try-on carousel and look list, and the share screen's filter and sticker cursor.
    /// </summary>
    public class TryOnListsTests
    {
        [Fact]
        public void TheCarouselFollowsTheAppliedLookUntilItIsModifiedThenKeepsTheOverride()
        {
            var content = TestApp.Start().ContentManager;
            var red = content.GetLookById("look-red");
            var nude = content.GetLookById("look-nude");
            var saved = new UserLook("Evening", red.productVariants);
            var lists = new LookProductManager();

            // The carousel holds the two pro looks and then the saved look, so FirstUserLook is 2,
            // and the applied nude look selects index 1.
            lists.RefreshCarouselLooks(content.Looks, new List<UserLook> { saved }, new UserLook(nude));
            Assert.Equal(new[] { "Red Carpet", "Nude Day", "Evening" }, lists.CarouselLooks.Select(l => l.IsProLook ? l.ProLook.name : l.UserLook.Name));
            Assert.Equal((2, 1), (lists.FirstUserLook, lists.CarouselIndex));

            // A look built from the saved one selects the saved entry at index 2.
            lists.RefreshCarouselLooks(content.Looks, new List<UserLook> { saved }, new UserLook(saved));
            Assert.Equal(2, lists.CarouselIndex);

            // A modified pro look stays the carousel's look, marked, whatever is applied.
            lists.CarouselIndex = 0;
            lists.CurrentlyEditingLook = lists.CarouselLooks[0];
            // Marking the entry being edited as modified turns it into an overridden pro look.
            lists.OnLookModified();
            Assert.True(lists.CurrentlyEditingLook.IsOverriddenProLook);
            var custom = new UserLook("MY LOOK", red.productVariants);
            // The applied custom look matches no entry, yet the overridden pro look stays selected
            // at index 0.
            lists.RefreshCarouselLooks(content.Looks, new List<UserLook> { saved }, custom);
            Assert.Equal(0, lists.CarouselIndex);
            Assert.True(lists.CarouselLooks[0].IsOverriddenLook);
            lists.RefreshLookProducts(custom, true);
            // With true, the list begins with an entry for the overridden pro look, followed by
            // one product entry for each of the look's two variants.
            Assert.Equal(new[] { LookProductData.OverriddenProLook, LookProductData.Product, LookProductData.Product }, lists.LookProducts.Select(p => p.Data));
            Assert.Same(custom, lists.CurrentLookProduct.UserLook);

            lists.RemoveProLookOverride();
            Assert.DoesNotContain(lists.CarouselLooks, l => l.IsOverriddenLook);
            // With the override removed and false passed, only the two product entries remain.
            lists.RefreshLookProducts(new UserLook(red), false);
            Assert.Equal(new[] { LookProductData.Product, LookProductData.Product }, lists.LookProducts.Select(p => p.Data));
        }

        [Fact]
        public void TheVariantCarouselListsTheProductsVariantsAndSelectsItsEntry()
        {
            var content = TestApp.Start().ContentManager;
            var nude = content.GetProductVariantById("v-rouge-02");
            var lists = new LookProductManager();

            // The carousel lists every variant of the nude variant's product and selects nude at
            // index 1.
            lists.RefreshCarouselVariants(nude);
            Assert.Equal(new[] { "v-rouge-01", "v-rouge-02" }, lists.CarouselVariants.Select(v => v.id));
            Assert.Equal(1, lists.CarouselIndex);

            // The red look plus nude has three variants; the index points at nude's entry, and
            // CurrentLookProduct returns that entry.
            lists.RefreshLookProducts(new UserLook(content.GetLookById("look-red")) { ProductVariants = { nude } }, true);
            Assert.Equal(3, lists.LookProductsIndex);
            Assert.Same(nude, lists.CurrentLookProduct.Product);
        }

        /// <summary>
        /// Carries only a name for the cursor test; its Filter stays null and it has no tunable
        /// value.
        /// </summary>
        sealed class NamedFilter : ImageFilter
        {
            public NamedFilter(string name) { Name = name; }
            public string Name { get; }
            public GPUImage.GPUImageFilter Filter { get; }
            public bool HasTunableValue => false;
            public float MinValue => 0;
            public float MaxValue => 0;
            public float Value { get; set; }
        }

        [Fact]
        public void TheShareCursorRunsThroughTheFiltersInContentOrderThenTheStickersAndWraps()
        {
            var cursor = new StickerFilterManager();
            var sticker = new StickerModel { name = "Paris" };
            cursor.SetStickers(new List<StickerModel> { sticker });
            // The filters arrive as Cold, Original, Warm, while the content models list the Warm
            // shader before the Cold one.
            cursor.SetFilters(new List<ImageFilter> { new NamedFilter("Cold"), new NamedFilter("Original"), new NamedFilter("Warm") },
                new List<FilterModel> { new FilterModel { shader = "Warm.fs" }, new FilterModel { shader = "Cold.fs" } });

            var seen = new List<object>();
            for (int i = 0; i < 5; i++)
            {
                seen.Add(cursor.CurrentImageIsSticker ? ((StickerModel)cursor.CurrentImage).name : ((ImageFilter)cursor.CurrentImage).Name);
                cursor.NextImage();
            }
            // Original comes first, then the filters in the models' order, then the sticker, and
            // the fifth step wraps back to Original.
            Assert.Equal(new object[] { "Original", "Warm", "Cold", "Paris", "Original" }, seen);

            // After the loop the cursor is on Warm, so two steps back pass Original and wrap
            // around to the sticker.
            cursor.PreviousImage();
            cursor.PreviousImage();
            Assert.True(cursor.CurrentImageIsSticker);
            Assert.Same(sticker, cursor.CurrentImage);

            // With no filters and a null sticker list, stepping does not throw and leaves no
            // current image.
            cursor.SetFilters(new List<ImageFilter>(), new List<FilterModel>());
            cursor.SetStickers(null);
            cursor.NextImage();
            Assert.Null(cursor.CurrentImage);
        }
    }
}
