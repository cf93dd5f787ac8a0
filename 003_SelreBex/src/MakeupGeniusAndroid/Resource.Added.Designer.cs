#pragma warning disable 1591

namespace SelreBex.MakeupGeniusAndroid
{
	public partial class Resource
	{
		public partial class Attribute
		{
			
			// aapt resource value: 0x7f01017b
			public const int BadgeText = 2130772347;
			
			// aapt resource value: 0x7f01017c
			public const int BadgeVisible = 2130772348;
			
			// aapt resource value: 0x7f01017d
			public const int HorizontalLineVisible = 2130772349;
			
			// aapt resource value: 0x7f01017e
			public const int LeftButtonDrawable = 2130772350;
			
			// aapt resource value: 0x7f01017f
			public const int LeftButtonVisible = 2130772351;
			
			// aapt resource value: 0x7f010180
			public const int RightButtonDrawable = 2130772352;
			
			// aapt resource value: 0x7f010181
			public const int RightButtonVisible = 2130772353;
			
			// aapt resource value: 0x7f010182
			public const int TitleText = 2130772354;
			
			// aapt resource value: 0x7f010183
			public const int TitleTextVisible = 2130772355;
			
			// aapt resource value: 0x7f010156
			public const int ahBarColor = 2130772310;
			
			// aapt resource value: 0x7f010157
			public const int ahBarLength = 2130772311;
			
			// aapt resource value: 0x7f010158
			public const int ahBarWidth = 2130772312;
			
			// aapt resource value: 0x7f010159
			public const int ahCircleColor = 2130772313;
			
			// aapt resource value: 0x7f01015a
			public const int ahDelayMillis = 2130772314;
			
			// aapt resource value: 0x7f01015b
			public const int ahRadius = 2130772315;
			
			// aapt resource value: 0x7f01015c
			public const int ahRimColor = 2130772316;
			
			// aapt resource value: 0x7f01015d
			public const int ahRimWidth = 2130772317;
			
			// aapt resource value: 0x7f01015e
			public const int ahSpinSpeed = 2130772318;
			
			// aapt resource value: 0x7f01015f
			public const int ahText = 2130772319;
			
			// aapt resource value: 0x7f010160
			public const int ahTextColor = 2130772320;
			
			// aapt resource value: 0x7f010161
			public const int ahTextSize = 2130772321;
			
			// aapt resource value: 0x7f010166
			public const int centered = 2130772326;
			
			// aapt resource value: 0x7f01016e
			public const int clipPadding = 2130772334;
			
			// aapt resource value: 0x7f010167
			public const int fillColor = 2130772327;
			
			// aapt resource value: 0x7f010155
			public const int fontPath = 2130772309;
			
			// aapt resource value: 0x7f01016f
			public const int footerColor = 2130772335;
			
			// aapt resource value: 0x7f010170
			public const int footerIndicatorHeight = 2130772336;
			
			// aapt resource value: 0x7f010171
			public const int footerIndicatorStyle = 2130772337;
			
			// aapt resource value: 0x7f010172
			public const int footerIndicatorUnderlinePadding = 2130772338;
			
			// aapt resource value: 0x7f010173
			public const int footerLineHeight = 2130772339;
			
			// aapt resource value: 0x7f010174
			public const int footerPadding = 2130772340;
			
			// aapt resource value: 0x7f010184
			public const int mask = 2130772356;
			
			// aapt resource value: 0x7f010185
			public const int maxHeight = 2130772357;
			
			// aapt resource value: 0x7f010168
			public const int orientation = 2130772328;
			
			// aapt resource value: 0x7f010169
			public const int pageColor = 2130772329;
			
			// aapt resource value: 0x7f01016a
			public const int radius = 2130772330;
			
			// aapt resource value: 0x7f010175
			public const int selectedBold = 2130772341;
			
			// aapt resource value: 0x7f010176
			public const int selectedColor = 2130772342;
			
			// aapt resource value: 0x7f01016b
			public const int snap = 2130772331;
			
			// aapt resource value: 0x7f01016c
			public const int strokeColor = 2130772332;
			
			// aapt resource value: 0x7f01016d
			public const int strokeWidth = 2130772333;
			
			// aapt resource value: 0x7f010177
			public const int textColor = 2130772343;
			
			// aapt resource value: 0x7f010178
			public const int textSize = 2130772344;
			
			// aapt resource value: 0x7f010179
			public const int titlePadding = 2130772345;
			
			// aapt resource value: 0x7f01017a
			public const int topPadding = 2130772346;
			
			// aapt resource value: 0x7f010162
			public const int vpiCirclePageIndicatorStyle = 2130772322;
			
			// aapt resource value: 0x7f010163
			public const int vpiTabPageIndicatorStyle = 2130772323;
			
			// aapt resource value: 0x7f010164
			public const int vpiTabTextStyle = 2130772324;
			
			// aapt resource value: 0x7f010165
			public const int vpiTitlePageIndicatorStyle = 2130772325;
		}
		
		public partial class Boolean
		{
			
			// aapt resource value: 0x7f090000
			public const int default_circle_indicator_centered = 2131296256;
			
			// aapt resource value: 0x7f090001
			public const int default_circle_indicator_snap = 2131296257;
			
			// aapt resource value: 0x7f090002
			public const int default_title_indicator_selected_bold = 2131296258;
		}
		
		public partial class Color
		{
			
			// aapt resource value: 0x7f0c0000
			public const int default_circle_indicator_fill_color = 2131492864;
			
			// aapt resource value: 0x7f0c0001
			public const int default_circle_indicator_page_color = 2131492865;
			
			// aapt resource value: 0x7f0c0002
			public const int default_circle_indicator_stroke_color = 2131492866;
			
			// aapt resource value: 0x7f0c0003
			public const int default_title_indicator_footer_color = 2131492867;
			
			// aapt resource value: 0x7f0c0004
			public const int default_title_indicator_selected_color = 2131492868;
			
			// aapt resource value: 0x7f0c0005
			public const int default_title_indicator_text_color = 2131492869;
			
			// aapt resource value: 0x7f0c0006
			public const int vpi__background_holo_dark = 2131492870;
			
