/*
 * Drives the app from the home feed through its product, look and event screens with text
 * commands, and checks the screen text each command returns. Every test gets a fresh host from
 * Home and disposes it through using. Within a test, each step acts on the screen the previous
 * step left, so the steps can't be reordered freely. The three France tests reach the login and
 * cart prompts, while the United States test checks that buying is refused there.
 */
using Tests.Helpers;
using Xunit;

namespace Tests.App
{
    /// <summary>
    /// Browsing from the start: the products tab and a category's filtered grid, a product's
    /// detail, the looks tab and a look's detail, an event's detail from its link.
    /// </summary>
    public class BrowseTests
    {
        /// <summary>
        /// A first start on a fresh device through the splash and onboarding to the home feed.
        /// </summary>
        static HostRun Home(string country)
        {
            // The host is built with no arguments, unlike the Development run that AppInfoTests
            // asks for. The caller owns the returned host and must dispose it.
            var host = new HostRun();
            host.ToHome(country);
            return host;
        }

        [Fact]
        public void ASubcategoryOpensItsGridWhichTheColourAndFinishFiltersNarrow()
        {
            using (var host = Home("france"))
            {
                var products = host.Do("tap ProductsButton");
                Assert.Contains("scanButton \"SCAN A PRODUCT\"", products);
                Assert.Contains("ParentCategoryName \"EYES\"", products);
                var grid = host.Do("tap Categories 0");
                Assert.Contains("== ProductCategoryActivity", grid);
                Assert.Contains("titleTextView \"LIPS\"", grid);
                Assert.Contains("ProductsListView 2 items", grid);
                Assert.DoesNotContain("select_button", grid);

                // The filters stack. Picking colour 1 takes the grid from 2 products to 1 (02
                // NUDE), and picking finish 1 (GLOSSY) with that colour still on leaves 0.
                Assert.Contains("FiltersListView 3 items", host.Do("tap ColorFilterButton"));
                grid = host.Do("tap FiltersListView 1");
                Assert.Contains("ProductsListView 1 items", grid);
                Assert.Contains("item_subheading \"02 NUDE\"", grid);
                Assert.Contains("\"GLOSSY\"", host.Do("tap FinishFilterButton"));
                Assert.Contains("ProductsListView 0 items", host.Do("tap FiltersListView 1"));
            }
        }

        [Fact]
        public void AProductsDetailShowsItsVariantsAndLooksAndItsButtonsReachLoginCartAndTryOn()
        {
            using (var host = Home("france"))
            {
                host.Do("tap ProductsButton");
                host.Do("tap Categories 0");
                var detail = host.Do("tap ProductsListView 0");
                Assert.Contains("== ProductDetailActivity", detail);
                Assert.Contains("productNamePrimary \"ROUGE VELVET\"", detail);
                Assert.Contains("variantsListView 2 items", detail);
                Assert.Contains("productDescription \"A velvet matte lipstick.\"", detail);
                Assert.Contains("LooksCollectionItemView_LookName \"RED CARPET\"", detail);

                // Choosing variant 1 changes both the variant name and the looks listed, from RED
                // CARPET to NUDE DAY.
                detail = host.Do("tap variantsListView 1");
                Assert.Contains("variantName \"02 NUDE\"", detail);
                Assert.Contains("LooksCollectionItemView_LookName \"NUDE DAY\"", detail);
                // Saving needs a login here. Answering No closes the dialog, so the buy and try
                // taps after it reach the detail screen again.
                Assert.Contains("dialog \"Login Required\"", host.Do("tap saveButton"));
                host.Do("button No");
                // In France, buying adds to the cart at once. Continue dismisses the confirmation,
                // and trying on carries the chosen variant, 02 NUDE, to the try-on screen.
                Assert.Contains("dialog \"Product(s) Added To Your Cart\"", host.Do("tap buyButton"));
                host.Do("button Continue");
                Assert.Contains("variantTextView \"02 NUDE\"", host.Do("tap tryButton"));
            }
        }

        [Fact]
        public void ALooksTabNarrowsTheGridAndALookOpensItsDetail()
        {
            using (var host = Home("france"))
            {
                // The looks grid lists 2 looks, and tab 1 narrows it to 1.
                Assert.Contains("LooksList 2 items", host.Do("tap LooksButton"));
                var looks = host.Do("tap tabs_layout 1");
                Assert.Contains("LooksList 1 items", looks);
                Assert.DoesNotContain("select_button", looks);

                var detail = host.Do("tap LooksList 0");
                Assert.Contains("LookDetailView_LookNameSecondaryTextView \"MADE BY ANNA\"", detail);
                Assert.Contains("LooksDetailView_lookDescriptionTextView \"A bold red lip and a sharp wing for the evening.\"", detail);
                Assert.Contains("variantProductName \"LINE INTENSE\"", detail);
                Assert.Contains("dialog \"Login Required\"", host.Do("tap LookDetailView_SaveButton"));
                host.Do("button No");
                Assert.Contains("lookNameTextView \"RED CARPET\"", host.Do("tap LooksDetailView_TryLookButton"));
            }
        }

        [Fact]
        public void AnEventsLinkOpensItsDetailWhoseLookCannotBeBoughtWhereTheCountryHasNoCart()
        {
            // The event is opened by link from the home feed rather than by browsing. In the
            // United States the look's buy button is refused with a toast instead of reaching a
            // cart.
            using (var host = Home("united states"))
            {
                var detail = host.Do("open makeupgenius://us/show/event/ev-summer");
                Assert.Contains("== EventDetailActivity", detail);
                Assert.Contains("event_name_primary \"SUMMER DAYS\"", detail);
                Assert.Contains("event_description \"Light looks for the summer.\"", detail);
                Assert.Contains("LooksCollectionItemView_LookName \"GLOSSY\"", detail);

                Assert.Contains("== LookDetailActivity", host.Do("tap LooksCollection_RecyclerView 0"));
                Assert.Contains("toast: This feature is not yet supported in your country.", host.Do("tap LooksDetailView_BuyLookButton"));
            }
        }
    }
}
