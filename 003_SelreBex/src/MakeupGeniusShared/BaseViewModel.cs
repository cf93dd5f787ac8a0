/*
 * Common base for the screen view models: the constructor binds a view and a logger tagged with
 * the concrete type's name, and the protected properties look up the application singletons on
 * every access rather than caching them. The lifecycle hooks only log here; the subclasses shown
 * override them and call the base first. A tap on the cart icon checks the current country's cart
 * settings and either opens the cart or shows a timed, localized notice.
 */
using System;
using Serilog;
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusShared
{
	public abstract class BaseViewModel
	{
		/// <summary>
		/// Both durations go to the view with the not-supported notice; the view decides how to
		/// apply them.
		/// </summary>
		const float FadeOutDuration = 0.5f;
		const float OnScreenDuration = 1.5f;

		public interface IBaseView
		{
			void ShowShoppingCart();
			void ShowShoppingCartNotSupportedMessage(string message, float onScreenDuration, float fadeOutDuration);
		}

		protected abstract string AnalyticsViewName { get; }

		protected IBaseView View { get; private set; }

		protected ApplicationManager App { get { return ApplicationManager.Instance; } }
		protected ContentManager ContentManager { get { return App.ContentManager; } }
		protected FeedManager FeedManager { get { return App.FeedManager; } }
		protected MakeupGeniusConfig Config { get { return MakeupGeniusConfig.Instance; } }
		protected ILogger Logger { get; private set; }

		/// <summary>
		/// True only when the country has a cart type other than None and a non-empty cart URL; if
		/// either is missing, taps go to the not-supported notice instead. Each read calls
		/// GetCountry again, so the result follows the current country.
		/// </summary>
		protected bool ShoppingCartSupported
		{
			get
			{
				var app = App.ContentManager.GetCountry().app;
				var shoppingCart = app.shoppingCart;
				var cartType = shoppingCart.cartType;
				var url = shoppingCart.url;

				return cartType != ShoppingCartType.None &&
					!string.IsNullOrEmpty(url);
			}
		}

		protected BaseViewModel(IBaseView view)
		{
			// The tag uses GetType(), so logs from a subclass carry the subclass name, not
			// BaseViewModel.
			Logger = Log.ForContext("TAG", GetType().Name);

			if (view == null)
			{
				throw new ArgumentNullException("view");
			}
			View = view;
		}

		public virtual void OnEnter()
		{
			Logger.Debug("OnEnter");
		}

		public virtual void OnResume()
		{
			Logger.Debug("OnResume");
		}

		public virtual void OnPause()
		{
			Logger.Debug("OnPause");
		}

		public virtual void OnExit()
		{
			Logger.Debug("OnExit");
		}

		public virtual void ShowShoppingCartNotSupportedMessage()
		{
			Logger.Information("ShowShoppingCartNotSupportedMessage");

			View.ShowShoppingCartNotSupportedMessage(MiscUtils.Localized("This feature is not yet supported in your country.", "shopping_cart_not_supported"), OnScreenDuration, FadeOutDuration);
		}

		public void OnUserTappedShoppingCart()
		{
			Logger.Information("OnUserTappedShoppingCart");

			if (ShoppingCartSupported)
			{
				View.ShowShoppingCart();
			}
			else
			{
				ShowShoppingCartNotSupportedMessage();
			}
		}

		/// <summary>
		/// Splits a name at single spaces into two upper-cased halves, and the first half takes the
		/// extra word when the count is odd. Four words give middle 2 and slices 0..2 and 2..4, so
		/// "one two three four" becomes ("ONE TWO", "THREE FOUR"). Three words give middle 1 and
		/// slices 0..2 and 2..3. A null name throws from Split, and repeated spaces produce empty
		/// words that count toward the split.
		/// </summary>
		protected static Tuple<string, string> SplitName(string name)
		{
			//
			// Split name into first and last name
			//
			var names = name.Split(' ');
			string firstName;
			string lastName;
			if (names.Length == 1)
			{
				firstName = name;
				lastName = string.Empty;
			}
			if (names.Length % 2 == 0)
			{
				uint middle = (uint)names.Length / 2;
				string[] firstNameParts = names.Slice(0, middle);
				string[] lastNameParts = names.Slice(middle, (uint)names.Length);
				firstName = string.Join(" ", firstNameParts);
				lastName = string.Join(" ", lastNameParts);
			}
			else
			{
				uint middle = (uint)names.Length / 2;
				string[] firstNameParts = names.Slice(0, middle + (uint)1);
				string[] lastNameParts = names.Slice(middle + (uint)1, (uint)names.Length);
				firstName = string.Join(" ", firstNameParts);
				lastName = string.Join(" ", lastNameParts);
			}

			firstName = firstName.ToUpper();
			lastName = lastName.ToUpper();

			return Tuple.Create(firstName, lastName);
		}
	}
}
