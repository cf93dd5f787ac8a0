/*
 * Coordinates the top-level shell. It tracks which of the four top-level sections is shown and
 * pushes each change to the view. On resume it sequences the startup screens: splash comes before
 * onboarding, and onboarding comes before pending deep links, while the dismissal callbacks
 * continue that chain from the next step. Incoming deep links are routed by verb and subject when
 * they match the app's country; otherwise they get a not-found error chosen by subject. OnEnter
 * must supply the view before other calls, and OnExit clears it.
 */
using System.Collections.Generic;

using SelreBex.MiscUtilsXamarin;

using Serilog;

namespace SelreBex.MakeupGeniusShared
{
  public class MainViewModel
  {
    // API
    public HomeViewModel HomeViewModel { get; set; }
    public ProfileViewModel ProfileViewModel { get; set; }

    /// <summary>
    /// Every assignment re-shows and re-highlights the section, even when the value is unchanged.
    /// While View is null, only the field is updated.
    /// </summary>
    public TopLevelViewType CurrentView
    {
      get => _CurrentView;
      private set
      {
        _CurrentView = value;
        if (View != null)
        {
          View.ShowTopLevelView(_CurrentView);
          View.HighlightTopLevelView(_CurrentView);
        }
      }
    }

    public MainViewModel()
    {
    }

    /// <summary>
    /// Stores the view for all later calls and highlights Home. CurrentView is not assigned here;
    /// it already equals Home as the enum's default first member.
    /// </summary>
    public void OnEnter(IMainView view)
    {
      Logger.Debug("OnEnter");

      // Save parameters
      View = view;

      // Setup toolbar buttons
      View.HighlightTopLevelView(TopLevelViewType.Home);
    }

    public void OnResume()
    {
      Logger.Debug("OnResume");

      // While initialization is still running, resume does nothing at all: no analytics, no splash
      // and no deep links.
      if (ApplicationManager.Instance.IsInitializing)
      {
        Logger.Debug(" -> App is still initializing. Returning");
        return;
      }

      // The feed analytics tag is sent only when the app is already initialized. When it is not,
      // the splash check that follows shows the splash instead.
      if (ApplicationManager.Instance.IsInitialized && CurrentView == TopLevelViewType.Home)
      {
        OpenScreenAnalytics.TagFeedHome();
      }

      // Trace: if the app is not initialized, the splash is shown and resume stops. Later
      // OnSplashDismissed picks up at the onboarding check, then deep links.
      if (ShowSplashIfNeeded())
      {
        Logger.Debug(" -> Showed splashview. Returning");
        return;
      }

      if (OnboardIfNeeded())
      {
        Logger.Debug(" -> Showed onboardingview. Returning");
        return;
      }

      // Pending deep links are handled only once both the splash and onboarding steps have been
      // passed.
      DeepLinkIfNeeded();
    }

    public void OnPause()
    {
      Logger.Debug("OnPause");
    }

    public void OnExit()
    {
      Logger.Debug("OnExit");
      // After this, the CurrentView setter skips the view, but the methods that call View directly
      // would throw until OnEnter runs again.
      View = null;
    }

    public enum TopLevelViewType
    {
      Home,
      Products,
      Looks,
      Profile
    }

    public void ShowTryItOnView(ProductVariantModel editVariant = null)
    {
      View.ShowTryItOnView(editVariant);
    }

    public void ShowProductsView()
    {
      CurrentView = TopLevelViewType.Products;
    }

    public void ShowLooksView()
    {
      CurrentView = TopLevelViewType.Looks;
    }

