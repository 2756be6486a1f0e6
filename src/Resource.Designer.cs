#pragma warning disable 1591

namespace StraightApp {
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		
		public partial class Array {
			
			// aapt resource value: 0x7f0c0000
			public const int AngleString = 2131492864;
			
			// aapt resource value: 0x7f0c0001
			public const int DurationString = 2131492865;
			
			static Array() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Array() {
			}
		}
		
		public partial class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int abc_ab_share_pack_mtrl_alpha = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int abc_btn_borderless_material = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int abc_btn_check_material = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int abc_btn_check_to_on_mtrl_000 = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int abc_btn_check_to_on_mtrl_015 = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int abc_btn_colored_material = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int abc_btn_default_mtrl_shape = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int abc_btn_radio_material = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int abc_btn_radio_to_on_mtrl_000 = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int abc_btn_radio_to_on_mtrl_015 = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int abc_btn_rating_star_off_mtrl_alpha = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int abc_btn_rating_star_on_mtrl_alpha = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int abc_btn_switch_to_on_mtrl_00001 = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int abc_btn_switch_to_on_mtrl_00012 = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int abc_cab_background_internal_bg = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int abc_cab_background_top_material = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int abc_cab_background_top_mtrl_alpha = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int abc_dialog_material_background_dark = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int abc_dialog_material_background_light = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int abc_edit_text_material = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int abc_ic_ab_back_mtrl_am_alpha = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int abc_ic_clear_mtrl_alpha = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int abc_ic_commit_search_api_mtrl_alpha = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int abc_ic_go_search_api_mtrl_alpha = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int abc_ic_menu_copy_mtrl_am_alpha = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int abc_ic_menu_cut_mtrl_alpha = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int abc_ic_menu_moreoverflow_mtrl_alpha = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int abc_ic_menu_paste_mtrl_am_alpha = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int abc_ic_menu_selectall_mtrl_alpha = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int abc_ic_menu_share_mtrl_alpha = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int abc_ic_search_api_mtrl_alpha = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int abc_ic_voice_search_api_mtrl_alpha = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int abc_item_background_holo_dark = 2130837536;
			
			// aapt resource value: 0x7f020021
			public const int abc_item_background_holo_light = 2130837537;
			
			// aapt resource value: 0x7f020022
			public const int abc_list_divider_mtrl_alpha = 2130837538;
			
			// aapt resource value: 0x7f020023
			public const int abc_list_focused_holo = 2130837539;
			
			// aapt resource value: 0x7f020024
			public const int abc_list_longpressed_holo = 2130837540;
			
			// aapt resource value: 0x7f020025
			public const int abc_list_pressed_holo_dark = 2130837541;
			
			// aapt resource value: 0x7f020026
			public const int abc_list_pressed_holo_light = 2130837542;
			
			// aapt resource value: 0x7f020027
			public const int abc_list_selector_background_transition_holo_dark = 2130837543;
			
			// aapt resource value: 0x7f020028
			public const int abc_list_selector_background_transition_holo_light = 2130837544;
			
			// aapt resource value: 0x7f020029
			public const int abc_list_selector_disabled_holo_dark = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public const int abc_list_selector_disabled_holo_light = 2130837546;
			
			// aapt resource value: 0x7f02002b
			public const int abc_list_selector_holo_dark = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public const int abc_list_selector_holo_light = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public const int abc_menu_hardkey_panel_mtrl_mult = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public const int abc_popup_background_mtrl_mult = 2130837550;
			
			// aapt resource value: 0x7f02002f
			public const int abc_ratingbar_full_material = 2130837551;
			
			// aapt resource value: 0x7f020030
			public const int abc_spinner_mtrl_am_alpha = 2130837552;
			
			// aapt resource value: 0x7f020031
			public const int abc_spinner_textfield_background_material = 2130837553;
			
			// aapt resource value: 0x7f020032
			public const int abc_switch_thumb_material = 2130837554;
			
			// aapt resource value: 0x7f020033
			public const int abc_switch_track_mtrl_alpha = 2130837555;
			
			// aapt resource value: 0x7f020034
			public const int abc_tab_indicator_material = 2130837556;
			
			// aapt resource value: 0x7f020035
			public const int abc_tab_indicator_mtrl_alpha = 2130837557;
			
			// aapt resource value: 0x7f020036
			public const int abc_text_cursor_material = 2130837558;
			
			// aapt resource value: 0x7f020037
			public const int abc_textfield_activated_mtrl_alpha = 2130837559;
			
			// aapt resource value: 0x7f020038
			public const int abc_textfield_default_mtrl_alpha = 2130837560;
			
			// aapt resource value: 0x7f020039
			public const int abc_textfield_search_activated_mtrl_alpha = 2130837561;
			
			// aapt resource value: 0x7f02003a
			public const int abc_textfield_search_default_mtrl_alpha = 2130837562;
			
			// aapt resource value: 0x7f02003b
			public const int abc_textfield_search_material = 2130837563;
			
			// aapt resource value: 0x7f02003c
			public const int cast_ic_notification_0 = 2130837564;
			
			// aapt resource value: 0x7f02003d
			public const int cast_ic_notification_1 = 2130837565;
			
			// aapt resource value: 0x7f02003e
			public const int cast_ic_notification_2 = 2130837566;
			
			// aapt resource value: 0x7f02003f
			public const int cast_ic_notification_connecting = 2130837567;
			
			// aapt resource value: 0x7f020040
			public const int cast_ic_notification_on = 2130837568;
			
			// aapt resource value: 0x7f020041
			public const int common_full_open_on_phone = 2130837569;
			
			// aapt resource value: 0x7f020042
			public const int common_ic_googleplayservices = 2130837570;
			
