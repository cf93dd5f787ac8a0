#pragma warning disable 1591

namespace SelreBex.MakeupGeniusAndroid {
	
	
	/// <summary>AUTO-GENERATED Resource. DO NOT MODIFY.</summary>
	public partial class Resource {
		
		public partial class Dimension {
			
			// aapt resource value: 0x7f0a0037
			public const int abc_action_bar_content_inset_material = 2131361847;
			
			// aapt resource value: 0x7f0a002b
			public const int abc_action_bar_default_height_material = 2131361835;
			
			// aapt resource value: 0x7f0a0038
			public const int abc_action_bar_default_padding_end_material = 2131361848;
			
			// aapt resource value: 0x7f0a0039
			public const int abc_action_bar_default_padding_start_material = 2131361849;
			
			// aapt resource value: 0x7f0a003b
			public const int abc_action_bar_icon_vertical_padding_material = 2131361851;
			
			// aapt resource value: 0x7f0a003c
			public const int abc_action_bar_overflow_padding_end_material = 2131361852;
			
			// aapt resource value: 0x7f0a003d
			public const int abc_action_bar_overflow_padding_start_material = 2131361853;
			
			// aapt resource value: 0x7f0a002c
			public const int abc_action_bar_progress_bar_size = 2131361836;
			
			// aapt resource value: 0x7f0a003e
			public const int abc_action_bar_stacked_max_height = 2131361854;
			
			// aapt resource value: 0x7f0a003f
			public const int abc_action_bar_stacked_tab_max_width = 2131361855;
			
			// aapt resource value: 0x7f0a0040
			public const int abc_action_bar_subtitle_bottom_margin_material = 2131361856;
			
			// aapt resource value: 0x7f0a0041
			public const int abc_action_bar_subtitle_top_margin_material = 2131361857;
			
			// aapt resource value: 0x7f0a0042
			public const int abc_action_button_min_height_material = 2131361858;
			
			// aapt resource value: 0x7f0a0043
			public const int abc_action_button_min_width_material = 2131361859;
			
			// aapt resource value: 0x7f0a0044
			public const int abc_action_button_min_width_overflow_material = 2131361860;
			
			// aapt resource value: 0x7f0a002a
			public const int abc_alert_dialog_button_bar_height = 2131361834;
			
			// aapt resource value: 0x7f0a0045
			public const int abc_button_inset_horizontal_material = 2131361861;
			
			// aapt resource value: 0x7f0a0046
			public const int abc_button_inset_vertical_material = 2131361862;
			
			// aapt resource value: 0x7f0a0047
			public const int abc_button_padding_horizontal_material = 2131361863;
			
			// aapt resource value: 0x7f0a0048
			public const int abc_button_padding_vertical_material = 2131361864;
			
			// aapt resource value: 0x7f0a002f
			public const int abc_config_prefDialogWidth = 2131361839;
			
			// aapt resource value: 0x7f0a0049
			public const int abc_control_corner_material = 2131361865;
			
			// aapt resource value: 0x7f0a004a
			public const int abc_control_inset_material = 2131361866;
			
			// aapt resource value: 0x7f0a004b
			public const int abc_control_padding_material = 2131361867;
			
			// aapt resource value: 0x7f0a0030
			public const int abc_dialog_fixed_height_major = 2131361840;
			
			// aapt resource value: 0x7f0a0031
			public const int abc_dialog_fixed_height_minor = 2131361841;
			
			// aapt resource value: 0x7f0a0032
			public const int abc_dialog_fixed_width_major = 2131361842;
			
			// aapt resource value: 0x7f0a0033
			public const int abc_dialog_fixed_width_minor = 2131361843;
			
			// aapt resource value: 0x7f0a004c
			public const int abc_dialog_list_padding_vertical_material = 2131361868;
			
			// aapt resource value: 0x7f0a0034
			public const int abc_dialog_min_width_major = 2131361844;
			
			// aapt resource value: 0x7f0a0035
			public const int abc_dialog_min_width_minor = 2131361845;
			
			// aapt resource value: 0x7f0a004d
			public const int abc_dialog_padding_material = 2131361869;
			
			// aapt resource value: 0x7f0a004e
			public const int abc_dialog_padding_top_material = 2131361870;
			
			// aapt resource value: 0x7f0a004f
			public const int abc_disabled_alpha_material_dark = 2131361871;
			
			// aapt resource value: 0x7f0a0050
			public const int abc_disabled_alpha_material_light = 2131361872;
			
			// aapt resource value: 0x7f0a0051
			public const int abc_dropdownitem_icon_width = 2131361873;
			
			// aapt resource value: 0x7f0a0052
			public const int abc_dropdownitem_text_padding_left = 2131361874;
			
			// aapt resource value: 0x7f0a0053
			public const int abc_dropdownitem_text_padding_right = 2131361875;
			
			// aapt resource value: 0x7f0a0054
			public const int abc_edit_text_inset_bottom_material = 2131361876;
			
			// aapt resource value: 0x7f0a0055
			public const int abc_edit_text_inset_horizontal_material = 2131361877;
			
			// aapt resource value: 0x7f0a0056
			public const int abc_edit_text_inset_top_material = 2131361878;
			
