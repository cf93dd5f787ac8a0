/*
 * Runs the live try-on camera screen. It turns user taps into changes on the shared look held by
 * App.UserLookManager and pushes the results back through ITryItOnView. The bottom carousel shows
 * either looks or one product's variants, depending on _CurrentlyEditingVariant and _NewVariant;
 * LookProductManager keeps the carousel and list state, and IntensitySliderManager applies slider
 * values. OnResume attaches look, frame, cart and calibration handlers and OnPause detaches them,
 * while StartCamera and StopCamera pair the recording handlers. Handlers attached just before a
 * child view opens stay attached across that pause and are detached on the next OnResume, so their
 * effects land when the screen returns.
 */
using System;
using System.Collections.Generic;
using SelreBex.FacePaintSDKXamarin;
using SelreBex.MiscUtilsXamarin;
using SelreBex.RecordManagerXamarin;
using System.Threading.Tasks;
using System.Threading;
using System.ComponentModel;
using System.Linq;

namespace SelreBex.MakeupGeniusShared
{
  /// <summary>
  /// View model for the try-on screen; it inherits camera start/stop hooks from CameraViewModel,
  /// and the screen's own view must implement ITryItOnView for View to be non-null.
  /// </summary>
  public class TryItOnViewModel : CameraViewModel
  {
    //--------------------------------------------------------------------------------------------------
    // view interface
    //--------------------------------------------------------------------------------------------------

    public interface ITryItOnView : ICameraView, SaveLookUtils.ISaveLookUtilsTarget, LoginUtils.ILoginUtilsTarget, AddToCartUtils.IAddToCartUtilsTarget
    {
      void SetupViewForState(ViewState viewState);
      void UpdateLookNameLabel(string name);
      void LoadCurrentlyWearing(List<ProductVariantModel> currentlyWearingVariants);
      void UpdateIntensitySlider(float intensity);
      void UpdateCartItemCount(string count);
      void UpdateEditorIntensityMinMax(float min, float max);
      void UpdateVariantCount(string count);
      void ShowCurrentlyWearing();
      void HideCurrentlyWearing();
      void UpdateCarouselWithLooks(List<CarouselLooks> looks, int firstUserLook);
      void UpdateCarouselWithVariants(List<ProductVariantModel> variants);
      void RefreshLooksCarouselItem(int index);
      void UseFilledCarouselSelector();
      void UseEmptyCarouselSelector();
      void UpdateLookProductLabel(string name);
      void UpdateVariantLabel(string name);
      void ShowVariantLabel();
      void HideVariantLabel();
      void ScrollToCarouselItem(int index);
      void UpdateLookProductsList(List<LookProduct> list, int selectedIndex);
      void UpdateLiveFrame(FacePaintFrame frame);
      void UpdateOriginalAndLiveFrame(FacePaintFrame frame);
      void ShowEasterEggView();
      void ShowErrorMessage(string title, string message, Action okAction);
      void ShowCalibrationInstructions(string message);
      void HideCalibrationInstructions();
      void DisableUI();
      void EnableUI();
      void UpdateRecordingTimer(float percentComplete);
      void ShowLooksView();
      void ShowProductCategoryView();
      void ShowShareView();
      void ShowProductDetailView(ProductVariantModel productVariant);
      void Dismiss();
    }

    protected override string AnalyticsViewName
    {
      get { return "TryItOnView"; }
    }

    /// <summary>
    /// The cast gives null when the base view is gone or is not an ITryItOnView, which is why
    /// callbacks arriving from other threads check View before touching it.
    /// </summary>
    protected ITryItOnView View
    {
      get { return base.View as ITryItOnView; }
    }

    /// <summary>
    /// True while no single variant is being edited. SetupCarousel uses it, together with
    /// _NewVariant, to pick the looks or the variants carousel. OnUserSetEditorIntensity uses it to
    /// choose whole-look or per-product intensity.
    /// </summary>
    public bool LooksInCarousel
    {
      get { return _CurrentlyEditingVariant == null; }
    }

    //--------------------------------------------------------------------------------------------------
    // view states
    //--------------------------------------------------------------------------------------------------

    public enum ViewState
    {
      /// <summary>
      /// Normal is 0, so a fresh instance starts with both _ViewState and _PreviousViewState at
      /// Normal until CurrentViewState is first assigned.
      /// </summary>
      Normal = 0,
      Recording,
      CurrentlyWearing,
      Editing,
      BeforeAndAfter,
    }

    //--------------------------------------------------------------------------------------------------
    // editing pages and editor actions
    //--------------------------------------------------------------------------------------------------

    public enum EditingPage
    {
      Color = 0,
      Style,
      Intensity
    }

    public enum EditAction
    {
      /// <summary>
      /// TagProductAlterations reads these descriptions through GetDescription to build the
      /// analytics event action, for example "color".
      /// </summary>
      [Description( "color" )]
      Color = 0,
      [Description( "style" )]
      Style,
      [Description( "intensity" )]
      Intensity,
    }

    //--------------------------------------------------------------------------------------------------
    // structures
    //--------------------------------------------------------------------------------------------------

    public struct CarouselLooks
    {
      /// <summary>
      /// When ProLook is non-null the entry counts as a pro look and SetCurrentLook applies
      /// ProLook; otherwise it applies UserLook.
      /// </summary>
      public LookModel ProLook;
      public UserLook UserLook;

      public bool IsProLook { get { return ProLook != null; } }
      public bool IsOverriddenProLook { get; set; }
      public bool IsOverridenUserLook { get; set; }
      /// <summary>
      /// SetupCarouselLooks checks this so that a look the user has overridden is not re-applied
      /// over their edits.
      /// </summary>
      public bool IsOverriddenLook { get { return IsOverridenUserLook || IsOverriddenProLook; } }
    }

    /// <summary>
    /// Marks which field of a LookProduct is meaningful. Both overridden kinds are named from
    /// UserLook in UpdateCarouselLabels.
    /// </summary>
    public enum LookProductData
    {
      ProLook = 0,
      UserLook,
      OverriddenProLook,
      OverriddenUserLook,
      Product,
    }

    public struct LookProduct
    {
      public LookModel ProLook;
      public UserLook UserLook;
      public ProductVariantModel Product;
      public LookProductData Data;
    }

