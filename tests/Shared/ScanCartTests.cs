using System.Threading.Tasks;
using SelreBex.MakeupGeniusShared;
using SelreBex.MiscUtilsXamarin;
using Tests.Helpers;
using Xunit;

namespace Tests.Shared
{
    /// <summary>
    /// The rules of a scan result, the cart and the cart page's callbacks.
    /// </summary>
    public class ScanCartTests
    {
        [Fact]
        public void ScanIgnoresSytaviaCodesAndADeclinedReplaceKeepsTheLookAndScanningOpen()
        {
            var app = TestApp.Start();
            var cherry = app.ContentManager.GetProductVariantById("v-rouge-01");
            app.UserLookManager.ClearLook();
            app.UserLookManager.AddProductVariant(cherry);
            var (view, scan) = RecordingView.Create<ScanViewModel.IScanView>();
            // Only the replace prompt is answered, with false, so the replace offered below is
            // declined; every other call gets null.
            scan.Answer = (name, args) => name == "ShowReplaceProductVariantMessage" ? Task.FromResult(false) : null;
            var viewModel = new ScanViewModel(view);

            // A code of this kind raises neither an error nor a replace prompt.
            viewModel.OnBarcodeAvailable("sytavia_campaign");
            Assert.False(scan.Called("ShowErrorMessage") || scan.Called("ShowReplaceProductVariantMessage"));

            viewModel.OnBarcodeAvailable("3600000000023");
            // The second argument of the first prompt call is the question shown to the user.
            Assert.Equal("Do you want to replace your current Lipstick?", scan.CallsOf("ShowReplaceProductVariantMessage")[0][1]);
            // Declining leaves the look holding only the lipstick added above.
            Assert.Equal(new[] { cherry }, app.UserLookManager.CurrentProductVariants);

            // The 12-digit code is padded to the liner's 13-digit one and applied beside the lipstick.
            viewModel.OnBarcodeAvailable("012345678905");
            Assert.Equal(new[] { "v-liner-01", "v-rouge-01" }, app.UserLookManager.CurrentProductVariants.ConvertAll(v => v.id));

            // After an apply the screen takes no other code.
            viewModel.OnBarcodeAvailable("0000000000000");
            // Once a variant has been applied, even this code raises no error.
            Assert.False(scan.Called("ShowErrorMessage"));
            app.UserLookManager.ClearLook();
        }

        [Fact]
        public void TheCartCountsItemsSavesThemForTheCountryAndListsKnownSkusInItsUrl()
        {
            var cart = TestApp.Start().ShoppingCartManager;
            cart.ClearCart();

            Assert.True(cart.AddToCart("v-rouge-01"));
            // Adding the same variant again with false as the second argument returns false.
            Assert.False(cart.AddToCart("v-rouge-01", false));
            cart.AddToCart(TestApp.App.ContentManager.GetLookById("look-red").productVariants);
            cart.AddToCart("v-gone");
            // The URL below accounts for only three items, rouge at 2 and liner at 1, so the
            // fourth is v-gone, which gets no SKU entry.
            Assert.Equal(4, cart.NumOfItems);
            Assert.Equal("base?p=FR-ROUGE-01:2;FR-LINER-01:1", cart.GetERetailShoppingCartUrl("base?p=", false));

            cart.RemoveFromCart("v-rouge-01", false);
            cart.RemoveFromCart("v-liner-01", false);
            cart.RemoveFromCart("v-gone");
            // Removing one rouge, the liner and v-gone leaves one rouge, and passing true appends
            // the transfer suffix to the URL.
            Assert.Equal("base?p=FR-ROUGE-01:1&transfer=success", cart.GetERetailShoppingCartUrl("base?p=", true));
            // The cart is also saved as JSON under a preference key that ends in the country code.
            Assert.Equal("[{\"ProductVariantId\":\"v-rouge-01\",\"Count\":1}]", PreferencesUtils.GetStringPreference("ShoppingCartFR"));
            cart.ClearCart();
        }

        [Fact]
        public void TheCartPagesCallbacksKeepQuantitiesInBoundsAndCheckoutKeepsOnlyOutOfStockItems()
        {
            var app = TestApp.Start();
            var cart = app.ShoppingCartManager;
            cart.ClearCart();
            var (view, page) = RecordingView.Create<ShoppingCartViewModel.IShoppingCartView>();
            // Every question put to the user is answered no.
            page.Answer = (name, args) => name == "QueryUser" ? Task.FromResult(false) : null;
            var viewModel = new ShoppingCartViewModel(view);

            // Increasing a SKU that is not in the cart adds nothing.
            viewModel.OnIncreaseQuantity("FR-ROUGE-01");
            Assert.Equal(0, cart.NumOfItems);
            viewModel.OnAddItemsToBag("FR-ROUGE-01,FR-LINER-01,XX");
            // Twelve increases on a count of 1 stop at 10, and decreasing the liner's count of 1
            // leaves it at 1.
            for (int i = 0; i < 12; i++)
                viewModel.OnIncreaseQuantity("FR-ROUGE-01");
            viewModel.OnDecreaseQuantity("FR-LINER-01");
            Assert.Equal((10, 1), (cart.FindShoppingCartItem("v-rouge-01").Count, cart.FindShoppingCartItem("v-liner-01").Count));

            viewModel.OnRemoveItem("FR-LINER-01");
            // Removing an item runs the page's delete callback script, and the no answer keeps the
            // liner in the cart.
            Assert.Equal("javascript:multiCart.deleteCallBack()", page.CallsOf("EvaluateJavaScript")[0][0]);
            Assert.NotNull(cart.FindShoppingCartItem("v-liner-01"));

            // The spaces around the SKU and the empty entry after the comma are ignored, so the
            // cart keeps only the liner. The page then reloads with the country's cart URL, the
            // kept items and a fixed suffix.
            viewModel.OnCheckOut(" FR-LINER-01 ,");
            Assert.Equal(new[] { "v-liner-01" }, cart.ShoppingCartItems.ConvertAll(i => i.ProductVariantId));
            Assert.Equal(new object[] { app.ContentManager.GetCountry().app.shoppingCart.url, "FR-LINER-01:1", "&transfer=success&AssociateKey=makeupgenius" }, page.CallsOf("ReloadItemList")[0]);
            cart.ClearCart();
        }
    }
}
