/*
 * Drives the event detail screen. The constructor stores a required event. OnEnter pushes the
 * event's banner, name, looks and description to the view, and OnResume tags an analytics event
 * with the event's name. The two user actions either dismiss the view or open a look's detail
 * view.
 */
using Serilog;

namespace SelreBex.MakeupGeniusShared
{
  public class EventDetailViewModel : BaseViewModel
  {
    // Overrides
    protected override string AnalyticsViewName => "EventDetailView";

    /// <summary>
    /// The `as` cast gives null when the supplied view does not implement IEventDetailView, so
    /// every View call in this class would then throw NullReferenceException.
    /// </summary>
    protected new IEventDetailView View => base.View as IEventDetailView;

    // API
    public EventDetailViewModel(IBaseView view, EventModel currentEvent) : base(view)
    {
      CurrentEvent = currentEvent;

      // The constructor rejects a null event, so OnEnter and OnResume can dereference CurrentEvent
      // without further checks.
      if (CurrentEvent == null)
      {
        throw new System.ArgumentNullException(nameof(currentEvent));
      }
    }

    public override void OnEnter()
    {
      base.OnEnter();

      View.UpdateBannerImage(CurrentEvent.thumbnailUrl);
      View.UpdateName(CurrentEvent.name);
      View.UpdateLooks(CurrentEvent.looks);
      View.UpdateDescription(CurrentEvent.description);
    }

    public override void OnResume()
    {
      base.OnResume();
      OpenScreenAnalytics.TagEvent(CurrentEvent.name);
    }

    public void OnUserTappedClose()
    {
      Logger.Information("OnUserTappedClose");
      View.Dismiss();
    }

    public void OnUserSelectedLook(LookModel look)
    {
      // `look.name` is read before the view is called, so a null look throws here.
      Logger.Information("OnUserSelectedLook {0}", look.name);
      View.ShowLookDetailView(look);
    }

    // Model
    EventModel CurrentEvent { get; set; }

    // ViewType
    public interface IEventDetailView : IBaseView
    {
      void UpdateBannerImage(string url);
      void UpdateName(string name);
      void UpdateLooks(System.Collections.Generic.List<LookModel> looks);
      void UpdateDescription(string description);

      void ShowLookDetailView(LookModel look);

      void Dismiss();
    }
  }
}
