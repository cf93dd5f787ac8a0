/*
 * Drives the home screen. On entering, it registers itself with the main view model. On resume, it
 * hands the feed's cards to the view with wide cards first. When a card is picked, it sends an
 * analytics event and opens the card's link.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusShared
{
	public class HomeViewModel: BaseViewModel
	{
        /// <summary>
        /// Chooses the event action by substring of the card link. "variant" is tested first, so a
        /// link containing both "variant" and "look" is tagged "latest product", and one with
        /// neither keeps "latests events".
        /// </summary>
        public void TagLatest(HomeCardModel homeCardModel)
        {
            var action = "latests events";
            if (homeCardModel.metadata.Link.Contains("variant"))
            {
                action = "latest product";
            }
            else if (homeCardModel.metadata.Link.Contains("look"))
            {
                action = "latest looks";
            }

            var parameters = new Dictionary<string, string>
            {
                {"eventCategory", "home"},
                {"eventAction", action},
                {"eventLabel", homeCardModel.name},
            };

            GtmEventBase.Push(parameters);
        }

		protected override string AnalyticsViewName {
			get {
				return "HomeView";
			}
		}

		/// <summary>
		/// Null if the view given to the constructor does not implement IHomeView.
		/// </summary>
		protected IHomeView View {
			get {
				return base.View as IHomeView;
			}
		}

		public HomeViewModel (IBaseView view) : base(view)
		{
		}

		public override void OnEnter ()
		{
			base.OnEnter ();
			// Makes this instance reachable from the main view model until OnExit clears it again.
			App.ViewManager.MainViewModel.HomeViewModel = this;
		}

		public override void OnResume ()
		{
			base.OnResume ();

			// FindAll keeps feed order inside each group, so cards W1, N1, W2 become W1, W2, N1.
			var orderedCards = App.FeedManager.Cards.FindAll(x => x.metadata.Style == HomeCardStyle.Wide);
			orderedCards.AddRange(App.FeedManager.Cards.FindAll(x => x.metadata.Style != HomeCardStyle.Wide));

            View.LoadCards(orderedCards);
		}

		public override void OnExit ()
		{
			base.OnExit ();
			App.ViewManager.MainViewModel.HomeViewModel = null;
		}

        public void OnUserSelectedCard(HomeCardModel homeCardModel)
		{
			Logger.Information ("OnUserSelectedCard");

            // The event is sent before the link is opened.
            TagLatest(homeCardModel);

			MiscUtils.OpenUrl(homeCardModel.metadata.Link);
		}


		public interface IHomeView: IBaseView
		{
            void LoadCards (List<HomeCardModel> cards);
		}
	}
}