			// aapt resource value: 0x7f0c0007
			public const int vpi__background_holo_light = 2131492871;
			
			// aapt resource value: 0x7f0c0008
			public const int vpi__bright_foreground_disabled_holo_dark = 2131492872;
			
			// aapt resource value: 0x7f0c0009
			public const int vpi__bright_foreground_disabled_holo_light = 2131492873;
			
			// aapt resource value: 0x7f0c000a
			public const int vpi__bright_foreground_holo_dark = 2131492874;
			
			// aapt resource value: 0x7f0c000b
			public const int vpi__bright_foreground_holo_light = 2131492875;
			
			// aapt resource value: 0x7f0c000c
			public const int vpi__bright_foreground_inverse_holo_dark = 2131492876;
			
			// aapt resource value: 0x7f0c000d
			public const int vpi__bright_foreground_inverse_holo_light = 2131492877;
			
			// aapt resource value: 0x7f0c000e
			public const int vpi__dark_theme = 2131492878;
			
			// aapt resource value: 0x7f0c000f
			public const int vpi__light_theme = 2131492879;
		}
		
		public partial class Dimension
		{
			
			// aapt resource value: 0x7f0a015b
			public const int HomeFragmentView_DoubleCardSpanAspectRatio = 2131362139;
			
			// aapt resource value: 0x7f0a015c
			public const int HomeFragmentView_SingleCardSpanAspectRatio = 2131362140;
			
			// aapt resource value: 0x7f0a015d
			public const int TextSizeMedium = 2131362141;
			
			// aapt resource value: 0x7f0a015e
			public const int carousel_dynamic_image_dimension = 2131362142;
			
			// aapt resource value: 0x7f0a015f
			public const int currently_wearing_height = 2131362143;
			
			// aapt resource value: 0x7f0a0160
			public const int filter_padding_left = 2131362144;
			
			// aapt resource value: 0x7f0a0161
			public const int filter_padding_top = 2131362145;
			
			// aapt resource value: 0x7f0a0162
			public const int look_apply_cell_check_size = 2131362146;
			
			// aapt resource value: 0x7f0a0163
			public const int look_apply_cell_size = 2131362147;
			
			// aapt resource value: 0x7f0a0164
			public const int look_product_item_height = 2131362148;
			
			// aapt resource value: 0x7f0a0165
			public const int parentCategoryItemMargin = 2131362149;
			
			// aapt resource value: 0x7f0a0166
			public const int productVariantItemHeight = 2131362150;
			
			// aapt resource value: 0x7f0a0167
			public const int spacing = 2131362151;
			
			// aapt resource value: 0x7f0a0168
			public const int spacing_right = 2131362152;
			
			// aapt resource value: 0x7f0a0169
			public const int swatch_size_selected = 2131362153;
			
			// aapt resource value: 0x7f0a016a
			public const int swatch_size_unselected = 2131362154;
			
			// aapt resource value: 0x7f0a016b
			public const int text_size_normal = 2131362155;
			
			// aapt resource value: 0x7f0a016c
			public const int titlebar_spacing = 2131362156;
		}
		
		public partial class Drawable
		{
			
			// aapt resource value: 0x7f02012c
			public const int Arrow = 2130837804;
			
			// aapt resource value: 0x7f02012d
			public const int ArrowUp = 2130837805;
			
			// aapt resource value: 0x7f02012e
			public const int IconSaveEmpty = 2130837806;
			
			// aapt resource value: 0x7f02012f
			public const int IconSaveFilled = 2130837807;
			
			// aapt resource value: 0x7f020130
			public const int background_light = 2130837808;
			
			// aapt resource value: 0x7f020131
			public const int bg_onboarding_permissions = 2130837809;
			
			// aapt resource value: 0x7f020132
			public const int button_circle = 2130837810;
			
			// aapt resource value: 0x7f020133
			public const int button_circle_record = 2130837811;
			
			// aapt resource value: 0x7f020134
			public const int change_look_placeholder = 2130837812;
			
			// aapt resource value: 0x7f020135
			public const int noneThumb = 2130837813;
			
			// aapt resource value: 0x7f020136
			public const int picture_mask = 2130837814;
			
			// aapt resource value: 0x7f020137
			public const int shoe_scroll = 2130837815;
			
			// aapt resource value: 0x7f020138
			public const int story_heart_filled_icn = 2130837816;
			
			// aapt resource value: 0x7f020139
			public const int story_heart_icn = 2130837817;
			
			// aapt resource value: 0x7f02013a
			public const int text_custom_toast_dropshadow = 2130837818;
		}
		
		public partial class Id
		{
			
			// aapt resource value: 0x7f0b020f
			public const int BackgroundImage = 2131427855;
			
			// aapt resource value: 0x7f0b0210
			public const int CameraAccessGoButton = 2131427856;
			
			// aapt resource value: 0x7f0b0211
			public const int CameraAccessNoButton = 2131427857;
			
			// aapt resource value: 0x7f0b0212
			public const int Categories = 2131427858;
			
			// aapt resource value: 0x7f0b0213
			public const int CategoriesLinearLayout = 2131427859;
			
			// aapt resource value: 0x7f0b0214
			public const int ColorFilterButton = 2131427860;
			
			// aapt resource value: 0x7f0b0215
			public const int FiltersListView = 2131427861;
			
			// aapt resource value: 0x7f0b0216
			public const int FinishFilterButton = 2131427862;
			
			// aapt resource value: 0x7f0b0217
			public const int GetStartedButton = 2131427863;
			
			// aapt resource value: 0x7f0b0218
			public const int HomeButton = 2131427864;
			
			// aapt resource value: 0x7f0b0219
			public const int HomeFragmentView_CardAuthorImage = 2131427865;
			
			// aapt resource value: 0x7f0b021a
			public const int HomeFragmentView_CardAuthorLabel = 2131427866;
			
			// aapt resource value: 0x7f0b021b
			public const int HomeFragmentView_CardImageLabel = 2131427867;
			
			// aapt resource value: 0x7f0b021c
			public const int HomeFragmentView_CardImageThumbnail = 2131427868;
			