			// aapt resource value: 0x7f0a0057
			public const int abc_floating_window_z = 2131361879;
			
			// aapt resource value: 0x7f0a0058
			public const int abc_list_item_padding_horizontal_material = 2131361880;
			
			// aapt resource value: 0x7f0a0059
			public const int abc_panel_menu_list_width = 2131361881;
			
			// aapt resource value: 0x7f0a005a
			public const int abc_search_view_preferred_width = 2131361882;
			
			// aapt resource value: 0x7f0a0036
			public const int abc_search_view_text_min_width = 2131361846;
			
			// aapt resource value: 0x7f0a005b
			public const int abc_seekbar_track_background_height_material = 2131361883;
			
			// aapt resource value: 0x7f0a005c
			public const int abc_seekbar_track_progress_height_material = 2131361884;
			
			// aapt resource value: 0x7f0a005d
			public const int abc_select_dialog_padding_start_material = 2131361885;
			
			// aapt resource value: 0x7f0a003a
			public const int abc_switch_padding = 2131361850;
			
			// aapt resource value: 0x7f0a005e
			public const int abc_text_size_body_1_material = 2131361886;
			
			// aapt resource value: 0x7f0a005f
			public const int abc_text_size_body_2_material = 2131361887;
			
			// aapt resource value: 0x7f0a0060
			public const int abc_text_size_button_material = 2131361888;
			
			// aapt resource value: 0x7f0a0061
			public const int abc_text_size_caption_material = 2131361889;
			
			// aapt resource value: 0x7f0a0062
			public const int abc_text_size_display_1_material = 2131361890;
			
			// aapt resource value: 0x7f0a0063
			public const int abc_text_size_display_2_material = 2131361891;
			
			// aapt resource value: 0x7f0a0064
			public const int abc_text_size_display_3_material = 2131361892;
			
			// aapt resource value: 0x7f0a0065
			public const int abc_text_size_display_4_material = 2131361893;
			
			// aapt resource value: 0x7f0a0066
			public const int abc_text_size_headline_material = 2131361894;
			
			// aapt resource value: 0x7f0a0067
			public const int abc_text_size_large_material = 2131361895;
			
			// aapt resource value: 0x7f0a0068
			public const int abc_text_size_medium_material = 2131361896;
			
			// aapt resource value: 0x7f0a0069
			public const int abc_text_size_menu_material = 2131361897;
			
			// aapt resource value: 0x7f0a006a
			public const int abc_text_size_small_material = 2131361898;
			
			// aapt resource value: 0x7f0a006b
			public const int abc_text_size_subhead_material = 2131361899;
			
			// aapt resource value: 0x7f0a002d
			public const int abc_text_size_subtitle_material_toolbar = 2131361837;
			
			// aapt resource value: 0x7f0a006c
			public const int abc_text_size_title_material = 2131361900;
			
			// aapt resource value: 0x7f0a002e
			public const int abc_text_size_title_material_toolbar = 2131361838;
			
			// aapt resource value: 0x7f0a00b4
			public const int action_bar_button_drawable_padding = 2131361972;
			
			// aapt resource value: 0x7f0a00b3
			public const int action_bar_button_height = 2131361971;
			
			// aapt resource value: 0x7f0a00b1
			public const int action_bar_horizontal_margin = 2131361969;
			
			// aapt resource value: 0x7f0a00b2
			public const int action_bar_top_margin = 2131361970;
			
			// aapt resource value: 0x7f0a009d
			public const int app_default_description_margin_left = 2131361949;
			
			// aapt resource value: 0x7f0a009e
			public const int app_default_description_margin_right = 2131361950;
			
			// aapt resource value: 0x7f0a009f
			public const int app_default_font_size = 2131361951;
			
			// aapt resource value: 0x7f0a0098
			public const int app_default_margin = 2131361944;
			
			// aapt resource value: 0x7f0a009a
			public const int app_default_margin_bottom = 2131361946;
			
			// aapt resource value: 0x7f0a009b
			public const int app_default_margin_left = 2131361947;
			
			// aapt resource value: 0x7f0a009c
			public const int app_default_margin_right = 2131361948;
			
			// aapt resource value: 0x7f0a0099
			public const int app_default_margin_top = 2131361945;
			
			// aapt resource value: 0x7f0a00ad
			public const int app_description_extra_large_font_size = 2131361965;
			
			// aapt resource value: 0x7f0a00ae
			public const int app_description_large_font_size = 2131361966;
			
			// aapt resource value: 0x7f0a00af
			public const int app_description_medium_font_size = 2131361967;
			
			// aapt resource value: 0x7f0a00aa
			public const int app_grid_cell_bottom_font_size = 2131361962;
			
			// aapt resource value: 0x7f0a00a9
			public const int app_grid_cell_top_font_size = 2131361961;
			
			// aapt resource value: 0x7f0a00a1
			public const int app_heading_extra_large_font_size = 2131361953;
			
			// aapt resource value: 0x7f0a00a5
			public const int app_heading_extra_small_font_size = 2131361957;
			
			// aapt resource value: 0x7f0a00a2
			public const int app_heading_large_font_size = 2131361954;
			