    /// <summary>
    /// Receives every slider change; it is rebuilt for the current look's variants by
    /// ResetIntensitySlider.
    /// </summary>
    private IntensitySliderManager _IntensitySliderManager;
    /// <summary>
    /// Owns the carousel lists, CarouselIndex, CurrentlyEditingLook and the look/product list shown
    /// under the carousel.
    /// </summary>
    private LookProductManager _LookProductManager;
    /// <summary>
    /// Null means the looks carousel; non-null means the variants carousel for this variant's
    /// product. Style and per-product intensity changes are applied to it.
    /// </summary>
    private ProductVariantModel _CurrentlyEditingVariant;
    /// <summary>
    /// Set by OnProductVariantAdded while the product picker is open. SetupCarouselVariants
    /// consumes it once and then resets it to null.
    /// </summary>
    private ProductVariantModel _NewVariant;

    /// <summary>
    /// Guards creation and disposal of _RecordingTimer. StopRecording can run both on the UI thread
    /// and inside the timer's own callback.
    /// </summary>
    object _RecordTimerLock = new object();

    /// <summary>
    /// Passed to RefreshLookProducts. It starts true only when the screen opens without a variant
    /// to edit, and becomes true again after a save or after a look is picked in the looks view.
    /// </summary>
    bool _ShowLookThumbnail;
    /// <summary>
    /// Set by OnUserTappedSave so that OnResume re-applies LookProductManager.CurrentlyEditingLook
    /// when the screen returns, unless a save is still pending. OnUserSavedLook clears it.
    /// </summary>
    bool _UseLastSelectedLook;
    /// <summary>
    /// True once login has succeeded and the save view was opened. While it is set, OnResume and
    /// SetupCarouselLooks do not replace the current look.
    /// </summary>
    bool _PendingSaveUserLook;

    DateTime _RecordingStartTime;
    Timer _RecordingTimer;
    /// <summary>
    /// Throttles progress updates so only one UI update is queued at a time. Timer ticks that
    /// arrive before the UI thread has run the previous update are dropped.
    /// </summary>
    volatile bool _ProgressUpdated = true;

    ViewState _ViewState;
    /// <summary>
    /// Captured by the CurrentViewState setter on every assignment, so the before/after toggle can
    /// return to whatever state preceded it.
    /// </summary>
    ViewState _PreviousViewState;

    /// <summary>
    /// The slider always runs from 0 to 100, and whole-look setups start it at 50.
    /// </summary>
    const float MAX_INTENSITY_SLIDER = 100.0f;
    const float MIN_INTENSITY_SLIDER = 0.0f;
    const float INITIAL_INTENSITY_SLIDER = 50.0f;

    //--------------------------------------------------------------------------------------------------
    // helper functions
    //--------------------------------------------------------------------------------------------------

    public static void TagAddToBasket()
    {
      // Sends nothing when the current look has no variants.
      var applicationManager = ApplicationManager.Instance;

      int productVariantCount = applicationManager.UserLookManager.CurrentProductVariants.Count;

      if ( productVariantCount == 0 )
      {
        return;
      }

      // Each variant becomes "category - product" and the entries are joined with "::". For
      // example, variants from products B and D in categories A and C give "A - B::C - D".
      string productLabel = String.Join( "::", applicationManager.UserLookManager.CurrentProductVariants.Select( v => v.parentProduct.category.name + " - " + v.parentProduct.name ).ToList() );

      // The action is "addtobasket::single product" for exactly one variant and
      // "addtobasket::look" for two or more.
      GtmEventBase.Push( new Dictionary<string, string> { { "eventCategory", "Ecommerce" }, { "eventAction", string.Format( "addtobasket::{0}", productVariantCount == 1 ? "single product" : "look" ) }, { "eventLabel", productLabel } }, "uaevent" );
    }

    public static void TagProductAlterations( EditAction action, ProductVariantModel variant, int intensity = 0 )
    {
      // The label is the variant name for colour changes and the number otherwise. For example,
      // Intensity with 70 gives action "<product name>:intensity" and label "70". Colour calls
      // rely on the default intensity of 0, which then goes unused.
      GtmEventBase.Push( new Dictionary<string, string> { { "eventCategory", "my look::product alterations" }, { "eventAction", string.Format( "{0}:{1}", variant.parentProduct.name, action.GetDescription() ) }, { "eventLabel", action == EditAction.Color ? variant.name : intensity.ToString() } }, "uaevent" );
    }

    //--------------------------------------------------------------------------------------------------
    public TryItOnViewModel( IBaseView view, ProductVariantModel editVariant )
        : base( view )
    {
      // A null editVariant opens the screen on the looks carousel. A non-null one makes OnEnter go
      // straight into editing that variant.
      _CurrentlyEditingVariant = editVariant;

      _ShowLookThumbnail = _CurrentlyEditingVariant == null;

      _LookProductManager = new LookProductManager();

      // The manager calls this back with a variant and an intensity, and each call becomes an
      // intensity alteration event.
      _IntensitySliderManager = new IntensitySliderManager( App.UserLookManager, ( variant, intensity ) =>
      {
        TagProductAlterations( EditAction.Intensity, variant, intensity );
      } );
    }

    //--------------------------------------------------------------------------------------------------
    // BaseViewModel
    //--------------------------------------------------------------------------------------------------
    public override void OnEnter()
    {
      // The editing branch does not set Normal here because OnUserTappedCurrentlyWearingItem sets
      // Normal itself before it builds the carousel.
      base.OnEnter();

      if ( LooksInCarousel )
      {
        CurrentViewState = ViewState.Normal;
      }
      else
      {
        OnUserTappedCurrentlyWearingItem( _CurrentlyEditingVariant );
      }
    }