			// aapt resource value: 0x7f0b021d
			public const int HomeFragmentView_CardsRecyclerView = 2131427869;
			
			// aapt resource value: 0x7f0b021e
			public const int HorizontalLine = 2131427870;
			
			// aapt resource value: 0x7f0b021f
			public const int LiveButton = 2131427871;
			
			// aapt resource value: 0x7f0b0220
			public const int LookDetailView_LookImageView = 2131427872;
			
			// aapt resource value: 0x7f0b0221
			public const int LookDetailView_LookNamePrimaryTextView = 2131427873;
			
			// aapt resource value: 0x7f0b0222
			public const int LookDetailView_LookNameSecondaryTextView = 2131427874;
			
			// aapt resource value: 0x7f0b0223
			public const int LookDetailView_RelatedVariantsList = 2131427875;
			
			// aapt resource value: 0x7f0b0224
			public const int LookDetailView_RelatedVariantsNameLayout = 2131427876;
			
			// aapt resource value: 0x7f0b0225
			public const int LookDetailView_SaveButton = 2131427877;
			
			// aapt resource value: 0x7f0b0226
			public const int LookDetailView_VariantsList = 2131427878;
			
			// aapt resource value: 0x7f0b0227
			public const int LooksButton = 2131427879;
			
			// aapt resource value: 0x7f0b0228
			public const int LooksCollectionItemView_LookImageView = 2131427880;
			
			// aapt resource value: 0x7f0b0229
			public const int LooksCollectionItemView_LookName = 2131427881;
			
			// aapt resource value: 0x7f0b022a
			public const int LooksCollectionItemView_TryButton = 2131427882;
			
			// aapt resource value: 0x7f0b022b
			public const int LooksCollection_RecyclerView = 2131427883;
			
			// aapt resource value: 0x7f0b022c
			public const int LooksDetailView_BuyLookButton = 2131427884;
			
			// aapt resource value: 0x7f0b022d
			public const int LooksDetailView_TryLookButton = 2131427885;
			
			// aapt resource value: 0x7f0b022e
			public const int LooksDetailView_lookDescriptionTextView = 2131427886;
			
			// aapt resource value: 0x7f0b022f
			public const int LooksDetailView_lookNameTextView = 2131427887;
			
			// aapt resource value: 0x7f0b0230
			public const int LooksList = 2131427888;
			
			// aapt resource value: 0x7f0b0231
			public const int LooksTabs = 2131427889;
			
			// aapt resource value: 0x7f0b0232
			public const int MyProfileButton = 2131427890;
			
			// aapt resource value: 0x7f0b0233
			public const int PagerPageIndicator = 2131427891;
			
			// aapt resource value: 0x7f0b0234
			public const int PagerPager = 2131427892;
			
			// aapt resource value: 0x7f0b0235
			public const int ParentCategoryName = 2131427893;
			
			// aapt resource value: 0x7f0b0236
			public const int ProductsButton = 2131427894;
			
			// aapt resource value: 0x7f0b0237
			public const int ProductsListView = 2131427895;
			
			// aapt resource value: 0x7f0b0238
			public const int PushNotificationAccessGoButton = 2131427896;
			
			// aapt resource value: 0x7f0b0239
			public const int PushNotificationAccessNoButton = 2131427897;
			
			// aapt resource value: 0x7f0b023a
			public const int RootFrame = 2131427898;
			
			// aapt resource value: 0x7f0b023b
			public const int acceptCountryButton = 2131427899;
			
			// aapt resource value: 0x7f0b023c
			public const int addLookButton = 2131427900;
			
			// aapt resource value: 0x7f0b023d
			public const int addProductButton = 2131427901;
			
			// aapt resource value: 0x7f0b023e
			public const int addToCartButton = 2131427902;
			
			// aapt resource value: 0x7f0b023f
			public const int badgeTextView = 2131427903;
			
			// aapt resource value: 0x7f0b0240
			public const int badgeView = 2131427904;
			
			// aapt resource value: 0x7f0b0241
			public const int bagActivityIndicatorProgressBar = 2131427905;
			
			// aapt resource value: 0x7f0b0242
			public const int beforeAfterButton = 2131427906;
			
			// aapt resource value: 0x7f0b0243
			public const int beforeAfterSlider = 2131427907;
			
			// aapt resource value: 0x7f0b0244
			public const int btn_delete = 2131427908;
			
			// aapt resource value: 0x7f0b0245
			public const int btn_select_all = 2131427909;
			
			// aapt resource value: 0x7f0b0246
			public const int buyButton = 2131427910;
			
			// aapt resource value: 0x7f0b0247
			public const int calibrationInstructions = 2131427911;
			
			// aapt resource value: 0x7f0b0248
			public const int captureButton = 2131427912;
			
			// aapt resource value: 0x7f0b0249
			public const int captureProgressBar = 2131427913;
			
			// aapt resource value: 0x7f0b024a
			public const int carouselContainer = 2131427914;
			
			// aapt resource value: 0x7f0b024b
			public const int carouselRecyclerView = 2131427915;
			
			// aapt resource value: 0x7f0b024c
			public const int carousel_view_icon = 2131427916;
			
			// aapt resource value: 0x7f0b024d
			public const int category_name_textview = 2131427917;
			
			// aapt resource value: 0x7f0b024e
			public const int category_thumbnail_imageview = 2131427918;
			
			// aapt resource value: 0x7f0b024f
			public const int closeButton = 2131427919;
			
			// aapt resource value: 0x7f0b0250
			public const int closeButtonContainerView = 2131427920;
			
			// aapt resource value: 0x7f0b0251
			public const int content_frame = 2131427921;
			
			// aapt resource value: 0x7f0b0252
			public const int count_picker = 2131427922;
			
			// aapt resource value: 0x7f0b0253
			public const int countryPickerContainer = 2131427923;
			
			// aapt resource value: 0x7f0b0254
			public const int countryPickerSpinner = 2131427924;
			
			// aapt resource value: 0x7f0b0255
			public const int create_profile_screen_country_button = 2131427925;
			
