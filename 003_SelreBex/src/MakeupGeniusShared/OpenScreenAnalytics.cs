/*
 * Reports screen views for analytics. Each public Tag method writes its own name to the Serilog
 * logger, then calls OpenScreen with a fixed or composed screen name and a page category.
 * OpenScreen puts both into a two-entry dictionary and pushes it to GtmEventBase under the event
 * name "openScreen". The methods share no state except the static logger, so they can be called in
 * any order and as often as screens appear. TagOnboardingStep is the one method that chooses among
 * the others, mapping a zero-based page index to a step method.
 */
using System.Collections.Generic;
using Serilog;

namespace SelreBex.MakeupGeniusShared
{
    public static class OpenScreenAnalytics
    {
        /// <summary>
        /// Created once, when the class is first used, from whatever logger Serilog.Log holds at
        /// that moment. Every entry carries a TAG property with the value OpenScreenAnalytics, and
        /// the false argument tells Serilog not to destructure that value.
        /// </summary>
        static ILogger Logger = Serilog.Log.ForContext("TAG", "OpenScreenAnalytics", false);

        // Display of the Loading screen
        public static void TagLoading()
        {
            // This log line is only local diagnostics; the analytics event is built from the two
            // arguments given to OpenScreen, so renaming a method or its log text does not change
            // what is reported.
            Logger.Information("TagLoading");
            // The second argument is the page category; screens of the same kind share one
            // category string, e.g. all Live tutorial pages use "assistance page".
            OpenScreen("Loading", "other");
        }

        // *************** Onboarding ***************

        public static void TagOnboardingStep(int tutorialPage)
        {
            // Takes a zero-based page index: 0 reports step 1, 1 reports step 2 and 2 reports step
            // 3. Any other value, including 3 and negatives, matches no case and sends nothing, so
            // step 4 is reported only by calling TagOnboarding_Step4 directly.
            switch (tutorialPage)
            {
                case 0:
                    TagOnboarding_Step1();
                    break;
                case 1:
                    TagOnboarding_Step2();
                    break;
                case 2:
                    TagOnboarding_Step3();
                    break;
            }
        }

        // Display of Onboarding step 1
        public static void TagOnboarding_Step1()
        {
            Logger.Information("TagOnboarding_Step1");
            OpenScreen("Onboarding - Step 1", "other");
        }

        // Display of Onboarding step 2
        public static void TagOnboarding_Step2()
        {
            Logger.Information("TagOnboarding_Step2");
            OpenScreen("Onboarding - Step 2", "other");
        }

        // Display of Onboarding step 3
        public static void TagOnboarding_Step3()
        {
            Logger.Information("TagOnboarding_Step3");
            OpenScreen("Onboarding - Step 3", "other");
        }

        // Display of Onboarding step 4
        public static void TagOnboarding_Step4()
        {
            Logger.Information("TagOnboarding_Step4");
            OpenScreen("Onboarding - Step 4", "other");
        }

        // Display Onboarding - Select Country
        public static void TagOnboarding_Country()
        {
            Logger.Information("TagOnboarding_Country");
            OpenScreen("Onboarding - Country", "other");
        }


        // *************** Feed/Home ***************

        // Display Feed/Home View
        public static void TagFeedHome()
        {
            Logger.Information("TagFeed_Home");
            OpenScreen("Feed/Home", "homepage");
        }


        // *************** Product detail ***************

        public static void TagProductDetail(string productName)
        {
            Logger.Information("TagProductDetail");
            // The caller's name is interpolated as is, so productName "Lipstick" gives "Product
            // detail - Lipstick". A null name gives "Product detail - " with nothing after the
            // dash, because interpolation turns null into an empty string.
            OpenScreen($"Product detail - {productName}", "product detail page");
        }


        // *************** Look detail ***************

        // Display Look Details
        public static void TagLookDetail(string lookName)
        {
            Logger.Information("TagLookDetail");
            // As with product detail, each look name yields its own screen name, so two looks are
            // reported as two distinct screens.
            OpenScreen($"Look detail - {lookName}", "content page");
        }