			// aapt resource value: 0x7f020043
			public const int common_signin_btn_icon_dark = 2130837571;
			
			// aapt resource value: 0x7f020044
			public const int common_signin_btn_icon_disabled_dark = 2130837572;
			
			// aapt resource value: 0x7f020045
			public const int common_signin_btn_icon_disabled_focus_dark = 2130837573;
			
			// aapt resource value: 0x7f020046
			public const int common_signin_btn_icon_disabled_focus_light = 2130837574;
			
			// aapt resource value: 0x7f020047
			public const int common_signin_btn_icon_disabled_light = 2130837575;
			
			// aapt resource value: 0x7f020048
			public const int common_signin_btn_icon_focus_dark = 2130837576;
			
			// aapt resource value: 0x7f020049
			public const int common_signin_btn_icon_focus_light = 2130837577;
			
			// aapt resource value: 0x7f02004a
			public const int common_signin_btn_icon_light = 2130837578;
			
			// aapt resource value: 0x7f02004b
			public const int common_signin_btn_icon_normal_dark = 2130837579;
			
			// aapt resource value: 0x7f02004c
			public const int common_signin_btn_icon_normal_light = 2130837580;
			
			// aapt resource value: 0x7f02004d
			public const int common_signin_btn_icon_pressed_dark = 2130837581;
			
			// aapt resource value: 0x7f02004e
			public const int common_signin_btn_icon_pressed_light = 2130837582;
			
			// aapt resource value: 0x7f02004f
			public const int common_signin_btn_text_dark = 2130837583;
			
			// aapt resource value: 0x7f020050
			public const int common_signin_btn_text_disabled_dark = 2130837584;
			
			// aapt resource value: 0x7f020051
			public const int common_signin_btn_text_disabled_focus_dark = 2130837585;
			
			// aapt resource value: 0x7f020052
			public const int common_signin_btn_text_disabled_focus_light = 2130837586;
			
			// aapt resource value: 0x7f020053
			public const int common_signin_btn_text_disabled_light = 2130837587;
			
			// aapt resource value: 0x7f020054
			public const int common_signin_btn_text_focus_dark = 2130837588;
			
			// aapt resource value: 0x7f020055
			public const int common_signin_btn_text_focus_light = 2130837589;
			
			// aapt resource value: 0x7f020056
			public const int common_signin_btn_text_light = 2130837590;
			
			// aapt resource value: 0x7f020057
			public const int common_signin_btn_text_normal_dark = 2130837591;
			
			// aapt resource value: 0x7f020058
			public const int common_signin_btn_text_normal_light = 2130837592;
			
			// aapt resource value: 0x7f020059
			public const int common_signin_btn_text_pressed_dark = 2130837593;
			
			// aapt resource value: 0x7f02005a
			public const int common_signin_btn_text_pressed_light = 2130837594;
			
			// aapt resource value: 0x7f02005b
			public const int ic_cast_dark = 2130837595;
			
			// aapt resource value: 0x7f02005c
			public const int ic_cast_disabled_light = 2130837596;
			
			// aapt resource value: 0x7f02005d
			public const int ic_cast_light = 2130837597;
			
			// aapt resource value: 0x7f02005e
			public const int ic_cast_off_light = 2130837598;
			
			// aapt resource value: 0x7f02005f
			public const int ic_cast_on_0_light = 2130837599;
			
			// aapt resource value: 0x7f020060
			public const int ic_cast_on_1_light = 2130837600;
			
			// aapt resource value: 0x7f020061
			public const int ic_cast_on_2_light = 2130837601;
			
			// aapt resource value: 0x7f020062
			public const int ic_cast_on_light = 2130837602;
			
			// aapt resource value: 0x7f020063
			public const int ic_launcher = 2130837603;
			
			// aapt resource value: 0x7f020064
			public const int ic_media_pause = 2130837604;
			
			// aapt resource value: 0x7f020065
			public const int ic_media_play = 2130837605;
			
			// aapt resource value: 0x7f020066
			public const int ic_media_route_disabled_mono_dark = 2130837606;
			
			// aapt resource value: 0x7f020067
			public const int ic_media_route_off_mono_dark = 2130837607;
			
			// aapt resource value: 0x7f020068
			public const int ic_media_route_on_0_mono_dark = 2130837608;
			
			// aapt resource value: 0x7f020069
			public const int ic_media_route_on_1_mono_dark = 2130837609;
			
			// aapt resource value: 0x7f02006a
			public const int ic_media_route_on_2_mono_dark = 2130837610;
			
			// aapt resource value: 0x7f02006b
			public const int ic_media_route_on_mono_dark = 2130837611;
			
			// aapt resource value: 0x7f02006c
			public const int ic_pause_dark = 2130837612;
			
			// aapt resource value: 0x7f02006d
			public const int ic_pause_light = 2130837613;
			
			// aapt resource value: 0x7f02006e
			public const int ic_play_dark = 2130837614;
			
			// aapt resource value: 0x7f02006f
			public const int ic_play_light = 2130837615;
			
			// aapt resource value: 0x7f020070
			public const int ic_plusone_medium_off_client = 2130837616;
			
			// aapt resource value: 0x7f020071
			public const int ic_plusone_small_off_client = 2130837617;
			
			// aapt resource value: 0x7f020072
			public const int ic_plusone_standard_off_client = 2130837618;
			
			// aapt resource value: 0x7f020073
			public const int ic_plusone_tall_off_client = 2130837619;
			
			// aapt resource value: 0x7f020074
			public const int ic_setting_dark = 2130837620;
			
			// aapt resource value: 0x7f020075
			public const int ic_setting_light = 2130837621;
			