			// aapt resource value: 0x7f0a00a3
			public const int app_heading_medium_font_size = 2131361955;
			
			// aapt resource value: 0x7f0a00a4
			public const int app_heading_small_font_size = 2131361956;
			
			// aapt resource value: 0x7f0a00ac
			public const int app_horizontal_list_cell_bottom_font_size = 2131361964;
			
			// aapt resource value: 0x7f0a00ab
			public const int app_horizontal_list_cell_top_font_size = 2131361963;
			
			// aapt resource value: 0x7f0a00a6
			public const int app_subheading_extra_large_font_size = 2131361958;
			
			// aapt resource value: 0x7f0a00a7
			public const int app_subheading_large_font_size = 2131361959;
			
			// aapt resource value: 0x7f0a00a8
			public const int app_subheading_medium_font_size = 2131361960;
			
			// aapt resource value: 0x7f0a00a0
			public const int app_title_font_size = 2131361952;
			
			// aapt resource value: 0x7f0a0075
			public const int cardview_compat_inset_shadow = 2131361909;
			
			// aapt resource value: 0x7f0a0076
			public const int cardview_default_elevation = 2131361910;
			
			// aapt resource value: 0x7f0a0077
			public const int cardview_default_radius = 2131361911;
			
			// aapt resource value: 0x7f0a0159
			public const int carousel_cell_item_image_view_size = 2131362137;
			
			// aapt resource value: 0x7f0a0158
			public const int carousel_cell_item_size = 2131362136;
			
			// aapt resource value: 0x7f0a015a
			public const int carousel_cell_item_white_seperator_width = 2131362138;
			
			// aapt resource value: 0x7f0a014f
			public const int carousel_item_image_margin_left = 2131362127;
			
			// aapt resource value: 0x7f0a0150
			public const int carousel_item_image_margin_right = 2131362128;
			
			// aapt resource value: 0x7f0a0151
			public const int carousel_item_image_padding_Bottom = 2131362129;
			
			// aapt resource value: 0x7f0a0078
			public const int com_facebook_auth_dialog_corner_radius = 2131361912;
			
			// aapt resource value: 0x7f0a0079
			public const int com_facebook_auth_dialog_corner_radius_oversized = 2131361913;
			
			// aapt resource value: 0x7f0a007a
			public const int com_facebook_button_corner_radius = 2131361914;
			
			// aapt resource value: 0x7f0a007b
			public const int com_facebook_likeboxcountview_border_radius = 2131361915;
			
			// aapt resource value: 0x7f0a007c
			public const int com_facebook_likeboxcountview_border_width = 2131361916;
			
			// aapt resource value: 0x7f0a007d
			public const int com_facebook_likeboxcountview_caret_height = 2131361917;
			
			// aapt resource value: 0x7f0a007e
			public const int com_facebook_likeboxcountview_caret_width = 2131361918;
			
			// aapt resource value: 0x7f0a007f
			public const int com_facebook_likeboxcountview_text_padding = 2131361919;
			
			// aapt resource value: 0x7f0a0080
			public const int com_facebook_likeboxcountview_text_size = 2131361920;
			
			// aapt resource value: 0x7f0a0081
			public const int com_facebook_likeview_edge_padding = 2131361921;
			
			// aapt resource value: 0x7f0a0082
			public const int com_facebook_likeview_internal_padding = 2131361922;
			
			// aapt resource value: 0x7f0a0083
			public const int com_facebook_likeview_text_size = 2131361923;
			
			// aapt resource value: 0x7f0a0084
			public const int com_facebook_profilepictureview_preset_size_large = 2131361924;
			
			// aapt resource value: 0x7f0a0085
			public const int com_facebook_profilepictureview_preset_size_normal = 2131361925;
			
			// aapt resource value: 0x7f0a0086
			public const int com_facebook_profilepictureview_preset_size_small = 2131361926;
			
			// aapt resource value: 0x7f0a0087
			public const int com_facebook_share_button_compound_drawable_padding = 2131361927;
			
			// aapt resource value: 0x7f0a0088
			public const int com_facebook_share_button_padding_bottom = 2131361928;
			
			// aapt resource value: 0x7f0a0089
			public const int com_facebook_share_button_padding_left = 2131361929;
			
			// aapt resource value: 0x7f0a008a
			public const int com_facebook_share_button_padding_right = 2131361930;
			
			// aapt resource value: 0x7f0a008b
			public const int com_facebook_share_button_padding_top = 2131361931;
			
			// aapt resource value: 0x7f0a008c
			public const int com_facebook_share_button_text_size = 2131361932;
			
			// aapt resource value: 0x7f0a008d
			public const int com_facebook_tooltip_horizontal_padding = 2131361933;
			
			// aapt resource value: 0x7f0a0148
			public const int country_picker_overlay_button_padding = 2131362120;
			
			// aapt resource value: 0x7f0a014e
			public const int custom_toast_textview_padding = 2131362126;
			
			// aapt resource value: 0x7f0a008e
			public const int default_circle_indicator_radius = 2131361934;
			
