#pragma warning disable 1591

namespace SelreBex.MakeupGeniusAndroid {
	
	
	public partial class Resource {
		
		public partial class Layout {
			
			// aapt resource value: 0x7f030000
			public const int abc_action_bar_title_item = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int abc_action_bar_up_container = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int abc_action_bar_view_list_nav_layout = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int abc_action_menu_item_layout = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int abc_action_menu_layout = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int abc_action_mode_bar = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int abc_action_mode_close_item_material = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int abc_activity_chooser_view = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int abc_activity_chooser_view_list_item = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int abc_alert_dialog_button_bar_material = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int abc_alert_dialog_material = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int abc_dialog_title_material = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int abc_expanded_menu_layout = 2130903052;
			
			// aapt resource value: 0x7f03000d
			public const int abc_list_menu_item_checkbox = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public const int abc_list_menu_item_icon = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public const int abc_list_menu_item_layout = 2130903055;
			
			// aapt resource value: 0x7f030010
			public const int abc_list_menu_item_radio = 2130903056;
			
			// aapt resource value: 0x7f030011
			public const int abc_popup_menu_item_layout = 2130903057;
			
			// aapt resource value: 0x7f030012
			public const int abc_screen_content_include = 2130903058;
			
			// aapt resource value: 0x7f030013
			public const int abc_screen_simple = 2130903059;
			
			// aapt resource value: 0x7f030014
			public const int abc_screen_simple_overlay_action_mode = 2130903060;
			
			// aapt resource value: 0x7f030015
			public const int abc_screen_toolbar = 2130903061;
			
			// aapt resource value: 0x7f030016
			public const int abc_search_dropdown_item_icons_2line = 2130903062;
			
			// aapt resource value: 0x7f030017
			public const int abc_search_view = 2130903063;
			
			// aapt resource value: 0x7f030018
			public const int abc_select_dialog_material = 2130903064;
			
			// aapt resource value: 0x7f030019
			public const int Activity_AppInfo = 2130903065;
			
			// aapt resource value: 0x7f03001a
			public const int CardItemView = 2130903066;
			
			// aapt resource value: 0x7f03001b
			public const int CarouselCellView = 2130903067;
			
			// aapt resource value: 0x7f03001c
			public const int CategoryItemView = 2130903068;
			
			// aapt resource value: 0x7f03001d
			public const int com_facebook_activity_layout = 2130903069;
			
			// aapt resource value: 0x7f03001e
			public const int com_facebook_device_auth_dialog_fragment = 2130903070;
			
			// aapt resource value: 0x7f03001f
			public const int com_facebook_login_fragment = 2130903071;
			
			// aapt resource value: 0x7f030020
			public const int com_facebook_tooltip_bubble = 2130903072;
			
			// aapt resource value: 0x7f030021
			public const int CountryItemView = 2130903073;
			
			// aapt resource value: 0x7f030022
			public const int CurrentlyWearingItemView = 2130903074;
			
			// aapt resource value: 0x7f030023
			public const int CustomTabLayout = 2130903075;
			
			// aapt resource value: 0x7f030024
			public const int CustomToast = 2130903076;
			
			// aapt resource value: 0x7f030025
			public const int design_bottom_sheet_dialog = 2130903077;
			
			// aapt resource value: 0x7f030026
			public const int design_layout_snackbar = 2130903078;
			
			// aapt resource value: 0x7f030027
			public const int design_layout_snackbar_include = 2130903079;
			
			// aapt resource value: 0x7f030028
			public const int design_layout_tab_icon = 2130903080;
			
			// aapt resource value: 0x7f030029
			public const int design_layout_tab_text = 2130903081;
			
			// aapt resource value: 0x7f03002a
			public const int design_menu_item_action_area = 2130903082;
			
			// aapt resource value: 0x7f03002b
			public const int design_navigation_item = 2130903083;
			
			// aapt resource value: 0x7f03002c
			public const int design_navigation_item_header = 2130903084;
			
			// aapt resource value: 0x7f03002d
			public const int design_navigation_item_separator = 2130903085;
			
			// aapt resource value: 0x7f03002e
			public const int design_navigation_item_subheader = 2130903086;
			
			// aapt resource value: 0x7f03002f
			public const int design_navigation_menu = 2130903087;
			
			// aapt resource value: 0x7f030030
			public const int design_navigation_menu_item = 2130903088;
			
			// aapt resource value: 0x7f030031
			public const int EditSavedItemsActivity = 2130903089;
			
			// aapt resource value: 0x7f030032
			public const int EventDetailActivity = 2130903090;
			
			// aapt resource value: 0x7f030033
			public const int FilterItemView = 2130903091;
			
			// aapt resource value: 0x7f030034
			public const int GridItemView = 2130903092;
			
			// aapt resource value: 0x7f030035
			public const int hockeyapp_activity_expiry_info = 2130903093;
			
			// aapt resource value: 0x7f030036
			public const int hockeyapp_activity_feedback = 2130903094;
			
			// aapt resource value: 0x7f030037
			public const int hockeyapp_activity_login = 2130903095;
			
			// aapt resource value: 0x7f030038
			public const int hockeyapp_activity_update = 2130903096;
			
			// aapt resource value: 0x7f030039
			public const int hockeyapp_fragment_update = 2130903097;
			
			// aapt resource value: 0x7f03003a
			public const int hockeyapp_view_feedback_message = 2130903098;
			
			// aapt resource value: 0x7f03003b
			public const int HomeFragment = 2130903099;
			