    //--------------------------------------------------------------------------------------------------
    public override void OnResume()
    {
      base.OnResume();

      // These handlers are detached again in OnPause, so they only fire while this screen is in
      // front.
      App.UserLookManager.CurrentUserLookChanged += OnCurrentUserLookChanged;

      App.FacePaintManager.FrameAvailable += UpdateLiveFrame;
      App.ShoppingCartManager.OnShoppingCartChanged += UpdateShoppingCartItemCountLabel;
      App.FacePaintManager.CalibrationStarted += CalibrationStarted;
      App.FacePaintManager.CalibrationFinished += CalibrationFinished;
      App.FacePaintManager.CalibrationReset += CalibrationReset;

      // These one-shot handlers were attached just before a child view opened, and by now they
      // have done their work. Removing them here keeps a later tap from adding a second copy.
      // Removing a handler that is not attached has no effect.
      App.UserLookManager.ProductVariantAdded -= OnProductVariantAdded;
      App.UserLookManager.CurrentUserLookChanged -= OnUserSelectedTryOnLook;
      App.UserLookManager.UserSavedLook -= OnUserSavedLook;

      // Only the enabled case is handled here; InitCamera disables the UI when calibration is
      // missing.
      if ( App.IsCalibrated )
      {
        View.EnableUI();
        View.HideCalibrationInstructions();
      }

      // A non-empty user look reports the "my look" screen; a pro look or an empty look reports
      // the intro screen.
      if ( !App.UserLookManager.CurrentUserLook.IsProLook && !App.UserLookManager.CurrentUserLook.IsEmpty )
      {
        OpenScreenAnalytics.TagLiveMyLook();
      }
      else
      {
        OpenScreenAnalytics.TagLiveIntro();
      }

      // Do we have a cached Pro look? If so, set it as the current look
      if ( _UseLastSelectedLook && !_PendingSaveUserLook )
      {
        // This runs before SetupCarousel so that the rebuilt carousel reflects the restored look.
        SetCurrentLook( _LookProductManager.CurrentlyEditingLook );
        _UseLastSelectedLook = false;
      }

      // The carousel goes first because it may change the current look, and SetupLookProducts and
      // UpdateTitleBar read that look.
      SetupCarousel();
      SetupLookProducts();

      UpdateTitleBar();
    }

    //--------------------------------------------------------------------------------------------------
    public override void OnPause()
    {
      base.OnPause();

      // Only the OnResume subscriptions are removed. The one-shot handlers stay attached so events
      // raised while a child view is open still reach this model.
      App.UserLookManager.CurrentUserLookChanged -= OnCurrentUserLookChanged;
      App.FacePaintManager.FrameAvailable -= UpdateLiveFrame;
      App.ShoppingCartManager.OnShoppingCartChanged -= UpdateShoppingCartItemCountLabel;
      App.FacePaintManager.CalibrationStarted -= CalibrationStarted;
      App.FacePaintManager.CalibrationFinished -= CalibrationFinished;
      App.FacePaintManager.CalibrationReset -= CalibrationReset;
    }

    //--------------------------------------------------------------------------------------------------

    public override void InitCamera()
    {
      // The camera is created only once per app and reused when the screen opens again.
      if ( App.CameraManager == null )
      {
        App.InitializeCamera( true );
      }

      if ( !App.IsCalibrated )
      {
        View.DisableUI();
        // The UI stays disabled until a screen tap starts calibration and CalibrationFinished
        // re-enables it.
        View.ShowCalibrationInstructions( "TAP YOUR FACE\nTO GET STARTED".Localized( "calibration_instructions" ) );
      }
    }

    //--------------------------------------------------------------------------------------------------
    public override void StartCamera()
    {
      if ( App.CameraManager != null )
      {
        App.CameraManager.Resume();
      }

      // These subscriptions are paired with the removals in StopCamera. Without a recording
      // manager neither side attaches anything.
      if ( App.RecordingManager != null )
      {
        App.RecordingManager.RecordingStarted += OnRecordingStarted;
        App.RecordingManager.RecordingFinished += OnRecordingFinished;
        App.RecordingManager.RecordingFailed += OnRecordingFailed;

      }
    }

    //--------------------------------------------------------------------------------------------------
    public override void StopCamera()
    {
      if ( App.RecordingManager != null )
      {
        App.RecordingManager.RecordingStarted -= OnRecordingStarted;
        App.RecordingManager.RecordingFinished -= OnRecordingFinished;
        App.RecordingManager.RecordingFailed -= OnRecordingFailed;
      }

      if ( App.CameraManager != null )
      {
        App.CameraManager.Pause();
      }
    }

    //--------------------------------------------------------------------------------------------------
    // Events & actions
    //--------------------------------------------------------------------------------------------------

    async public void OnUserTappedClose()
    {
      Logger.Debug( "OnUserTappedClose" );

      // There is nothing to prompt on when the view is already gone.
      if ( View == null )
      {
        return;
      }

      // While comparing before and after, close only leaves that mode and keeps the screen open.
      if ( CurrentViewState == ViewState.BeforeAndAfter )
      {
        CurrentViewState = ViewState.Normal;
      }
      else
      {
        // When the prompt returns true the screen stays open. A logged-in user gets
        // OnUserSavedLook attached so the state resets after saving; a logged-out user is handled
        // by the login flow instead.
        if ( await SaveLookUtils.PromptBeforeCloseToShowSaveLookView( View ) )
        {
          if ( App.ProfileManager.IsLoggedIn )
          {
            App.UserLookManager.UserSavedLook += OnUserSavedLook;
          }
        }
        else
        {
          // The user just tried a new look and cancelled, revert to the previous look
          if ( !App.UserLookManager.CurrentUserLook.IsEmpty )
          {
            // Clearing here means the main screen does not keep the look that was being tried.
            App.UserLookManager.ClearLook();
          }

          View.Dismiss();

          // The main view model is told after the view has been dismissed.
          App.ViewManager.MainViewModel.OnDismissTryItOnView();
        }
      }
    }

    //--------------------------------------------------------------------------------------------------
    public void OnUserTappedAddProduct()
    {
      Logger.Debug( "OnUserTappedAddProduct" );

      View.ShowProductCategoryView();

      // The product picker adds the chosen variant through UserLookManager, which stores it in
      // _NewVariant. The next OnResume then opens the variants carousel for it.
      App.UserLookManager.ProductVariantAdded += OnProductVariantAdded;
    }

    //--------------------------------------------------------------------------------------------------
    public void OnUserTappedTryLook()
    {
      Logger.Debug( "OnUserTappedTryLook" );

      View.ShowLooksView();

      // A look picked in the looks view fires OnUserSelectedTryOnLook, which drops any variant
      // edit so the looks carousel returns on resume.
      App.UserLookManager.CurrentUserLookChanged += OnUserSelectedTryOnLook;
    }