        // *************** Profile ***************

        public static void TagProfile()
        {
            Logger.Information("TagProfile");
            OpenScreen("Profile", "my account");
        }


        // *************** Edit profile ***************

        public static void TagEditProfile()
        {
            Logger.Information("TagEditProfile");
            OpenScreen("Edit profile", "my account");
        }


        // *************** Edit Mylooks ***************

        public static void TagEditMyLooks()
        {
            Logger.Information("TagEditMyLooks");
            OpenScreen("My Looks/Edit", "my account");
        }

        // *************** Look/Tryalook ***************

        public static void TagLooksTryLook()
        {
            Logger.Information("TagLooksTryLook");
            OpenScreen("Looks/try Look", "content page");
        }


        // *************** Cart ***************

        // Display Cart Screen
        public static void TagCart()
        {
            Logger.Information("TagCart");
            OpenScreen("Cart", "cart page");
        }


        // *************** Live - Intro ***************

        public static void TagLiveIntro()
        {
            Logger.Information("TagLiveIntro");
            OpenScreen("Live - Intro", "content page");
        }

        // *************** Live - Try a look ***************

        // Open Live window on "Try a look" content
        public static void TagLiveTryALook()
        {
            Logger.Information("TagLiveTryALook");
            OpenScreen("Live - Try a look", "other");
        }

        // *************** Live - Product Category ***************

        public static void TagLiveProductCategory()
        {
            Logger.Information("TagLiveProductCategory");
            OpenScreen("Live - Product category", "range page");
        }

        // Open the specific Live panel product category
        public static void TagLiveProductCategoryName(string CategoryName)
        {
            Logger.Information("TagLiveProductCategoryName");
            // Unlike TagLiveProductCategory, the reported name is "Live - " plus the category,
            // e.g. CategoryName "Lips" gives "Live - Lips", under the same range page category.
            OpenScreen($"Live - {CategoryName}", "range page");
        }


        // *************** Live - My Look  ***************

        public static void TagLiveMyLook()
        {
            Logger.Information("TagLiveMyLook");
            // The Live screens from here on write an en dash in their names, not the hyphen used
            // in "Live - Intro". The text is sent character for character, so these are different
            // strings, and editing a dash renames the screen.
            OpenScreen("Live – MyLook", "my account");
        }

        public static void TagLiveCapture()
        {
            Logger.Information("TagLiveCapture");
            // Capture and the other Live screens below it are filed under the "my account"
            // category, the same as Profile and Edit profile.
            OpenScreen("Live – Capture", "my account");
        }

        public static void TagLiveMyLookAlteration()
        {
            Logger.Information("TagLiveMyLookAlteration");
            OpenScreen("Live – MyLook Alteration", "my account");
        }

        public static void TagLiveMyLookProductAlteration()
        {
            Logger.Information("TagLiveMyLookProductAlteration");
            OpenScreen("Live – MyLook Product Alteration", "my account");
        }

        public static void TagLiveMyLookDropdown()
        {
            Logger.Information("TagLiveMyLookDropdown");
            OpenScreen("Live – MyLook Dropdown", "my account");
        }

        public static void TagLiveBeforeAfter()
        {
            Logger.Information("TagLiveBeforeAfter");
            OpenScreen("Live – Before / After", "my account");
        }

        // Display Tutorial page 1 in Live mode
        public static void TagLiveTutorial1()
        {
            Logger.Information("TagLiveTutorial1");
            // Each of the four Live tutorial pages has its own method and there is no index-based
            // dispatcher like TagOnboardingStep, so the caller picks the method for each page.
            OpenScreen("Live – Tutorial 1", "assistance page");
        }

        // Display Tutorial page 2 in Live mode
        public static void TagLiveTutorial2()
        {
            Logger.Information("TagLiveTutorial2");
            OpenScreen("Live – Tutorial 2", "assistance page");
        }

        // Display Tutorial page 3 in Live mode
        public static void TagLiveTutorial3()
        {
            Logger.Information("TagLiveTutorial3");
            OpenScreen("Live – Tutorial 3", "assistance page");
        }

