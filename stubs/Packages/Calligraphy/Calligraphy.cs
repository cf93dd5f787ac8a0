// Stand-in for Calligraphy (the Xamarin binding of the custom fonts library; not served): the
// default font and font attribute the app configures, and the context wrapper that activities
// inflate their views through.
using Android.Content;

namespace Calligraphy
{
    public class CalligraphyConfig : Java.Lang.Object
    {
        CalligraphyConfig(string fontPath, int attrId)
        {
            FontPath = fontPath;
            AttrId = attrId;
        }

        public static CalligraphyConfig Get() => _Default ?? (_Default = new CalligraphyConfig(null, 0));

        static CalligraphyConfig _Default;

        public static void InitDefault(CalligraphyConfig calligraphyConfig) => _Default = calligraphyConfig;

        public string FontPath { get; }

        public int AttrId { get; }

        public class Builder : Java.Lang.Object
        {
            string _FontPath;
            int _AttrId;

            public Builder SetDefaultFontPath(string defaultFontAssetPath)
            {
                _FontPath = defaultFontAssetPath;
                return this;
            }

            public Builder SetFontAttrId(int fontAssetAttrId)
            {
                _AttrId = fontAssetAttrId;
                return this;
            }

            public CalligraphyConfig Build() => new CalligraphyConfig(_FontPath, _AttrId);
        }
    }

    public class CalligraphyContextWrapper : ContextWrapper
    {
        CalligraphyContextWrapper(Context @base) : base(@base) { }

        public static ContextWrapper Wrap(Context @base) => new CalligraphyContextWrapper(@base);
    }
}