			// aapt resource value: 0x7f03003c
			public const int intercept_suggestion_layout = 2130903100;
			
			// aapt resource value: 0x7f03003d
			public const int loading = 2130903101;
			
			// aapt resource value: 0x7f03003e
			public const int loadingimage = 2130903102;
			
			// aapt resource value: 0x7f03003f
			public const int loadingprogress = 2130903103;
			
			// aapt resource value: 0x7f030040
			public const int LookDetailActivity = 2130903104;
			
			// aapt resource value: 0x7f030041
			public const int LookProductsItemView = 2130903105;
			
			// aapt resource value: 0x7f030042
			public const int LooksActivity = 2130903106;
			
			// aapt resource value: 0x7f030043
			public const int LooksCollection = 2130903107;
			
			// aapt resource value: 0x7f030044
			public const int LooksCollectionItemView = 2130903108;
			
			// aapt resource value: 0x7f030045
			public const int LooksFragment = 2130903109;
			
			// aapt resource value: 0x7f030046
			public const int MainActivity = 2130903110;
			
			// aapt resource value: 0x7f030047
			public const int messenger_button_send_blue_large = 2130903111;
			
			// aapt resource value: 0x7f030048
			public const int messenger_button_send_blue_round = 2130903112;
			
			// aapt resource value: 0x7f030049
			public const int messenger_button_send_blue_small = 2130903113;
			
			// aapt resource value: 0x7f03004a
			public const int messenger_button_send_white_large = 2130903114;
			
			// aapt resource value: 0x7f03004b
			public const int messenger_button_send_white_round = 2130903115;
			
			// aapt resource value: 0x7f03004c
			public const int messenger_button_send_white_small = 2130903116;
			
			// aapt resource value: 0x7f03004d
			public const int notification_media_action = 2130903117;
			
			// aapt resource value: 0x7f03004e
			public const int notification_media_cancel_action = 2130903118;
			
			// aapt resource value: 0x7f03004f
			public const int notification_template_big_media = 2130903119;
			
			// aapt resource value: 0x7f030050
			public const int notification_template_big_media_narrow = 2130903120;
			
			// aapt resource value: 0x7f030051
			public const int notification_template_lines = 2130903121;
			
			// aapt resource value: 0x7f030052
			public const int notification_template_media = 2130903122;
			
			// aapt resource value: 0x7f030053
			public const int notification_template_part_chronometer = 2130903123;
			
			// aapt resource value: 0x7f030054
			public const int notification_template_part_time = 2130903124;
			
			// aapt resource value: 0x7f030055
			public const int OnboardingActivity = 2130903125;
			
			// aapt resource value: 0x7f030056
			public const int OnboardingBeforeAfterView = 2130903126;
			
			// aapt resource value: 0x7f030057
			public const int OnboardingCameraAccessView = 2130903127;
			
			// aapt resource value: 0x7f030058
			public const int OnboardingPushNotificationAccessView = 2130903128;
			
			// aapt resource value: 0x7f030059
			public const int OnboardingTryView = 2130903129;
			
			// aapt resource value: 0x7f03005a
			public const int OnboardingWelcomeView = 2130903130;
			
			// aapt resource value: 0x7f03005b
			public const int ParentCategoryItemView = 2130903131;
			
			// aapt resource value: 0x7f03005c
			public const int place_autocomplete_fragment = 2130903132;
			
			// aapt resource value: 0x7f03005d
			public const int place_autocomplete_item_powered_by_google = 2130903133;
			
			// aapt resource value: 0x7f03005e
			public const int place_autocomplete_item_prediction = 2130903134;
			
			// aapt resource value: 0x7f03005f
			public const int place_autocomplete_progress = 2130903135;
			
			// aapt resource value: 0x7f030060
			public const int ProductCategoryActivity = 2130903136;
			
			// aapt resource value: 0x7f030061
			public const int ProductDetailActivity = 2130903137;
			
			// aapt resource value: 0x7f030062
			public const int ProductsActivity = 2130903138;
			
			// aapt resource value: 0x7f030063
			public const int ProductsFragment = 2130903139;
			
			// aapt resource value: 0x7f030064
			public const int ProfileCreateFragment = 2130903140;
			
			// aapt resource value: 0x7f030065
			public const int ProfileFragment = 2130903141;
			
			// aapt resource value: 0x7f030066
			public const int ProfileSettingsActivity = 2130903142;
			
			// aapt resource value: 0x7f030067
			public const int ProfileUserFragment = 2130903143;
			
			// aapt resource value: 0x7f030068
			public const int SaveLookView = 2130903144;
			
			// aapt resource value: 0x7f030069
			public const int ScanActivity = 2130903145;
			
			// aapt resource value: 0x7f03006a
			public const int select_dialog_item_material = 2130903146;
			
			// aapt resource value: 0x7f03006b
			public const int select_dialog_multichoice_material = 2130903147;
			
			// aapt resource value: 0x7f03006c
			public const int select_dialog_singlechoice_material = 2130903148;
			
			// aapt resource value: 0x7f03006d
			public const int ShareActivity = 2130903149;
			
			// aapt resource value: 0x7f03006e
			public const int ShareItemView = 2130903150;
			
			// aapt resource value: 0x7f03006f
			public const int ShoppingCartActivity = 2130903151;
			
			// aapt resource value: 0x7f030070
			public const int SplashActivity = 2130903152;
			
			// aapt resource value: 0x7f030071
			public const int support_simple_spinner_dropdown_item = 2130903153;
			
