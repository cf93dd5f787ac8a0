// Stand-in for the Resource class of the in-app audit library (not served): its resource ids, which the app's
// Resource.UpdateIdValues sets to the app's own ids at start.
#pragma warning disable 1591

namespace AuditApp.Android
{
    public partial class Resource
    {
        public partial class Id
        {
            public static int intercept_suggestion_comment;
            public static int intercept_suggestion_done;
            public static int intercept_suggestion_header;
            public static int intercept_suggestion_id;
        }

        public partial class Layout
        {
            public static int intercept_suggestion_layout;
        }

        public partial class String
        {
            public static int library_name;
        }

        public partial class Style
        {
            public static int intercept_suggestion_background;
            public static int intercept_suggestion_commentstyle;
            public static int intercept_suggestion_donebuttonstyle;
            public static int intercept_suggestion_headerstyle;
            public static int intercept_suggestion_idstyle;
        }
    }
}
