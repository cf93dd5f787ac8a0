// Stand-in for the Resource class of the ViewPagerIndicator library: its resource ids, which the app's
// Resource.UpdateIdValues sets to the app's own ids at start.
#pragma warning disable 1591

namespace ViewPagerIndicator
{
    public partial class Resource
    {
        public partial class Attribute
        {
            /// <summary>
            /// Every field here starts at 0 and stays 0 until the app's UpdateIdValues runs, unlike
            /// the library's own generated Resource, where each field already holds the library's
            /// id.
            /// </summary>
            public static int centered;
            public static int clipPadding;
            public static int fillColor;
            public static int footerColor;
            public static int footerIndicatorHeight;
            public static int footerIndicatorStyle;
            public static int footerIndicatorUnderlinePadding;
            public static int footerLineHeight;
            public static int footerPadding;
            public static int orientation;
            public static int pageColor;
            public static int radius;
            public static int selectedBold;
            public static int selectedColor;
            public static int snap;
            public static int strokeColor;
            public static int strokeWidth;
            public static int textColor;
            public static int textSize;
            public static int titlePadding;
            public static int topPadding;
            public static int vpiCirclePageIndicatorStyle;
            public static int vpiTabPageIndicatorStyle;
            public static int vpiTabTextStyle;
            public static int vpiTitlePageIndicatorStyle;
        }

        public partial class Boolean
        {
            public static int default_circle_indicator_centered;
            public static int default_circle_indicator_snap;
            public static int default_title_indicator_selected_bold;
        }

        public partial class Color
        {
            public static int default_circle_indicator_fill_color;
            public static int default_circle_indicator_page_color;
            public static int default_circle_indicator_stroke_color;
            public static int default_title_indicator_footer_color;
            public static int default_title_indicator_selected_color;
            public static int default_title_indicator_text_color;
            public static int vpi__background_holo_dark;
            public static int vpi__background_holo_light;
            public static int vpi__bright_foreground_disabled_holo_dark;
            public static int vpi__bright_foreground_disabled_holo_light;
            public static int vpi__bright_foreground_holo_dark;
            public static int vpi__bright_foreground_holo_light;
            public static int vpi__bright_foreground_inverse_holo_dark;
            public static int vpi__bright_foreground_inverse_holo_light;
            public static int vpi__dark_theme;
            public static int vpi__light_theme;
        }

        public partial class Dimension
        {
            public static int default_circle_indicator_radius;
            public static int default_circle_indicator_stroke_width;
            public static int default_title_indicator_clip_padding;
            public static int default_title_indicator_footer_indicator_height;
            public static int default_title_indicator_footer_indicator_underline_padding;
            public static int default_title_indicator_footer_line_height;
            public static int default_title_indicator_footer_padding;
            public static int default_title_indicator_text_size;
            public static int default_title_indicator_title_padding;
            public static int default_title_indicator_top_padding;
        }

        public partial class Drawable
        {
            public static int custom_tab_indicator;
            public static int custom_tab_indicator_focused;
            public static int custom_tab_indicator_selected;
            public static int custom_tab_indicator_selected_focused;
            public static int custom_tab_indicator_selected_pressed;
            public static int custom_tab_indicator_unselected;
            public static int custom_tab_indicator_unselected_focused;
            public static int custom_tab_indicator_unselected_pressed;
            public static int vpi__tab_indicator;
            public static int vpi__tab_selected_focused_holo;
            public static int vpi__tab_selected_holo;
            public static int vpi__tab_selected_pressed_holo;
            public static int vpi__tab_unselected_focused_holo;
            public static int vpi__tab_unselected_holo;
            public static int vpi__tab_unselected_pressed_holo;
        }

        public partial class Id
        {
            public static int horizontal;
            public static int indicator;
            public static int none;
            public static int pager;
            public static int triangle;
            public static int underline;
            public static int vertical;
        }

        public partial class Integer
        {
            public static int default_circle_indicator_orientation;
            public static int default_title_indicator_footer_indicator_style;
        }

        public partial class Layout
        {
            public static int themed_circles;
            public static int themed_titles;
            public static int vpi__tab;
        }

        public partial class Style
        {
            public static int CustomCirclePageIndicator;
            public static int CustomTabPageIndicator;
            public static int CustomTabPageIndicator_Text;
            public static int CustomTitlePageIndicator;
            public static int StyledIndicators;
            public static int TextAppearance_TabPageIndicator;
            public static int Theme_PageIndicatorDefaults;
            public static int Widget;
            public static int Widget_CirclePageIndicator;
            public static int Widget_TabPageIndicator;
            public static int Widget_TabPageIndicator_Text;
            public static int Widget_TitlePageIndicator;
        }

        public partial class Styleable
        {
            /// <summary>
            /// Each Styleable array here is null until UpdateIdValues assigns it, whereas the
            /// library's generated Resource fills it with its attribute ids from the start.
            /// </summary>
            public static int[] CirclePageIndicator;
            public static int CirclePageIndicator_centered;
            public static int CirclePageIndicator_fillColor;
            public static int CirclePageIndicator_orientation;
            public static int CirclePageIndicator_pageColor;
            public static int CirclePageIndicator_radius;
            public static int CirclePageIndicator_snap;
            public static int CirclePageIndicator_strokeColor;
            public static int CirclePageIndicator_strokeWidth;
            public static int[] TitlePageIndicator;
            public static int TitlePageIndicator_clipPadding;
            public static int TitlePageIndicator_footerColor;
            public static int TitlePageIndicator_footerIndicatorHeight;
            public static int TitlePageIndicator_footerIndicatorStyle;
            public static int TitlePageIndicator_footerIndicatorUnderlinePadding;
            public static int TitlePageIndicator_footerLineHeight;
            public static int TitlePageIndicator_footerPadding;
            public static int TitlePageIndicator_selectedBold;
            public static int TitlePageIndicator_selectedColor;
            public static int TitlePageIndicator_textColor;
            public static int TitlePageIndicator_textSize;
            public static int TitlePageIndicator_titlePadding;
            public static int TitlePageIndicator_topPadding;
            public static int[] ViewPagerIndicator;
            public static int ViewPagerIndicator_vpiCirclePageIndicatorStyle;
            public static int ViewPagerIndicator_vpiTabPageIndicatorStyle;
            public static int ViewPagerIndicator_vpiTabTextStyle;
            public static int ViewPagerIndicator_vpiTitlePageIndicatorStyle;
        }
    }
}