			// aapt resource value: 0x7f030072
			public const int TermsAndConditionsActivity = 2130903154;
			
			// aapt resource value: 0x7f030073
			public const int themed_circles = 2130903155;
			
			// aapt resource value: 0x7f030074
			public const int themed_titles = 2130903156;
			
			// aapt resource value: 0x7f030075
			public const int TitleBarView = 2130903157;
			
			// aapt resource value: 0x7f030076
			public const int TryItOnActivity = 2130903158;
			
			// aapt resource value: 0x7f030077
			public const int VariantItemView = 2130903159;
			
			// aapt resource value: 0x7f030078
			public const int VariantsCollection = 2130903160;
			
			// aapt resource value: 0x7f030079
			public const int VariantStyleCollectionItemView = 2130903161;
			
			// aapt resource value: 0x7f03007a
			public const int VariantSwatchCollectionItemView = 2130903162;
			
			// aapt resource value: 0x7f03007b
			public const int View_AppInfoItem = 2130903163;
			
			// aapt resource value: 0x7f03007c
			public const int View_AppInfoSettings = 2130903164;
			
			// aapt resource value: 0x7f03007d
			public const int vpi__tab = 2130903165;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public class Raw {
			
			// aapt resource value: 0x7f050000
			public const int gtm_analytics = 2131034112;
			
			// aapt resource value: 0x7f050001
			public const int GTM_KVFS47 = 2131034113;
			
			// aapt resource value: 0x7f050002
			public const int GTM_NRRJ8K = 2131034114;
			
			static Raw() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw() {
			}
		}
		
		public partial class String {
			
			// aapt resource value: 0x7f07002a
			public const int abc_action_bar_home_description = 2131165226;
			
			// aapt resource value: 0x7f07002b
			public const int abc_action_bar_home_description_format = 2131165227;
			
			// aapt resource value: 0x7f07002c
			public const int abc_action_bar_home_subtitle_description_format = 2131165228;
			
			// aapt resource value: 0x7f07002d
			public const int abc_action_bar_up_description = 2131165229;
			
			// aapt resource value: 0x7f07002e
			public const int abc_action_menu_overflow_description = 2131165230;
			
			// aapt resource value: 0x7f07002f
			public const int abc_action_mode_done = 2131165231;
			
			// aapt resource value: 0x7f070030
			public const int abc_activity_chooser_view_see_all = 2131165232;
			
			// aapt resource value: 0x7f070031
			public const int abc_activitychooserview_choose_application = 2131165233;
			
			// aapt resource value: 0x7f070032
			public const int abc_capital_off = 2131165234;
			
			// aapt resource value: 0x7f070033
			public const int abc_capital_on = 2131165235;
			
			// aapt resource value: 0x7f070034
			public const int abc_search_hint = 2131165236;
			
			// aapt resource value: 0x7f070035
			public const int abc_searchview_description_clear = 2131165237;
			
			// aapt resource value: 0x7f070036
			public const int abc_searchview_description_query = 2131165238;
			
			// aapt resource value: 0x7f070037
			public const int abc_searchview_description_search = 2131165239;
			
			// aapt resource value: 0x7f070038
			public const int abc_searchview_description_submit = 2131165240;
			
			// aapt resource value: 0x7f070039
			public const int abc_searchview_description_voice = 2131165241;
			
			// aapt resource value: 0x7f07003a
			public const int abc_shareactionprovider_share_with = 2131165242;
			
			// aapt resource value: 0x7f07003b
			public const int abc_shareactionprovider_share_with_application = 2131165243;
			
			// aapt resource value: 0x7f07003c
			public const int abc_toolbar_collapse_description = 2131165244;
			
			// aapt resource value: 0x7f070021
			public const int accept = 2131165217;
			
			// aapt resource value: 0x7f070101
			public const int action_bar_favorite = 2131165441;
			
			// aapt resource value: 0x7f07009d
			public const int alert_cancel = 2131165341;
			
			// aapt resource value: 0x7f0700a2
			public const int alert_checkout = 2131165346;
			
			// aapt resource value: 0x7f0700a3
			public const int alert_continue = 2131165347;
			
			// aapt resource value: 0x7f07009f
			public const int alert_delete = 2131165343;
			
			// aapt resource value: 0x7f0700a4
			public const int alert_disconnect = 2131165348;
			
			// aapt resource value: 0x7f07009b
			public const int alert_error_title = 2131165339;
			
			// aapt resource value: 0x7f070099
			public const int alert_no = 2131165337;
			
			// aapt resource value: 0x7f07009c
			public const int alert_ok = 2131165340;
			
			// aapt resource value: 0x7f0700a0
			public const int alert_override = 2131165344;
			
			// aapt resource value: 0x7f07009e
			public const int alert_save = 2131165342;
			
			// aapt resource value: 0x7f0700a1
			public const int alert_savelook = 2131165345;
			
			// aapt resource value: 0x7f07009a
			public const int alert_warning_title = 2131165338;
			
			// aapt resource value: 0x7f070098
			public const int alert_yes = 2131165336;
			
			// aapt resource value: 0x7f07011c
			public const int app_name = 2131165468;
			
			// aapt resource value: 0x7f070027
			public const int appbar_scrolling_view_behavior = 2131165223;
			
			// aapt resource value: 0x7f07001d
			public const int auth_google_play_services_client_facebook_display_name = 2131165213;
			
			// aapt resource value: 0x7f07001c
			public const int auth_google_play_services_client_google_display_name = 2131165212;
			