    //--------------------------------------------------------------------------------------------------
    public void OnUserTappedBeforeAfter()
    {
      Logger.Debug( "OnUserTappedBeforeAfter" );

      // Leaving returns to the state held in _PreviousViewState. For example, CurrentlyWearing
      // then toggle records CurrentlyWearing as previous, and toggling again restores it.
      CurrentViewState = CurrentViewState == ViewState.BeforeAndAfter ? _PreviousViewState : ViewState.BeforeAndAfter;
    }

    //--------------------------------------------------------------------------------------------------
    async public void OnUserTappedCapture()
    {
      Logger.Debug( "OnUserTappedCapture" );

      try
      {
        // A false result does nothing, and any exception is only logged, so the screen stays as it
        // is.
        bool success = await App.RecordingManager.TakeSnapshot();

        if ( success )
        {
          // The share view can lead to a save, so the save handler is attached now.
          View.ShowShareView();
          App.UserLookManager.UserSavedLook += OnUserSavedLook;
        }
      }
      catch ( Exception ex )
      {
        Logger.Error( ex, string.Empty );
      }
    }

    //--------------------------------------------------------------------------------------------------
    public void OnUserPressedRecord()
    {
      Logger.Debug( "OnUserPressedRecord" );

      // Recording is press-and-hold. This starts it and OnUserReleasedRecord ends it.
      StartRecording();
    }

    //--------------------------------------------------------------------------------------------------
    public void OnUserReleasedRecord()
    {
      Logger.Debug( "OnUserReleasedRecord" );

      StopRecording();
      // The share view opens from OnRecordingFinished and can save the look, hence the handler.
      App.UserLookManager.UserSavedLook += OnUserSavedLook;
    }

    //--------------------------------------------------------------------------------------------------
    public void OnUserCanceledRecord()
    {
      Logger.Debug( "OnUserCanceledRecord" );

      CancelRecording();
    }

    //--------------------------------------------------------------------------------------------------
    public void OnUserTappedToggleCurrentlyWearing()
    {
      Logger.Debug( "OnUserTappedToggleCurrentlyWearing" );

      // Toggles between showing and hiding the currently-wearing panel; any other state also goes
      // to CurrentlyWearing.
      CurrentViewState = ( CurrentViewState == ViewState.CurrentlyWearing ? ViewState.Normal : ViewState.CurrentlyWearing );
    }

    //--------------------------------------------------------------------------------------------------
    public void OnUserTappedCurrentlyWearingItem( ProductVariantModel productVariant )
    {
      // productVariant must be non-null because its name is logged before any check. A variant
      // without a parent product is ignored.
      Logger.Debug( "OnUserTappedCurrentlyWearingItem {0}", productVariant.name );

      var product = productVariant.parentProduct;

      if ( product != null )
      {
        // A non-null editing variant makes LooksInCarousel false, so SetupCarousel builds the
        // variants carousel for this product.
        _CurrentlyEditingVariant = productVariant;

        CurrentViewState = ViewState.Normal;

        SetupCarousel();

        SetupLookProducts();

        View.UpdateEditorIntensityMinMax( MIN_INTENSITY_SLIDER, MAX_INTENSITY_SLIDER );

        // Called last, once the carousel and the list already show the variant being edited.
        App.UserLookManager.BeginEditUserLook();
      }
    }

    //--------------------------------------------------------------------------------------------------
    public void OnUserTappedCurrentlyWearingInfo( ProductVariantModel productVariant )
    {
      Logger.Debug( "OnUserTappedCurrentlyWearingInfo" );

      View.ShowProductDetailView( productVariant );
    }

    //--------------------------------------------------------------------------------------------------
    public void OnUserTappedCurrentlyWearingRemove( ProductVariantModel productVariant )
    {
      Logger.Debug( "OnUserTappedCurrentlyWearingRemove" );

      App.UserLookManager.RemoveProductVariant( productVariant );

      // The look manager is told the look changed before the carousel is rebuilt from the reduced
      // look.
      _LookProductManager.OnLookModified();
      SetupCarousel();
    }

    //--------------------------------------------------------------------------------------------------
    async public void OnUserTappedAddToCart()
    {
      Logger.Debug( "OnUserTappedAddToCart" );

      // When carts are unsupported a message is shown. An empty look adds nothing and sends no
      // tag.
      if ( ShoppingCartSupported )
      {
        if ( App.UserLookManager.CurrentProductVariants.Count > 0 )
        {
          App.ShoppingCartManager.AddToCart( App.UserLookManager.CurrentProductVariants, true );

          TagAddToBasket();

          // The checkout prompt appears only if the cart is non-empty after adding.
          if ( App.ShoppingCartManager.NumOfItems > 0 )
          {
            await AddToCartUtils.ShowPromptToCheckout( View );
          }
        }
      }
      else
      {
        ShowShoppingCartNotSupportedMessage();
      }
    }

    //--------------------------------------------------------------------------------------------------
    // Editor
    //--------------------------------------------------------------------------------------------------

    public void OnUserSelectedEditorVariant( ProductVariantModel productVariant )
    {
      Logger.Debug( "OnUserSelectedEditorVariant" );

      // The selected variant is added to the look; the slider then shows the intensity stored for
      // it.
      _CurrentlyEditingVariant = productVariant;
      App.UserLookManager.AddProductVariant( productVariant );

      View.UpdateIntensitySlider( App.UserLookManager.GetProductVariantIntensity( productVariant ) );
      View.UseFilledCarouselSelector();

      // tag event
      TagProductAlterations( EditAction.Color, _CurrentlyEditingVariant );
    }

    //--------------------------------------------------------------------------------------------------
    public void OnUserSelectedEditorStyle( RegionModel style )
    {
      Logger.Debug( "OnUserSelectedEditorStyle" );

      // This applies to _CurrentlyEditingVariant, so it must already be set by a variant tap or a
      // carousel selection.
      App.UserLookManager.SetProductVariantStyle( _CurrentlyEditingVariant, style );

      View.UpdateIntensitySlider( App.UserLookManager.GetProductVariantIntensity( _CurrentlyEditingVariant ) );
    }