			// aapt resource value: 0x7f0a008f
			public const int default_circle_indicator_stroke_width = 2131361935;
			
			// aapt resource value: 0x7f0a0090
			public const int default_title_indicator_clip_padding = 2131361936;
			
			// aapt resource value: 0x7f0a0092
			public const int default_title_indicator_footer_indicator_height = 2131361938;
			
			// aapt resource value: 0x7f0a0093
			public const int default_title_indicator_footer_indicator_underline_padding = 2131361939;
			
			// aapt resource value: 0x7f0a0091
			public const int default_title_indicator_footer_line_height = 2131361937;
			
			// aapt resource value: 0x7f0a0094
			public const int default_title_indicator_footer_padding = 2131361940;
			
			// aapt resource value: 0x7f0a0095
			public const int default_title_indicator_text_size = 2131361941;
			
			// aapt resource value: 0x7f0a0096
			public const int default_title_indicator_title_padding = 2131361942;
			
			// aapt resource value: 0x7f0a0097
			public const int default_title_indicator_top_padding = 2131361943;
			
			// aapt resource value: 0x7f0a00b0
			public const int description_line_spacing_multiplier = 2131361968;
			
			// aapt resource value: 0x7f0a0012
			public const int design_appbar_elevation = 2131361810;
			
			// aapt resource value: 0x7f0a0013
			public const int design_bottom_sheet_modal_elevation = 2131361811;
			
			// aapt resource value: 0x7f0a0014
			public const int design_bottom_sheet_modal_peek_height = 2131361812;
			
			// aapt resource value: 0x7f0a0015
			public const int design_fab_border_width = 2131361813;
			
			// aapt resource value: 0x7f0a0016
			public const int design_fab_elevation = 2131361814;
			
			// aapt resource value: 0x7f0a0017
			public const int design_fab_image_size = 2131361815;
			
			// aapt resource value: 0x7f0a0018
			public const int design_fab_size_mini = 2131361816;
			
			// aapt resource value: 0x7f0a0019
			public const int design_fab_size_normal = 2131361817;
			
			// aapt resource value: 0x7f0a001a
			public const int design_fab_translation_z_pressed = 2131361818;
			
			// aapt resource value: 0x7f0a001b
			public const int design_navigation_elevation = 2131361819;
			
			// aapt resource value: 0x7f0a001c
			public const int design_navigation_icon_padding = 2131361820;
			
			// aapt resource value: 0x7f0a001d
			public const int design_navigation_icon_size = 2131361821;
			
			// aapt resource value: 0x7f0a000a
			public const int design_navigation_max_width = 2131361802;
			
			// aapt resource value: 0x7f0a001e
			public const int design_navigation_padding_bottom = 2131361822;
			
			// aapt resource value: 0x7f0a001f
			public const int design_navigation_separator_vertical_padding = 2131361823;
			
			// aapt resource value: 0x7f0a000b
			public const int design_snackbar_action_inline_max_width = 2131361803;
			
			// aapt resource value: 0x7f0a000c
			public const int design_snackbar_background_corner_radius = 2131361804;
			
			// aapt resource value: 0x7f0a0020
			public const int design_snackbar_elevation = 2131361824;
			
			// aapt resource value: 0x7f0a000d
			public const int design_snackbar_extra_spacing_horizontal = 2131361805;
			
			// aapt resource value: 0x7f0a000e
			public const int design_snackbar_max_width = 2131361806;
			
			// aapt resource value: 0x7f0a000f
			public const int design_snackbar_min_width = 2131361807;
			
			// aapt resource value: 0x7f0a0021
			public const int design_snackbar_padding_horizontal = 2131361825;
			
			// aapt resource value: 0x7f0a0022
			public const int design_snackbar_padding_vertical = 2131361826;
			
			// aapt resource value: 0x7f0a0010
			public const int design_snackbar_padding_vertical_2lines = 2131361808;
			
			// aapt resource value: 0x7f0a0023
			public const int design_snackbar_text_size = 2131361827;
			
			// aapt resource value: 0x7f0a0024
			public const int design_tab_max_width = 2131361828;
			
			// aapt resource value: 0x7f0a0011
			public const int design_tab_scrollable_min_width = 2131361809;
			
			// aapt resource value: 0x7f0a0025
			public const int design_tab_text_size = 2131361829;
			
			// aapt resource value: 0x7f0a0026
			public const int design_tab_text_size_2line = 2131361830;
			
			// aapt resource value: 0x7f0a0141
			public const int detail_page_collection_margin_to_heading_top = 2131362113;
			
			// aapt resource value: 0x7f0a013f
			public const int detail_page_heading_margin_top = 2131362111;
			
			// aapt resource value: 0x7f0a0140
			public const int detail_page_heading_padding_vertical = 2131362112;
			
			// aapt resource value: 0x7f0a006d
			public const int disabled_alpha_material_dark = 2131361901;
			
			// aapt resource value: 0x7f0a006e
			public const int disabled_alpha_material_light = 2131361902;
			
			// aapt resource value: 0x7f0a013d
			public const int event_detail_description_margin_top = 2131362109;
			
			// aapt resource value: 0x7f0a013e
			public const int event_detail_page_looks_margin_top = 2131362110;
			