			// aapt resource value: 0x7f070028
			public const int bottom_sheet_behavior = 2131165224;
			
			// aapt resource value: 0x7f0700f3
			public const int buy_confirm_message = 2131165427;
			
			// aapt resource value: 0x7f0700f2
			public const int buy_confirm_title = 2131165426;
			
			// aapt resource value: 0x7f070111
			public const int calibration_failed = 2131165457;
			
			// aapt resource value: 0x7f070112
			public const int calibration_in_progress = 2131165458;
			
			// aapt resource value: 0x7f070107
			public const int calibration_instructions = 2131165447;
			
			// aapt resource value: 0x7f070029
			public const int character_counter_pattern = 2131165225;
			
			// aapt resource value: 0x7f0700c7
			public const int choose_looks_title = 2131165383;
			
			// aapt resource value: 0x7f0700c8
			public const int choose_products_title = 2131165384;
			
			// aapt resource value: 0x7f07003e
			public const int com_facebook_device_auth_instructions = 2131165246;
			
			// aapt resource value: 0x7f07003f
			public const int com_facebook_image_download_unknown_error = 2131165247;
			
			// aapt resource value: 0x7f070040
			public const int com_facebook_internet_permission_error_message = 2131165248;
			
			// aapt resource value: 0x7f070041
			public const int com_facebook_internet_permission_error_title = 2131165249;
			
			// aapt resource value: 0x7f070042
			public const int com_facebook_like_button_liked = 2131165250;
			
			// aapt resource value: 0x7f070043
			public const int com_facebook_like_button_not_liked = 2131165251;
			
			// aapt resource value: 0x7f070044
			public const int com_facebook_loading = 2131165252;
			
			// aapt resource value: 0x7f070045
			public const int com_facebook_loginview_cancel_action = 2131165253;
			
			// aapt resource value: 0x7f070046
			public const int com_facebook_loginview_log_in_button = 2131165254;
			
			// aapt resource value: 0x7f070047
			public const int com_facebook_loginview_log_in_button_long = 2131165255;
			
			// aapt resource value: 0x7f070048
			public const int com_facebook_loginview_log_out_action = 2131165256;
			
			// aapt resource value: 0x7f070049
			public const int com_facebook_loginview_log_out_button = 2131165257;
			
			// aapt resource value: 0x7f07004a
			public const int com_facebook_loginview_logged_in_as = 2131165258;
			
			// aapt resource value: 0x7f07004b
			public const int com_facebook_loginview_logged_in_using_facebook = 2131165259;
			
			// aapt resource value: 0x7f07004c
			public const int com_facebook_send_button_text = 2131165260;
			
			// aapt resource value: 0x7f07004d
			public const int com_facebook_share_button_text = 2131165261;
			
			// aapt resource value: 0x7f07004e
			public const int com_facebook_tooltip_default = 2131165262;
			
			// aapt resource value: 0x7f070015
			public const int common_google_play_services_api_unavailable_text = 2131165205;
			
			// aapt resource value: 0x7f070007
			public const int common_google_play_services_enable_button = 2131165191;
			
			// aapt resource value: 0x7f070006
			public const int common_google_play_services_enable_text = 2131165190;
			
			// aapt resource value: 0x7f070005
			public const int common_google_play_services_enable_title = 2131165189;
			
			// aapt resource value: 0x7f070004
			public const int common_google_play_services_install_button = 2131165188;
			
			// aapt resource value: 0x7f070002
			public const int common_google_play_services_install_text_phone = 2131165186;
			
			// aapt resource value: 0x7f070003
			public const int common_google_play_services_install_text_tablet = 2131165187;
			
			// aapt resource value: 0x7f070001
			public const int common_google_play_services_install_title = 2131165185;
			
			// aapt resource value: 0x7f070010
			public const int common_google_play_services_invalid_account_text = 2131165200;
			
			// aapt resource value: 0x7f07000f
			public const int common_google_play_services_invalid_account_title = 2131165199;
			
			// aapt resource value: 0x7f07000e
			public const int common_google_play_services_network_error_text = 2131165198;
			
			// aapt resource value: 0x7f07000d
			public const int common_google_play_services_network_error_title = 2131165197;
			
			// aapt resource value: 0x7f070000
			public const int common_google_play_services_notification_ticker = 2131165184;
			
			// aapt resource value: 0x7f070019
			public const int common_google_play_services_restricted_profile_text = 2131165209;
			
			// aapt resource value: 0x7f070018
			public const int common_google_play_services_restricted_profile_title = 2131165208;
			
			// aapt resource value: 0x7f070017
			public const int common_google_play_services_sign_in_failed_text = 2131165207;
			
			// aapt resource value: 0x7f070016
			public const int common_google_play_services_sign_in_failed_title = 2131165206;
			
			// aapt resource value: 0x7f07001e
			public const int common_google_play_services_unknown_issue = 2131165214;
			
			// aapt resource value: 0x7f070012
			public const int common_google_play_services_unsupported_text = 2131165202;
			
			// aapt resource value: 0x7f070011
			public const int common_google_play_services_unsupported_title = 2131165201;
			
			// aapt resource value: 0x7f070013
			public const int common_google_play_services_update_button = 2131165203;
			
			// aapt resource value: 0x7f070009
			public const int common_google_play_services_update_text = 2131165193;
			
			// aapt resource value: 0x7f070008
			public const int common_google_play_services_update_title = 2131165192;
			