			// aapt resource value: 0x7f0b0256
			public const int create_profile_screen_country_picker_overlay = 2131427926;
			
			// aapt resource value: 0x7f0b0257
			public const int create_profile_screen_login_button = 2131427927;
			
			// aapt resource value: 0x7f0b0258
			public const int create_profile_screen_scroll_view = 2131427928;
			
			// aapt resource value: 0x7f0b0259
			public const int create_profile_screen_terms_and_conditions_button = 2131427929;
			
			// aapt resource value: 0x7f0b025a
			public const int currentlyWearingCollectionView = 2131427930;
			
			// aapt resource value: 0x7f0b025b
			public const int currentlyWearingContainer = 2131427931;
			
			// aapt resource value: 0x7f0b025c
			public const int currently_wearing_delete_button = 2131427932;
			
			// aapt resource value: 0x7f0b025d
			public const int currently_wearing_info_button = 2131427933;
			
			// aapt resource value: 0x7f0b025e
			public const int custom_toast_container = 2131427934;
			
			// aapt resource value: 0x7f0b025f
			public const int diagnosticsTextView = 2131427935;
			
			// aapt resource value: 0x7f0b0260
			public const int drawer_layout = 2131427936;
			
			// aapt resource value: 0x7f0b0261
			public const int edit_looks_delete_button = 2131427937;
			
			// aapt resource value: 0x7f0b0262
			public const int edit_looks_list = 2131427938;
			
			// aapt resource value: 0x7f0b0263
			public const int edit_looks_select_all_button = 2131427939;
			
			// aapt resource value: 0x7f0b0264
			public const int editorBarIntensityContainer = 2131427940;
			
			// aapt resource value: 0x7f0b0265
			public const int editorIntensitySlider = 2131427941;
			
			// aapt resource value: 0x7f0b0266
			public const int error_container_view = 2131427942;
			
			// aapt resource value: 0x7f0b0267
			public const int event_description = 2131427943;
			
			// aapt resource value: 0x7f0b0268
			public const int event_name_primary = 2131427944;
			
			// aapt resource value: 0x7f0b0269
			public const int fav_products_list = 2131427945;
			
			// aapt resource value: 0x7f0b026a
			public const int filterAdjustSlider = 2131427946;
			
			// aapt resource value: 0x7f0b026b
			public const int firstFrameImageView = 2131427947;
			
			// aapt resource value: 0x7f0b026c
			public const int fpsLayout = 2131427948;
			
			// aapt resource value: 0x7f0b026d
			public const int hideCurrentlyWearingButton = 2131427949;
			
			// aapt resource value: 0x7f0b026e
			public const int horizontalLine = 2131427950;
			
			// aapt resource value: 0x7f0b026f
			public const int imageContainerView = 2131427951;
			
			// aapt resource value: 0x7f0b0270
			public const int imageElement = 2131427952;
			
			// aapt resource value: 0x7f0b0271
			public const int imageView = 2131427953;
			
			// aapt resource value: 0x7f0b0272
			public const int info_button = 2131427954;
			
			// aapt resource value: 0x7f0b0273
			public const int information_button = 2131427955;
			
			// aapt resource value: 0x7f0b0274
			public const int item_gradient = 2131427956;
			
			// aapt resource value: 0x7f0b0275
			public const int item_heading = 2131427957;
			
			// aapt resource value: 0x7f0b0276
			public const int item_subheading = 2131427958;
			
			// aapt resource value: 0x7f0b0277
			public const int item_tagline = 2131427959;
			
			// aapt resource value: 0x7f0b0278
			public const int item_thumbnail = 2131427960;
			
			// aapt resource value: 0x7f0b0279
			public const int leftArrowContainerRelativeLayout = 2131427961;
			
			// aapt resource value: 0x7f0b027a
			public const int leftArrowImageView = 2131427962;
			
			// aapt resource value: 0x7f0b027b
			public const int leftButton = 2131427963;
			
			// aapt resource value: 0x7f0b027c
			public const int left_drawer = 2131427964;
			
			// aapt resource value: 0x7f0b027d
			public const int liveImageView = 2131427965;
			
			// aapt resource value: 0x7f0b027e
			public const int login_screen_social_media_buttons_container = 2131427966;
			
			// aapt resource value: 0x7f0b027f
			public const int lookItems = 2131427967;
			
			// aapt resource value: 0x7f0b0280
			public const int lookNameTextView = 2131427968;
			
			// aapt resource value: 0x7f0b0281
			public const int lookProductTextView = 2131427969;
			
			// aapt resource value: 0x7f0b0282
			public const int lookProductsContainer = 2131427970;
			
			// aapt resource value: 0x7f0b0283
			public const int lookProductsRecyclerView = 2131427971;
			
			// aapt resource value: 0x7f0b0284
			public const int looks_collection = 2131427972;
			
			// aapt resource value: 0x7f0b0285
			public const int makeupGeniusLogo = 2131427973;
			
			// aapt resource value: 0x7f0b0286
			public const int originalImageContainer = 2131427974;
			
			// aapt resource value: 0x7f0b0287
			public const int originalImageFrame = 2131427975;
			
			// aapt resource value: 0x7f0b0288
			public const int originalImageView = 2131427976;
			
			// aapt resource value: 0x7f0b0289
			public const int parentCategoriesList = 2131427977;
			
			// aapt resource value: 0x7f0b028a
			public const int playButtonContainerView = 2131427978;
			
			// aapt resource value: 0x7f0b028b
			public const int preview_image_view = 2131427979;
			
			// aapt resource value: 0x7f0b028c
			public const int productDescription = 2131427980;
			
			// aapt resource value: 0x7f0b028d
			public const int productNamePrimary = 2131427981;
			
			// aapt resource value: 0x7f0b028e
			public const int productNameSecondary = 2131427982;
			
			// aapt resource value: 0x7f0b028f
			public const int productThumbnailImageView = 2131427983;
			
			// aapt resource value: 0x7f0b0290
			public const int profile_fragment_container = 2131427984;
			
			// aapt resource value: 0x7f0b0291
			public const int profile_settings_screen_country_picker_button = 2131427985;
			