    public void HandleDeepLink(DeepLinkData deepLinkData)
    {
      Logger.Debug("HandleDeepLink");

      // The countries are compared case-insensitively through ToLower, so "FR" and "fr" match.
      if (deepLinkData.Country.ToLower() == App.CountryCode.ToLower())
      {
        // For deep links in this country, perform the action

        switch (deepLinkData.Verb)
        {
          case DeepLinkVerb.Apply:
            switch (deepLinkData.Subject)
            {
              case DeepLinkSubject.Look:
                HandleDeepLinkApplyLook(deepLinkData.Ids);
                break;
              case DeepLinkSubject.Variant:
                HandleDeepLinkApplyVariant(deepLinkData.Ids);
                break;
              case DeepLinkSubject.Event:
                // Apply with an Event subject is only logged; no screen changes.
                Logger.Warning("Cannot apply an event");
                break;
              default:
                Logger.Warning("Unsupported deep link subject {0}", deepLinkData.Subject);
                break;
            }
            break;

          case DeepLinkVerb.Show:
            switch (deepLinkData.Subject)
            {
              case DeepLinkSubject.Look:
                HandleDeepLinkShowLook(deepLinkData.Ids);
                break;
              case DeepLinkSubject.Variant:
                HandleDeepLinkShowVariant(deepLinkData.Ids);
                break;
              case DeepLinkSubject.Event:
                HandleDeepLinkShowEvent(deepLinkData.Ids);
                break;
              default:
                Logger.Warning("Unsupported deep link subject {0}", deepLinkData.Subject);
                break;
            }
            break;

          default:
            Logger.Warning("Unsupported deep link verb {0}", deepLinkData.Verb);
            break;
        }
      }
      else
      {
        // For deep links in other countries, show an error message
        switch (deepLinkData.Subject)
        {
          case DeepLinkSubject.Look:
            // For links from other countries, no content lookup is attempted; the error text
            // depends only on the subject.
            View.ShowErrorMessage(MiscUtils.Localized("Error", "alert_error_title"), MiscUtils.Localized("This look does not exist in your country", "deep_link_look_not_found"), null);
            break;
          case DeepLinkSubject.Variant:
            View.ShowErrorMessage(MiscUtils.Localized("Error", "alert_error_title"), MiscUtils.Localized("This product does not exist in your country", "deep_link_product_not_found"), null);
            break;
          case DeepLinkSubject.Event:
            View.ShowErrorMessage(MiscUtils.Localized("Error", "alert_error_title"), MiscUtils.Localized("This event does not exist in your country", "deep_link_event_not_found"), null);
            break;
          default:
            Logger.Warning("Unsupported deep link subject {0}", deepLinkData.Subject);
            break;
        }
      }
    }

    public void OnUserTappedToolbarHome()
    {
      Logger.Information("OnUserTappedToolbarHome");
      CurrentView = TopLevelViewType.Home;
      // Unlike the other toolbar taps, Home also tags the feed analytics immediately.
      OpenScreenAnalytics.TagFeedHome();
    }

    public void OnUserTappedToolbarProducts()
    {
      Logger.Information("OnUserTappedToolbarProducts");
      ShowProductsView();
    }

    public void OnUserTappedToolbarLive()
    {
      Logger.Information("OnUserTappedToolbarLive");
      // Live opens the try-on view without changing CurrentView, so the highlighted section stays
      // as it was.
      View.ShowTryItOnView();
    }

    public void OnUserTappedToolbarLooks()
    {
      Logger.Information("OnUserTappedToolbarLooks");
      ShowLooksView();
    }

    public void OnUserTappedToolbarProfile()
    {
      Logger.Information("OnUserTappedToolbarProfile");
      CurrentView = TopLevelViewType.Profile;
    }

    public void OnDismissTryItOnView()
    {
      Logger.Information("OnDismissTryItOnView");
      View.DismissTryItOnView();
    }

    public void OnSplashDismissed()
    {
      Logger.Information("OnSplashDismissed");

      // The splash check is not repeated here; the chain resumes at onboarding.
      if (OnboardIfNeeded())
      {
        Logger.Debug(" -> Showed onboardingview. Returning");
        return;
      }

      DeepLinkIfNeeded();
    }

    public void OnOnboardingDismissed()
    {
      Logger.Information("OnOnboardingDismissed");
      DeepLinkIfNeeded();
    }

    // Internal
    bool ShowSplashIfNeeded()
    {
      // Returns true when it showed a screen, which tells callers to stop the startup chain.
      if (!ApplicationManager.Instance.IsInitialized)
      {
        Logger.Debug("ShowSplashView: Showing SplashView");
        View.ShowSplashView();
        return true;
      }
      else
      {
        Logger.Debug("ShowSplashView: Not showing SplashView");
        return false;
      }
    }

    bool OnboardIfNeeded()
    {
      if (!ApplicationManager.Instance.UserOnboarded)
      {
        Logger.Debug("OnboardIfNeeded: Showing OnboardingView");
        View.ShowOnboardingView();
        return true;
      }
      else
      {
        Logger.Debug("OnboardIfNeeded: Not showing OnboardingView");
        return false;
      }
    }

    void DeepLinkIfNeeded()
    {
      Logger.Debug("DeepLinkIfNeeded");
      // The actual deep link data is held by ApplicationManager, which presumably calls back into
      // HandleDeepLink.
      ApplicationManager.Instance.HandlePendingDeepLinks();
    }