			// aapt resource value: 0x7f07000c
			public const int common_google_play_services_updating_text = 2131165196;
			
			// aapt resource value: 0x7f07000b
			public const int common_google_play_services_updating_title = 2131165195;
			
			// aapt resource value: 0x7f07000a
			public const int common_google_play_services_wear_update_text = 2131165194;
			
			// aapt resource value: 0x7f070014
			public const int common_open_on_phone = 2131165204;
			
			// aapt resource value: 0x7f07001a
			public const int common_signin_button_text = 2131165210;
			
			// aapt resource value: 0x7f07001b
			public const int common_signin_button_text_long = 2131165211;
			
			// aapt resource value: 0x7f070024
			public const int create_calendar_message = 2131165220;
			
			// aapt resource value: 0x7f070023
			public const int create_calendar_title = 2131165219;
			
			// aapt resource value: 0x7f070022
			public const int decline = 2131165218;
			
			// aapt resource value: 0x7f0700ab
			public const int deep_link_event_not_found = 2131165355;
			
			// aapt resource value: 0x7f0700a9
			public const int deep_link_look_not_found = 2131165353;
			
			// aapt resource value: 0x7f0700aa
			public const int deep_link_product_not_found = 2131165354;
			
			// aapt resource value: 0x7f07010e
			public const int download_failed_message = 2131165454;
			
			// aapt resource value: 0x7f07011a
			public const int edit_saved_items_delete = 2131165466;
			
			// aapt resource value: 0x7f070119
			public const int edit_saved_items_select_all = 2131165465;
			
			// aapt resource value: 0x7f0700c0
			public const int enable_camera_message = 2131165376;
			
			// aapt resource value: 0x7f0700c1
			public const int enable_camera_rational_message = 2131165377;
			
			// aapt resource value: 0x7f0700bf
			public const int enable_camera_title = 2131165375;
			
			// aapt resource value: 0x7f0700bd
			public const int enable_microphone_message = 2131165373;
			
			// aapt resource value: 0x7f0700be
			public const int enable_microphone_rational_message = 2131165374;
			
			// aapt resource value: 0x7f0700bc
			public const int enable_microphone_title = 2131165372;
			
			// aapt resource value: 0x7f07010d
			public const int event_details_related_looks_title = 2131165453;
			
			// aapt resource value: 0x7f07011e
			public const int facebook_app_id = 2131165470;
			
			// aapt resource value: 0x7f07011f
			public const int google_app_id = 2131165471;
			
			// aapt resource value: 0x7f070051
			public const int hockeyapp_crash_dialog_app_name_fallback = 2131165265;
			
			// aapt resource value: 0x7f070052
			public const int hockeyapp_crash_dialog_message = 2131165266;
			
			// aapt resource value: 0x7f070053
			public const int hockeyapp_crash_dialog_negative_button = 2131165267;
			
			// aapt resource value: 0x7f070054
			public const int hockeyapp_crash_dialog_neutral_button = 2131165268;
			
			// aapt resource value: 0x7f070055
			public const int hockeyapp_crash_dialog_positive_button = 2131165269;
			
			// aapt resource value: 0x7f070056
			public const int hockeyapp_crash_dialog_title = 2131165270;
			
			// aapt resource value: 0x7f070057
			public const int hockeyapp_dialog_error_message = 2131165271;
			
			// aapt resource value: 0x7f070058
			public const int hockeyapp_dialog_error_title = 2131165272;
			
			// aapt resource value: 0x7f070059
			public const int hockeyapp_dialog_negative_button = 2131165273;
			
			// aapt resource value: 0x7f07005a
			public const int hockeyapp_dialog_positive_button = 2131165274;
			
			// aapt resource value: 0x7f07005b
			public const int hockeyapp_download_failed_dialog_message = 2131165275;
			
			// aapt resource value: 0x7f07005c
			public const int hockeyapp_download_failed_dialog_negative_button = 2131165276;
			
			// aapt resource value: 0x7f07005d
			public const int hockeyapp_download_failed_dialog_positive_button = 2131165277;
			
			// aapt resource value: 0x7f07005e
			public const int hockeyapp_download_failed_dialog_title = 2131165278;
			
			// aapt resource value: 0x7f07005f
			public const int hockeyapp_error_no_network_message = 2131165279;
			
			// aapt resource value: 0x7f070060
			public const int hockeyapp_expiry_info_text = 2131165280;
			
			// aapt resource value: 0x7f070061
			public const int hockeyapp_expiry_info_title = 2131165281;
			
			// aapt resource value: 0x7f070062
			public const int hockeyapp_feedback_attach_file = 2131165282;
			
			// aapt resource value: 0x7f070063
			public const int hockeyapp_feedback_attach_picture = 2131165283;
			
			// aapt resource value: 0x7f070064
			public const int hockeyapp_feedback_attachment_button_text = 2131165284;
			
			// aapt resource value: 0x7f070065
			public const int hockeyapp_feedback_attachment_error = 2131165285;
			
			// aapt resource value: 0x7f070066
			public const int hockeyapp_feedback_attachment_loading = 2131165286;
			
			// aapt resource value: 0x7f070067
			public const int hockeyapp_feedback_email_hint = 2131165287;
			
			// aapt resource value: 0x7f070068
			public const int hockeyapp_feedback_failed_text = 2131165288;
			
			// aapt resource value: 0x7f070069
			public const int hockeyapp_feedback_failed_title = 2131165289;
			
			// aapt resource value: 0x7f07006a
			public const int hockeyapp_feedback_fetching_feedback_text = 2131165290;
			
