#pragma warning disable 1591

namespace SelreBex.MakeupGeniusAndroid
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues()
		{
			global::ViewPagerIndicator.Resource.Attribute.centered = global::SelreBex.MakeupGeniusAndroid.Resource.Attribute.centered;
			global::ViewPagerIndicator.Resource.Attribute.clipPadding = global::SelreBex.MakeupGeniusAndroid.Resource.Attribute.clipPadding;
			global::ViewPagerIndicator.Resource.Attribute.fillColor = global::SelreBex.MakeupGeniusAndroid.Resource.Attribute.fillColor;
			global::ViewPagerIndicator.Resource.Attribute.footerColor = global::SelreBex.MakeupGeniusAndroid.Resource.Attribute.footerColor;
			global::ViewPagerIndicator.Resource.Attribute.footerIndicatorHeight = global::SelreBex.MakeupGeniusAndroid.Resource.Attribute.footerIndicatorHeight;
			global::ViewPagerIndicator.Resource.Attribute.footerIndicatorStyle = global::SelreBex.MakeupGeniusAndroid.Resource.Attribute.footerIndicatorStyle;
			global::ViewPagerIndicator.Resource.Attribute.footerIndicatorUnderlinePadding = global::SelreBex.MakeupGeniusAndroid.Resource.Attribute.footerIndicatorUnderlinePadding;
			global::ViewPagerIndicator.Resource.Attribute.footerLineHeight = global::SelreBex.MakeupGeniusAndroid.Resource.Attribute.footerLineHeight;
			global::ViewPagerIndicator.Resource.Attribute.footerPadding = global::SelreBex.MakeupGeniusAndroid.Resource.Attribute.footerPadding;
			global::ViewPagerIndicator.Resource.Attribute.orientation = global::SelreBex.MakeupGeniusAndroid.Resource.Attribute.orientation;
			global::ViewPagerIndicator.Resource.Attribute.pageColor = global::SelreBex.MakeupGeniusAndroid.Resource.Attribute.pageColor;
			global::ViewPagerIndicator.Resource.Attribute.radius = global::SelreBex.MakeupGeniusAndroid.Resource.Attribute.radius;
			global::ViewPagerIndicator.Resource.Attribute.selectedBold = global::SelreBex.MakeupGeniusAndroid.Resource.Attribute.selectedBold;
			global::ViewPagerIndicator.Resource.Attribute.selectedColor = global::SelreBex.MakeupGeniusAndroid.Resource.Attribute.selectedColor;
			global::ViewPagerIndicator.Resource.Attribute.snap = global::SelreBex.MakeupGeniusAndroid.Resource.Attribute.snap;
			global::ViewPagerIndicator.Resource.Attribute.strokeColor = global::SelreBex.MakeupGeniusAndroid.Resource.Attribute.strokeColor;
			global::ViewPagerIndicator.Resource.Attribute.strokeWidth = global::SelreBex.MakeupGeniusAndroid.Resource.Attribute.strokeWidth;
			global::ViewPagerIndicator.Resource.Attribute.textColor = global::SelreBex.MakeupGeniusAndroid.Resource.Attribute.textColor;
			global::ViewPagerIndicator.Resource.Attribute.textSize = global::SelreBex.MakeupGeniusAndroid.Resource.Attribute.textSize;
			global::ViewPagerIndicator.Resource.Attribute.titlePadding = global::SelreBex.MakeupGeniusAndroid.Resource.Attribute.titlePadding;
			global::ViewPagerIndicator.Resource.Attribute.topPadding = global::SelreBex.MakeupGeniusAndroid.Resource.Attribute.topPadding;
			global::ViewPagerIndicator.Resource.Attribute.vpiCirclePageIndicatorStyle = global::SelreBex.MakeupGeniusAndroid.Resource.Attribute.vpiCirclePageIndicatorStyle;
			global::ViewPagerIndicator.Resource.Attribute.vpiTabPageIndicatorStyle = global::SelreBex.MakeupGeniusAndroid.Resource.Attribute.vpiTabPageIndicatorStyle;
			global::ViewPagerIndicator.Resource.Attribute.vpiTabTextStyle = global::SelreBex.MakeupGeniusAndroid.Resource.Attribute.vpiTabTextStyle;
			global::ViewPagerIndicator.Resource.Attribute.vpiTitlePageIndicatorStyle = global::SelreBex.MakeupGeniusAndroid.Resource.Attribute.vpiTitlePageIndicatorStyle;
			global::ViewPagerIndicator.Resource.Boolean.default_circle_indicator_centered = global::SelreBex.MakeupGeniusAndroid.Resource.Boolean.default_circle_indicator_centered;
			global::ViewPagerIndicator.Resource.Boolean.default_circle_indicator_snap = global::SelreBex.MakeupGeniusAndroid.Resource.Boolean.default_circle_indicator_snap;
			global::ViewPagerIndicator.Resource.Boolean.default_title_indicator_selected_bold = global::SelreBex.MakeupGeniusAndroid.Resource.Boolean.default_title_indicator_selected_bold;
			global::ViewPagerIndicator.Resource.Color.default_circle_indicator_fill_color = global::SelreBex.MakeupGeniusAndroid.Resource.Color.default_circle_indicator_fill_color;
			global::ViewPagerIndicator.Resource.Color.default_circle_indicator_page_color = global::SelreBex.MakeupGeniusAndroid.Resource.Color.default_circle_indicator_page_color;
			global::ViewPagerIndicator.Resource.Color.default_circle_indicator_stroke_color = global::SelreBex.MakeupGeniusAndroid.Resource.Color.default_circle_indicator_stroke_color;
			global::ViewPagerIndicator.Resource.Color.default_title_indicator_footer_color = global::SelreBex.MakeupGeniusAndroid.Resource.Color.default_title_indicator_footer_color;
			global::ViewPagerIndicator.Resource.Color.default_title_indicator_selected_color = global::SelreBex.MakeupGeniusAndroid.Resource.Color.default_title_indicator_selected_color;
			global::ViewPagerIndicator.Resource.Color.default_title_indicator_text_color = global::SelreBex.MakeupGeniusAndroid.Resource.Color.default_title_indicator_text_color;
			global::ViewPagerIndicator.Resource.Color.vpi__background_holo_dark = global::SelreBex.MakeupGeniusAndroid.Resource.Color.vpi__background_holo_dark;
			global::ViewPagerIndicator.Resource.Color.vpi__background_holo_light = global::SelreBex.MakeupGeniusAndroid.Resource.Color.vpi__background_holo_light;
			global::ViewPagerIndicator.Resource.Color.vpi__bright_foreground_disabled_holo_dark = global::SelreBex.MakeupGeniusAndroid.Resource.Color.vpi__bright_foreground_disabled_holo_dark;
			global::ViewPagerIndicator.Resource.Color.vpi__bright_foreground_disabled_holo_light = global::SelreBex.MakeupGeniusAndroid.Resource.Color.vpi__bright_foreground_disabled_holo_light;
			global::ViewPagerIndicator.Resource.Color.vpi__bright_foreground_holo_dark = global::SelreBex.MakeupGeniusAndroid.Resource.Color.vpi__bright_foreground_holo_dark;
			global::ViewPagerIndicator.Resource.Color.vpi__bright_foreground_holo_light = global::SelreBex.MakeupGeniusAndroid.Resource.Color.vpi__bright_foreground_holo_light;
			global::ViewPagerIndicator.Resource.Color.vpi__bright_foreground_inverse_holo_dark = global::SelreBex.MakeupGeniusAndroid.Resource.Color.vpi__bright_foreground_inverse_holo_dark;
			global::ViewPagerIndicator.Resource.Color.vpi__bright_foreground_inverse_holo_light = global::SelreBex.MakeupGeniusAndroid.Resource.Color.vpi__bright_foreground_inverse_holo_light;
			global::ViewPagerIndicator.Resource.Color.vpi__dark_theme = global::SelreBex.MakeupGeniusAndroid.Resource.Color.vpi__dark_theme;
			global::ViewPagerIndicator.Resource.Color.vpi__light_theme = global::SelreBex.MakeupGeniusAndroid.Resource.Color.vpi__light_theme;
			global::ViewPagerIndicator.Resource.Dimension.default_circle_indicator_radius = global::SelreBex.MakeupGeniusAndroid.Resource.Dimension.default_circle_indicator_radius;
			global::ViewPagerIndicator.Resource.Dimension.default_circle_indicator_stroke_width = global::SelreBex.MakeupGeniusAndroid.Resource.Dimension.default_circle_indicator_stroke_width;
			global::ViewPagerIndicator.Resource.Dimension.default_title_indicator_clip_padding = global::SelreBex.MakeupGeniusAndroid.Resource.Dimension.default_title_indicator_clip_padding;
			global::ViewPagerIndicator.Resource.Dimension.default_title_indicator_footer_indicator_height = global::SelreBex.MakeupGeniusAndroid.Resource.Dimension.default_title_indicator_footer_indicator_height;
			global::ViewPagerIndicator.Resource.Dimension.default_title_indicator_footer_indicator_underline_padding = global::SelreBex.MakeupGeniusAndroid.Resource.Dimension.default_title_indicator_footer_indicator_underline_padding;
			global::ViewPagerIndicator.Resource.Dimension.default_title_indicator_footer_line_height = global::SelreBex.MakeupGeniusAndroid.Resource.Dimension.default_title_indicator_footer_line_height;
			global::ViewPagerIndicator.Resource.Dimension.default_title_indicator_footer_padding = global::SelreBex.MakeupGeniusAndroid.Resource.Dimension.default_title_indicator_footer_padding;
			global::ViewPagerIndicator.Resource.Dimension.default_title_indicator_text_size = global::SelreBex.MakeupGeniusAndroid.Resource.Dimension.default_title_indicator_text_size;
			global::ViewPagerIndicator.Resource.Dimension.default_title_indicator_title_padding = global::SelreBex.MakeupGeniusAndroid.Resource.Dimension.default_title_indicator_title_padding;
			global::ViewPagerIndicator.Resource.Dimension.default_title_indicator_top_padding = global::SelreBex.MakeupGeniusAndroid.Resource.Dimension.default_title_indicator_top_padding;
			global::ViewPagerIndicator.Resource.Drawable.custom_tab_indicator = global::SelreBex.MakeupGeniusAndroid.Resource.Drawable.custom_tab_indicator;
			global::ViewPagerIndicator.Resource.Drawable.custom_tab_indicator_focused = global::SelreBex.MakeupGeniusAndroid.Resource.Drawable.custom_tab_indicator_focused;
			global::ViewPagerIndicator.Resource.Drawable.custom_tab_indicator_selected = global::SelreBex.MakeupGeniusAndroid.Resource.Drawable.custom_tab_indicator_selected;
			global::ViewPagerIndicator.Resource.Drawable.custom_tab_indicator_selected_focused = global::SelreBex.MakeupGeniusAndroid.Resource.Drawable.custom_tab_indicator_selected_focused;
			global::ViewPagerIndicator.Resource.Drawable.custom_tab_indicator_selected_pressed = global::SelreBex.MakeupGeniusAndroid.Resource.Drawable.custom_tab_indicator_selected_pressed;
			global::ViewPagerIndicator.Resource.Drawable.custom_tab_indicator_unselected = global::SelreBex.MakeupGeniusAndroid.Resource.Drawable.custom_tab_indicator_unselected;
			global::ViewPagerIndicator.Resource.Drawable.custom_tab_indicator_unselected_focused = global::SelreBex.MakeupGeniusAndroid.Resource.Drawable.custom_tab_indicator_unselected_focused;
			global::ViewPagerIndicator.Resource.Drawable.custom_tab_indicator_unselected_pressed = global::SelreBex.MakeupGeniusAndroid.Resource.Drawable.custom_tab_indicator_unselected_pressed;
			global::ViewPagerIndicator.Resource.Drawable.vpi__tab_indicator = global::SelreBex.MakeupGeniusAndroid.Resource.Drawable.vpi__tab_indicator;
			global::ViewPagerIndicator.Resource.Drawable.vpi__tab_selected_focused_holo = global::SelreBex.MakeupGeniusAndroid.Resource.Drawable.vpi__tab_selected_focused_holo;
			global::ViewPagerIndicator.Resource.Drawable.vpi__tab_selected_holo = global::SelreBex.MakeupGeniusAndroid.Resource.Drawable.vpi__tab_selected_holo;
			global::ViewPagerIndicator.Resource.Drawable.vpi__tab_selected_pressed_holo = global::SelreBex.MakeupGeniusAndroid.Resource.Drawable.vpi__tab_selected_pressed_holo;
			global::ViewPagerIndicator.Resource.Drawable.vpi__tab_unselected_focused_holo = global::SelreBex.MakeupGeniusAndroid.Resource.Drawable.vpi__tab_unselected_focused_holo;
			global::ViewPagerIndicator.Resource.Drawable.vpi__tab_unselected_holo = global::SelreBex.MakeupGeniusAndroid.Resource.Drawable.vpi__tab_unselected_holo;
			global::ViewPagerIndicator.Resource.Drawable.vpi__tab_unselected_pressed_holo = global::SelreBex.MakeupGeniusAndroid.Resource.Drawable.vpi__tab_unselected_pressed_holo;
			global::ViewPagerIndicator.Resource.Id.horizontal = global::SelreBex.MakeupGeniusAndroid.Resource.Id.horizontal;
			global::ViewPagerIndicator.Resource.Id.indicator = global::SelreBex.MakeupGeniusAndroid.Resource.Id.indicator;
			global::ViewPagerIndicator.Resource.Id.none = global::SelreBex.MakeupGeniusAndroid.Resource.Id.none;
			global::ViewPagerIndicator.Resource.Id.pager = global::SelreBex.MakeupGeniusAndroid.Resource.Id.pager;
			global::ViewPagerIndicator.Resource.Id.triangle = global::SelreBex.MakeupGeniusAndroid.Resource.Id.triangle;
			global::ViewPagerIndicator.Resource.Id.underline = global::SelreBex.MakeupGeniusAndroid.Resource.Id.underline;
			global::ViewPagerIndicator.Resource.Id.vertical = global::SelreBex.MakeupGeniusAndroid.Resource.Id.vertical;
			global::ViewPagerIndicator.Resource.Integer.default_circle_indicator_orientation = global::SelreBex.MakeupGeniusAndroid.Resource.Integer.default_circle_indicator_orientation;
			global::ViewPagerIndicator.Resource.Integer.default_title_indicator_footer_indicator_style = global::SelreBex.MakeupGeniusAndroid.Resource.Integer.default_title_indicator_footer_indicator_style;
			global::ViewPagerIndicator.Resource.Layout.themed_circles = global::SelreBex.MakeupGeniusAndroid.Resource.Layout.themed_circles;
			global::ViewPagerIndicator.Resource.Layout.themed_titles = global::SelreBex.MakeupGeniusAndroid.Resource.Layout.themed_titles;
			global::ViewPagerIndicator.Resource.Layout.vpi__tab = global::SelreBex.MakeupGeniusAndroid.Resource.Layout.vpi__tab;
			global::ViewPagerIndicator.Resource.Style.CustomCirclePageIndicator = global::SelreBex.MakeupGeniusAndroid.Resource.Style.CustomCirclePageIndicator;
			global::ViewPagerIndicator.Resource.Style.CustomTabPageIndicator = global::SelreBex.MakeupGeniusAndroid.Resource.Style.CustomTabPageIndicator;
			global::ViewPagerIndicator.Resource.Style.CustomTabPageIndicator_Text = global::SelreBex.MakeupGeniusAndroid.Resource.Style.CustomTabPageIndicator_Text;
			global::ViewPagerIndicator.Resource.Style.CustomTitlePageIndicator = global::SelreBex.MakeupGeniusAndroid.Resource.Style.CustomTitlePageIndicator;
			global::ViewPagerIndicator.Resource.Style.StyledIndicators = global::SelreBex.MakeupGeniusAndroid.Resource.Style.StyledIndicators;
			global::ViewPagerIndicator.Resource.Style.TextAppearance_TabPageIndicator = global::SelreBex.MakeupGeniusAndroid.Resource.Style.TextAppearance_TabPageIndicator;
			global::ViewPagerIndicator.Resource.Style.Theme_PageIndicatorDefaults = global::SelreBex.MakeupGeniusAndroid.Resource.Style.Theme_PageIndicatorDefaults;
			global::ViewPagerIndicator.Resource.Style.Widget = global::SelreBex.MakeupGeniusAndroid.Resource.Style.Widget;
			global::ViewPagerIndicator.Resource.Style.Widget_CirclePageIndicator = global::SelreBex.MakeupGeniusAndroid.Resource.Style.Widget_CirclePageIndicator;
			global::ViewPagerIndicator.Resource.Style.Widget_TabPageIndicator = global::SelreBex.MakeupGeniusAndroid.Resource.Style.Widget_TabPageIndicator;
			global::ViewPagerIndicator.Resource.Style.Widget_TabPageIndicator_Text = global::SelreBex.MakeupGeniusAndroid.Resource.Style.Widget_TabPageIndicator_Text;
			global::ViewPagerIndicator.Resource.Style.Widget_TitlePageIndicator = global::SelreBex.MakeupGeniusAndroid.Resource.Style.Widget_TitlePageIndicator;
			global::ViewPagerIndicator.Resource.Styleable.CirclePageIndicator = global::SelreBex.MakeupGeniusAndroid.Resource.Styleable.CirclePageIndicator;
			global::ViewPagerIndicator.Resource.Styleable.CirclePageIndicator_centered = global::SelreBex.MakeupGeniusAndroid.Resource.Styleable.CirclePageIndicator_centered;
			global::ViewPagerIndicator.Resource.Styleable.CirclePageIndicator_fillColor = global::SelreBex.MakeupGeniusAndroid.Resource.Styleable.CirclePageIndicator_fillColor;
			global::ViewPagerIndicator.Resource.Styleable.CirclePageIndicator_orientation = global::SelreBex.MakeupGeniusAndroid.Resource.Styleable.CirclePageIndicator_orientation;
			global::ViewPagerIndicator.Resource.Styleable.CirclePageIndicator_pageColor = global::SelreBex.MakeupGeniusAndroid.Resource.Styleable.CirclePageIndicator_pageColor;
			global::ViewPagerIndicator.Resource.Styleable.CirclePageIndicator_radius = global::SelreBex.MakeupGeniusAndroid.Resource.Styleable.CirclePageIndicator_radius;
			global::ViewPagerIndicator.Resource.Styleable.CirclePageIndicator_snap = global::SelreBex.MakeupGeniusAndroid.Resource.Styleable.CirclePageIndicator_snap;
			global::ViewPagerIndicator.Resource.Styleable.CirclePageIndicator_strokeColor = global::SelreBex.MakeupGeniusAndroid.Resource.Styleable.CirclePageIndicator_strokeColor;
			global::ViewPagerIndicator.Resource.Styleable.CirclePageIndicator_strokeWidth = global::SelreBex.MakeupGeniusAndroid.Resource.Styleable.CirclePageIndicator_strokeWidth;
			global::ViewPagerIndicator.Resource.Styleable.TitlePageIndicator = global::SelreBex.MakeupGeniusAndroid.Resource.Styleable.TitlePageIndicator;
			global::ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_clipPadding = global::SelreBex.MakeupGeniusAndroid.Resource.Styleable.TitlePageIndicator_clipPadding;
			global::ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_footerColor = global::SelreBex.MakeupGeniusAndroid.Resource.Styleable.TitlePageIndicator_footerColor;
			global::ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_footerIndicatorHeight = global::SelreBex.MakeupGeniusAndroid.Resource.Styleable.TitlePageIndicator_footerIndicatorHeight;
			global::ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_footerIndicatorStyle = global::SelreBex.MakeupGeniusAndroid.Resource.Styleable.TitlePageIndicator_footerIndicatorStyle;
			global::ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_footerIndicatorUnderlinePadding = global::SelreBex.MakeupGeniusAndroid.Resource.Styleable.TitlePageIndicator_footerIndicatorUnderlinePadding;
			global::ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_footerLineHeight = global::SelreBex.MakeupGeniusAndroid.Resource.Styleable.TitlePageIndicator_footerLineHeight;
			global::ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_footerPadding = global::SelreBex.MakeupGeniusAndroid.Resource.Styleable.TitlePageIndicator_footerPadding;
			global::ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_selectedBold = global::SelreBex.MakeupGeniusAndroid.Resource.Styleable.TitlePageIndicator_selectedBold;
			global::ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_selectedColor = global::SelreBex.MakeupGeniusAndroid.Resource.Styleable.TitlePageIndicator_selectedColor;
			global::ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_textColor = global::SelreBex.MakeupGeniusAndroid.Resource.Styleable.TitlePageIndicator_textColor;
			global::ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_textSize = global::SelreBex.MakeupGeniusAndroid.Resource.Styleable.TitlePageIndicator_textSize;
			global::ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_titlePadding = global::SelreBex.MakeupGeniusAndroid.Resource.Styleable.TitlePageIndicator_titlePadding;
			global::ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_topPadding = global::SelreBex.MakeupGeniusAndroid.Resource.Styleable.TitlePageIndicator_topPadding;
			global::ViewPagerIndicator.Resource.Styleable.ViewPagerIndicator = global::SelreBex.MakeupGeniusAndroid.Resource.Styleable.ViewPagerIndicator;
			global::ViewPagerIndicator.Resource.Styleable.ViewPagerIndicator_vpiCirclePageIndicatorStyle = global::SelreBex.MakeupGeniusAndroid.Resource.Styleable.ViewPagerIndicator_vpiCirclePageIndicatorStyle;
			global::ViewPagerIndicator.Resource.Styleable.ViewPagerIndicator_vpiTabPageIndicatorStyle = global::SelreBex.MakeupGeniusAndroid.Resource.Styleable.ViewPagerIndicator_vpiTabPageIndicatorStyle;
			global::ViewPagerIndicator.Resource.Styleable.ViewPagerIndicator_vpiTabTextStyle = global::SelreBex.MakeupGeniusAndroid.Resource.Styleable.ViewPagerIndicator_vpiTabTextStyle;
			global::ViewPagerIndicator.Resource.Styleable.ViewPagerIndicator_vpiTitlePageIndicatorStyle = global::SelreBex.MakeupGeniusAndroid.Resource.Styleable.ViewPagerIndicator_vpiTitlePageIndicatorStyle;
			global::AndroidHUD.Resource.Attribute.ahBarColor = global::SelreBex.MakeupGeniusAndroid.Resource.Attribute.ahBarColor;
			global::AndroidHUD.Resource.Attribute.ahBarLength = global::SelreBex.MakeupGeniusAndroid.Resource.Attribute.ahBarLength;
			global::AndroidHUD.Resource.Attribute.ahBarWidth = global::SelreBex.MakeupGeniusAndroid.Resource.Attribute.ahBarWidth;
			global::AndroidHUD.Resource.Attribute.ahCircleColor = global::SelreBex.MakeupGeniusAndroid.Resource.Attribute.ahCircleColor;
			global::AndroidHUD.Resource.Attribute.ahDelayMillis = global::SelreBex.MakeupGeniusAndroid.Resource.Attribute.ahDelayMillis;
			global::AndroidHUD.Resource.Attribute.ahRadius = global::SelreBex.MakeupGeniusAndroid.Resource.Attribute.ahRadius;
			global::AndroidHUD.Resource.Attribute.ahRimColor = global::SelreBex.MakeupGeniusAndroid.Resource.Attribute.ahRimColor;
			global::AndroidHUD.Resource.Attribute.ahRimWidth = global::SelreBex.MakeupGeniusAndroid.Resource.Attribute.ahRimWidth;
			global::AndroidHUD.Resource.Attribute.ahSpinSpeed = global::SelreBex.MakeupGeniusAndroid.Resource.Attribute.ahSpinSpeed;
			global::AndroidHUD.Resource.Attribute.ahText = global::SelreBex.MakeupGeniusAndroid.Resource.Attribute.ahText;
			global::AndroidHUD.Resource.Attribute.ahTextColor = global::SelreBex.MakeupGeniusAndroid.Resource.Attribute.ahTextColor;
			global::AndroidHUD.Resource.Attribute.ahTextSize = global::SelreBex.MakeupGeniusAndroid.Resource.Attribute.ahTextSize;
			global::AndroidHUD.Resource.Drawable.ic_errorstatus = global::SelreBex.MakeupGeniusAndroid.Resource.Drawable.ic_errorstatus;
			global::AndroidHUD.Resource.Drawable.ic_successstatus = global::SelreBex.MakeupGeniusAndroid.Resource.Drawable.ic_successstatus;
			global::AndroidHUD.Resource.Drawable.roundedbg = global::SelreBex.MakeupGeniusAndroid.Resource.Drawable.roundedbg;
			global::AndroidHUD.Resource.Drawable.roundedbgdark = global::SelreBex.MakeupGeniusAndroid.Resource.Drawable.roundedbgdark;
			global::AndroidHUD.Resource.Id.loadingImage = global::SelreBex.MakeupGeniusAndroid.Resource.Id.loadingImage;
			global::AndroidHUD.Resource.Id.loadingProgressBar = global::SelreBex.MakeupGeniusAndroid.Resource.Id.loadingProgressBar;
			global::AndroidHUD.Resource.Id.loadingProgressWheel = global::SelreBex.MakeupGeniusAndroid.Resource.Id.loadingProgressWheel;
			global::AndroidHUD.Resource.Id.textViewStatus = global::SelreBex.MakeupGeniusAndroid.Resource.Id.textViewStatus;
			global::AndroidHUD.Resource.Layout.loading = global::SelreBex.MakeupGeniusAndroid.Resource.Layout.loading;
			global::AndroidHUD.Resource.Layout.loadingimage = global::SelreBex.MakeupGeniusAndroid.Resource.Layout.loadingimage;
			global::AndroidHUD.Resource.Layout.loadingprogress = global::SelreBex.MakeupGeniusAndroid.Resource.Layout.loadingprogress;
			global::AndroidHUD.Resource.String.library_name = global::SelreBex.MakeupGeniusAndroid.Resource.String.library_name;
			global::AndroidHUD.Resource.Styleable.ProgressWheel = global::SelreBex.MakeupGeniusAndroid.Resource.Styleable.ProgressWheel;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahBarColor = global::SelreBex.MakeupGeniusAndroid.Resource.Styleable.ProgressWheel_ahBarColor;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahBarLength = global::SelreBex.MakeupGeniusAndroid.Resource.Styleable.ProgressWheel_ahBarLength;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahBarWidth = global::SelreBex.MakeupGeniusAndroid.Resource.Styleable.ProgressWheel_ahBarWidth;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahCircleColor = global::SelreBex.MakeupGeniusAndroid.Resource.Styleable.ProgressWheel_ahCircleColor;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahDelayMillis = global::SelreBex.MakeupGeniusAndroid.Resource.Styleable.ProgressWheel_ahDelayMillis;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahRadius = global::SelreBex.MakeupGeniusAndroid.Resource.Styleable.ProgressWheel_ahRadius;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahRimColor = global::SelreBex.MakeupGeniusAndroid.Resource.Styleable.ProgressWheel_ahRimColor;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahRimWidth = global::SelreBex.MakeupGeniusAndroid.Resource.Styleable.ProgressWheel_ahRimWidth;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahSpinSpeed = global::SelreBex.MakeupGeniusAndroid.Resource.Styleable.ProgressWheel_ahSpinSpeed;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahText = global::SelreBex.MakeupGeniusAndroid.Resource.Styleable.ProgressWheel_ahText;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahTextColor = global::SelreBex.MakeupGeniusAndroid.Resource.Styleable.ProgressWheel_ahTextColor;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahTextSize = global::SelreBex.MakeupGeniusAndroid.Resource.Styleable.ProgressWheel_ahTextSize;
			global::AuditApp.Android.Resource.Id.intercept_suggestion_comment = global::SelreBex.MakeupGeniusAndroid.Resource.Id.intercept_suggestion_comment;
			global::AuditApp.Android.Resource.Id.intercept_suggestion_done = global::SelreBex.MakeupGeniusAndroid.Resource.Id.intercept_suggestion_done;
			global::AuditApp.Android.Resource.Id.intercept_suggestion_header = global::SelreBex.MakeupGeniusAndroid.Resource.Id.intercept_suggestion_header;
			global::AuditApp.Android.Resource.Id.intercept_suggestion_id = global::SelreBex.MakeupGeniusAndroid.Resource.Id.intercept_suggestion_id;
			global::AuditApp.Android.Resource.Layout.intercept_suggestion_layout = global::SelreBex.MakeupGeniusAndroid.Resource.Layout.intercept_suggestion_layout;
			global::AuditApp.Android.Resource.String.library_name = global::SelreBex.MakeupGeniusAndroid.Resource.String.library_name;
			global::AuditApp.Android.Resource.Style.intercept_suggestion_background = global::SelreBex.MakeupGeniusAndroid.Resource.Style.intercept_suggestion_background;
			global::AuditApp.Android.Resource.Style.intercept_suggestion_commentstyle = global::SelreBex.MakeupGeniusAndroid.Resource.Style.intercept_suggestion_commentstyle;
			global::AuditApp.Android.Resource.Style.intercept_suggestion_donebuttonstyle = global::SelreBex.MakeupGeniusAndroid.Resource.Style.intercept_suggestion_donebuttonstyle;
			global::AuditApp.Android.Resource.Style.intercept_suggestion_headerstyle = global::SelreBex.MakeupGeniusAndroid.Resource.Style.intercept_suggestion_headerstyle;
			global::AuditApp.Android.Resource.Style.intercept_suggestion_idstyle = global::SelreBex.MakeupGeniusAndroid.Resource.Style.intercept_suggestion_idstyle;
			global::Xamarin.InAppBilling.Resource.String.library_name = global::SelreBex.MakeupGeniusAndroid.Resource.String.library_name;
			global::Splat.Resource.String.library_name = global::SelreBex.MakeupGeniusAndroid.Resource.String.library_name;
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
		public partial class Animation
		{
			
			// aapt resource value: 0x7f040000
			public const int abc_fade_in = 2130968576;
			
			// aapt resource value: 0x7f040001
			public const int abc_fade_out = 2130968577;
			
			// aapt resource value: 0x7f040002
			public const int abc_grow_fade_in_from_bottom = 2130968578;
			
			// aapt resource value: 0x7f040003
			public const int abc_popup_enter = 2130968579;
			
			// aapt resource value: 0x7f040004
			public const int abc_popup_exit = 2130968580;
			
			// aapt resource value: 0x7f040005
			public const int abc_shrink_fade_out_from_bottom = 2130968581;
			
			// aapt resource value: 0x7f040006
			public const int abc_slide_in_bottom = 2130968582;
			
			// aapt resource value: 0x7f040007
			public const int abc_slide_in_top = 2130968583;
			
			// aapt resource value: 0x7f040008
			public const int abc_slide_out_bottom = 2130968584;
			
			// aapt resource value: 0x7f040009
			public const int abc_slide_out_top = 2130968585;
			
			// aapt resource value: 0x7f04000a
			public const int design_bottom_sheet_slide_in = 2130968586;
			
			// aapt resource value: 0x7f04000b
			public const int design_bottom_sheet_slide_out = 2130968587;
			
			// aapt resource value: 0x7f04000c
			public const int design_fab_in = 2130968588;
			
			// aapt resource value: 0x7f04000d
			public const int design_fab_out = 2130968589;
			
			// aapt resource value: 0x7f04000e
			public const int design_snackbar_in = 2130968590;
			
			// aapt resource value: 0x7f04000f
			public const int design_snackbar_out = 2130968591;
			
			static Animation()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animation()
			{
			}
		}
	}
}
#pragma warning restore 1591
