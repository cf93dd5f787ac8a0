using System;
using System.Collections.Generic;
using AndroidStandIn;
using SelreBex.MakeupGeniusShared;
using Tests.Helpers;
using Xunit;

namespace Tests.Shared
{
    public class DeepLinkTests
    {
        [Fact]
        public void ALinkOfTheCountryOpensTryOnWithItsLookAndOneOfAnotherCountryIsRefused()
        {
            var app = TestApp.Start();
            var (view, main) = RecordingView.Create<MainViewModel.IMainView>();
            app.ViewManager.MainViewModel.OnEnter(view);

            Assert.True(app.HandleDeepLink(new Uri("makeupgenius://fr/apply/look/look-red")));
            // Applying a look opens try-on with a null first argument and makes the linked look
            // current; DeepLinkData is cleared once the link has been handled.
            Assert.Null(main.WaitFor("ShowTryItOnView")[0]);
            Assert.Equal("look-red", app.UserLookManager.CurrentUserLook.InnerLook.id);
            Assert.Null(app.DeepLinkData);

            // An uppercase country segment is still accepted; both semicolon-separated variant ids
            // become current variants.
            Assert.True(app.HandleDeepLink(new Uri("makeupgenius://FR/apply/variant/v-rouge-02;v-liner-01")));
            // The second ShowTryItOnView call carries the first variant of the link.
            Assert.Equal("v-rouge-02", ((ProductVariantModel)main.CallsOf("ShowTryItOnView")[1][0]).id);
            Assert.Equal(2, app.UserLookManager.CurrentProductVariants.Count);

            // The link still returns true for another country's event; the refusal comes as an
            // error message, and no detail view opens.
            Assert.True(app.HandleDeepLink(new Uri("makeupgenius://us/show/event/ev-gala")));
            Assert.Equal("This event does not exist in your country", main.WaitFor("ShowErrorMessage")[1]);
            Assert.False(main.Called("ShowEventDetailView"));
        }

        [Fact]
        public void AnUnknownIdOrAnEmptyShowLinkGivesTheMatchingAnswer()
        {
            var app = TestApp.Start();
            var (view, main) = RecordingView.Create<MainViewModel.IMainView>();
            app.ViewManager.MainViewModel.OnEnter(view);

            app.HandleDeepLink(new Uri("makeupgenius://fr/show/variant/v-missing"));
            Assert.Equal("This product does not exist in your country", main.WaitFor("ShowErrorMessage")[1]);
            // A show link without ids opens the top-level list for its subject.
            app.HandleDeepLink(new Uri("makeupgenius://fr/show/look"));
            Assert.Equal(MainViewModel.TopLevelViewType.Looks, main.WaitFor("ShowTopLevelView")[0]);
            app.HandleDeepLink(new Uri("makeupgenius://fr/show/event/ev-gala"));
            // A known event of the app's country opens its detail view.
            Assert.Equal("ev-gala", ((EventModel)main.WaitFor("ShowEventDetailView")[0]).id);
        }

        [Theory]
        [InlineData("makeupgenius://fr/apply/look/a;b", "fr", DeepLinkVerb.Apply, DeepLinkSubject.Look, "a,b")]
        [InlineData("makeupgenius://us/show/variant/v1", "us", DeepLinkVerb.Show, DeepLinkSubject.Variant, "v1")]
        [InlineData("makeupgenius://fr/show/event", "fr", DeepLinkVerb.Show, DeepLinkSubject.Event, null)]
        [InlineData("makeupgenius://fr/show/look/;x", "fr", DeepLinkVerb.Show, DeepLinkSubject.Look, ",x")]
        public void ALinkGivesItsCountryVerbSubjectAndIds(string url, string country, DeepLinkVerb verb, DeepLinkSubject subject, string ids)
        {
            Assert.True(new DeepLinkParser("makeupgenius").TryParseDeepLink(new Uri(url), out var data));
            Assert.Equal((country, verb, subject), (data.Country, data.Verb, data.Subject));
            // Ids are split on ';' with empty entries kept, so "/;x" gives an empty id then "x"; a
            // link with no ids segment leaves Ids null.
            Assert.Equal(ids, data.Ids == null ? null : string.Join(",", data.Ids));
        }

        [Theory]
        [InlineData("otherapp://fr/apply/look/a")]
        [InlineData("MAKEUPGENIUS2://fr/apply/look/a")]
        [InlineData("makeupgenius://fr/apply")]
        [InlineData("makeupgenius://fr/remove/look/a")]
        [InlineData("makeupgenius://fr/apply/product/a")]
        public void OtherSchemesShortLinksAndUnknownWordsAreRefused(string url)
        {
            // Refused cases: a foreign scheme, a longer scheme name, a link missing its subject,
            // an unknown verb and an unknown subject.
            Assert.False(new DeepLinkParser("makeupgenius").TryParseDeepLink(new Uri(url), out _));
        }
    }
}