			// aapt resource value: 0x7f07006b
			public const int hockeyapp_feedback_generic_error = 2131165291;
			
			// aapt resource value: 0x7f07006c
			public const int hockeyapp_feedback_last_updated_text = 2131165292;
			
			// aapt resource value: 0x7f07006d
			public const int hockeyapp_feedback_max_attachments_allowed = 2131165293;
			
			// aapt resource value: 0x7f07006e
			public const int hockeyapp_feedback_message_hint = 2131165294;
			
			// aapt resource value: 0x7f07006f
			public const int hockeyapp_feedback_name_hint = 2131165295;
			
			// aapt resource value: 0x7f070070
			public const int hockeyapp_feedback_refresh_button_text = 2131165296;
			
			// aapt resource value: 0x7f070071
			public const int hockeyapp_feedback_response_button_text = 2131165297;
			
			// aapt resource value: 0x7f070072
			public const int hockeyapp_feedback_select_file = 2131165298;
			
			// aapt resource value: 0x7f070073
			public const int hockeyapp_feedback_select_picture = 2131165299;
			
			// aapt resource value: 0x7f070074
			public const int hockeyapp_feedback_send_button_text = 2131165300;
			
			// aapt resource value: 0x7f070075
			public const int hockeyapp_feedback_send_generic_error = 2131165301;
			
			// aapt resource value: 0x7f070076
			public const int hockeyapp_feedback_send_network_error = 2131165302;
			
			// aapt resource value: 0x7f070077
			public const int hockeyapp_feedback_sending_feedback_text = 2131165303;
			
			// aapt resource value: 0x7f070078
			public const int hockeyapp_feedback_subject_hint = 2131165304;
			
			// aapt resource value: 0x7f070079
			public const int hockeyapp_feedback_title = 2131165305;
			
			// aapt resource value: 0x7f07007a
			public const int hockeyapp_feedback_validate_email_empty = 2131165306;
			
			// aapt resource value: 0x7f07007b
			public const int hockeyapp_feedback_validate_email_error = 2131165307;
			
			// aapt resource value: 0x7f07007c
			public const int hockeyapp_feedback_validate_name_error = 2131165308;
			
			// aapt resource value: 0x7f07007d
			public const int hockeyapp_feedback_validate_subject_error = 2131165309;
			
			// aapt resource value: 0x7f07007e
			public const int hockeyapp_feedback_validate_text_error = 2131165310;
			
			// aapt resource value: 0x7f07007f
			public const int hockeyapp_login_email_hint = 2131165311;
			
			// aapt resource value: 0x7f070080
			public const int hockeyapp_login_headline_text = 2131165312;
			
			// aapt resource value: 0x7f070081
			public const int hockeyapp_login_headline_text_email_only = 2131165313;
			
			// aapt resource value: 0x7f070082
			public const int hockeyapp_login_login_button_text = 2131165314;
			
			// aapt resource value: 0x7f070083
			public const int hockeyapp_login_missing_credentials_toast = 2131165315;
			
			// aapt resource value: 0x7f070084
			public const int hockeyapp_login_password_hint = 2131165316;
			
			// aapt resource value: 0x7f070085
			public const int hockeyapp_paint_dialog_message = 2131165317;
			
			// aapt resource value: 0x7f070086
			public const int hockeyapp_paint_dialog_negative_button = 2131165318;
			
			// aapt resource value: 0x7f070087
			public const int hockeyapp_paint_dialog_neutral_button = 2131165319;
			
			// aapt resource value: 0x7f070088
			public const int hockeyapp_paint_dialog_positive_button = 2131165320;
			
			// aapt resource value: 0x7f070089
			public const int hockeyapp_paint_indicator_toast = 2131165321;
			
			// aapt resource value: 0x7f07008a
			public const int hockeyapp_paint_menu_clear = 2131165322;
			
			// aapt resource value: 0x7f07008b
			public const int hockeyapp_paint_menu_save = 2131165323;
			
			// aapt resource value: 0x7f07008c
			public const int hockeyapp_paint_menu_undo = 2131165324;
			
			// aapt resource value: 0x7f07008d
			public const int hockeyapp_permission_dialog_negative_button = 2131165325;
			
			// aapt resource value: 0x7f07008e
			public const int hockeyapp_permission_dialog_positive_button = 2131165326;
			
			// aapt resource value: 0x7f07008f
			public const int hockeyapp_permission_update_message = 2131165327;
			
			// aapt resource value: 0x7f070090
			public const int hockeyapp_permission_update_title = 2131165328;
			
			// aapt resource value: 0x7f070091
			public const int hockeyapp_update_button = 2131165329;
			
			// aapt resource value: 0x7f070092
			public const int hockeyapp_update_dialog_message = 2131165330;
			
			// aapt resource value: 0x7f070093
			public const int hockeyapp_update_dialog_negative_button = 2131165331;
			
			// aapt resource value: 0x7f070094
			public const int hockeyapp_update_dialog_positive_button = 2131165332;
			
			// aapt resource value: 0x7f070095
			public const int hockeyapp_update_dialog_title = 2131165333;
			
			// aapt resource value: 0x7f070096
			public const int hockeyapp_update_mandatory_toast = 2131165334;
			
			// aapt resource value: 0x7f070097
			public const int hockeyapp_update_version_details_label = 2131165335;
			
			// aapt resource value: 0x7f070050
			public const int library_name = 2131165264;
			
			// aapt resource value: 0x7f070104
			public const int login_failed_message = 2131165444;
			