    //--------------------------------------------------------------------------------------------------
    public void OnUserSetEditorIntensity( int intensity )
    {

      Logger.Debug( "OnUserSetEditorIntensity: {0}", intensity );

      // editing a look
      if ( LooksInCarousel )
      {
        _IntensitySliderManager.SetLookIntensity( intensity );
      }
      // editing a variant
      else
      {
        _IntensitySliderManager.SetProductIntensity( _CurrentlyEditingVariant, intensity );
      }

      _LookProductManager.OnLookModified();

      // After the modification, only the current look's carousel cell is redrawn, and only when
      // that look now reports IsOverriddenProLook.
      if ( _LookProductManager.CurrentlyEditingLook.IsOverriddenProLook )
      {
        View.RefreshLooksCarouselItem( _LookProductManager.CarouselIndex );
      }
    }

    //--------------------------------------------------------------------------------------------------
    public void OnUserDropEditorIntensity( int intensity )
    {

      Logger.Debug( "OnUserDropEditorIntensity: {0}", intensity );

      // editing a look
      if ( LooksInCarousel )
      {
        _IntensitySliderManager.OnLookAlteration();
      }
      // editing a variant
      else
      {
        _IntensitySliderManager.OnProductAlteration( _CurrentlyEditingVariant, intensity );
      }
    }

    //--------------------------------------------------------------------------------------------------
    public async void OnUserTappedSave()
    {
      Logger.Debug( "OnUserTappedSave" );
      // This makes OnResume re-apply the carousel's look when the save or login view closes. It is
      // cleared again if the save completes.
      _UseLastSelectedLook = true;
      _PendingSaveUserLook = false;

      if ( !App.ProfileManager.IsLoggedIn )
      {
        Task<bool> promptTask = LoginUtils.LoginWithSuccessAction(
                                  View,
                                  () =>
                                  {
                                    // User looks get removed when the profile logs in, so we have to subscribe to the event now
                                    // instead of before we check to see if the user is logged in or not
                                    App.UserLookManager.UserSavedLook += OnUserSavedLook;

                                    View.ShowSaveUserLookView( null );
                                    _PendingSaveUserLook = true;
                                  } );

        // If login was abandoned, the carousel's look is re-applied and the carousel rebuilt.
        if ( !await promptTask )
        {
          SetCurrentLook( _LookProductManager.CurrentlyEditingLook );
          SetupCarousel();
        }
      }
      else
      {
        // Logged-in users go straight to the save view with the handler attached.
        App.UserLookManager.UserSavedLook += OnUserSavedLook;

        View.ShowSaveUserLookView( null );
      }

      // The save tag is sent whether or not login succeeded.
      LookAnalytics.TagSaveLook();
    }

    //--------------------------------------------------------------------------------------------------
    async public void OnUserTappedFavorite()
    {
      Logger.Debug( "OnUserTappedFavorite" );

      // Only pro looks can be favourited; user looks are ignored.
      if ( App.UserLookManager.CurrentUserLook.IsProLook )
      {
        // The id is captured now so the toggle after login uses the look that was current at the
        // tap.
        var favoriteLookId = App.UserLookManager.CurrentUserLook.InnerLook.id;
        Action successAction = () => { App.FavoritesManager.ToggleFavoriteLook( favoriteLookId ); };

        if ( !App.ProfileManager.IsLoggedIn )
        {
          await LoginUtils.LoginWithSuccessAction( View, successAction );
        }
        else
        {
          successAction.Invoke();
        }

        LookAnalytics.TagFavoriteLook( App.UserLookManager.CurrentUserLook.InnerLook );
      }
    }

    //--------------------------------------------------------------------------------------------------
    public void OnUserTappedScreen()
    {
      Logger.Information( "OnUserTappedScreen" );

      // Calibration progress reaches the UI only through the CalibrationStarted,
      // CalibrationFinished and CalibrationReset handlers.
      App.FacePaintManager.Calibrate();
    }

    //--------------------------------------------------------------------------------------------------
    public void OnCarouselItemChanging()
    {
      Logger.Debug( "OnCarouselItemChanging" );

      // The selector is shown empty while the carousel scrolls and filled again once a selection
      // settles.
      View.UseEmptyCarouselSelector();
    }

    //--------------------------------------------------------------------------------------------------
    public void OnUserSelectedCarouselLook( int index )
    {
      Logger.Debug( "OnUserSelectedCarouselLook {0}", index );

      // Negative indices mean no selection and are ignored. Reselecting the same index only
      // refills the selector.
      if ( index >= 0 )
      {
        if ( _LookProductManager.CarouselIndex != index )
        {
          _LookProductManager.CarouselIndex = index;
          // CurrentlyEditingLook is updated before the save check, so PromptToSaveLook's Delete
          // path applies this newly chosen look.
          _LookProductManager.CurrentlyEditingLook = _LookProductManager.CarouselLooks[index];

          // Did the user tap on a non-saved look?
          if ( App.UserLookManager.IsCurrentLookSaved )
          {
            SetCurrentLook( _LookProductManager.CurrentlyEditingLook );
          }
          else
          {
            PromptToSaveLook();
          }

          // The slider manager is reset to the current look's variants with the 0 to 100 range and
          // a start of 50.
          ResetIntensitySlider();
        }

        View.UseFilledCarouselSelector();
      }
    }

    //--------------------------------------------------------------------------------------------------
    public void OnUserSelectedCarouselVariant( int index )
    {
      Logger.Debug( "OnUserSelectedCarouselVariant {0}", index );

      if ( index >= 0 )
      {
        // Reselecting the current variant skips re-adding it and re-tagging it.
        if ( _LookProductManager.CarouselIndex != index )
        {
          _LookProductManager.CarouselIndex = index;

          var variant = _LookProductManager.CarouselVariants[index];

          _LookProductManager.CurrentVariant = variant;

          // This adds the variant to the look, moves the slider to its intensity and sends a
          // colour alteration tag.
          OnUserSelectedEditorVariant( variant );

          _LookProductManager.OnLookModified();
        }

        View.UseFilledCarouselSelector();
      }
    }

    //--------------------------------------------------------------------------------------------------
    public void OnUserSelectedLookOrProduct( LookProduct model )
    {
      Logger.Debug( "OnUserSelectedLookOrProduct" );

      // Clearing first means pro and user entries switch to the looks carousel. A Product entry
      // sets the variant back, giving the variants carousel. Overridden entries change no look and
      // only rebuild.
      _CurrentlyEditingVariant = null;

      switch ( model.Data )
      {
        case LookProductData.ProLook:
          App.UserLookManager.SetCurrentLook( model.ProLook );
          break;

        case LookProductData.UserLook:
          App.UserLookManager.SetCurrentLook( model.UserLook );
          break;

        case LookProductData.Product:
          _CurrentlyEditingVariant = model.Product;
          break;
      }

      SetupCarousel();
      SetupLookProducts();
      // The list index is recomputed after the rebuild so that UpdateCarouselLabels names the
      // tapped entry.
      _LookProductManager.SetLookProductsIndex();
      UpdateCarouselLabels();

      // Don't reset the intensity slider values if the LookProductModel was tapped on a per product basis inside
      // the look list; instead retain the values set on the carousel
    }