        // Display Tutorial page 4 in Live mode
        public static void TagLiveTutorial4()
        {
            Logger.Information("TagLiveTutorial4");
            OpenScreen("Live – Tutorial 4", "assistance page");
        }


        // *************** Live - Name my Look  ***************

        // Display the view used to name the current look
        public static void TagNameLook()
        {
            Logger.Information("TagNameLook");
            OpenScreen("Live – Name Look", "content page");
        }


        // *************** Live - Product Detail  ***************

        public static void TagProductCategory()
        {
            Logger.Information("TagProductCategory");
            // The reported name carries no Live prefix; it is the fixed text "Product Category"
            // under the "range page" category.
            OpenScreen("Product Category", "range page");
        }


        // *************** Scan Product  ***************

        // Display the Scan view
        public static void TagProductScan()
        {
            Logger.Information("TagProductScan");
            OpenScreen("Product Scan", "other");
        }

        // Display the Scan product error view when not found
        public static void TagProductScanNotFound()
        {
            Logger.Information("TagProductScanNotFound");
            // ScanViewModel sends this when a scanned code matches no catalog product. It comes in
            // addition to the Product Scan screen reported on resume, not in place of it.
            OpenScreen("Product scan - Not found", "other");
        }


        // *************** Product List  ***************

        // Display the Product List View
        public static void TagProductListView()
        {
            Logger.Information("TagProductListView");
            OpenScreen("Product List View", "range page");
        }


        // *************** Filters  ***************

        // Display Color filter view
        public static void TagChooseColorFilter()
        {
            Logger.Information("TagChooseColorFilter");
            OpenScreen("Choose Color Filter", "other");
        }

        // Display Finish filter view
        public static void TagChooseFinishFilter()
        {
            Logger.Information("TagChooseFinishFilter");
            OpenScreen("Choose Finish Filter", "other");
        }


        // *************** Events  ***************

        // Display Event details
        public static void TagEvent(string eventName)
        {
            Logger.Information("TagEvent");
            // Produces one screen name per event, e.g. eventName "Launch" gives "Event - Launch".
            OpenScreen($"Event - {eventName}", "content page");
        }


        // *************** Beauty Circle  ***************

        // Display Beauty Circle Feed screen
        public static void TagBeautyCircleFeed()
        {
            Logger.Information("TagBeautyCircleFeed");
            // All the Beauty Circle screens share the "content page" category and use an en dash
            // in their names.
            OpenScreen("Beauty circle – Feed", "content page");
        }

        // Display Beauty Circle Card Details screen
        public static void TagBeautyCircleCardDetails()
        {
            Logger.Information("TagBeautyCircleCardDetails");
            OpenScreen("Beauty circle – card details", "content page");
        }

        // Display Beauty Circle Add Comments screen
        public static void TagBeautyCircleAddComments()
        {
            Logger.Information("TagBeautyCircleAddComments");
            OpenScreen("Beauty circle – Add comments", "content page");
        }

        // Display Beauty Circle Messages screen
        public static void TagBeautyCircleMessages()
        {
            Logger.Information("TagBeautyCircleMessages");
            OpenScreen("Beauty circle – Messages", "content page");
        }

        // Display Beauty Circle Discover screen
        public static void TagBeautyCircleDiscover()
        {
            Logger.Information("TagBeautyCircleDiscover");
            OpenScreen("Beauty circle – Discover", "content page");
        }


        // *************** Common Methods  ***************

        // This method Send the specific values in GTM
        private static void OpenScreen(string screenName, string pageCategory)
        {
            // The key spellings are part of the pushed data, so changing them changes the fields
            // of every screen event.
            var eventValues = new Dictionary<string, string>
                {
                    {  "screenName", screenName },
                    {  "pageCategory", pageCategory }
                };
            // Every screen view uses the event name openScreen, while the other analytics helpers
            // in this document push uaevent, so the name tells the two kinds apart in the pushed
            // data.
            GtmEventBase.Push(eventValues, "openScreen");
        }
    }
}