			// aapt resource value: 0x7f0b0292
			public const int profile_settings_screen_country_picker_overlay = 2131427986;
			
			// aapt resource value: 0x7f0b0293
			public const int profile_settings_screen_disconnect_button = 2131427987;
			
			// aapt resource value: 0x7f0b0294
			public const int profile_settings_screen_profile_image = 2131427988;
			
			// aapt resource value: 0x7f0b0295
			public const int profile_settings_screen_terms_and_conditions_button = 2131427989;
			
			// aapt resource value: 0x7f0b0296
			public const int profile_settings_screen_user_name_text_view = 2131427990;
			
			// aapt resource value: 0x7f0b0297
			public const int profile_user_browse_looks_btn = 2131427991;
			
			// aapt resource value: 0x7f0b0298
			public const int profile_user_browse_looks_txt = 2131427992;
			
			// aapt resource value: 0x7f0b0299
			public const int profile_user_browse_products_btn = 2131427993;
			
			// aapt resource value: 0x7f0b029a
			public const int profile_user_browse_products_txt = 2131427994;
			
			// aapt resource value: 0x7f0b029b
			public const int profile_user_create_new_look = 2131427995;
			
			// aapt resource value: 0x7f0b029c
			public const int profile_user_create_new_look_txt = 2131427996;
			
			// aapt resource value: 0x7f0b029d
			public const int profile_user_edit_looks = 2131427997;
			
			// aapt resource value: 0x7f0b029e
			public const int profile_user_edit_my_looks_button = 2131427998;
			
			// aapt resource value: 0x7f0b029f
			public const int profile_user_edit_products = 2131427999;
			
			// aapt resource value: 0x7f0b02a0
			public const int profile_user_favorite_products_list = 2131428000;
			
			// aapt resource value: 0x7f0b02a1
			public const int profile_user_image = 2131428001;
			
			// aapt resource value: 0x7f0b02a2
			public const int profile_user_looks_list = 2131428002;
			
			// aapt resource value: 0x7f0b02a3
			public const int profile_user_profile_name_txt = 2131428003;
			
			// aapt resource value: 0x7f0b02a4
			public const int profile_user_social_media_linearlayout = 2131428004;
			
			// aapt resource value: 0x7f0b02a5
			public const int profile_user_social_media_section = 2131428005;
			
			// aapt resource value: 0x7f0b02a6
			public const int progressBar = 2131428006;
			
			// aapt resource value: 0x7f0b02a7
			public const int progressviewContainerView = 2131428007;
			
			// aapt resource value: 0x7f0b02a8
			public const int rbFpsDisplayOff = 2131428008;
			
			// aapt resource value: 0x7f0b02a9
			public const int rbFpsDisplayOn = 2131428009;
			
			// aapt resource value: 0x7f0b02aa
			public const int rbLogLevelCritOn = 2131428010;
			
			// aapt resource value: 0x7f0b02ab
			public const int rbLogLevelDebugOn = 2131428011;
			
			// aapt resource value: 0x7f0b02ac
			public const int rbLogLevelErrorOn = 2131428012;
			
			// aapt resource value: 0x7f0b02ad
			public const int rbLogLevelInfoOn = 2131428013;
			
			// aapt resource value: 0x7f0b02ae
			public const int rbLogLevelWarnOn = 2131428014;
			
			// aapt resource value: 0x7f0b02af
			public const int recordBarButtonListView = 2131428015;
			
			// aapt resource value: 0x7f0b02b0
			public const int relatedLooksCollectionView = 2131428016;
			
			// aapt resource value: 0x7f0b02b1
			public const int relatedLooksLayout = 2131428017;
			
			// aapt resource value: 0x7f0b02b2
			public const int relatedVariantsLayout = 2131428018;
			
			// aapt resource value: 0x7f0b02b3
			public const int relatedVariantsListView = 2131428019;
			
			// aapt resource value: 0x7f0b02b4
			public const int retailWebView = 2131428020;
			
			// aapt resource value: 0x7f0b02b5
			public const int rgFpsDisplaySwitch = 2131428021;
			
			// aapt resource value: 0x7f0b02b6
			public const int rgLogLevelSwitch = 2131428022;
			
			// aapt resource value: 0x7f0b02b7
			public const int rightArrowContainerRelativeLayout = 2131428023;
			
			// aapt resource value: 0x7f0b02b8
			public const int rightArrowImageView = 2131428024;
			
			// aapt resource value: 0x7f0b02b9
			public const int rightButton = 2131428025;
			
			// aapt resource value: 0x7f0b02ba
			public const int saveButton = 2131428026;
			
			// aapt resource value: 0x7f0b02bb
			public const int saveButtonContainerView = 2131428027;
			
			// aapt resource value: 0x7f0b02bc
			public const int save_look_capture_image = 2131428028;
			
			// aapt resource value: 0x7f0b02bd
			public const int save_look_capture_instructions_view = 2131428029;
			
			// aapt resource value: 0x7f0b02be
			public const int save_look_image_view = 2131428030;
			
			// aapt resource value: 0x7f0b02bf
			public const int scanButton = 2131428031;
			
			// aapt resource value: 0x7f0b02c0
			public const int select_button = 2131428032;
			
			// aapt resource value: 0x7f0b02c1
			public const int select_country_picker_cancel = 2131428033;
			
			// aapt resource value: 0x7f0b02c2
			public const int select_country_picker_ok = 2131428034;
			
			// aapt resource value: 0x7f0b02c3
			public const int selectedBackground = 2131428035;
			
			// aapt resource value: 0x7f0b02c4
			public const int selector = 2131428036;
			
			// aapt resource value: 0x7f0b02c5
			public const int separator = 2131428037;
			
			// aapt resource value: 0x7f0b02c6
			public const int showCurrentlyWearingButton = 2131428038;
			
			// aapt resource value: 0x7f0b02c7
			public const int socialShareButtonContainerView = 2131428039;
			
			// aapt resource value: 0x7f0b02c8
			public const int social_media_container = 2131428040;
			
			// aapt resource value: 0x7f0b02c9
			public const int splashLoadingOverlay = 2131428041;
			