    void HandleDeepLinkApplyLook(List<string> ids)
    {
      Logger.Information("HandleDeepLinkApplyLook");

      // Only the first id is used. An empty or null list shows an error instead of opening try-on.
      if (ids.IsNullOrEmpty())
      {
        Logger.Error("Empty ids in HandleDeepLinkApplyLook");
        View.ShowErrorMessage(MiscUtils.Localized("Error", "alert_error_title"), MiscUtils.Localized("This product does not exist in your country", "deep_link_product_not_found"), null);
        return;
      }

      var look = ContentManager.GetLookById(ids[0]);

      if (look != null)
      {
        // The resolved look becomes the user's current look before try-on opens with no variant to
        // edit.
        App.UserLookManager.SetCurrentLook(look);
        View.ShowTryItOnView();
      }
      else
      {
        View.ShowErrorMessage(MiscUtils.Localized("Error", "alert_error_title"), MiscUtils.Localized("This look does not exist in your country", "deep_link_look_not_found"), null);
      }
    }

    void HandleDeepLinkApplyVariant(List<string> ids)
    {
      Logger.Information("HandleDeepLinkApplyVariant");

      // All ids are resolved together. The error appears only when none resolve, so a partial
      // match still proceeds with the variants that were found.
      var products = ContentManager.GetProductVariantsByIds(ids);
      if (products.IsNullOrEmpty())
      {
        View.ShowErrorMessage(MiscUtils.Localized("Error", "alert_error_title"), MiscUtils.Localized("This product does not exist in your country", "deep_link_product_not_found"), null);
        return;
      }

      App.UserLookManager.SetCurrentLook(new UserLook(MiscUtils.Localized("MY LOOK", "my_look"), products, "", default, null));
      // The first resolved variant is passed as the variant to edit in try-on.
      View.ShowTryItOnView(products[0]);
    }

    void HandleDeepLinkShowLook(List<string> ids)
    {
      Logger.Information("HandleDeepLinkShowLook");

      // An empty id list for Show Look falls back to the Looks section, whereas the variant and
      // event cases only log.
      if (ids.IsNullOrEmpty())
      {
        CurrentView = TopLevelViewType.Looks;
        return;
      }

      var look = ContentManager.GetLookById(ids[0]);

      if (look != null)
      {
        View.ShowLookDetailView(look);
      }
      else
      {
        View.ShowErrorMessage(MiscUtils.Localized("Error", "alert_error_title"), MiscUtils.Localized("This look does not exist in your country", "deep_link_look_not_found"), null);
      }
    }

    void HandleDeepLinkShowVariant(List<string> ids)
    {
      Logger.Information("HandleDeepLinkShowVariant");

      if (ids.IsNullOrEmpty())
      {
        Logger.Error("Empty id list in HandleDeepLinkShowVariant");
        return;
      }

      // Only the first id is looked up; any further ids are ignored.
      var product = ContentManager.GetProductVariantById(ids[0]);

      if (product != null)
      {
        View.ShowProductDetailView(product);
      }
      else
      {
        View.ShowErrorMessage(MiscUtils.Localized("Error", "alert_error_title"), MiscUtils.Localized("This product does not exist in your country", "deep_link_product_not_found"), null);
      }
    }

    void HandleDeepLinkShowEvent(List<string> ids)
    {
      Logger.Information("HandleDeepLinkShowEvent");

      if (ids.IsNullOrEmpty())
      {
        Logger.Error("Empty id list in HandleDeepLinkShowEvent");
        return;
      }

      // Only the first id is looked up; a missing event shows the country not-found message.
      var evnt = ContentManager.GetEventById(ids[0]);

      if (evnt != null)
      {
        View.ShowEventDetailView(evnt);
      }
      else
      {
        View.ShowErrorMessage(MiscUtils.Localized("Error", "alert_error_title"), MiscUtils.Localized("This event does not exist in your country", "deep_link_event_not_found"), null);
      }
    }

    // Properties
    Serilog.ILogger Logger
    {
      get;
    } = Log.ForContext("TAG", "MainViewModel");

    ApplicationManager App
    {
      // Resolves the singleton on every access rather than caching it.
      get => ApplicationManager.Instance;
    }

    ContentManager ContentManager
    {
      get => App.ContentManager;
    }

    // Model
    IMainView View { get; set; }
    /// <summary>
    /// Backing field for CurrentView; it starts as Home, the enum's default.
    /// </summary>
    TopLevelViewType _CurrentView;

    // ViewType
    public interface IMainView
    {
      void ShowTopLevelView(TopLevelViewType viewType);
      void HighlightTopLevelView(TopLevelViewType viewType);
      void ShowTryItOnView(ProductVariantModel editVariant = null);
      void ShowSplashView();
      void ShowOnboardingView();

      void ShowLookDetailView(LookModel look);
      void ShowProductDetailView(ProductVariantModel productVariant);
      void ShowEventDetailView(EventModel evnt);

      void DismissTryItOnView();
      /// <summary>
      /// Every error message in this class passes a null okAction, so acknowledging the alert
      /// triggers nothing further.
      /// </summary>
      void ShowErrorMessage(string title, string message, System.Action okAction);
    }
  }
}