    //--------------------------------------------------------------------------------------------------
    // Private Methods
    //--------------------------------------------------------------------------------------------------
    async void PromptToSaveLook()
    {
      // The pro-look override is dropped before asking, whichever button the user picks.
      _LookProductManager.RemoveProLookOverride();

      string title = "Do you want to save your custom Look?";
      string message = "Saving your custom Look will allow you to try it on in the future.\n\nNot saving will delete your custom Look";
      string negativeButton = "Delete";
      string positiveButton = "Save Look";

      Task<bool> promptTask = View?.PromptToSaveLook( title, message, positiveButton, negativeButton );

      // Save goes through the normal save flow. Delete applies the newly selected carousel look,
      // discarding the unsaved edits, and rebuilds the carousel.
      if ( await promptTask )
      {
        OnUserTappedSave();
      }
      else
      {
        SetCurrentLook( _LookProductManager.CurrentlyEditingLook );
        SetupCarousel();
      }
    }

    //--------------------------------------------------------------------------------------------------
    void SetupCarousel()
    {
      // A pending _NewVariant forces the variants carousel even when no variant is being edited.
      if ( LooksInCarousel && _NewVariant == null )
      {
        SetupCarouselLooks();
      }
      else
      {
        SetupCarouselVariants();
      }
    }

    //--------------------------------------------------------------------------------------------------
    void SetupCarouselLooks()
    {
      // The carousel is rebuilt from the catalogue looks, the user's saved looks and the current
      // look. CarouselIndex must then fall inside the refreshed list.
      _LookProductManager.RefreshCarouselLooks( App.ContentManager.Looks, App.UserLookManager.UserLooks, App.UserLookManager.CurrentUserLook );

      _LookProductManager.CurrentlyEditingLook = _LookProductManager.CarouselLooks[_LookProductManager.CarouselIndex];

      // Overridden looks are not re-applied, so the user's edits survive the rebuild. A pending
      // save also leaves the current look alone.
      if ( !_LookProductManager.CurrentlyEditingLook.IsOverriddenLook && !_PendingSaveUserLook )
      {
        SetCurrentLook( _LookProductManager.CurrentlyEditingLook );
      }

      View.UpdateCarouselWithLooks( _LookProductManager.CarouselLooks, _LookProductManager.FirstUserLook );
      View.ScrollToCarouselItem( _LookProductManager.CarouselIndex );
      // The whole-look slider restarts at 50 and the slider manager restarts at the same value.
      ResetIntensitySlider();

      View.UpdateEditorIntensityMinMax( MIN_INTENSITY_SLIDER, MAX_INTENSITY_SLIDER );
      View.UpdateIntensitySlider( INITIAL_INTENSITY_SLIDER );
    }

    void SetCurrentLook( CarouselLooks look )
    {
      // A non-null ProLook takes priority; otherwise the user look is applied.
      if ( look.IsProLook )
      {
        App.UserLookManager.SetCurrentLook( look.ProLook );
      }
      else
      {
        App.UserLookManager.SetCurrentLook( look.UserLook );
      }
    }

    //--------------------------------------------------------------------------------------------------
    void SetupCarouselVariants()
    {
      // _NewVariant is consumed once and becomes the edited variant. It is cleared so later
      // rebuilds follow LooksInCarousel again.
      if ( _NewVariant != null )
      {
        _CurrentlyEditingVariant = _NewVariant;

        _NewVariant = null;

        _LookProductManager.OnLookModified();
      }

      // The variants list is built around the edited variant, and the slider shows that variant's
      // stored intensity.
      _LookProductManager.RefreshCarouselVariants( _CurrentlyEditingVariant );

      View.UpdateCarouselWithVariants( _LookProductManager.CarouselVariants );
      View.ScrollToCarouselItem( _LookProductManager.CarouselIndex );

      View.UpdateEditorIntensityMinMax( MIN_INTENSITY_SLIDER, MAX_INTENSITY_SLIDER );
      View.UpdateIntensitySlider( App.UserLookManager.GetProductVariantIntensity( _CurrentlyEditingVariant ) );
    }

    //--------------------------------------------------------------------------------------------------
    void SetupLookProducts()
    {
      // The thumbnail flag decides whether the list includes the look entry. The labels are
      // refreshed after the list because they read its index.
      _LookProductManager.RefreshLookProducts( App.UserLookManager.CurrentUserLook, _ShowLookThumbnail );

      View.UpdateLookProductsList( _LookProductManager.LookProducts, _LookProductManager.LookProductsIndex );

      UpdateCarouselLabels();
    }

    //--------------------------------------------------------------------------------------------------
    void ResetIntensitySlider()
    {
      _IntensitySliderManager.SetProductVariants( App.UserLookManager.CurrentProductVariants, MIN_INTENSITY_SLIDER, MAX_INTENSITY_SLIDER, INITIAL_INTENSITY_SLIDER );
    }

    //--------------------------------------------------------------------------------------------------
    void OnUserSavedLook()
    {
      // After any save the screen returns to an unedited looks carousel. The next OnResume
      // rebuilds it and does not restore the earlier carousel look.
      Logger.Debug( "OnUserSavedLook" );

      _LookProductManager.RemoveProLookOverride();

      _CurrentlyEditingVariant = null;

      // we don't want to use the current look, so we reset the bool
      _UseLastSelectedLook = false;
      _PendingSaveUserLook = false;
      _ShowLookThumbnail = true;
    }