			// aapt resource value: 0x7f0a0147
			public const int filter_bar_height = 2131362119;
			
			// aapt resource value: 0x7f0a00da
			public const int grid_item_image_height = 2131362010;
			
			// aapt resource value: 0x7f0a00d9
			public const int grid_item_view_button_margin = 2131362009;
			
			// aapt resource value: 0x7f0a0146
			public const int grid_item_view_gradient_height = 2131362118;
			
			// aapt resource value: 0x7f0a0145
			public const int grid_item_view_heading_layout_margin_bottom = 2131362117;
			
			// aapt resource value: 0x7f0a0144
			public const int grid_item_view_heading_layout_margin_top = 2131362116;
			
			// aapt resource value: 0x7f0a0143
			public const int grid_item_view_height = 2131362115;
			
			// aapt resource value: 0x7f0a006f
			public const int highlight_alpha_material_colored = 2131361903;
			
			// aapt resource value: 0x7f0a0070
			public const int highlight_alpha_material_dark = 2131361904;
			
			// aapt resource value: 0x7f0a0071
			public const int highlight_alpha_material_light = 2131361905;
			
			// aapt resource value: 0x7f0a0027
			public const int item_touch_helper_max_drag_scroll_per_frame = 2131361831;
			
			// aapt resource value: 0x7f0a0028
			public const int item_touch_helper_swipe_escape_max_velocity = 2131361832;
			
			// aapt resource value: 0x7f0a0029
			public const int item_touch_helper_swipe_escape_velocity = 2131361833;
			
			// aapt resource value: 0x7f0a00bc
			public const int look_detail_description_margin_top = 2131361980;
			
			// aapt resource value: 0x7f0a00bd
			public const int look_detail_look_name_detail_margin_top = 2131361981;
			
			// aapt resource value: 0x7f0a00be
			public const int look_detail_related_variants_heading_margin_top = 2131361982;
			
			// aapt resource value: 0x7f0a0157
			public const int look_products_item_height = 2131362135;
			
			// aapt resource value: 0x7f0a0153
			public const int look_products_item_image_height = 2131362131;
			
			// aapt resource value: 0x7f0a0152
			public const int look_products_item_image_width = 2131362130;
			
			// aapt resource value: 0x7f0a0155
			public const int look_products_item_selector_height = 2131362133;
			
			// aapt resource value: 0x7f0a0154
			public const int look_products_item_selector_width = 2131362132;
			
			// aapt resource value: 0x7f0a0156
			public const int look_products_item_width = 2131362134;
			
			// aapt resource value: 0x7f0a00c0
			public const int looks_horizontal_collection_height = 2131361984;
			
			// aapt resource value: 0x7f0a00c2
			public const int looks_horizontal_collection_image_height = 2131361986;
			
			// aapt resource value: 0x7f0a00c1
			public const int looks_horizontal_collection_item_width = 2131361985;
			
			// aapt resource value: 0x7f0a00c3
			public const int looks_horizontal_collection_title_margin_top = 2131361987;
			
			// aapt resource value: 0x7f0a00c5
			public const int looks_horizontal_collection_try_margin_bottom = 2131361989;
			
			// aapt resource value: 0x7f0a00c4
			public const int looks_horizontal_collection_try_margin_left = 2131361988;
			
			// aapt resource value: 0x7f0a00cb
			public const int main_toolbar_height = 2131361995;
			
			// aapt resource value: 0x7f0a0072
			public const int notification_large_icon_height = 2131361906;
			
			// aapt resource value: 0x7f0a0073
			public const int notification_large_icon_width = 2131361907;
			
			// aapt resource value: 0x7f0a0074
			public const int notification_subtext_size = 2131361908;
			
			// aapt resource value: 0x7f0a00bb
			public const int onboarding_beforeafter_description_margin_top = 2131361979;
			
			// aapt resource value: 0x7f0a00ba
			public const int onboarding_beforeafter_see_results_margin_bottom = 2131361978;
			
			// aapt resource value: 0x7f0a00b9
			public const int onboarding_try_description_margin_top = 2131361977;
			
			// aapt resource value: 0x7f0a00b8
			public const int onboarding_try_new_margin_bottom = 2131361976;
			
			// aapt resource value: 0x7f0a00b7
			public const int onboarding_welcome_description_margin_top = 2131361975;
			
			// aapt resource value: 0x7f0a00b6
			public const int onboarding_welcome_to_the_new_margin_bottom = 2131361974;
			
			// aapt resource value: 0x7f0a0000
			public const int place_autocomplete_button_padding = 2131361792;
			
			// aapt resource value: 0x7f0a0008
			public const int place_autocomplete_powered_by_google_height = 2131361800;
			
			// aapt resource value: 0x7f0a0009
			public const int place_autocomplete_powered_by_google_start = 2131361801;
			
			// aapt resource value: 0x7f0a0003
			public const int place_autocomplete_prediction_height = 2131361795;
			
			// aapt resource value: 0x7f0a0004
			public const int place_autocomplete_prediction_horizontal_margin = 2131361796;
			
			// aapt resource value: 0x7f0a0005
			public const int place_autocomplete_prediction_primary_text = 2131361797;
			