			// aapt resource value: 0x7f070103
			public const int login_failed_title = 2131165443;
			
			// aapt resource value: 0x7f0700f1
			public const int look_details_buy = 2131165425;
			
			// aapt resource value: 0x7f0700ef
			public const int look_details_related_products_title = 2131165423;
			
			// aapt resource value: 0x7f0700f0
			public const int look_details_try = 2131165424;
			
			// aapt resource value: 0x7f07010b
			public const int look_details_variants_title = 2131165451;
			
			// aapt resource value: 0x7f0700c6
			public const int look_item_by_designer = 2131165382;
			
			// aapt resource value: 0x7f0700c5
			public const int looks_title = 2131165381;
			
			// aapt resource value: 0x7f07011d
			public const int main_url_scheme = 2131165469;
			
			// aapt resource value: 0x7f07004f
			public const int messenger_send_button_text = 2131165263;
			
			// aapt resource value: 0x7f0700a5
			public const int my_look = 2131165349;
			
			// aapt resource value: 0x7f0700b7
			public const int onboarding_beforeafter_description = 2131165367;
			
			// aapt resource value: 0x7f0700b5
			public const int onboarding_beforeafter_live = 2131165365;
			
			// aapt resource value: 0x7f0700b6
			public const int onboarding_beforeafter_results = 2131165366;
			
			// aapt resource value: 0x7f0700b8
			public const int onboarding_camera_allow = 2131165368;
			
			// aapt resource value: 0x7f0700b9
			public const int onboarding_camera_description = 2131165369;
			
			// aapt resource value: 0x7f0700ae
			public const int onboarding_get_started = 2131165358;
			
			// aapt resource value: 0x7f0700ba
			public const int onboarding_pushnotification_allow = 2131165370;
			
			// aapt resource value: 0x7f0700bb
			public const int onboarding_pushnotification_description = 2131165371;
			
			// aapt resource value: 0x7f0700b4
			public const int onboarding_try_description = 2131165364;
			
			// aapt resource value: 0x7f0700b3
			public const int onboarding_try_new = 2131165363;
			
			// aapt resource value: 0x7f0700b2
			public const int onboarding_try_try = 2131165362;
			
			// aapt resource value: 0x7f0700b1
			public const int onboarding_welcome_description = 2131165361;
			
			// aapt resource value: 0x7f0700b0
			public const int onboarding_welcome_to_the_new = 2131165360;
			
			// aapt resource value: 0x7f0700af
			public const int onboarding_welcome_welcome = 2131165359;
			
			// aapt resource value: 0x7f070026
			public const int place_autocomplete_clear_button = 2131165222;
			
			// aapt resource value: 0x7f070025
			public const int place_autocomplete_search_hint = 2131165221;
			
			// aapt resource value: 0x7f0700c4
			public const int product_category_color_filter = 2131165380;
			
			// aapt resource value: 0x7f070110
			public const int product_category_style_filter = 2131165456;
			
			// aapt resource value: 0x7f0700ed
			public const int product_details_related_looks_title = 2131165421;
			
			// aapt resource value: 0x7f0700ee
			public const int product_details_related_products_title = 2131165422;
			
			// aapt resource value: 0x7f07010f
			public const int products_filter_all = 2131165455;
			
			// aapt resource value: 0x7f0700c3
			public const int products_scan = 2131165379;
			
			// aapt resource value: 0x7f0700c2
			public const int products_title = 2131165378;
			
			// aapt resource value: 0x7f0700ca
			public const int profile_change_your_country = 2131165386;
			
			// aapt resource value: 0x7f07010a
			public const int profile_create_connect = 2131165450;
			
			// aapt resource value: 0x7f0700cb
			public const int profile_create_create = 2131165387;
			
			// aapt resource value: 0x7f0700cd
			public const int profile_create_description = 2131165389;
			
			// aapt resource value: 0x7f0700cc
			public const int profile_create_your_profile = 2131165388;
			
			// aapt resource value: 0x7f07011b
			public const int profile_follow_us = 2131165467;
			
			// aapt resource value: 0x7f0700c9
			public const int profile_nameless_user = 2131165385;
			
			// aapt resource value: 0x7f0700cf
			public const int profile_settings_change_countries_message = 2131165391;
			
			// aapt resource value: 0x7f0700d1
			public const int profile_settings_disconnect = 2131165393;
			
			// aapt resource value: 0x7f0700d2
			public const int profile_settings_disconnect_message = 2131165394;
			
			// aapt resource value: 0x7f070113
			public const int profile_settings_disconnect_title = 2131165459;
			
			// aapt resource value: 0x7f0700d0
			public const int profile_settings_error_changing_countries = 2131165392;
			
			// aapt resource value: 0x7f0700d3
			public const int profile_settings_loading_country_data = 2131165395;
			
			// aapt resource value: 0x7f0700ce
			public const int profile_settings_title = 2131165390;
			
			// aapt resource value: 0x7f070108
			public const int profile_terms_and_conditions = 2131165448;
			
			// aapt resource value: 0x7f0700d8
			public const int profile_user_browse_looks = 2131165400;
			
			// aapt resource value: 0x7f0700d9
			public const int profile_user_browse_products = 2131165401;
			
			// aapt resource value: 0x7f0700da
			public const int profile_user_create_look = 2131165402;
			
			// aapt resource value: 0x7f0700d6
			public const int profile_user_fav_looks = 2131165398;
			