			// aapt resource value: 0x7f0b02ca
			public const int splashLogosContainer = 2131428042;
			
			// aapt resource value: 0x7f0b02cb
			public const int stickerImageView = 2131428043;
			
			// aapt resource value: 0x7f0b02cc
			public const int tabs_layout = 2131428044;
			
			// aapt resource value: 0x7f0b02cd
			public const int termsAndConditionsWebView = 2131428045;
			
			// aapt resource value: 0x7f0b02ce
			public const int test_mode_crash_button = 2131428046;
			
			// aapt resource value: 0x7f0b02cf
			public const int test_mode_delete_all_data_button = 2131428047;
			
			// aapt resource value: 0x7f0b02d0
			public const int test_mode_manifest_button = 2131428048;
			
			// aapt resource value: 0x7f0b02d1
			public const int test_mode_quit_app_button = 2131428049;
			
			// aapt resource value: 0x7f0b02d2
			public const int test_mode_wipe_preferences = 2131428050;
			
			// aapt resource value: 0x7f0b02d3
			public const int text_view = 2131428051;
			
			// aapt resource value: 0x7f0b02d4
			public const int thumbnail = 2131428052;
			
			// aapt resource value: 0x7f0b02d5
			public const int thumbnail_image_view = 2131428053;
			
			// aapt resource value: 0x7f0b02d6
			public const int titleBarBadgeView = 2131428054;
			
			// aapt resource value: 0x7f0b02d7
			public const int titleBarContainer = 2131428055;
			
			// aapt resource value: 0x7f0b02d8
			public const int titleTextView = 2131428056;
			
			// aapt resource value: 0x7f0b02d9
			public const int titleView = 2131428057;
			
			// aapt resource value: 0x7f0b02da
			public const int titlebar_view = 2131428058;
			
			// aapt resource value: 0x7f0b02db
			public const int transparent_hole_container = 2131428059;
			
			// aapt resource value: 0x7f0b02dc
			public const int transparent_hole_view = 2131428060;
			
			// aapt resource value: 0x7f0b02dd
			public const int tryButton = 2131428061;
			
			// aapt resource value: 0x7f0b02de
			public const int try_button = 2131428062;
			
			// aapt resource value: 0x7f0b02df
			public const int users_created_looks_list = 2131428063;
			
			// aapt resource value: 0x7f0b02e0
			public const int variantItems = 2131428064;
			
			// aapt resource value: 0x7f0b02e1
			public const int variantName = 2131428065;
			
			// aapt resource value: 0x7f0b02e2
			public const int variantProductName = 2131428066;
			
			// aapt resource value: 0x7f0b02e3
			public const int variantStyle = 2131428067;
			
			// aapt resource value: 0x7f0b02e4
			public const int variantSwatchView = 2131428068;
			
			// aapt resource value: 0x7f0b02e5
			public const int variantTextView = 2131428069;
			
			// aapt resource value: 0x7f0b02e6
			public const int variantThumbnailImageView = 2131428070;
			
			// aapt resource value: 0x7f0b02e7
			public const int variantView = 2131428071;
			
			// aapt resource value: 0x7f0b02e8
			public const int variantsListView = 2131428072;
			
			// aapt resource value: 0x7f0b02e9
			public const int videoContainerView = 2131428073;
			
			// aapt resource value: 0x7f0b02ea
			public const int videoPlayerView = 2131428074;
		}
		
		public partial class Layout
		{
			
			// aapt resource value: 0x7f03007e
			public const int AppInfoActivity = 2130903166;
			
			// aapt resource value: 0x7f03007f
			public const int AppInfoSettings = 2130903167;
			
			// aapt resource value: 0x7f030080
			public const int CurrentlyWearingCollectionViewItem = 2130903168;
			
			// aapt resource value: 0x7f030081
			public const int HomeFragmentView = 2130903169;
			
			// aapt resource value: 0x7f030082
			public const int HomeFragmentView_Card = 2130903170;
			
			// aapt resource value: 0x7f030083
			public const int LookDetailView = 2130903171;
			
			// aapt resource value: 0x7f030084
			public const int LookProductCollectionViewitem = 2130903172;
			
			// aapt resource value: 0x7f030085
			public const int LooksView = 2130903173;
			
			// aapt resource value: 0x7f030086
			public const int Onboarding = 2130903174;
			
			// aapt resource value: 0x7f030087
			public const int OnboardingCameraAccess = 2130903175;
			
			// aapt resource value: 0x7f030088
			public const int OnboardingPushNotificationAccess = 2130903176;
			
			// aapt resource value: 0x7f030089
			public const int OnboardingTutorial1 = 2130903177;
			
			// aapt resource value: 0x7f03008a
			public const int OnboardingTutorial2 = 2130903178;
			
			// aapt resource value: 0x7f03008b
			public const int OnboardingTutorial3 = 2130903179;
			
			// aapt resource value: 0x7f03008c
			public const int ParentCategoryItemLayout = 2130903180;
			
			// aapt resource value: 0x7f03008d
			public const int ProductCategoryLayout = 2130903181;
			
			// aapt resource value: 0x7f03008e
			public const int ProductDetailView = 2130903182;
			
			// aapt resource value: 0x7f03008f
			public const int ProductsFragmentLayout = 2130903183;
			
			// aapt resource value: 0x7f030090
			public const int ProductsLayout = 2130903184;
			
			// aapt resource value: 0x7f030091
			public const int Profile = 2130903185;
			
			// aapt resource value: 0x7f030092
			public const int ProfileHolderScreen = 2130903186;
			
			// aapt resource value: 0x7f030093
			public const int ProfileScreen = 2130903187;
			
			// aapt resource value: 0x7f030094
			public const int ProfileSettingsScreen = 2130903188;
			
			// aapt resource value: 0x7f030095
			public const int SaveLook = 2130903189;
			
			// aapt resource value: 0x7f030096
			public const int ShareLayout = 2130903190;
			
			// aapt resource value: 0x7f030097
			public const int ShoppingCartLayout = 2130903191;
			
