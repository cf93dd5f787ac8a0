/*
 * Drives the looks browser. On entry it builds the list of enabled tabs from the country app data,
 * resets to the first tab, filters the content manager's looks for that tab and hands tabs,
 * selection and looks to the view. Selecting a tab re-filters and reloads the looks. The top-level
 * flag only chooses which screen-analytics tag OnResume sends.
 */
using System.Collections.Generic;
using System.Linq;

using SelreBex.MiscUtilsXamarin;

using Serilog;

namespace SelreBex.MakeupGeniusShared
{
  public class LooksViewModel : BaseViewModel
  {
    // Overrides
    protected override string AnalyticsViewName => "LooksView";

    protected new ILooksView View => base.View as ILooksView;

    // API
    public LooksViewModel(IBaseView view, bool isTopLevel) : base(view)
    {
      _IsTopLevel = isTopLevel;
    }

    public override void OnEnter()
    {
      base.OnEnter();

      // Before the app is initialized, entry returns early and Tabs, TabNames and Looks stay
      // unset. OnUserSelectedTab depends on Tabs having been built here.
      if (!App.IsInitialized)
      {
        return;
      }

      // Setup tabs
      UpdateTabs();

      // Setup initial state of looks
      UpdateLooksForCurrentTab();

      // Show the view's initial state
      View.LoadTabs(TabNames);
      View.UpdateSelectedTab(CurrentTabIndex);
      View.LoadLooks(Looks);
    }

    public override void OnResume()
    {
      base.OnResume();
      if (_IsTopLevel)
      {
        OpenScreenAnalytics.TagLooksTryLook();
      }
      else
      {
        OpenScreenAnalytics.TagLiveTryALook();
      }
    }

    public void OnUserTappedClose()
    {
      Logger.Information("OnUserTappedClose");
      View.Dismiss();
    }

    public void OnUserSelectedTab(int tabIndex)
    {
      // The index is used directly on Tabs, so an out-of-range tabIndex throws before any state
      // changes.
      Logger.Information("OnUserSelectedTab {0}", Tabs[tabIndex].displayName);

      // Reload models
      CurrentTabIndex = tabIndex;
      UpdateLooksForCurrentTab();

      // Update view
      View.UpdateSelectedTab(CurrentTabIndex);
      View.LoadLooks(Looks);
    }

    public void OnUserSelectedLook(LookModel look)
    {
      if (look == null)
      {
        throw new System.ArgumentNullException(nameof(look), "Null look in OnUserSelectedLook");
      }

      Logger.Information("OnUserSelectedLook {0}", look.name);
      View.ShowLookDetailView(look);
    }

    public async void OnUserSelectedTryOnLook(LookModel look)
    {
      if (look == null)
      {
        throw new System.ArgumentNullException(nameof(look), "Null look in OnUserSelectedTryOnLook");
      }

      Logger.Information("OnUserSelectedTryOnLook {0}", look.name);

      await View.PromptToOverrideUserLook(look);
    }

    // Internal
    void UpdateTabs()
    {
      // Every entry starts again on the first tab. With no enabled tabs, index 0 would throw in
      // UpdateLooksForCurrentTab.
      CurrentTabIndex = 0;
      Tabs = ContentManager.GetCountryAppData().looksTabs
        .Where(t => t.enabled)
        .ToList();
      // TabNames keeps the same order as Tabs, so a view tab index maps straight back to Tabs.
      TabNames = Tabs.ConvertAll(t => t.displayName.ToUpper());
    }

    void UpdateLooksForCurrentTab()
    {
      // The empty list remains the result for any tab type the switch does not handle.
      Looks = new List<LookModel>();

      var tab = Tabs[CurrentTabIndex];
      switch (tab.tabType)
      {
        case LooksTabType.All:
          Looks = ContentManager.Looks;
          break;
        case LooksTabType.Tags:
          // A look matches when it shares at least one tag with the tab. For example, look tags
          // {a, b} and tab tags {b, c} intersect to {b}, so the look is included.
          Looks = ContentManager.Looks
            .Where(l => !l.tags.Intersect(tab.tags).ToList().IsNullOrEmpty())
            .ToList();
          break;
        case LooksTabType.Designer:
          Looks = ContentManager.Looks
            .Where(l => l.designer.id == tab.designerId)
            .ToList();
          break;
      }
    }

    // Model
    int CurrentTabIndex { get; set; }
    List<LooksTabModel> Tabs { get; set; }
    List<string> TabNames { get; set; }
    List<LookModel> Looks { get; set; }

    // ViewType
    public interface ILooksView : IBaseView, SaveLookUtils.ISaveLookUtilsTarget, LoginUtils.ILoginUtilsTarget
    {
      void LoadTabs(List<string> tabs);
      void UpdateSelectedTab(int index);
      void LoadLooks(List<LookModel> looks);

      void ShowLookDetailView(LookModel look);

      void Dismiss();
    }

    bool _IsTopLevel;
  }
}