			// aapt resource value: 0x7f020076
			public const int Icon = 2130837622;
			
			// aapt resource value: 0x7f020077
			public const int lock_01 = 2130837623;
			
			// aapt resource value: 0x7f020078
			public const int lock_02 = 2130837624;
			
			// aapt resource value: 0x7f020079
			public const int lock_03 = 2130837625;
			
			// aapt resource value: 0x7f02007a
			public const int lock_04 = 2130837626;
			
			// aapt resource value: 0x7f02007b
			public const int lock_05 = 2130837627;
			
			// aapt resource value: 0x7f02007c
			public const int lock_06 = 2130837628;
			
			// aapt resource value: 0x7f02007d
			public const int lock_07 = 2130837629;
			
			// aapt resource value: 0x7f02007e
			public const int lock_08 = 2130837630;
			
			// aapt resource value: 0x7f02007f
			public const int lock_09 = 2130837631;
			
			// aapt resource value: 0x7f020080
			public const int lock_10 = 2130837632;
			
			// aapt resource value: 0x7f020081
			public const int lock_11 = 2130837633;
			
			// aapt resource value: 0x7f020082
			public const int lock_12 = 2130837634;
			
			// aapt resource value: 0x7f020083
			public const int lock_13 = 2130837635;
			
			// aapt resource value: 0x7f020084
			public const int lock_14 = 2130837636;
			
			// aapt resource value: 0x7f020085
			public const int lock_15 = 2130837637;
			
			// aapt resource value: 0x7f020086
			public const int lock_16 = 2130837638;
			
			// aapt resource value: 0x7f020087
			public const int lock_17 = 2130837639;
			
			// aapt resource value: 0x7f020088
			public const int lock_18 = 2130837640;
			
			// aapt resource value: 0x7f020089
			public const int LockAnimation = 2130837641;
			
			// aapt resource value: 0x7f02008a
			public const int mr_ic_cast_dark = 2130837642;
			
			// aapt resource value: 0x7f02008b
			public const int mr_ic_cast_light = 2130837643;
			
			// aapt resource value: 0x7f02008c
			public const int mr_ic_media_route_connecting_mono_dark = 2130837644;
			
			// aapt resource value: 0x7f02008d
			public const int mr_ic_media_route_connecting_mono_light = 2130837645;
			
			// aapt resource value: 0x7f02008e
			public const int mr_ic_media_route_mono_dark = 2130837646;
			
			// aapt resource value: 0x7f02008f
			public const int mr_ic_media_route_mono_light = 2130837647;
			
			// aapt resource value: 0x7f020090
			public const int mr_ic_pause_dark = 2130837648;
			
			// aapt resource value: 0x7f020091
			public const int mr_ic_pause_light = 2130837649;
			
			// aapt resource value: 0x7f020092
			public const int mr_ic_play_dark = 2130837650;
			
			// aapt resource value: 0x7f020093
			public const int mr_ic_play_light = 2130837651;
			
			// aapt resource value: 0x7f020094
			public const int mr_ic_settings_dark = 2130837652;
			
			// aapt resource value: 0x7f020095
			public const int mr_ic_settings_light = 2130837653;
			
			// aapt resource value: 0x7f020099
			public const int notification_template_icon_bg = 2130837657;
			
			// aapt resource value: 0x7f020096
			public const int powered_by_google_dark = 2130837654;
			
			// aapt resource value: 0x7f020097
			public const int powered_by_google_light = 2130837655;
			
			// aapt resource value: 0x7f020098
			public const int StraightApp = 2130837656;
			
			// aapt resource value: 0x7f02009a
			public const int logo2 = 2130837658;
			
			// aapt resource value: 0x7f02009b
			public const int movingimage = 2130837659;
			