			// aapt resource value: 0x7f0700d7
			public const int profile_user_fav_products = 2131165399;
			
			// aapt resource value: 0x7f0700d4
			public const int profile_user_hello = 2131165396;
			
			// aapt resource value: 0x7f0700d5
			public const int profile_user_saved_looks = 2131165397;
			
			// aapt resource value: 0x7f070109
			public const int profile_view_terms_and_conditions = 2131165449;
			
			// aapt resource value: 0x7f0700a7
			public const int prompt_for_login_title = 2131165351;
			
			// aapt resource value: 0x7f0700a8
			public const int prompt_for_login_to_save_look_message = 2131165352;
			
			// aapt resource value: 0x7f070114
			public const int record_alert_error_message = 2131165460;
			
			// aapt resource value: 0x7f070106
			public const int remind_me_later = 2131165446;
			
			// aapt resource value: 0x7f0700a6
			public const int save = 2131165350;
			
			// aapt resource value: 0x7f070100
			public const int save_look_alert_error_message = 2131165440;
			
			// aapt resource value: 0x7f07010c
			public const int savelook_capture_instruction = 2131165452;
			
			// aapt resource value: 0x7f0700e4
			public const int scan_new_product = 2131165412;
			
			// aapt resource value: 0x7f0700e2
			public const int scan_primo_execute_error_message = 2131165410;
			
			// aapt resource value: 0x7f0700e1
			public const int scan_primo_initialize_fail_message = 2131165409;
			
			// aapt resource value: 0x7f0700e0
			public const int scan_primo_invalid_license_message = 2131165408;
			
			// aapt resource value: 0x7f0700df
			public const int scan_primo_sync_error_message = 2131165407;
			
			// aapt resource value: 0x7f0700de
			public const int scan_primo_syncing_data_message = 2131165406;
			
			// aapt resource value: 0x7f0700e3
			public const int scan_product_not_found_message = 2131165411;
			
			// aapt resource value: 0x7f0700dd
			public const int scan_replace_variant_message = 2131165405;
			
			// aapt resource value: 0x7f0700db
			public const int scan_title = 2131165403;
			
			// aapt resource value: 0x7f0700dc
			public const int scan_tutorial = 2131165404;
			
			// aapt resource value: 0x7f070105
			public const int settings = 2131165445;
			
			// aapt resource value: 0x7f070102
			public const int shade_genius = 2131165442;
			
			// aapt resource value: 0x7f0700f6
			public const int share_native_share_title = 2131165430;
			
			// aapt resource value: 0x7f0700f4
			public const int shopping_cart_confirm_remove_item = 2131165428;
			
			// aapt resource value: 0x7f0700f5
			public const int shopping_cart_no_connectivity = 2131165429;
			
			// aapt resource value: 0x7f0700ac
			public const int splash_country_select_heading = 2131165356;
			
			// aapt resource value: 0x7f0700ad
			public const int splash_country_select_subheading = 2131165357;
			
			// aapt resource value: 0x7f07003d
			public const int status_bar_notification_info_overflow = 2131165245;
			
			// aapt resource value: 0x7f070020
			public const int store_picture_message = 2131165216;
			
			// aapt resource value: 0x7f07001f
			public const int store_picture_title = 2131165215;
			
			// aapt resource value: 0x7f0700ec
			public const int tryiton_add_look = 2131165420;
			
			// aapt resource value: 0x7f0700eb
			public const int tryiton_add_product = 2131165419;
			
			// aapt resource value: 0x7f0700ea
			public const int tryiton_add_to_basket = 2131165418;
			
			// aapt resource value: 0x7f0700e6
			public const int tryiton_after = 2131165414;
			
			// aapt resource value: 0x7f0700e5
			public const int tryiton_before = 2131165413;
			
			// aapt resource value: 0x7f0700e7
			public const int tryiton_color = 2131165415;
			
			// aapt resource value: 0x7f0700e8
			public const int tryiton_finish = 2131165416;
			
			// aapt resource value: 0x7f0700e9
			public const int tryiton_intensity = 2131165417;
			
			// aapt resource value: 0x7f070116
			public const int unfav_looks_message = 2131165462;
			
			// aapt resource value: 0x7f070115
			public const int unfav_looks_title = 2131165461;
			
			// aapt resource value: 0x7f070118
			public const int unfav_products_message = 2131165464;
			
			// aapt resource value: 0x7f070117
			public const int unfav_products_title = 2131165463;
			
			// aapt resource value: 0x7f0700fb
			public const int userlook_override_message = 2131165435;
			
			// aapt resource value: 0x7f0700fa
			public const int userlook_override_title = 2131165434;
			
			// aapt resource value: 0x7f0700f8
			public const int userlook_prompt_conflict_userlook_name_title = 2131165432;
			
			// aapt resource value: 0x7f0700ff
			public const int userlook_prompt_to_delete_looks_message = 2131165439;
			
			// aapt resource value: 0x7f0700fe
			public const int userlook_prompt_to_delete_looks_title = 2131165438;
			
			// aapt resource value: 0x7f0700fd
			public const int userlook_prompt_to_save_look_message = 2131165437;
			
			// aapt resource value: 0x7f0700fc
			public const int userlook_prompt_to_save_look_title = 2131165436;
			
			// aapt resource value: 0x7f0700f9
			public const int userlook_prompt_userlook_name_message = 2131165433;
			
			// aapt resource value: 0x7f0700f7
			public const int userlook_prompt_userlook_name_title = 2131165431;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
	}
}
#pragma warning restore 1591