    //--------------------------------------------------------------------------------------------------
    void CalibrationStarted()
    {
      // The flag is set at once, while view changes are queued to the UI thread because the event
      // may arrive on another thread.
      App.IsCalibrated = false;

      Logger.Information( "CalibrationStarted" );

      MiscUtils.RunOnUIThread( () =>
      {
        if ( View != null )
        {
          // Setting Normal ends recording or before/after mode while the face is being scanned.
          CurrentViewState = ViewState.Normal;

          View.DisableUI();
          View.ShowCalibrationInstructions( "SCANNING FACE".Localized( "calibration_in_progress" ) );
        }
      } );
    }
    //--------------------------------------------------------------------------------------------------
    void CalibrationFinished()
    {
      Logger.Information( "CalibrationFinished" );

      // The flag is set before the UI update, so an OnResume that runs first also sees the face as
      // calibrated.
      App.IsCalibrated = true;

      MiscUtils.RunOnUIThread( () =>
      {
        if ( View != null )
        {
          View.EnableUI();
          View.HideCalibrationInstructions();
        }
      } );
    }
    //--------------------------------------------------------------------------------------------------
    void CalibrationReset()
    {
      // Only the instructions change. The UI stays disabled from CalibrationStarted until a later
      // scan finishes.
      App.IsCalibrated = false;

      Logger.Information( "CalibrationReset" );

      MiscUtils.RunOnUIThread( () =>
     {
       View.ShowCalibrationInstructions( "SCAN FACE FAILED\nPLEASE TRY AGAIN".Localized( "calibration_failed" ) );
     } );
    }

    //--------------------------------------------------------------------------------------------------
    // App.RecordingManager events
    //--------------------------------------------------------------------------------------------------
    void OnRecordingStarted()
    {
      Logger.Information( "OnRecordingStarted" );

      // The start time is set before the timer exists, so the first tick measures from here.
      _RecordingStartTime = DateTime.Now;

      lock ( _RecordTimerLock )
      {
        if ( _RecordingTimer != null )
        {
          // Any leftover timer is disposed first, so only one timer ever drives the progress bar.
          _RecordingTimer.Dispose();
          _RecordingTimer = null;
        }

        // A 0 ms due time and a 16 ms period make ticks run at about 60 per second on a
        // thread-pool thread.
        _RecordingTimer = new Timer( ( x ) =>
        {
          UpdateRecordingTimer();
        }
        , null, 0, 16 );
      }
    }

    //--------------------------------------------------------------------------------------------------
    void OnRecordingFinished()
    {
      Logger.Information( "OnRecordingFinished" );

      // The timer has already been disposed by StopRecording. Here the UI returns to Normal, the
      // progress bar resets and the share view opens.
      MiscUtils.RunOnUIThread( () =>
      {
        if ( View != null )
        {
          CurrentViewState = ViewState.Normal;
          View.UpdateRecordingTimer( 0.0f );
          View.ShowShareView();
        }
      } );
    }
    //--------------------------------------------------------------------------------------------------
    void OnRecordingFailed()
    {
      Logger.Information( "OnRecordingFinished" );

      // The timer is disposed under the lock so a tick in progress cannot race the disposal.
      lock ( _RecordTimerLock )
      {
        if ( _RecordingTimer != null )
        {
          _RecordingTimer.Dispose();
          _RecordingTimer = null;
        }
      }

      MiscUtils.RunOnUIThread( () =>
      {
        if ( View != null )
        {
          CurrentViewState = ViewState.Normal;
          View.UpdateRecordingTimer( 0.0f );

          string title = "Error".Localized( "alert_error_title" );
          string message = "Recording Failed. Make sure there is enough space on the device and try again.".Localized( "record_alert_error_message" );

          // A null action means dismissing the alert does nothing further.
          View.ShowErrorMessage( title, message, null );
        }
      } );
    }

    //--------------------------------------------------------------------------------------------------
    void UpdateRecordingTimer()
    {
      // Runs on the timer thread. For example, with a 15 second limit and 7.5 seconds elapsed,
      // progress is 0.5.
      TimeSpan elapsedTime = DateTime.Now - _RecordingStartTime;

      TimeSpan maxElapsedTime = new TimeSpan( 0, 0, Config.MaxRecordingTimeInSeconds );

      // Past the limit, StopRecording disposes this timer from inside its own callback, and that
      // last tick still reports a full bar.
      if ( elapsedTime > maxElapsedTime )
      {
        StopRecording();
      }

      // Progress is clamped, so 16 seconds of a 15 second limit reports 1.0 rather than about
      // 1.07.
      double progress = Math.Min( elapsedTime.TotalSeconds / maxElapsedTime.TotalSeconds, 1.0 );

      if ( _ProgressUpdated )
      {
        // The flag is reset on the UI thread after the update is drawn. Until then, later ticks
        // skip queuing.
        _ProgressUpdated = false;

        MiscUtils.RunOnUIThread( () =>
        {
          if ( View != null )
          {
            View.UpdateRecordingTimer( (float)progress );
            _ProgressUpdated = true;
          }
        } );
      }
    }

    //--------------------------------------------------------------------------------------------------
    void UpdateShoppingCartItemCountLabel()
    {
      if ( View == null )
      {
        return;
      }

      string addToCartText = "ADD TO CART".Localized( "add_to_cart" );
      // The count is the number of variants in the current look, not the number of cart items. For
      // example, three variants show "ADD TO CART (3)".
      int productVariantCount = App.UserLookManager.CurrentProductVariants.Count;
      View.UpdateCartItemCount( string.Format( "{0} ({1})", addToCartText, productVariantCount ) );
    }

    //--------------------------------------------------------------------------------------------------
    void UpdateTitleBar()
    {
      if ( View == null )
      {
        return;
      }

      // The look name must be non-null because it is uppercased.
      View.UpdateLookNameLabel( App.UserLookManager.CurrentUserLook.Name.ToUpper() );
      View.UpdateVariantCount( App.UserLookManager.CurrentProductVariants.Count.ToString() );
    }