			// aapt resource value: 0x7f02009c
			public const int movingtext = 2130837660;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public partial class Id {
			
			// aapt resource value: 0x7f070080
			public const int action0 = 2131165312;
			
			// aapt resource value: 0x7f07005c
			public const int action_bar = 2131165276;
			
			// aapt resource value: 0x7f070002
			public const int action_bar_activity_content = 2131165186;
			
			// aapt resource value: 0x7f07005b
			public const int action_bar_container = 2131165275;
			
			// aapt resource value: 0x7f070057
			public const int action_bar_root = 2131165271;
			
			// aapt resource value: 0x7f070003
			public const int action_bar_spinner = 2131165187;
			
			// aapt resource value: 0x7f070040
			public const int action_bar_subtitle = 2131165248;
			
			// aapt resource value: 0x7f07003f
			public const int action_bar_title = 2131165247;
			
			// aapt resource value: 0x7f07005d
			public const int action_context_bar = 2131165277;
			
			// aapt resource value: 0x7f070084
			public const int action_divider = 2131165316;
			
			// aapt resource value: 0x7f070004
			public const int action_menu_divider = 2131165188;
			
			// aapt resource value: 0x7f070005
			public const int action_menu_presenter = 2131165189;
			
			// aapt resource value: 0x7f070059
			public const int action_mode_bar = 2131165273;
			
			// aapt resource value: 0x7f070058
			public const int action_mode_bar_stub = 2131165272;
			
			// aapt resource value: 0x7f070041
			public const int action_mode_close_button = 2131165249;
			
			// aapt resource value: 0x7f070042
			public const int activity_chooser_view_content = 2131165250;
			
			// aapt resource value: 0x7f070028
			public const int adjust_height = 2131165224;
			
			// aapt resource value: 0x7f070029
			public const int adjust_width = 2131165225;
			
			// aapt resource value: 0x7f070070
			public const int ads = 2131165296;
			
			// aapt resource value: 0x7f07004c
			public const int alertTitle = 2131165260;
			
			// aapt resource value: 0x7f07003a
			public const int always = 2131165242;
			
			// aapt resource value: 0x7f070077
			public const int art = 2131165303;
			
			// aapt resource value: 0x7f070037
			public const int beginning = 2131165239;
			
			// aapt resource value: 0x7f070015
			public const int book_now = 2131165205;
			
			// aapt resource value: 0x7f07009c
			public const int buttonLogOut = 2131165340;
			
			// aapt resource value: 0x7f070052
			public const int buttonPanel = 2131165266;
			
			// aapt resource value: 0x7f07007c
			public const int buttons = 2131165308;
			
			// aapt resource value: 0x7f070011
			public const int buyButton = 2131165201;
			
			// aapt resource value: 0x7f070016
			public const int buy_now = 2131165206;
			
			// aapt resource value: 0x7f070017
			public const int buy_with = 2131165207;
			
			// aapt resource value: 0x7f070018
			public const int buy_with_google = 2131165208;
			
			// aapt resource value: 0x7f070081
			public const int cancel_action = 2131165313;
			
			// aapt resource value: 0x7f070001
			public const int cast_notification_id = 2131165185;
			
			// aapt resource value: 0x7f070054
			public const int checkbox = 2131165268;
			
			// aapt resource value: 0x7f070087
			public const int chronometer = 2131165319;
			
			// aapt resource value: 0x7f07001c
			public const int classic = 2131165212;
			
			// aapt resource value: 0x7f07003b
			public const int collapseActionView = 2131165243;
			
			// aapt resource value: 0x7f07004d
			public const int contentPanel = 2131165261;
			
			// aapt resource value: 0x7f070051
			public const int custom = 2131165265;
			
			// aapt resource value: 0x7f070050
			public const int customPanel = 2131165264;
			
			// aapt resource value: 0x7f07005a
			public const int decor_content_parent = 2131165274;
			
			// aapt resource value: 0x7f070045
			public const int default_activity_button = 2131165253;
			
			// aapt resource value: 0x7f070076
			public const int default_control_frame = 2131165302;
			
			// aapt resource value: 0x7f07002c
			public const int disableHome = 2131165228;
			
			// aapt resource value: 0x7f07007d
			public const int disconnect = 2131165309;
			
			// aapt resource value: 0x7f070019
			public const int donate_with = 2131165209;
			
			// aapt resource value: 0x7f07001a
			public const int donate_with_google = 2131165210;
			
			// aapt resource value: 0x7f07005e
			public const int edit_query = 2131165278;
			
			// aapt resource value: 0x7f070038
			public const int end = 2131165240;
			
			// aapt resource value: 0x7f07008c
			public const int end_padder = 2131165324;
			
			// aapt resource value: 0x7f070043
			public const int expand_activities_button = 2131165251;
			
			// aapt resource value: 0x7f070053
			public const int expanded_menu = 2131165267;
			
			// aapt resource value: 0x7f07007f
			public const int general = 2131165311;
			
			// aapt resource value: 0x7f07001d
			public const int google_wallet_classic = 2131165213;
			
			// aapt resource value: 0x7f07001e
			public const int google_wallet_grayscale = 2131165214;
			
			// aapt resource value: 0x7f07001f
			public const int google_wallet_monochrome = 2131165215;
			
			// aapt resource value: 0x7f070020
			public const int grayscale = 2131165216;
			
			// aapt resource value: 0x7f07000b
			public const int holo_dark = 2131165195;
			
			// aapt resource value: 0x7f07000c
			public const int holo_light = 2131165196;
			
			// aapt resource value: 0x7f070006
			public const int home = 2131165190;
			
			// aapt resource value: 0x7f07002d
			public const int homeAsUp = 2131165229;
			
			// aapt resource value: 0x7f070024
			public const int hybrid = 2131165220;
			
			// aapt resource value: 0x7f070047
			public const int icon = 2131165255;
			
			// aapt resource value: 0x7f07003c
			public const int ifRoom = 2131165244;
			
			// aapt resource value: 0x7f070044
			public const int image = 2131165252;
			
			// aapt resource value: 0x7f07006d
			public const int imageView1 = 2131165293;
			
			// aapt resource value: 0x7f07008b
			public const int info = 2131165323;
			
			// aapt resource value: 0x7f070000
			public const int item_touch_helper_previous_elevation = 2131165184;
			
			// aapt resource value: 0x7f070085
			public const int line1 = 2131165317;
			
			// aapt resource value: 0x7f070089
			public const int line3 = 2131165321;
			
			// aapt resource value: 0x7f07006c
			public const int linearLayout1 = 2131165292;
			
			// aapt resource value: 0x7f07009b
			public const int linearLayout2 = 2131165339;
			
			// aapt resource value: 0x7f07009d
			public const int linearLayout3 = 2131165341;
			
			// aapt resource value: 0x7f07002a
			public const int listMode = 2131165226;
			
			// aapt resource value: 0x7f070046
			public const int list_item = 2131165254;
			
			// aapt resource value: 0x7f07001b
			public const int logo_only = 2131165211;
			
			// aapt resource value: 0x7f07006e
			public const int main = 2131165294;
			
			// aapt resource value: 0x7f070013
			public const int match_parent = 2131165203;
			
			// aapt resource value: 0x7f070083
			public const int media_actions = 2131165315;
			
			// aapt resource value: 0x7f070075
			public const int media_route_control_frame = 2131165301;
			
			// aapt resource value: 0x7f070071
			public const int media_route_list = 2131165297;
			
			// aapt resource value: 0x7f07007a
			public const int media_route_volume_layout = 2131165306;
			
			// aapt resource value: 0x7f07007b
			public const int media_route_volume_slider = 2131165307;
			
			// aapt resource value: 0x7f070039
			public const int middle = 2131165241;
			
			// aapt resource value: 0x7f070021
			public const int monochrome = 2131165217;
			
			// aapt resource value: 0x7f070032
			public const int multiply = 2131165234;
			
			// aapt resource value: 0x7f07003d
			public const int never = 2131165245;
			
			// aapt resource value: 0x7f070022
			public const int none = 2131165218;
			
			// aapt resource value: 0x7f070025
			public const int normal = 2131165221;
			
			// aapt resource value: 0x7f070049
			public const int parentPanel = 2131165257;
			
			// aapt resource value: 0x7f070078
			public const int play_pause = 2131165304;
			
			// aapt resource value: 0x7f07000d
			public const int production = 2131165197;
			
			// aapt resource value: 0x7f070007
			public const int progress_circular = 2131165191;
			
			// aapt resource value: 0x7f070008
			public const int progress_horizontal = 2131165192;
			
			// aapt resource value: 0x7f070056
			public const int radio = 2131165270;
			
			// aapt resource value: 0x7f07008f
			public const int relativeLayout1 = 2131165327;
			
			// aapt resource value: 0x7f070092
			public const int relativeLayout2 = 2131165330;
			
			// aapt resource value: 0x7f070095
			public const int relativeLayout3 = 2131165333;
			
			// aapt resource value: 0x7f070098
			public const int relativeLayout4 = 2131165336;
			
			// aapt resource value: 0x7f070073
			public const int route_name = 2131165299;
			
			// aapt resource value: 0x7f07000e
			public const int sandbox = 2131165198;
			
			// aapt resource value: 0x7f070026
			public const int satellite = 2131165222;
			
			// aapt resource value: 0x7f070033
			public const int screen = 2131165235;
			
			// aapt resource value: 0x7f07004e
			public const int scrollView = 2131165262;
			
			// aapt resource value: 0x7f070060
			public const int search_badge = 2131165280;
			
			// aapt resource value: 0x7f07005f
			public const int search_bar = 2131165279;
			
			// aapt resource value: 0x7f070061
			public const int search_button = 2131165281;
			
			// aapt resource value: 0x7f070066
			public const int search_close_btn = 2131165286;
			
			// aapt resource value: 0x7f070062
			public const int search_edit_frame = 2131165282;
			
			// aapt resource value: 0x7f070068
			public const int search_go_btn = 2131165288;
			
			// aapt resource value: 0x7f070063
			public const int search_mag_icon = 2131165283;
			
			// aapt resource value: 0x7f070064
			public const int search_plate = 2131165284;
			
			// aapt resource value: 0x7f070065
			public const int search_src_text = 2131165285;
			
			// aapt resource value: 0x7f070069
			public const int search_voice_btn = 2131165289;
			
			// aapt resource value: 0x7f07006a
			public const int select_dialog_listview = 2131165290;
			
			// aapt resource value: 0x7f070012
			public const int selectionDetails = 2131165202;
			
			// aapt resource value: 0x7f070074
			public const int settings = 2131165300;
			
			// aapt resource value: 0x7f070055
			public const int shortcut = 2131165269;
			
			// aapt resource value: 0x7f07002e
			public const int showCustom = 2131165230;
			
			// aapt resource value: 0x7f07002f
			public const int showHome = 2131165231;
			
			// aapt resource value: 0x7f070030
			public const int showTitle = 2131165232;
			
			// aapt resource value: 0x7f070023
			public const int slide = 2131165219;
			
			// aapt resource value: 0x7f070094
			public const int spinnerAngle = 2131165332;
			
			// aapt resource value: 0x7f070097
			public const int spinnerDuration = 2131165335;
			
			// aapt resource value: 0x7f070009
			public const int split_action_bar = 2131165193;
			
			// aapt resource value: 0x7f070034
			public const int src_atop = 2131165236;
			
			// aapt resource value: 0x7f070035
			public const int src_in = 2131165237;
			
			// aapt resource value: 0x7f070036
			public const int src_over = 2131165238;
			
			// aapt resource value: 0x7f070082
			public const int status_bar_latest_event_content = 2131165314;
			
			// aapt resource value: 0x7f07007e
			public const int stop = 2131165310;
			
			// aapt resource value: 0x7f07000f
			public const int strict_sandbox = 2131165199;
			
			// aapt resource value: 0x7f070067
			public const int submit_area = 2131165287;
			
			// aapt resource value: 0x7f070079
			public const int subtitle = 2131165305;
			
			// aapt resource value: 0x7f07002b
			public const int tabMode = 2131165227;
			
			// aapt resource value: 0x7f070027
			public const int terrain = 2131165223;
			
			// aapt resource value: 0x7f070010
			public const int test = 2131165200;
			
			// aapt resource value: 0x7f07008a
			public const int text = 2131165322;
			
			// aapt resource value: 0x7f070088
			public const int text2 = 2131165320;
			
			// aapt resource value: 0x7f07004f
			public const int textSpacerNoButtons = 2131165263;
			
			// aapt resource value: 0x7f07006f
			public const int textView1 = 2131165295;
			
			// aapt resource value: 0x7f070090
			public const int textView2 = 2131165328;
			
			// aapt resource value: 0x7f070093
			public const int textView4 = 2131165331;
			
			// aapt resource value: 0x7f070096
			public const int textView5 = 2131165334;
			
			// aapt resource value: 0x7f070099
			public const int textView6 = 2131165337;
			
			// aapt resource value: 0x7f070091
			public const int textViewDegree = 2131165329;
			
			// aapt resource value: 0x7f07006b
			public const int textViewItem = 2131165291;
			
			// aapt resource value: 0x7f070086
			public const int time = 2131165318;
			
			// aapt resource value: 0x7f070048
			public const int title = 2131165256;
			
			// aapt resource value: 0x7f070072
			public const int title_bar = 2131165298;
			
			// aapt resource value: 0x7f07004b
			public const int title_template = 2131165259;
			
			// aapt resource value: 0x7f07009a
			public const int toggleButtonService = 2131165338;
			
			// aapt resource value: 0x7f07004a
			public const int topPanel = 2131165258;
			
			// aapt resource value: 0x7f07000a
			public const int up = 2131165194;
			
			// aapt resource value: 0x7f070031
			public const int useLogo = 2131165233;
			
			// aapt resource value: 0x7f07008d
			public const int view1 = 2131165325;
			
			// aapt resource value: 0x7f07009e
			public const int view2 = 2131165342;
			
			// aapt resource value: 0x7f07008e
			public const int view3 = 2131165326;
			
			// aapt resource value: 0x7f07003e
			public const int withText = 2131165246;
			
			// aapt resource value: 0x7f070014
			public const int wrap_content = 2131165204;
			
			// aapt resource value: 0x7f07009f
			public const int ButtonLogOut = 2131165343;
			
			// aapt resource value: 0x7f0700a0
			public const int Image = 2131165344;
			
			// aapt resource value: 0x7f0700a1
			public const int linearIntroScreen = 2131165345;
			
			// aapt resource value: 0x7f0700a2
			public const int linearLockActivity = 2131165346;
			
			// aapt resource value: 0x7f0700a3
			public const int linearStartScreen = 2131165347;
			
			// aapt resource value: 0x7f0700a4
			public const int spinnerItem = 2131165348;
			
			// aapt resource value: 0x7f0700a5
			public const int txtViewAngle = 2131165349;
			
			// aapt resource value: 0x7f0700a6
			public const int YouDon = 2131165350;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public partial class Integer {
			
			// aapt resource value: 0x7f0b0002
			public const int abc_config_activityDefaultDur = 2131427330;
			
			// aapt resource value: 0x7f0b0003
			public const int abc_config_activityShortDur = 2131427331;
			
			// aapt resource value: 0x7f0b0001
			public const int abc_max_action_buttons = 2131427329;
			
			// aapt resource value: 0x7f0b0004
			public const int cancel_button_image_alpha = 2131427332;
			
			// aapt resource value: 0x7f0b0000
			public const int google_play_services_version = 2131427328;
			
			// aapt resource value: 0x7f0b0005
			public const int status_bar_notification_info_maxnum = 2131427333;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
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
			public const int abc_alert_dialog_material = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int abc_dialog_title_material = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int abc_expanded_menu_layout = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int abc_list_menu_item_checkbox = 2130903052;
			
			// aapt resource value: 0x7f03000d
			public const int abc_list_menu_item_icon = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public const int abc_list_menu_item_layout = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public const int abc_list_menu_item_radio = 2130903055;
			
			// aapt resource value: 0x7f030010
			public const int abc_popup_menu_item_layout = 2130903056;
			
			// aapt resource value: 0x7f030011
			public const int abc_screen_content_include = 2130903057;
			
			// aapt resource value: 0x7f030012
			public const int abc_screen_simple = 2130903058;
			
			// aapt resource value: 0x7f030013
			public const int abc_screen_simple_overlay_action_mode = 2130903059;
			
			// aapt resource value: 0x7f030014
			public const int abc_screen_toolbar = 2130903060;
			
			// aapt resource value: 0x7f030015
			public const int abc_search_dropdown_item_icons_2line = 2130903061;
			
			// aapt resource value: 0x7f030016
			public const int abc_search_view = 2130903062;
			
			// aapt resource value: 0x7f030017
			public const int abc_select_dialog_material = 2130903063;
			
			// aapt resource value: 0x7f030018
			public const int CustomSpinner = 2130903064;
			
			// aapt resource value: 0x7f030019
			public const int Intro = 2130903065;
			
			// aapt resource value: 0x7f03001a
			public const int LockScreen = 2130903066;
			
			// aapt resource value: 0x7f03001b
			public const int mr_media_route_chooser_dialog = 2130903067;
			
			// aapt resource value: 0x7f03001c
			public const int mr_media_route_controller_material_dialog_b = 2130903068;
			
			// aapt resource value: 0x7f03001d
			public const int mr_media_route_list_item = 2130903069;
			
			// aapt resource value: 0x7f03001e
			public const int mytest = 2130903070;
			
			// aapt resource value: 0x7f03001f
			public const int notification_media_action = 2130903071;
			
			// aapt resource value: 0x7f030020
			public const int notification_media_cancel_action = 2130903072;
			
			// aapt resource value: 0x7f030021
			public const int notification_template_big_media = 2130903073;
			
			// aapt resource value: 0x7f030022
			public const int notification_template_big_media_narrow = 2130903074;
			
			// aapt resource value: 0x7f030023
			public const int notification_template_lines = 2130903075;
			
			// aapt resource value: 0x7f030024
			public const int notification_template_media = 2130903076;
			
			// aapt resource value: 0x7f030025
			public const int notification_template_part_chronometer = 2130903077;
			
			// aapt resource value: 0x7f030026
			public const int notification_template_part_time = 2130903078;
			
			// aapt resource value: 0x7f030027
			public const int select_dialog_item_material = 2130903079;
			
			// aapt resource value: 0x7f030028
			public const int select_dialog_multichoice_material = 2130903080;
			
			// aapt resource value: 0x7f030029
			public const int select_dialog_singlechoice_material = 2130903081;
			
			// aapt resource value: 0x7f03002a
			public const int Settings = 2130903082;
			
			// aapt resource value: 0x7f03002b
			public const int support_simple_spinner_dropdown_item = 2130903083;
			
			// aapt resource value: 0x7f03002c
			public const int IntroScreen = 2130903084;
			
			// aapt resource value: 0x7f03002d
			public const int LockActivity = 2130903085;
			
			// aapt resource value: 0x7f03002e
			public const int spinner_layout = 2130903086;
			
			// aapt resource value: 0x7f03002f
			public const int StartScreen = 2130903087;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public partial class Raw {
			
			// aapt resource value: 0x7f050000
			public const int gtm_analytics = 2131034112;
			
			static Raw() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw() {
			}
		}
		
		public partial class String {
			
			// aapt resource value: 0x7f09004a
			public const int ApplicationName = 2131296330;
			
			// aapt resource value: 0x7f090054
			public const int BlockIn = 2131296340;
			
			// aapt resource value: 0x7f090052
			public const int CurrentDeviceAngle = 2131296338;
			
			// aapt resource value: 0x7f090059
			public const int Degrees = 2131296345;
			
			// aapt resource value: 0x7f09005f
			public const int EmailRequired = 2131296351;
			
			// aapt resource value: 0x7f09004c
			public const int FacebookAppId = 2131296332;
			
			// aapt resource value: 0x7f09004f
			public const int FacebookLogInText = 2131296335;
			
			// aapt resource value: 0x7f090050
			public const int FacebookLogOutText = 2131296336;
			
			// aapt resource value: 0x7f09005e
			public const int FacebookPostContentUrl = 2131296350;
			
			// aapt resource value: 0x7f09005c
			public const int FacebookPostDescription = 2131296348;
			
			// aapt resource value: 0x7f09005d
			public const int FacebookPostImageUrl = 2131296349;
			
			// aapt resource value: 0x7f09005a
			public const int FacebookPostMessage = 2131296346;
			
			// aapt resource value: 0x7f09005b
			public const int FacebookPostTitle = 2131296347;
			
			// aapt resource value: 0x7f09004d
			public const int FacebookSignUpInfo = 2131296333;
			
			// aapt resource value: 0x7f09004e
			public const int FacebookSignUpText = 2131296334;
			
			// aapt resource value: 0x7f090049
			public const int Hello = 2131296329;
			
			// aapt resource value: 0x7f090056
			public const int LogoutAndClose = 2131296342;
			
			// aapt resource value: 0x7f090058
			public const int Notification = 2131296344;
			
			// aapt resource value: 0x7f090053
			public const int SelectAngleRange = 2131296339;
			
			// aapt resource value: 0x7f090055
			public const int ServiceState = 2131296341;
			
			// aapt resource value: 0x7f090051
			public const int Settings = 2131296337;
			
			// aapt resource value: 0x7f090057
			public const int Share = 2131296343;
			
			// aapt resource value: 0x7f090037
			public const int abc_action_bar_home_description = 2131296311;
			
			// aapt resource value: 0x7f090038
			public const int abc_action_bar_home_description_format = 2131296312;
			
			// aapt resource value: 0x7f090039
			public const int abc_action_bar_home_subtitle_description_format = 2131296313;
			
			// aapt resource value: 0x7f09003a
			public const int abc_action_bar_up_description = 2131296314;
			
			// aapt resource value: 0x7f09003b
			public const int abc_action_menu_overflow_description = 2131296315;
			
			// aapt resource value: 0x7f09003c
			public const int abc_action_mode_done = 2131296316;
			
			// aapt resource value: 0x7f09003d
			public const int abc_activity_chooser_view_see_all = 2131296317;
			
			// aapt resource value: 0x7f09003e
			public const int abc_activitychooserview_choose_application = 2131296318;
			
			// aapt resource value: 0x7f09003f
			public const int abc_search_hint = 2131296319;
			
			// aapt resource value: 0x7f090040
			public const int abc_searchview_description_clear = 2131296320;
			
			// aapt resource value: 0x7f090041
			public const int abc_searchview_description_query = 2131296321;
			
			// aapt resource value: 0x7f090042
			public const int abc_searchview_description_search = 2131296322;
			
			// aapt resource value: 0x7f090043
			public const int abc_searchview_description_submit = 2131296323;
			
			// aapt resource value: 0x7f090044
			public const int abc_searchview_description_voice = 2131296324;
			
			// aapt resource value: 0x7f090045
			public const int abc_shareactionprovider_share_with = 2131296325;
			
			// aapt resource value: 0x7f090046
			public const int abc_shareactionprovider_share_with_application = 2131296326;
			
			// aapt resource value: 0x7f090047
			public const int abc_toolbar_collapse_description = 2131296327;
			
			// aapt resource value: 0x7f090006
			public const int accept = 2131296262;
			
			// aapt resource value: 0x7f09000b
			public const int auth_google_play_services_client_facebook_display_name = 2131296267;
			
			// aapt resource value: 0x7f09000a
			public const int auth_google_play_services_client_google_display_name = 2131296266;
			
			// aapt resource value: 0x7f090002
			public const int cast_notification_connected_message = 2131296258;
			
			// aapt resource value: 0x7f090001
			public const int cast_notification_connecting_message = 2131296257;
			
			// aapt resource value: 0x7f090003
			public const int cast_notification_disconnect = 2131296259;
			
			// aapt resource value: 0x7f09000e
			public const int common_android_wear_notification_needs_update_text = 2131296270;
			
			// aapt resource value: 0x7f09001b
			public const int common_android_wear_update_text = 2131296283;
			
			// aapt resource value: 0x7f090019
			public const int common_android_wear_update_title = 2131296281;
			
			// aapt resource value: 0x7f090029
			public const int common_google_play_services_api_unavailable_text = 2131296297;
			
			// aapt resource value: 0x7f090017
			public const int common_google_play_services_enable_button = 2131296279;
			
			// aapt resource value: 0x7f090016
			public const int common_google_play_services_enable_text = 2131296278;
			
			// aapt resource value: 0x7f090015
			public const int common_google_play_services_enable_title = 2131296277;
			
			// aapt resource value: 0x7f090010
			public const int common_google_play_services_error_notification_requested_by_msg = 2131296272;
			
			// aapt resource value: 0x7f090014
			public const int common_google_play_services_install_button = 2131296276;
			
			// aapt resource value: 0x7f090012
			public const int common_google_play_services_install_text_phone = 2131296274;
			
			// aapt resource value: 0x7f090013
			public const int common_google_play_services_install_text_tablet = 2131296275;
			
			// aapt resource value: 0x7f090011
			public const int common_google_play_services_install_title = 2131296273;
			
			// aapt resource value: 0x7f090021
			public const int common_google_play_services_invalid_account_text = 2131296289;
			
			// aapt resource value: 0x7f090020
			public const int common_google_play_services_invalid_account_title = 2131296288;
			
			// aapt resource value: 0x7f09000f
			public const int common_google_play_services_needs_enabling_title = 2131296271;
			
			// aapt resource value: 0x7f09001f
			public const int common_google_play_services_network_error_text = 2131296287;
			
			// aapt resource value: 0x7f09001e
			public const int common_google_play_services_network_error_title = 2131296286;
			
			// aapt resource value: 0x7f09000d
			public const int common_google_play_services_notification_needs_update_title = 2131296269;
			
			// aapt resource value: 0x7f09000c
			public const int common_google_play_services_notification_ticker = 2131296268;
			
			// aapt resource value: 0x7f09002b
			public const int common_google_play_services_sign_in_failed_text = 2131296299;
			
			// aapt resource value: 0x7f09002a
			public const int common_google_play_services_sign_in_failed_title = 2131296298;
			
			// aapt resource value: 0x7f090022
			public const int common_google_play_services_unknown_issue = 2131296290;
			
			// aapt resource value: 0x7f090024
			public const int common_google_play_services_unsupported_text = 2131296292;
			
			// aapt resource value: 0x7f090023
			public const int common_google_play_services_unsupported_title = 2131296291;
			
			// aapt resource value: 0x7f090025
			public const int common_google_play_services_update_button = 2131296293;
			
			// aapt resource value: 0x7f09001a
			public const int common_google_play_services_update_text = 2131296282;
			
			// aapt resource value: 0x7f090018
			public const int common_google_play_services_update_title = 2131296280;
			
			// aapt resource value: 0x7f09001d
			public const int common_google_play_services_updating_text = 2131296285;
			
			// aapt resource value: 0x7f09001c
			public const int common_google_play_services_updating_title = 2131296284;
			
			// aapt resource value: 0x7f090028
			public const int common_open_on_phone = 2131296296;
			
			// aapt resource value: 0x7f090026
			public const int common_signin_button_text = 2131296294;
			
			// aapt resource value: 0x7f090027
			public const int common_signin_button_text_long = 2131296295;
			
			// aapt resource value: 0x7f090009
			public const int create_calendar_message = 2131296265;
			
			// aapt resource value: 0x7f090008
			public const int create_calendar_title = 2131296264;
			
			// aapt resource value: 0x7f090007
			public const int decline = 2131296263;
			
			// aapt resource value: 0x7f09004b
			public const int library_name = 2131296331;
			
			// aapt resource value: 0x7f09002c
			public const int mr_media_route_button_content_description = 2131296300;
			
			// aapt resource value: 0x7f09002d
			public const int mr_media_route_chooser_searching = 2131296301;
			
			// aapt resource value: 0x7f09002e
			public const int mr_media_route_chooser_title = 2131296302;
			
			// aapt resource value: 0x7f09002f
			public const int mr_media_route_controller_disconnect = 2131296303;
			
			// aapt resource value: 0x7f090030
			public const int mr_media_route_controller_no_info_available = 2131296304;
			
			// aapt resource value: 0x7f090031
			public const int mr_media_route_controller_pause = 2131296305;
			
			// aapt resource value: 0x7f090032
			public const int mr_media_route_controller_play = 2131296306;
			
			// aapt resource value: 0x7f090033
			public const int mr_media_route_controller_settings_description = 2131296307;
			
			// aapt resource value: 0x7f090034
			public const int mr_media_route_controller_stop = 2131296308;
			
			// aapt resource value: 0x7f090035
			public const int mr_system_route_name = 2131296309;
			
			// aapt resource value: 0x7f090036
			public const int mr_user_route_category_name = 2131296310;
			
			// aapt resource value: 0x7f090061
			public const int scrIntro = 2131296353;
			
			// aapt resource value: 0x7f090060
			public const int sendPrefix = 2131296352;
			
			// aapt resource value: 0x7f090048
			public const int status_bar_notification_info_overflow = 2131296328;
			
			// aapt resource value: 0x7f090005
			public const int store_picture_message = 2131296261;
			
			// aapt resource value: 0x7f090004
			public const int store_picture_title = 2131296260;
			
			// aapt resource value: 0x7f090000
			public const int wallet_buy_button_place_holder = 2131296256;
			
			// aapt resource value: 0x7f090062
			public const int degree = 2131296354;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
	}
}
#pragma warning restore 1591