			// aapt resource value: 0x7f0a0006
			public const int place_autocomplete_prediction_secondary_text = 2131361798;
			
			// aapt resource value: 0x7f0a0002
			public const int place_autocomplete_progress_horizontal_margin = 2131361794;
			
			// aapt resource value: 0x7f0a0001
			public const int place_autocomplete_progress_size = 2131361793;
			
			// aapt resource value: 0x7f0a0007
			public const int place_autocomplete_separator_start = 2131361799;
			
			// aapt resource value: 0x7f0a00d8
			public const int product_category_dropdown_height = 2131362008;
			
			// aapt resource value: 0x7f0a00d5
			public const int product_category_filter_container_height = 2131362005;
			
			// aapt resource value: 0x7f0a00d7
			public const int product_category_filter_item_margin = 2131362007;
			
			// aapt resource value: 0x7f0a00d6
			public const int product_category_filter_item_margin_left = 2131362006;
			
			// aapt resource value: 0x7f0a0137
			public const int product_detail_page_description_margin_top = 2131362103;
			
			// aapt resource value: 0x7f0a013a
			public const int product_detail_page_related_looks_margin_bottom = 2131362106;
			
			// aapt resource value: 0x7f0a013b
			public const int product_detail_page_related_looks_margin_top = 2131362107;
			
			// aapt resource value: 0x7f0a013c
			public const int product_detail_page_related_variants_margin_top = 2131362108;
			
			// aapt resource value: 0x7f0a0136
			public const int product_detail_page_variant_thumnail_margin_top = 2131362102;
			
			// aapt resource value: 0x7f0a0135
			public const int product_detail_page_variant_thumnail_max_height = 2131362101;
			
			// aapt resource value: 0x7f0a0134
			public const int product_detail_page_variant_thumnail_min_height = 2131362100;
			
			// aapt resource value: 0x7f0a0139
			public const int product_detail_page_variants_margin_bottom = 2131362105;
			
			// aapt resource value: 0x7f0a0138
			public const int product_detail_page_variants_margin_top = 2131362104;
			
			// aapt resource value: 0x7f0a00d4
			public const int products_category_item_margin_bottom = 2131362004;
			
			// aapt resource value: 0x7f0a00d3
			public const int products_category_item_name_margin_top = 2131362003;
			
			// aapt resource value: 0x7f0a00d2
			public const int products_category_item_width = 2131362002;
			
			// aapt resource value: 0x7f0a00cf
			public const int products_parent_categories_item_height = 2131361999;
			
			// aapt resource value: 0x7f0a00d1
			public const int products_parent_categories_margin_bottom = 2131362001;
			
			// aapt resource value: 0x7f0a00d0
			public const int products_parent_categories_margin_left = 2131362000;
			
			// aapt resource value: 0x7f0a00cd
			public const int products_scan_button_height = 2131361997;
			
			// aapt resource value: 0x7f0a00ce
			public const int products_scan_button_margin_top = 2131361998;
			
			// aapt resource value: 0x7f0a0124
			public const int profile_create_change_country_margin_top = 2131362084;
			
			// aapt resource value: 0x7f0a0120
			public const int profile_create_create_margin_top = 2131362080;
			
			// aapt resource value: 0x7f0a0121
			public const int profile_create_description_margin_top = 2131362081;
			
			// aapt resource value: 0x7f0a0123
			public const int profile_create_login_height = 2131362083;
			
			// aapt resource value: 0x7f0a0122
			public const int profile_create_login_margin_top = 2131362082;
			
			// aapt resource value: 0x7f0a0126
			public const int profile_create_social_media_buttons_margin_bottom = 2131362086;
			
			// aapt resource value: 0x7f0a0125
			public const int profile_create_social_media_buttons_margin_top = 2131362085;
			
			// aapt resource value: 0x7f0a0131
			public const int profile_settings_profile_pic_size = 2131362097;
			
			// aapt resource value: 0x7f0a0127
			public const int profile_user_empty_saved_items_height = 2131362087;
			
			// aapt resource value: 0x7f0a0129
			public const int profile_user_empty_saved_items_margin_bottom = 2131362089;
			
			// aapt resource value: 0x7f0a0128
			public const int profile_user_empty_saved_items_margin_horizontal = 2131362088;
			
			// aapt resource value: 0x7f0a012a
			public const int profile_user_empty_saved_items_margin_top = 2131362090;
			
			// aapt resource value: 0x7f0a012d
			public const int profile_user_fav_looks_margin_bottom = 2131362093;
			
			// aapt resource value: 0x7f0a0130
			public const int profile_user_follow_us_margin_top = 2131362096;
			
			// aapt resource value: 0x7f0a012b
			public const int profile_user_saved_items_margin_top = 2131362091;
			
			// aapt resource value: 0x7f0a012c
			public const int profile_user_saved_looks_margin_bottom = 2131362092;
			
			// aapt resource value: 0x7f0a012f
			public const int profile_user_social_media_buttons_margin_bottom = 2131362095;
			
			// aapt resource value: 0x7f0a012e
			public const int profile_user_social_media_buttons_margin_top = 2131362094;
			