    //--------------------------------------------------------------------------------------------------
    void UpdateCarouselLabels()
    {
      string lookOrProduct = string.Empty;
      string variant = string.Empty;

      // An index outside the list leaves both names empty, so the variant label is hidden and the
      // look label is blank.
      if ( _LookProductManager.LookProductsIndex < _LookProductManager.LookProducts.Count && _LookProductManager.LookProductsIndex >= 0 )
      {
        var current = _LookProductManager.CurrentLookProduct;

        switch ( current.Data )
        {
          case LookProductData.ProLook:
            lookOrProduct = current.ProLook.name;
            break;

          case LookProductData.UserLook:
            lookOrProduct = current.UserLook.Name;
            break;

          case LookProductData.OverriddenProLook:
            lookOrProduct = current.UserLook.Name;
            break;

          case LookProductData.OverriddenUserLook:
            lookOrProduct = current.UserLook.Name;
            break;

          // Only product entries fill the variant label: the parent product's name goes on top and
          // the variant name below.
          case LookProductData.Product:
            lookOrProduct = current.Product.parentProduct.name;
            variant = current.Product.name;
            break;
        }
      }

      if ( string.IsNullOrEmpty( variant ) )
      {
        View.HideVariantLabel();
      }
      else
      {
        View.ShowVariantLabel();
        View.UpdateVariantLabel( variant.ToUpper() );
      }

      View.UpdateLookProductLabel( lookOrProduct.ToUpper() );
    }

    //--------------------------------------------------------------------------------------------------
    async void StartRecording()
    {
      Logger.Debug( "StartRecording" );

      // If the microphone is not enabled, recording is cancelled, permission is requested and
      // nothing else changes.
      bool enabled = await CheckMicrophonePermissionAndEnableIfGranted();

      if ( !enabled )
      {
        Logger.Warning( "Microphone not enabled. Canceling video recording" );
        OnUserCanceledRecord();
        await RequestMicrophonePermissionAndEnableIfGranted();

        return;
      }

      // The view enters Recording before the manager starts; the progress timer begins only when
      // RecordingStarted fires.
      CurrentViewState = ViewState.Recording;

      if ( App.RecordingManager != null )
      {
        App.RecordingManager.StartRecording();
      }
    }

    //--------------------------------------------------------------------------------------------------
    void StopRecording()
    {
      // The timer is stopped first so no progress tick runs after the stop request.
      lock ( _RecordTimerLock )
      {
        if ( _RecordingTimer != null )
        {
          _RecordingTimer.Dispose();
          _RecordingTimer = null;
        }
      }

      if ( App.RecordingManager != null )
      {
        App.RecordingManager.StopRecording();
      }
    }

    //--------------------------------------------------------------------------------------------------
    void CancelRecording()
    {
      lock ( _RecordTimerLock )
      {
        // Only video recordings have a timer and a progress bar to reset; other modes are left
        // alone.
        if ( App.RecordingManager.RecordingMode == RecordingMode.Video )
        {
          if ( _RecordingTimer != null )
          {
            _RecordingTimer.Dispose();
            _RecordingTimer = null;
          }

          if ( App.RecordingManager != null )
          {
            App.RecordingManager.CancelRecording();
          }

          if ( View != null )
          {
            // The view state is not changed here, so the caller or a later event must leave
            // Recording.
            View.UpdateRecordingTimer( 0.0f );
          }
        }
      }
    }

    //--------------------------------------------------------------------------------------------------
    void OnProductVariantAdded( ProductVariantModel variant )
    {
      // The variant is only recorded here; SetupCarouselVariants applies it when the screen
      // resumes.
      _NewVariant = variant;
    }

    //--------------------------------------------------------------------------------------------------
    void OnUserSelectedTryOnLook()
    {
      // Picking a whole look ends any variant edit and any pro-look override, so resume shows the
      // looks carousel with a thumbnail.
      _ShowLookThumbnail = true;
      _CurrentlyEditingVariant = null;

      _LookProductManager.RemoveProLookOverride();
    }

    //--------------------------------------------------------------------------------------------------
    void OnCurrentUserLookChanged()
    {
      Logger.Debug( "OnCurrentUserLookChanged" );

      // The event may arrive off the UI thread, so all refreshes are queued there and skipped if
      // the view has gone.
      MiscUtils.RunOnUIThread( () =>
      {
        if ( View != null )
        {
          // The open currently-wearing panel is reloaded so it matches the new look.
          if ( CurrentViewState == ViewState.CurrentlyWearing )
          {
            View.LoadCurrentlyWearing( App.UserLookManager.CurrentProductVariants );
          }

          View.UseFilledCarouselSelector();
          UpdateTitleBar();
          SetupLookProducts();
          UpdateCarouselLabels();
        }
      } );
    }

    //--------------------------------------------------------------------------------------------------
    void UpdateLiveFrame( FacePaintFrame frame )
    {
      if ( View != null )
      {
        // In before/after mode both the original and the painted frames are passed on; otherwise
        // only the live frame.
        if ( CurrentViewState == ViewState.BeforeAndAfter )
        {
          View.UpdateOriginalAndLiveFrame( frame );
        }
        else
        {
          View.UpdateLiveFrame( frame );
        }
      }
    }

    //--------------------------------------------------------------------------------------------------
    public ViewState CurrentViewState
    {
      get
      {
        return _ViewState;
      }
      set
      {
        // Without a view the assignment is dropped, and neither state field changes.
        if ( View == null )
        {
          return;
        }

        // Previous is recorded even when the value is unchanged, so setting Normal twice leaves
        // Normal as previous.
        _PreviousViewState = _ViewState;
        _ViewState = value;
        View.SetupViewForState( _ViewState );

        // Live is always requested, and Original is added only in BeforeAndAfter. In every other
        // state the expression is Live | Live, which is just Live.
        FacePaintManager.ExtractImage extractImage = FacePaintManager.ExtractImage.Live | ( CurrentViewState == ViewState.BeforeAndAfter ? FacePaintManager.ExtractImage.Original : FacePaintManager.ExtractImage.Live );
        App.FacePaintManager.SetExtractImage( extractImage );

        if ( CurrentViewState == ViewState.CurrentlyWearing )
        {
          // Opening the panel loads the look's variants and refreshes the cart label count.
          View.LoadCurrentlyWearing( App.UserLookManager.CurrentUserLook.ProductVariants );
          UpdateShoppingCartItemCountLabel();

          View.ShowCurrentlyWearing();
        }
        else
        {
          View.HideCurrentlyWearing();
        }

        // Recording and Editing send no screen tag.
        switch ( _ViewState )
        {
          case ViewState.Normal:
            OpenScreenAnalytics.TagLiveIntro();
            break;
          case ViewState.CurrentlyWearing:
            OpenScreenAnalytics.TagLiveMyLookDropdown();
            break;
          case ViewState.BeforeAndAfter:
            OpenScreenAnalytics.TagLiveBeforeAfter();
            break;
        }
      }
    }
  }
}
