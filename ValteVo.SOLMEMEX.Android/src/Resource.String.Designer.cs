#pragma warning disable 1591

namespace ValteVo.SOLMEMEX.Android {
	
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		
		public class String {
			
			public const int abc_action_bar_home_description = 2131296273;
			
			public const int abc_action_bar_home_description_format = 2131296274;
			
			public const int abc_action_bar_home_subtitle_description_format = 2131296275;
			
			public const int abc_action_bar_up_description = 2131296276;
			
			public const int abc_action_menu_overflow_description = 2131296277;
			
			public const int abc_action_mode_done = 2131296278;
			
			public const int abc_activity_chooser_view_see_all = 2131296279;
			
			public const int abc_activitychooserview_choose_application = 2131296280;
			
			public const int abc_capital_off = 2131296281;
			
			public const int abc_capital_on = 2131296282;
			
			public const int abc_font_family_body_1_material = 2131296294;
			
			public const int abc_font_family_body_2_material = 2131296295;
			
			public const int abc_font_family_button_material = 2131296296;
			
			public const int abc_font_family_caption_material = 2131296297;
			
			public const int abc_font_family_display_1_material = 2131296298;
			
			public const int abc_font_family_display_2_material = 2131296299;
			
			public const int abc_font_family_display_3_material = 2131296300;
			
			public const int abc_font_family_display_4_material = 2131296301;
			
			public const int abc_font_family_headline_material = 2131296302;
			
			public const int abc_font_family_menu_material = 2131296303;
			
			public const int abc_font_family_subhead_material = 2131296304;
			
			public const int abc_font_family_title_material = 2131296305;
			
			public const int abc_search_hint = 2131296283;
			
			public const int abc_searchview_description_clear = 2131296284;
			
			public const int abc_searchview_description_query = 2131296285;
			
			public const int abc_searchview_description_search = 2131296286;
			
			public const int abc_searchview_description_submit = 2131296287;
			
			public const int abc_searchview_description_voice = 2131296288;
			
			public const int abc_shareactionprovider_share_with = 2131296289;
			
			public const int abc_shareactionprovider_share_with_application = 2131296290;
			
			public const int abc_toolbar_collapse_description = 2131296291;
			
			public const int app_name = 2131296317;
			
			public const int appbar_scrolling_view_behavior = 2131296306;
			
			public const int bottom_sheet_behavior = 2131296307;
			
			public const int character_counter_pattern = 2131296308;
			
			public const int common_google_play_services_enable_button = 2131296257;
			
			public const int common_google_play_services_enable_text = 2131296258;
			
			public const int common_google_play_services_enable_title = 2131296259;
			
			public const int common_google_play_services_install_button = 2131296260;
			
			public const int common_google_play_services_install_text = 2131296261;
			
			public const int common_google_play_services_install_title = 2131296262;
			
			public const int common_google_play_services_notification_ticker = 2131296263;
			
			public const int common_google_play_services_unknown_issue = 2131296256;
			
			public const int common_google_play_services_unsupported_text = 2131296264;
			
			public const int common_google_play_services_update_button = 2131296265;
			
			public const int common_google_play_services_update_text = 2131296266;
			
			public const int common_google_play_services_update_title = 2131296267;
			
			public const int common_google_play_services_updating_text = 2131296268;
			
			public const int common_google_play_services_wear_update_text = 2131296269;
			
			public const int common_open_on_phone = 2131296270;
			
			public const int common_signin_button_text = 2131296271;
			
			public const int common_signin_button_text_long = 2131296272;
			
			public const int enter_store_code_instructions = 2131296324;
			
			public const int fab_scroll_shrink_grow_autohide_behavior = 2131296315;
			
			public const int invalid_store_code = 2131296323;
			
			public const int library_name = 2131296314;
			
			public const int no_apps_info = 2131296319;
			
			public const int no_screens_info = 2131296318;
			
			public const int offline_overlay_button_text = 2131296322;
			
			public const int offline_overlay_text = 2131296321;
			
			public const int offline_overlay_title = 2131296320;
			
			public const int password_toggle_content_description = 2131296309;
			
			public const int path_password_eye = 2131296310;
			
			public const int path_password_eye_mask_strike_through = 2131296311;
			
			public const int path_password_eye_mask_visible = 2131296312;
			
			public const int path_password_strike_through = 2131296313;
			
			public const int search_menu_title = 2131296292;
			
			public const int status_bar_notification_info_overflow = 2131296293;
			
			public const int view_scroll_translation_autohide_behavior = 2131296316;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
	}
}
#pragma warning restore 1591
