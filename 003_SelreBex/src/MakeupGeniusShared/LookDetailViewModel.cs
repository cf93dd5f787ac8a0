/*
 * Drives a look's detail screen. OnEnter fills the view with the thumbnail, the upper-cased look
 * and designer names, the variants, the description and the favorite state. It also builds a
 * de-duplicated list of related variants gathered across every product variant, or hides that
 * section when none exist. Save toggles the look's favorite flag, first going through LoginUtils
 * when no user is logged in. Try asks the view to replace the user's look, and Buy adds all
 * variants to the cart and prompts for checkout when shopping is supported.
 */
using System;
using System.Collections.Generic;

using SelreBex.MiscUtilsXamarin;

using Serilog;

namespace SelreBex.MakeupGeniusShared
{
  public class LookDetailViewModel : BaseViewModel
  {
    // Overrides
    protected override string AnalyticsViewName => "LookDetailView";

    protected new ILookDetailView View => base.View as ILookDetailView;

    // API
    public LookDetailViewModel(IBaseView view, LookModel currentLook) : base(view)
    {
      CurrentLook = currentLook;

      if (CurrentLook == null)
      {
        throw new System.ArgumentNullException(nameof(currentLook));
      }

      // Both managers are read from App once, at construction, and the same instances are used for
      // the whole life of this view model.
      ProfileManager = App.ProfileManager;
      FavoritesManager = App.FavoritesManager;
    }

    public override void OnEnter()
    {
      base.OnEnter();
      View.UpdateLookThumbnail(CurrentLook.detailThumbnailUrl);
      // Both names are upper-cased with the current culture; a look without a designer would throw
      // here.
      View.UpdateLookNames(Tuple.Create<string, string>(CurrentLook.name.ToUpper(), CurrentLook.designer.name.ToUpper()));
      View.UpdateVariants(CurrentLook.productVariants);
      View.UpdateDescription(CurrentLook.description);
      UpdateFavoriteStatus(CurrentLook);

      var relatedVariants = new List<ProductVariantModel>();

      // Variants whose relatedVariants list is null are skipped, and the remaining lists are
      // concatenated in variant order.
      foreach (var variant in CurrentLook.productVariants)
      {
        if (variant.relatedVariants != null)
        {
          relatedVariants.AddRange(variant.relatedVariants);
        }
      }

      if (relatedVariants.IsNullOrEmpty())
      {
        View.HideRelatedVariants();
      }
      else
      {
        // Distinct keeps the first occurrence and uses ProductVariantModel's equality. If two
        // variants both list the same related variant object, it appears once; equal-looking but
        // distinct objects stay separate unless the model overrides Equals.
        View.UpdateRelatedVariants(System.Linq.Enumerable.ToList(System.Linq.Enumerable.Distinct(relatedVariants)));
      }
    }

    public override void OnResume()
    {
      base.OnResume();
      OpenScreenAnalytics.TagLookDetail(CurrentLook.name);
    }

    public void OnUserTappedClose()
    {
      Logger.Information("OnUserTappedClose");
      View.Dismiss();
    }

    public async void OnUserTappedSave()
    {
      Logger.Information("OnUserTappedSave");

      if (ProfileManager.IsLoggedIn)
      {
        SaveCurrentLook();
      }
      else
      {
        // SaveCurrentLook is passed as the success action, so the favorite is toggled only after a
        // successful login, on the UI thread.
        await View.LoginWithSuccessAction(SaveCurrentLook);
      }

      // Tagging happens after either branch, including when the login prompt was declined or the
      // login failed.
      LookAnalytics.TagLook(DetailPageAction.Save, CurrentLook.name, MiscUtils.Localized("FAVORITE", "action_bar_favorite"));
    }

    public async void OnUserTappedTry()
    {
      Logger.Information("OnUserTappedTry");

      await View.PromptToOverrideUserLook(CurrentLook);

      // The Try analytics tag is sent only after the view's prompt task completes.
      LookAnalytics.TagLook(DetailPageAction.Try, CurrentLook.name, MiscUtils.Localized("TRY IT", "look_details_try"));
    }

    public async void OnUserTappedBuy()
    {
      Logger.Information("OnUserTappedBuy");

      if (ShoppingCartSupported)
      {
        // Add to shopping cart
        App.ShoppingCartManager.AddToCart(CurrentLook.productVariants, true);

        // Log analytics
        LookAnalytics.TagLook(DetailPageAction.Buy, CurrentLook.name, MiscUtils.Localized("BUY", "look_details_buy"));
        LookAnalytics.TagClickToBuy(CurrentLook);

        await View.ShowPromptToCheckout();

      }
      else
      {
        ShowShoppingCartNotSupportedMessage();
      }
    }

    public void OnUserSelectedProductVariant(ProductVariantModel productVariant)
    {
      Logger.Information("OnUserSelectedProductVariant {0}", productVariant.name);
      View.ShowProductVariantDetailView(productVariant);
    }

    // Internal
    void AuthenticationCompleted(bool success)
    {
      Logger.Information("AuthenticationCompleted {0}", success);

      MiscUtils.RunOnUIThread(() =>
      {
        if (success)
        {
          SaveCurrentLook();
        }
        else if (View != null)
        {
          var title = MiscUtils.Localized("Authentication Failed", "login_failed_title");
          var message = MiscUtils.Localized("Check your login credentials and try again", "login_failed_message");
          View.ShowLoginFailureAlert(title, message, null);
        }
        else
        {
          Logger.Error("View is null. Can't show login failed");
        }
      });
    }

    void SaveCurrentLook()
    {
      // This is a toggle, not a set: if the look is already a favorite, "saving" removes it. The
      // button state is then re-read from the favorites manager rather than assumed.
      FavoritesManager.ToggleFavoriteLook(CurrentLook.id);
      UpdateFavoriteStatus(CurrentLook);
    }

    void UpdateFavoriteStatus(LookModel look)
    {
      // The checked state always comes from FavoritesManager, so the button reflects the stored
      // favorite flag after each toggle and on entry.
      View.UpdateSaveButtonChecked(FavoritesManager.IsFavoriteLook(look.id));
    }

    // Model
    LookModel CurrentLook { get; set; }
    ProfileManager ProfileManager { get; set; }
    FavoritesManager FavoritesManager { get; set; }

    // ViewType
    public interface ILookDetailView : IBaseView, SaveLookUtils.ISaveLookUtilsTarget, LoginUtils.ILoginUtilsTarget, AddToCartUtils.IAddToCartUtilsTarget
    {
      void UpdateLookThumbnail(string url);
      void UpdateLookNames(Tuple<string, string> names);
      void UpdateVariants(List<ProductVariantModel> variants);
      void UpdateRelatedVariants(List<ProductVariantModel> variants);
      void UpdateSaveButtonChecked(bool status);
      void UpdateDescription(string description);
      void HideRelatedVariants();

      void ShowProductVariantDetailView(ProductVariantModel variant);

      void Dismiss();
    }
  }
}