			// aapt resource value: 0x7f030098
			public const int TryItOnView = 2130903192;
			
			// aapt resource value: 0x7f030099
			public const int activity_edit_fav_products_list = 2130903193;
			
			// aapt resource value: 0x7f03009a
			public const int activity_event_detail = 2130903194;
			
			// aapt resource value: 0x7f03009b
			public const int activity_scan = 2130903195;
			
			// aapt resource value: 0x7f03009c
			public const int carouselcell = 2130903196;
			
			// aapt resource value: 0x7f03009d
			public const int custom_toast = 2130903197;
			
			// aapt resource value: 0x7f03009e
			public const int download_list_item = 2130903198;
			
			// aapt resource value: 0x7f03009f
			public const int edit_favorite_looks_screen = 2130903199;
			
			// aapt resource value: 0x7f0300a0
			public const int grid_item_two_column_content = 2130903200;
			
			// aapt resource value: 0x7f0300a1
			public const int info_drawer_list_item = 2130903201;
			
			// aapt resource value: 0x7f0300a2
			public const int list_grid_left_right = 2130903202;
			
			// aapt resource value: 0x7f0300a3
			public const int looks_collection_item = 2130903203;
			
			// aapt resource value: 0x7f0300a4
			public const int main = 2130903204;
			
			// aapt resource value: 0x7f0300a5
			public const int screen_looks_container = 2130903205;
			
			// aapt resource value: 0x7f0300a6
			public const int user_looks_collection = 2130903206;
			
			// aapt resource value: 0x7f0300a7
			public const int variants_collection = 2130903207;
			
			// aapt resource value: 0x7f0300a8
			public const int variants_collection_item = 2130903208;
			
			// aapt resource value: 0x7f0300a9
			public const int variants_item_layout = 2130903209;
		}
		
		public partial class Mipmap
		{
			
			// aapt resource value: 0x7f060000
			public const int alert_error = 2131099648;
			
			// aapt resource value: 0x7f060001
			public const int right_arrow = 2131099649;
		}
		
		public partial class String
		{
			
			// aapt resource value: 0x7f070120
			public const int LookCardSubhead = 2131165472;
			
			// aapt resource value: 0x7f070121
			public const int by_designer_name = 2131165473;
			
			// aapt resource value: 0x7f070122
			public const int common_madeBy_format = 2131165474;
			
			// aapt resource value: 0x7f070123
			public const int edit_favorites_title = 2131165475;
			
			// aapt resource value: 0x7f070124
			public const int favorite_products = 2131165476;
			
			// aapt resource value: 0x7f070125
			public const int saved_looks = 2131165477;
		}
		
		public partial class Style
		{
			
			// aapt resource value: 0x7f0e0000
			public const int AppTheme = 2131623936;
			
			// aapt resource value: 0x7f0e0001
			public const int CustomCirclePageIndicator = 2131623937;
			
			// aapt resource value: 0x7f0e0002
			public const int CustomTabPageIndicator = 2131623938;
			
			// aapt resource value: 0x7f0e0003
			public const int CustomTabPageIndicator_Text = 2131623939;
			
			// aapt resource value: 0x7f0e0004
			public const int CustomTitlePageIndicator = 2131623940;
			
			// aapt resource value: 0x7f0e0005
			public const int StyledIndicators = 2131623941;
			
			// aapt resource value: 0x7f0e0006
			public const int TabButton = 2131623942;
			
			// aapt resource value: 0x7f0e0007
			public const int TextAppearance_TabPageIndicator = 2131623943;
			
			// aapt resource value: 0x7f0e0008
			public const int Theme_PageIndicatorDefaults = 2131623944;
			
			// aapt resource value: 0x7f0e0009
			public const int Widget = 2131623945;
			
			// aapt resource value: 0x7f0e000a
			public const int Widget_CirclePageIndicator = 2131623946;
			
			// aapt resource value: 0x7f0e000b
			public const int Widget_TabPageIndicator = 2131623947;
			
			// aapt resource value: 0x7f0e000c
			public const int Widget_TabPageIndicator_Text = 2131623948;
			
			// aapt resource value: 0x7f0e000d
			public const int Widget_TitlePageIndicator = 2131623949;
			
			// aapt resource value: 0x7f0e000e
			public const int intercept_suggestion_background = 2131623950;
			
			// aapt resource value: 0x7f0e000f
			public const int intercept_suggestion_commentstyle = 2131623951;
			
			// aapt resource value: 0x7f0e0010
			public const int intercept_suggestion_donebuttonstyle = 2131623952;
			
			// aapt resource value: 0x7f0e0011
			public const int intercept_suggestion_headerstyle = 2131623953;
			
			// aapt resource value: 0x7f0e0012
			public const int intercept_suggestion_idstyle = 2131623954;
		}
		
		public partial class Styleable
		{
			
			public static int[] ActionBar;
			
			public static int[] ActionBarLayout;
			
			public static int[] ActionMenuItemView;
			
			public static int[] ActionMode;
			
			public static int[] ActivityChooserView;
			
			public static int[] AdsAttrs;
			
			public static int[] AlertDialog;
			
			public static int[] AppBarLayout;
			
			public static int[] AppBarLayout_LayoutParams;
			
			public static int[] AppCompatImageView;
			
			public static int[] AppCompatTextView;
			
			public static int[] AppCompatTheme;
			
			public static int[] BottomSheetBehavior_Params;
			
			public static int[] ButtonBarLayout;
			
			public static int[] CardView;
			
			public static int[] CirclePageIndicator;
			
			public static int[] CollapsingAppBarLayout_LayoutParams;
			
			public static int[] CollapsingToolbarLayout;
			
			public static int[] CompoundButton;
			
			public static int[] CoordinatorLayout;
			
			public static int[] CoordinatorLayout_LayoutParams;
			
			public static int[] DesignTheme;
			
			public static int[] DrawerArrowToggle;
			
			public static int[] FloatingActionButton;
			
			public static int[] ForegroundLinearLayout;
			
			public static int[] LimitedHeightRecyclerView;
			
			public static int[] LinearLayoutCompat;
			
			public static int[] LinearLayoutCompat_Layout;
			