			// aapt resource value: 0x7f0a010b
			public const int scan_error_delimiter_margin_bottom = 2131362059;
			
			// aapt resource value: 0x7f0a010c
			public const int scan_error_font_size = 2131362060;
			
			// aapt resource value: 0x7f0a010a
			public const int scan_error_image_margin_bottom = 2131362058;
			
			// aapt resource value: 0x7f0a0142
			public const int scan_tutorial_margin_top = 2131362114;
			
			// aapt resource value: 0x7f0a0110
			public const int share_arrows_container_width = 2131362064;
			
			// aapt resource value: 0x7f0a011c
			public const int share_filter_container_separator_margin_bottom = 2131362076;
			
			// aapt resource value: 0x7f0a011d
			public const int share_filter_container_separator_margin_horizontal = 2131362077;
			
			// aapt resource value: 0x7f0a011b
			public const int share_filter_item_height = 2131362075;
			
			// aapt resource value: 0x7f0a0118
			public const int share_filter_item_label_margin_top = 2131362072;
			
			// aapt resource value: 0x7f0a0117
			public const int share_filter_item_thumbnail_selected_height = 2131362071;
			
			// aapt resource value: 0x7f0a0116
			public const int share_filter_item_thumbnail_selected_width = 2131362070;
			
			// aapt resource value: 0x7f0a0115
			public const int share_filter_item_thumbnail_unselected_height = 2131362069;
			
			// aapt resource value: 0x7f0a0114
			public const int share_filter_item_thumbnail_unselected_width = 2131362068;
			
			// aapt resource value: 0x7f0a011a
			public const int share_filter_item_width = 2131362074;
			
			// aapt resource value: 0x7f0a0119
			public const int share_filter_label_unselected_font_size = 2131362073;
			
			// aapt resource value: 0x7f0a0113
			public const int share_filter_list_height = 2131362067;
			
			// aapt resource value: 0x7f0a011e
			public const int share_filter_list_margin_bottom = 2131362078;
			
			// aapt resource value: 0x7f0a0112
			public const int share_filter_list_margin_top = 2131362066;
			
			// aapt resource value: 0x7f0a010f
			public const int share_intensity_margin_bottom = 2131362063;
			
			// aapt resource value: 0x7f0a010d
			public const int share_intensity_slider_margin_bottom = 2131362061;
			
			// aapt resource value: 0x7f0a010e
			public const int share_intensity_slider_width = 2131362062;
			
			// aapt resource value: 0x7f0a011f
			public const int share_item_font_size = 2131362079;
			
			// aapt resource value: 0x7f0a0111
			public const int share_share_button_margin_right = 2131362065;
			
			// aapt resource value: 0x7f0a00cc
			public const int splash_margin_top = 2131361996;
			
			// aapt resource value: 0x7f0a00b5
			public const int splash_onboarding_button_height = 2131361973;
			
			// aapt resource value: 0x7f0a014c
			public const int tabs_button_marginleft = 2131362124;
			
			// aapt resource value: 0x7f0a014d
			public const int tabs_button_marginright = 2131362125;
			
			// aapt resource value: 0x7f0a0149
			public const int tabs_height = 2131362121;
			
			// aapt resource value: 0x7f0a014a
			public const int tabs_paddingleft = 2131362122;
			
			// aapt resource value: 0x7f0a014b
			public const int tabs_paddingright = 2131362123;
			
			// aapt resource value: 0x7f0a00bf
			public const int title_bar_height = 2131361983;
			
			// aapt resource value: 0x7f0a0109
			public const int titlebar_badge_font_size = 2131362057;
			
			// aapt resource value: 0x7f0a0107
			public const int titlebar_badge_horizontal_margin_from_title = 2131362055;
			
			// aapt resource value: 0x7f0a0108
			public const int titlebar_badge_view_size = 2131362056;
			
			// aapt resource value: 0x7f0a0100
			public const int tryiton_add_to_cart_bottom_separator_height = 2131362048;
			
			// aapt resource value: 0x7f0a0101
			public const int tryiton_add_to_cart_button_height = 2131362049;
			
			// aapt resource value: 0x7f0a00ee
			public const int tryiton_before_after_label_container_height = 2131362030;
			
			// aapt resource value: 0x7f0a00ed
			public const int tryiton_before_after_separator_margin_bottom = 2131362029;
			
			// aapt resource value: 0x7f0a00ec
			public const int tryiton_before_after_separator_margin_top = 2131362028;
			
			// aapt resource value: 0x7f0a00eb
			public const int tryiton_before_after_separator_width = 2131362027;
			
			// aapt resource value: 0x7f0a00ff
			public const int tryiton_button_text_size = 2131362047;
			
			// aapt resource value: 0x7f0a00e4
			public const int tryiton_calibration_text_font_size = 2131362020;
			
			// aapt resource value: 0x7f0a00f7
			public const int tryiton_carousel_container_height = 2131362039;
			
			// aapt resource value: 0x7f0a00fa
			public const int tryiton_carousel_margin_bottom = 2131362042;
			
			// aapt resource value: 0x7f0a00e1
			public const int tryiton_currently_wearing_button_height = 2131362017;
			
			// aapt resource value: 0x7f0a00e0
			public const int tryiton_currently_wearing_button_width = 2131362016;
			
			// aapt resource value: 0x7f0a00df
			public const int tryiton_currently_wearing_collection_view_height = 2131362015;
			
			// aapt resource value: 0x7f0a00de
			public const int tryiton_currently_wearing_container_hidden_offset = 2131362014;
			
			// aapt resource value: 0x7f0a00db
			public const int tryiton_currently_wearing_image_margin_horizontal = 2131362011;
			
			// aapt resource value: 0x7f0a00dc
			public const int tryiton_currently_wearing_image_margin_vertical = 2131362012;
			
			// aapt resource value: 0x7f0a00e8
			public const int tryiton_currently_wearing_item_button_margin_horizontal = 2131362024;
			
			// aapt resource value: 0x7f0a00e9
			public const int tryiton_currently_wearing_item_button_margin_vertical = 2131362025;
			
			// aapt resource value: 0x7f0a00ea
			public const int tryiton_currently_wearing_item_thumbnail_size = 2131362026;
			
			// aapt resource value: 0x7f0a00e5
			public const int tryiton_currently_wearing_item_title_margin_top = 2131362021;
			
			// aapt resource value: 0x7f0a00e7
			public const int tryiton_currently_wearing_item_view_height = 2131362023;
			
			// aapt resource value: 0x7f0a00e6
			public const int tryiton_currently_wearing_item_view_width = 2131362022;
			
			// aapt resource value: 0x7f0a00dd
			public const int tryiton_currently_wearing_title_margin_horizontal = 2131362013;
			
			// aapt resource value: 0x7f0a00f5
			public const int tryiton_editor_bar_padding_top = 2131362037;
			
			// aapt resource value: 0x7f0a0102
			public const int tryiton_editor_bar_style_collection_view_item_size = 2131362050;
			
			// aapt resource value: 0x7f0a00f4
			public const int tryiton_editor_bar_style_item_thumbnail_width = 2131362036;
			
			// aapt resource value: 0x7f0a00f6
			public const int tryiton_editor_container_padding_bottom = 2131362038;
			
			// aapt resource value: 0x7f0a00f8
			public const int tryiton_intensity_slider_margin_left = 2131362040;
			
			// aapt resource value: 0x7f0a00f9
			public const int tryiton_intensity_slider_margin_right = 2131362041;
			
			// aapt resource value: 0x7f0a0106
			public const int tryiton_intensity_slider_width = 2131362054;
			
			// aapt resource value: 0x7f0a0104
			public const int tryiton_item_count_font_size = 2131362052;
			
			// aapt resource value: 0x7f0a0103
			public const int tryiton_item_count_view_size = 2131362051;
			
			// aapt resource value: 0x7f0a00fd
			public const int tryiton_look_product_text_size = 2131362045;
			
			// aapt resource value: 0x7f0a00fc
			public const int tryiton_look_product_text_view_width = 2131362044;
			
			// aapt resource value: 0x7f0a0105
			public const int tryiton_look_products_container_margin = 2131362053;
			
			// aapt resource value: 0x7f0a00f3
			public const int tryiton_recording_bar_button_bar_height = 2131362035;
			
			// aapt resource value: 0x7f0a00f0
			public const int tryiton_recording_bar_capture_button_margin_bottom = 2131362032;
			
			// aapt resource value: 0x7f0a00ef
			public const int tryiton_recording_bar_capture_button_size = 2131362031;
			
			// aapt resource value: 0x7f0a00f1
			public const int tryiton_recording_bar_capture_progress_radius = 2131362033;
			
			// aapt resource value: 0x7f0a00f2
			public const int tryiton_recording_bar_container_height = 2131362034;
			
			// aapt resource value: 0x7f0a00e2
			public const int tryiton_title_bar_container_height = 2131362018;
			
			// aapt resource value: 0x7f0a00e3
			public const int tryiton_title_text_view_margin_left = 2131362019;
			
			// aapt resource value: 0x7f0a00fe
			public const int tryiton_variant_text_size = 2131362046;
			
			// aapt resource value: 0x7f0a00fb
			public const int tryiton_variant_text_view_margin_top = 2131362043;
			
			// aapt resource value: 0x7f0a0132
			public const int variant_swatch_selected_size = 2131362098;
			
			// aapt resource value: 0x7f0a0133
			public const int variant_swatch_unselected_size = 2131362099;
			
			// aapt resource value: 0x7f0a00c9
			public const int variants_horizontal_collection_background_height = 2131361993;
			
			// aapt resource value: 0x7f0a00c6
			public const int variants_horizontal_collection_height = 2131361990;
			
			// aapt resource value: 0x7f0a00c8
			public const int variants_horizontal_collection_image_height = 2131361992;
			
			// aapt resource value: 0x7f0a00c7
			public const int variants_horizontal_collection_item_width = 2131361991;
			
			// aapt resource value: 0x7f0a00ca
			public const int variants_horizontal_collection_title_margin_top = 2131361994;
			
			static Dimension() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
	}
}
#pragma warning restore 1591