			public static int[] ListPopupWindow;
			
			public static int[] LoadingImageView;
			
			public static int[] MapAttrs;
			
			public static int[] MaskedProgressBar;
			
			public static int[] MenuGroup;
			
			public static int[] MenuItem;
			
			public static int[] MenuView;
			
			public static int[] NavigationView;
			
			public static int[] PercentLayout_Layout;
			
			public static int[] PopupWindow;
			
			public static int[] PopupWindowBackgroundState;
			
			public static int[] ProgressWheel;
			
			public static int[] RecyclerView;
			
			public static int[] ScrimInsetsFrameLayout;
			
			public static int[] ScrollingViewBehavior_Params;
			
			public static int[] SearchView;
			
			public static int[] SignInButton;
			
			public static int[] SnackbarLayout;
			
			public static int[] Spinner;
			
			public static int[] SwitchCompat;
			
			public static int[] TabItem;
			
			public static int[] TabLayout;
			
			public static int[] TextAppearance;
			
			public static int[] TextInputLayout;
			
			public static int[] TitleBarView;
			
			public static int[] TitlePageIndicator;
			
			public static int[] Toolbar;
			
			public static int[] View;
			
			public static int[] ViewBackgroundHelper;
			
			public static int[] ViewPagerIndicator;
			
			public static int[] ViewStubCompat;
			
			public static int[] com_facebook_like_view;
			
			public static int[] com_facebook_login_view;
			
			public static int[] com_facebook_profile_picture_view;
			
			// aapt resource value: 0
			public const int CirclePageIndicator_centered = 0;
			
			// aapt resource value: 1
			public const int CirclePageIndicator_fillColor = 1;
			
			// aapt resource value: 2
			public const int CirclePageIndicator_orientation = 2;
			
			// aapt resource value: 3
			public const int CirclePageIndicator_pageColor = 3;
			
			// aapt resource value: 4
			public const int CirclePageIndicator_radius = 4;
			
			// aapt resource value: 5
			public const int CirclePageIndicator_snap = 5;
			
			// aapt resource value: 6
			public const int CirclePageIndicator_strokeColor = 6;
			
			// aapt resource value: 7
			public const int CirclePageIndicator_strokeWidth = 7;
			
			// aapt resource value: 0
			public const int LimitedHeightRecyclerView_maxHeight = 0;
			
			// aapt resource value: 0
			public const int ProgressWheel_ahBarColor = 0;
			
			// aapt resource value: 1
			public const int ProgressWheel_ahBarLength = 1;
			
			// aapt resource value: 2
			public const int ProgressWheel_ahBarWidth = 2;
			
			// aapt resource value: 3
			public const int ProgressWheel_ahCircleColor = 3;
			
			// aapt resource value: 4
			public const int ProgressWheel_ahDelayMillis = 4;
			
			// aapt resource value: 5
			public const int ProgressWheel_ahRadius = 5;
			
			// aapt resource value: 6
			public const int ProgressWheel_ahRimColor = 6;
			
			// aapt resource value: 7
			public const int ProgressWheel_ahRimWidth = 7;
			
			// aapt resource value: 8
			public const int ProgressWheel_ahSpinSpeed = 8;
			
			// aapt resource value: 9
			public const int ProgressWheel_ahText = 9;
			
			// aapt resource value: 10
			public const int ProgressWheel_ahTextColor = 10;
			
			// aapt resource value: 11
			public const int ProgressWheel_ahTextSize = 11;
			
			// aapt resource value: 0
			public const int TitleBarView_BadgeText = 0;
			
			// aapt resource value: 1
			public const int TitleBarView_BadgeVisible = 1;
			
			// aapt resource value: 2
			public const int TitleBarView_HorizontalLineVisible = 2;
			
			// aapt resource value: 3
			public const int TitleBarView_LeftButtonDrawable = 3;
			
			// aapt resource value: 4
			public const int TitleBarView_LeftButtonVisible = 4;
			
			// aapt resource value: 5
			public const int TitleBarView_RightButtonDrawable = 5;
			
			// aapt resource value: 6
			public const int TitleBarView_RightButtonVisible = 6;
			
			// aapt resource value: 7
			public const int TitleBarView_TitleText = 7;
			
			// aapt resource value: 8
			public const int TitleBarView_TitleTextVisible = 8;
			
			// aapt resource value: 0
			public const int TitlePageIndicator_clipPadding = 0;
			
			// aapt resource value: 1
			public const int TitlePageIndicator_footerColor = 1;
			
			// aapt resource value: 2
			public const int TitlePageIndicator_footerIndicatorHeight = 2;
			
			// aapt resource value: 3
			public const int TitlePageIndicator_footerIndicatorStyle = 3;
			
			// aapt resource value: 4
			public const int TitlePageIndicator_footerIndicatorUnderlinePadding = 4;
			
			// aapt resource value: 5
			public const int TitlePageIndicator_footerLineHeight = 5;
			
			// aapt resource value: 6
			public const int TitlePageIndicator_footerPadding = 6;
			
			// aapt resource value: 7
			public const int TitlePageIndicator_selectedBold = 7;
			
			// aapt resource value: 8
			public const int TitlePageIndicator_selectedColor = 8;
			
			// aapt resource value: 9
			public const int TitlePageIndicator_textColor = 9;
			
			// aapt resource value: 10
			public const int TitlePageIndicator_textSize = 10;
			
			// aapt resource value: 11
			public const int TitlePageIndicator_titlePadding = 11;
			
			// aapt resource value: 12
			public const int TitlePageIndicator_topPadding = 12;
			
			// aapt resource value: 0
			public const int ViewPagerIndicator_vpiCirclePageIndicatorStyle = 0;
			
			// aapt resource value: 1
			public const int ViewPagerIndicator_vpiTabPageIndicatorStyle = 1;
			
			// aapt resource value: 2
			public const int ViewPagerIndicator_vpiTabTextStyle = 2;
			
			// aapt resource value: 3
			public const int ViewPagerIndicator_vpiTitlePageIndicatorStyle = 3;
		}
	}
}
#pragma warning restore 1591
