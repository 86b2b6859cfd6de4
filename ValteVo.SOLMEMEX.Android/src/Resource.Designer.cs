#pragma warning disable 1591

namespace ValteVo.SOLMEMEX.Android {
	
	
	public partial class Resource {
		
		public class Dimension {
			
			// aapt resource value: 2131427346
			public const int abc_action_bar_content_inset_material = 2131427346;
			
			// aapt resource value: 2131427347
			public const int abc_action_bar_content_inset_with_nav = 2131427347;
			
			// aapt resource value: 2131427335
			public const int abc_action_bar_default_height_material = 2131427335;
			
			// aapt resource value: 2131427348
			public const int abc_action_bar_default_padding_end_material = 2131427348;
			
			// aapt resource value: 2131427349
			public const int abc_action_bar_default_padding_start_material = 2131427349;
			
			// aapt resource value: 2131427355
			public const int abc_action_bar_elevation_material = 2131427355;
			
			// aapt resource value: 2131427356
			public const int abc_action_bar_icon_vertical_padding_material = 2131427356;
			
			// aapt resource value: 2131427357
			public const int abc_action_bar_overflow_padding_end_material = 2131427357;
			
			// aapt resource value: 2131427358
			public const int abc_action_bar_overflow_padding_start_material = 2131427358;
			
			// aapt resource value: 2131427336
			public const int abc_action_bar_progress_bar_size = 2131427336;
			
			// aapt resource value: 2131427359
			public const int abc_action_bar_stacked_max_height = 2131427359;
			
			// aapt resource value: 2131427360
			public const int abc_action_bar_stacked_tab_max_width = 2131427360;
			
			// aapt resource value: 2131427361
			public const int abc_action_bar_subtitle_bottom_margin_material = 2131427361;
			
			// aapt resource value: 2131427362
			public const int abc_action_bar_subtitle_top_margin_material = 2131427362;
			
			// aapt resource value: 2131427363
			public const int abc_action_button_min_height_material = 2131427363;
			
			// aapt resource value: 2131427364
			public const int abc_action_button_min_width_material = 2131427364;
			
			// aapt resource value: 2131427365
			public const int abc_action_button_min_width_overflow_material = 2131427365;
			
			// aapt resource value: 2131427334
			public const int abc_alert_dialog_button_bar_height = 2131427334;
			
			// aapt resource value: 2131427366
			public const int abc_button_inset_horizontal_material = 2131427366;
			
			// aapt resource value: 2131427367
			public const int abc_button_inset_vertical_material = 2131427367;
			
			// aapt resource value: 2131427368
			public const int abc_button_padding_horizontal_material = 2131427368;
			
			// aapt resource value: 2131427369
			public const int abc_button_padding_vertical_material = 2131427369;
			
			// aapt resource value: 2131427370
			public const int abc_cascading_menus_min_smallest_width = 2131427370;
			
			// aapt resource value: 2131427339
			public const int abc_config_prefDialogWidth = 2131427339;
			
			// aapt resource value: 2131427371
			public const int abc_control_corner_material = 2131427371;
			
			// aapt resource value: 2131427372
			public const int abc_control_inset_material = 2131427372;
			
			// aapt resource value: 2131427373
			public const int abc_control_padding_material = 2131427373;
			
			// aapt resource value: 2131427340
			public const int abc_dialog_fixed_height_major = 2131427340;
			
			// aapt resource value: 2131427341
			public const int abc_dialog_fixed_height_minor = 2131427341;
			
			// aapt resource value: 2131427342
			public const int abc_dialog_fixed_width_major = 2131427342;
			
			// aapt resource value: 2131427343
			public const int abc_dialog_fixed_width_minor = 2131427343;
			
			// aapt resource value: 2131427374
			public const int abc_dialog_list_padding_bottom_no_buttons = 2131427374;
			
			// aapt resource value: 2131427375
			public const int abc_dialog_list_padding_top_no_title = 2131427375;
			
			// aapt resource value: 2131427344
			public const int abc_dialog_min_width_major = 2131427344;
			
			// aapt resource value: 2131427345
			public const int abc_dialog_min_width_minor = 2131427345;
			
			// aapt resource value: 2131427376
			public const int abc_dialog_padding_material = 2131427376;
			
			// aapt resource value: 2131427377
			public const int abc_dialog_padding_top_material = 2131427377;
			
			// aapt resource value: 2131427378
			public const int abc_dialog_title_divider_material = 2131427378;
			
			// aapt resource value: 2131427379
			public const int abc_disabled_alpha_material_dark = 2131427379;
			
			// aapt resource value: 2131427380
			public const int abc_disabled_alpha_material_light = 2131427380;
			
			// aapt resource value: 2131427381
			public const int abc_dropdownitem_icon_width = 2131427381;
			
			// aapt resource value: 2131427382
			public const int abc_dropdownitem_text_padding_left = 2131427382;
			
			// aapt resource value: 2131427383
			public const int abc_dropdownitem_text_padding_right = 2131427383;
			
			// aapt resource value: 2131427384
			public const int abc_edit_text_inset_bottom_material = 2131427384;
			
			// aapt resource value: 2131427385
			public const int abc_edit_text_inset_horizontal_material = 2131427385;
			
			// aapt resource value: 2131427386
			public const int abc_edit_text_inset_top_material = 2131427386;
			
			// aapt resource value: 2131427387
			public const int abc_floating_window_z = 2131427387;
			
			// aapt resource value: 2131427388
			public const int abc_list_item_padding_horizontal_material = 2131427388;
			
			// aapt resource value: 2131427389
			public const int abc_panel_menu_list_width = 2131427389;
			
			// aapt resource value: 2131427390
			public const int abc_progress_bar_height_material = 2131427390;
			
			// aapt resource value: 2131427391
			public const int abc_search_view_preferred_height = 2131427391;
			
			// aapt resource value: 2131427392
			public const int abc_search_view_preferred_width = 2131427392;
			
			// aapt resource value: 2131427393
			public const int abc_seekbar_track_background_height_material = 2131427393;
			
			// aapt resource value: 2131427394
			public const int abc_seekbar_track_progress_height_material = 2131427394;
			
			// aapt resource value: 2131427395
			public const int abc_select_dialog_padding_start_material = 2131427395;
			
			// aapt resource value: 2131427351
			public const int abc_switch_padding = 2131427351;
			
			// aapt resource value: 2131427396
			public const int abc_text_size_body_1_material = 2131427396;
			
			// aapt resource value: 2131427397
			public const int abc_text_size_body_2_material = 2131427397;
			
			// aapt resource value: 2131427398
			public const int abc_text_size_button_material = 2131427398;
			
			// aapt resource value: 2131427399
			public const int abc_text_size_caption_material = 2131427399;
			
			// aapt resource value: 2131427400
			public const int abc_text_size_display_1_material = 2131427400;
			
			// aapt resource value: 2131427401
			public const int abc_text_size_display_2_material = 2131427401;
			
			// aapt resource value: 2131427402
			public const int abc_text_size_display_3_material = 2131427402;
			
			// aapt resource value: 2131427403
			public const int abc_text_size_display_4_material = 2131427403;
			
			// aapt resource value: 2131427404
			public const int abc_text_size_headline_material = 2131427404;
			
			// aapt resource value: 2131427405
			public const int abc_text_size_large_material = 2131427405;
			
			// aapt resource value: 2131427406
			public const int abc_text_size_medium_material = 2131427406;
			
			// aapt resource value: 2131427407
			public const int abc_text_size_menu_header_material = 2131427407;
			
			// aapt resource value: 2131427408
			public const int abc_text_size_menu_material = 2131427408;
			
			// aapt resource value: 2131427409
			public const int abc_text_size_small_material = 2131427409;
			
			// aapt resource value: 2131427410
			public const int abc_text_size_subhead_material = 2131427410;
			
			// aapt resource value: 2131427337
			public const int abc_text_size_subtitle_material_toolbar = 2131427337;
			
			// aapt resource value: 2131427411
			public const int abc_text_size_title_material = 2131427411;
			
			// aapt resource value: 2131427338
			public const int abc_text_size_title_material_toolbar = 2131427338;
			
			// aapt resource value: 2131427331
			public const int cardview_compat_inset_shadow = 2131427331;
			
			// aapt resource value: 2131427332
			public const int cardview_default_elevation = 2131427332;
			
			// aapt resource value: 2131427333
			public const int cardview_default_radius = 2131427333;
			
			// aapt resource value: 2131427440
			public const int design_appbar_elevation = 2131427440;
			
			// aapt resource value: 2131427441
			public const int design_bottom_navigation_active_item_max_width = 2131427441;
			
			// aapt resource value: 2131427442
			public const int design_bottom_navigation_active_text_size = 2131427442;
			
			// aapt resource value: 2131427443
			public const int design_bottom_navigation_elevation = 2131427443;
			
			// aapt resource value: 2131427444
			public const int design_bottom_navigation_height = 2131427444;
			
			// aapt resource value: 2131427445
			public const int design_bottom_navigation_item_max_width = 2131427445;
			
			// aapt resource value: 2131427446
			public const int design_bottom_navigation_item_min_width = 2131427446;
			
			// aapt resource value: 2131427447
			public const int design_bottom_navigation_margin = 2131427447;
			
			// aapt resource value: 2131427448
			public const int design_bottom_navigation_shadow_height = 2131427448;
			
			// aapt resource value: 2131427449
			public const int design_bottom_navigation_text_size = 2131427449;
			
			// aapt resource value: 2131427450
			public const int design_bottom_sheet_modal_elevation = 2131427450;
			
			// aapt resource value: 2131427451
			public const int design_bottom_sheet_peek_height_min = 2131427451;
			
			// aapt resource value: 2131427452
			public const int design_fab_border_width = 2131427452;
			
			// aapt resource value: 2131427453
			public const int design_fab_elevation = 2131427453;
			
			// aapt resource value: 2131427454
			public const int design_fab_image_size = 2131427454;
			
			// aapt resource value: 2131427455
			public const int design_fab_size_mini = 2131427455;
			
			// aapt resource value: 2131427456
			public const int design_fab_size_normal = 2131427456;
			
			// aapt resource value: 2131427457
			public const int design_fab_translation_z_pressed = 2131427457;
			
			// aapt resource value: 2131427458
			public const int design_navigation_elevation = 2131427458;
			
			// aapt resource value: 2131427459
			public const int design_navigation_icon_padding = 2131427459;
			
			// aapt resource value: 2131427460
			public const int design_navigation_icon_size = 2131427460;
			
			// aapt resource value: 2131427432
			public const int design_navigation_max_width = 2131427432;
			
			// aapt resource value: 2131427461
			public const int design_navigation_padding_bottom = 2131427461;
			
			// aapt resource value: 2131427462
			public const int design_navigation_separator_vertical_padding = 2131427462;
			
			// aapt resource value: 2131427433
			public const int design_snackbar_action_inline_max_width = 2131427433;
			
			// aapt resource value: 2131427434
			public const int design_snackbar_background_corner_radius = 2131427434;
			
			// aapt resource value: 2131427463
			public const int design_snackbar_elevation = 2131427463;
			
			// aapt resource value: 2131427435
			public const int design_snackbar_extra_spacing_horizontal = 2131427435;
			
			// aapt resource value: 2131427436
			public const int design_snackbar_max_width = 2131427436;
			
			// aapt resource value: 2131427437
			public const int design_snackbar_min_width = 2131427437;
			
			// aapt resource value: 2131427464
			public const int design_snackbar_padding_horizontal = 2131427464;
			
			// aapt resource value: 2131427465
			public const int design_snackbar_padding_vertical = 2131427465;
			
			// aapt resource value: 2131427438
			public const int design_snackbar_padding_vertical_2lines = 2131427438;
			
			// aapt resource value: 2131427466
			public const int design_snackbar_text_size = 2131427466;
			
			// aapt resource value: 2131427467
			public const int design_tab_max_width = 2131427467;
			
			// aapt resource value: 2131427439
			public const int design_tab_scrollable_min_width = 2131427439;
			
			// aapt resource value: 2131427468
			public const int design_tab_text_size = 2131427468;
			
			// aapt resource value: 2131427469
			public const int design_tab_text_size_2line = 2131427469;
			
			// aapt resource value: 2131427412
			public const int disabled_alpha_material_dark = 2131427412;
			
			// aapt resource value: 2131427413
			public const int disabled_alpha_material_light = 2131427413;
			
			// aapt resource value: 2131427414
			public const int highlight_alpha_material_colored = 2131427414;
			
			// aapt resource value: 2131427415
			public const int highlight_alpha_material_dark = 2131427415;
			
			// aapt resource value: 2131427416
			public const int highlight_alpha_material_light = 2131427416;
			
			// aapt resource value: 2131427417
			public const int hint_alpha_material_dark = 2131427417;
			
			// aapt resource value: 2131427418
			public const int hint_alpha_material_light = 2131427418;
			
			// aapt resource value: 2131427419
			public const int hint_pressed_alpha_material_dark = 2131427419;
			
			// aapt resource value: 2131427420
			public const int hint_pressed_alpha_material_light = 2131427420;
			
			// aapt resource value: 2131427328
			public const int item_touch_helper_max_drag_scroll_per_frame = 2131427328;
			
			// aapt resource value: 2131427329
			public const int item_touch_helper_swipe_escape_max_velocity = 2131427329;
			
			// aapt resource value: 2131427330
			public const int item_touch_helper_swipe_escape_velocity = 2131427330;
			
			// aapt resource value: 2131427421
			public const int notification_action_icon_size = 2131427421;
			
			// aapt resource value: 2131427422
			public const int notification_action_text_size = 2131427422;
			
			// aapt resource value: 2131427423
			public const int notification_big_circle_margin = 2131427423;
			
			// aapt resource value: 2131427352
			public const int notification_content_margin_start = 2131427352;
			
			// aapt resource value: 2131427424
			public const int notification_large_icon_height = 2131427424;
			
			// aapt resource value: 2131427425
			public const int notification_large_icon_width = 2131427425;
			
			// aapt resource value: 2131427353
			public const int notification_main_column_padding_top = 2131427353;
			
			// aapt resource value: 2131427354
			public const int notification_media_narrow_margin = 2131427354;
			
			// aapt resource value: 2131427426
			public const int notification_right_icon_size = 2131427426;
			
			// aapt resource value: 2131427350
			public const int notification_right_side_padding_top = 2131427350;
			
			// aapt resource value: 2131427427
			public const int notification_small_icon_background_padding = 2131427427;
			
			// aapt resource value: 2131427428
			public const int notification_small_icon_size_as_large = 2131427428;
			
			// aapt resource value: 2131427429
			public const int notification_subtext_size = 2131427429;
			
			// aapt resource value: 2131427430
			public const int notification_top_pad = 2131427430;
			
			// aapt resource value: 2131427431
			public const int notification_top_pad_large_text = 2131427431;
			
			static Dimension() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
		
		public class Drawable {
			
			// aapt resource value: 2130837504
			public const int abc_ab_share_pack_mtrl_alpha = 2130837504;
			
			// aapt resource value: 2130837505
			public const int abc_action_bar_item_background_material = 2130837505;
			
			// aapt resource value: 2130837506
			public const int abc_btn_borderless_material = 2130837506;
			
			// aapt resource value: 2130837507
			public const int abc_btn_check_material = 2130837507;
			
			// aapt resource value: 2130837508
			public const int abc_btn_check_to_on_mtrl_000 = 2130837508;
			
			// aapt resource value: 2130837509
			public const int abc_btn_check_to_on_mtrl_015 = 2130837509;
			
			// aapt resource value: 2130837510
			public const int abc_btn_colored_material = 2130837510;
			
			// aapt resource value: 2130837511
			public const int abc_btn_default_mtrl_shape = 2130837511;
			
			// aapt resource value: 2130837512
			public const int abc_btn_radio_material = 2130837512;
			
			// aapt resource value: 2130837513
			public const int abc_btn_radio_to_on_mtrl_000 = 2130837513;
			
			// aapt resource value: 2130837514
			public const int abc_btn_radio_to_on_mtrl_015 = 2130837514;
			
			// aapt resource value: 2130837515
			public const int abc_btn_switch_to_on_mtrl_00001 = 2130837515;
			
			// aapt resource value: 2130837516
			public const int abc_btn_switch_to_on_mtrl_00012 = 2130837516;
			
			// aapt resource value: 2130837517
			public const int abc_cab_background_internal_bg = 2130837517;
			
			// aapt resource value: 2130837518
			public const int abc_cab_background_top_material = 2130837518;
			
			// aapt resource value: 2130837519
			public const int abc_cab_background_top_mtrl_alpha = 2130837519;
			
			// aapt resource value: 2130837520
			public const int abc_control_background_material = 2130837520;
			
			// aapt resource value: 2130837521
			public const int abc_dialog_material_background = 2130837521;
			
			// aapt resource value: 2130837522
			public const int abc_edit_text_material = 2130837522;
			
			// aapt resource value: 2130837523
			public const int abc_ic_ab_back_material = 2130837523;
			
			// aapt resource value: 2130837524
			public const int abc_ic_arrow_drop_right_black_24dp = 2130837524;
			
			// aapt resource value: 2130837525
			public const int abc_ic_clear_material = 2130837525;
			
			// aapt resource value: 2130837526
			public const int abc_ic_commit_search_api_mtrl_alpha = 2130837526;
			
			// aapt resource value: 2130837527
			public const int abc_ic_go_search_api_material = 2130837527;
			
			// aapt resource value: 2130837528
			public const int abc_ic_menu_copy_mtrl_am_alpha = 2130837528;
			
			// aapt resource value: 2130837529
			public const int abc_ic_menu_cut_mtrl_alpha = 2130837529;
			
			// aapt resource value: 2130837530
			public const int abc_ic_menu_overflow_material = 2130837530;
			
			// aapt resource value: 2130837531
			public const int abc_ic_menu_paste_mtrl_am_alpha = 2130837531;
			
			// aapt resource value: 2130837532
			public const int abc_ic_menu_selectall_mtrl_alpha = 2130837532;
			
			// aapt resource value: 2130837533
			public const int abc_ic_menu_share_mtrl_alpha = 2130837533;
			
			// aapt resource value: 2130837534
			public const int abc_ic_search_api_material = 2130837534;
			
			// aapt resource value: 2130837535
			public const int abc_ic_star_black_16dp = 2130837535;
			
			// aapt resource value: 2130837536
			public const int abc_ic_star_black_36dp = 2130837536;
			
			// aapt resource value: 2130837537
			public const int abc_ic_star_black_48dp = 2130837537;
			
			// aapt resource value: 2130837538
			public const int abc_ic_star_half_black_16dp = 2130837538;
			
			// aapt resource value: 2130837539
			public const int abc_ic_star_half_black_36dp = 2130837539;
			
			// aapt resource value: 2130837540
			public const int abc_ic_star_half_black_48dp = 2130837540;
			
			// aapt resource value: 2130837541
			public const int abc_ic_voice_search_api_material = 2130837541;
			
			// aapt resource value: 2130837542
			public const int abc_item_background_holo_dark = 2130837542;
			
			// aapt resource value: 2130837543
			public const int abc_item_background_holo_light = 2130837543;
			
			// aapt resource value: 2130837544
			public const int abc_list_divider_mtrl_alpha = 2130837544;
			
			// aapt resource value: 2130837545
			public const int abc_list_focused_holo = 2130837545;
			
			// aapt resource value: 2130837546
			public const int abc_list_longpressed_holo = 2130837546;
			
			// aapt resource value: 2130837547
			public const int abc_list_pressed_holo_dark = 2130837547;
			
			// aapt resource value: 2130837548
			public const int abc_list_pressed_holo_light = 2130837548;
			
			// aapt resource value: 2130837549
			public const int abc_list_selector_background_transition_holo_dark = 2130837549;
			
			// aapt resource value: 2130837550
			public const int abc_list_selector_background_transition_holo_light = 2130837550;
			
			// aapt resource value: 2130837551
			public const int abc_list_selector_disabled_holo_dark = 2130837551;
			
			// aapt resource value: 2130837552
			public const int abc_list_selector_disabled_holo_light = 2130837552;
			
			// aapt resource value: 2130837553
			public const int abc_list_selector_holo_dark = 2130837553;
			
			// aapt resource value: 2130837554
			public const int abc_list_selector_holo_light = 2130837554;
			
			// aapt resource value: 2130837555
			public const int abc_menu_hardkey_panel_mtrl_mult = 2130837555;
			
			// aapt resource value: 2130837556
			public const int abc_popup_background_mtrl_mult = 2130837556;
			
			// aapt resource value: 2130837557
			public const int abc_ratingbar_indicator_material = 2130837557;
			
			// aapt resource value: 2130837558
			public const int abc_ratingbar_material = 2130837558;
			
			// aapt resource value: 2130837559
			public const int abc_ratingbar_small_material = 2130837559;
			
			// aapt resource value: 2130837560
			public const int abc_scrubber_control_off_mtrl_alpha = 2130837560;
			
			// aapt resource value: 2130837561
			public const int abc_scrubber_control_to_pressed_mtrl_000 = 2130837561;
			
			// aapt resource value: 2130837562
			public const int abc_scrubber_control_to_pressed_mtrl_005 = 2130837562;
			
			// aapt resource value: 2130837563
			public const int abc_scrubber_primary_mtrl_alpha = 2130837563;
			
			// aapt resource value: 2130837564
			public const int abc_scrubber_track_mtrl_alpha = 2130837564;
			
			// aapt resource value: 2130837565
			public const int abc_seekbar_thumb_material = 2130837565;
			
			// aapt resource value: 2130837566
			public const int abc_seekbar_tick_mark_material = 2130837566;
			
			// aapt resource value: 2130837567
			public const int abc_seekbar_track_material = 2130837567;
			
			// aapt resource value: 2130837568
			public const int abc_spinner_mtrl_am_alpha = 2130837568;
			
			// aapt resource value: 2130837569
			public const int abc_spinner_textfield_background_material = 2130837569;
			
			// aapt resource value: 2130837570
			public const int abc_switch_thumb_material = 2130837570;
			
			// aapt resource value: 2130837571
			public const int abc_switch_track_mtrl_alpha = 2130837571;
			
			// aapt resource value: 2130837572
			public const int abc_tab_indicator_material = 2130837572;
			
			// aapt resource value: 2130837573
			public const int abc_tab_indicator_mtrl_alpha = 2130837573;
			
			// aapt resource value: 2130837574
			public const int abc_text_cursor_material = 2130837574;
			
			// aapt resource value: 2130837575
			public const int abc_text_select_handle_left_mtrl_dark = 2130837575;
			
			// aapt resource value: 2130837576
			public const int abc_text_select_handle_left_mtrl_light = 2130837576;
			
			// aapt resource value: 2130837577
			public const int abc_text_select_handle_middle_mtrl_dark = 2130837577;
			
			// aapt resource value: 2130837578
			public const int abc_text_select_handle_middle_mtrl_light = 2130837578;
			
			// aapt resource value: 2130837579
			public const int abc_text_select_handle_right_mtrl_dark = 2130837579;
			
			// aapt resource value: 2130837580
			public const int abc_text_select_handle_right_mtrl_light = 2130837580;
			
			// aapt resource value: 2130837581
			public const int abc_textfield_activated_mtrl_alpha = 2130837581;
			
			// aapt resource value: 2130837582
			public const int abc_textfield_default_mtrl_alpha = 2130837582;
			
			// aapt resource value: 2130837583
			public const int abc_textfield_search_activated_mtrl_alpha = 2130837583;
			
			// aapt resource value: 2130837584
			public const int abc_textfield_search_default_mtrl_alpha = 2130837584;
			
			// aapt resource value: 2130837585
			public const int abc_textfield_search_material = 2130837585;
			
			// aapt resource value: 2130837586
			public const int abc_vector_test = 2130837586;
			
			// aapt resource value: 2130837587
			public const int avd_hide_password = 2130837587;
			
			// aapt resource value: 2130837649
			public const int avd_hide_password_1 = 2130837649;
			
			// aapt resource value: 2130837650
			public const int avd_hide_password_2 = 2130837650;
			
			// aapt resource value: 2130837651
			public const int avd_hide_password_3 = 2130837651;
			
			// aapt resource value: 2130837588
			public const int avd_show_password = 2130837588;
			
			// aapt resource value: 2130837652
			public const int avd_show_password_1 = 2130837652;
			
			// aapt resource value: 2130837653
			public const int avd_show_password_2 = 2130837653;
			
			// aapt resource value: 2130837654
			public const int avd_show_password_3 = 2130837654;
			
			// aapt resource value: 2130837589
			public const int bg_pin_character = 2130837589;
			
			// aapt resource value: 2130837590
			public const int bg_pin_error = 2130837590;
			
			// aapt resource value: 2130837648
			public const int bg_splash = 2130837648;
			
			// aapt resource value: 2130837591
			public const int common_full_open_on_phone = 2130837591;
			
			// aapt resource value: 2130837592
			public const int common_google_signin_btn_icon_dark = 2130837592;
			
			// aapt resource value: 2130837593
			public const int common_google_signin_btn_icon_dark_focused = 2130837593;
			
			// aapt resource value: 2130837594
			public const int common_google_signin_btn_icon_dark_normal = 2130837594;
			
			// aapt resource value: 2130837595
			public const int common_google_signin_btn_icon_dark_normal_background = 2130837595;
			
			// aapt resource value: 2130837596
			public const int common_google_signin_btn_icon_disabled = 2130837596;
			
			// aapt resource value: 2130837597
			public const int common_google_signin_btn_icon_light = 2130837597;
			
			// aapt resource value: 2130837598
			public const int common_google_signin_btn_icon_light_focused = 2130837598;
			
			// aapt resource value: 2130837599
			public const int common_google_signin_btn_icon_light_normal = 2130837599;
			
			// aapt resource value: 2130837600
			public const int common_google_signin_btn_icon_light_normal_background = 2130837600;
			
			// aapt resource value: 2130837601
			public const int common_google_signin_btn_text_dark = 2130837601;
			
			// aapt resource value: 2130837602
			public const int common_google_signin_btn_text_dark_focused = 2130837602;
			
			// aapt resource value: 2130837603
			public const int common_google_signin_btn_text_dark_normal = 2130837603;
			
			// aapt resource value: 2130837604
			public const int common_google_signin_btn_text_dark_normal_background = 2130837604;
			
			// aapt resource value: 2130837605
			public const int common_google_signin_btn_text_disabled = 2130837605;
			
			// aapt resource value: 2130837606
			public const int common_google_signin_btn_text_light = 2130837606;
			
			// aapt resource value: 2130837607
			public const int common_google_signin_btn_text_light_focused = 2130837607;
			
			// aapt resource value: 2130837608
			public const int common_google_signin_btn_text_light_normal = 2130837608;
			
			// aapt resource value: 2130837609
			public const int common_google_signin_btn_text_light_normal_background = 2130837609;
			
			// aapt resource value: 2130837610
			public const int design_bottom_navigation_item_background = 2130837610;
			
			// aapt resource value: 2130837611
			public const int design_fab_background = 2130837611;
			
			// aapt resource value: 2130837612
			public const int design_ic_visibility = 2130837612;
			
			// aapt resource value: 2130837613
			public const int design_ic_visibility_off = 2130837613;
			
			// aapt resource value: 2130837614
			public const int design_password_eye = 2130837614;
			
			// aapt resource value: 2130837615
			public const int design_snackbar_background = 2130837615;
			
			// aapt resource value: 2130837616
			public const int googleg_disabled_color_18 = 2130837616;
			
			// aapt resource value: 2130837617
			public const int googleg_standard_color_18 = 2130837617;
			
			// aapt resource value: 2130837618
			public const int ic_app_app = 2130837618;
			
			// aapt resource value: 2130837619
			public const int ic_app_customer_feedback = 2130837619;
			
			// aapt resource value: 2130837620
			public const int ic_app_regions = 2130837620;
			
			// aapt resource value: 2130837621
			public const int ic_app_reps = 2130837621;
			
			// aapt resource value: 2130837622
			public const int ic_app_reps_single = 2130837622;
			
			// aapt resource value: 2130837623
			public const int ic_app_stores = 2130837623;
			
			// aapt resource value: 2130837624
			public const int ic_error = 2130837624;
			
			// aapt resource value: 2130837625
			public const int ic_errorstatus = 2130837625;
			
			// aapt resource value: 2130837626
			public const int ic_logo = 2130837626;
			
			// aapt resource value: 2130837627
			public const int ic_logout = 2130837627;
			
			// aapt resource value: 2130837628
			public const int ic_offline = 2130837628;
			
			// aapt resource value: 2130837629
			public const int ic_refresh = 2130837629;
			
			// aapt resource value: 2130837630
			public const int ic_screen = 2130837630;
			
			// aapt resource value: 2130837631
			public const int ic_successstatus = 2130837631;
			
			// aapt resource value: 2130837632
			public const int ic_tick = 2130837632;
			
			// aapt resource value: 2130837633
			public const int navigation_empty_icon = 2130837633;
			
			// aapt resource value: 2130837634
			public const int notification_action_background = 2130837634;
			
			// aapt resource value: 2130837635
			public const int notification_bg = 2130837635;
			
			// aapt resource value: 2130837636
			public const int notification_bg_low = 2130837636;
			
			// aapt resource value: 2130837637
			public const int notification_bg_low_normal = 2130837637;
			
			// aapt resource value: 2130837638
			public const int notification_bg_low_pressed = 2130837638;
			
			// aapt resource value: 2130837639
			public const int notification_bg_normal = 2130837639;
			
			// aapt resource value: 2130837640
			public const int notification_bg_normal_pressed = 2130837640;
			
			// aapt resource value: 2130837641
			public const int notification_icon_background = 2130837641;
			
			// aapt resource value: 2130837646
			public const int notification_template_icon_bg = 2130837646;
			
			// aapt resource value: 2130837647
			public const int notification_template_icon_low_bg = 2130837647;
			
			// aapt resource value: 2130837642
			public const int notification_tile_bg = 2130837642;
			
			// aapt resource value: 2130837643
			public const int notify_panel_notification_icon_bg = 2130837643;
			
			// aapt resource value: 2130837644
			public const int roundedbg = 2130837644;
			
			// aapt resource value: 2130837645
			public const int roundedbgdark = 2130837645;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public class Id {
			
			// aapt resource value: 2131492879
			public const int MvvmCrossTagId = 2131492879;
			
			// aapt resource value: 2131492880
			public const int MvxBindingTagUnique = 2131492880;
			
			// aapt resource value: 2131493011
			public const int action0 = 2131493011;
			
			// aapt resource value: 2131492976
			public const int action_bar = 2131492976;
			
			// aapt resource value: 2131492865
			public const int action_bar_activity_content = 2131492865;
			
			// aapt resource value: 2131492975
			public const int action_bar_container = 2131492975;
			
			// aapt resource value: 2131492971
			public const int action_bar_root = 2131492971;
			
			// aapt resource value: 2131492866
			public const int action_bar_spinner = 2131492866;
			
			// aapt resource value: 2131492942
			public const int action_bar_subtitle = 2131492942;
			
			// aapt resource value: 2131492941
			public const int action_bar_title = 2131492941;
			
			// aapt resource value: 2131493008
			public const int action_container = 2131493008;
			
			// aapt resource value: 2131492977
			public const int action_context_bar = 2131492977;
			
			// aapt resource value: 2131493015
			public const int action_divider = 2131493015;
			
			// aapt resource value: 2131493009
			public const int action_image = 2131493009;
			
			// aapt resource value: 2131492867
			public const int action_menu_divider = 2131492867;
			
			// aapt resource value: 2131492868
			public const int action_menu_presenter = 2131492868;
			
			// aapt resource value: 2131492973
			public const int action_mode_bar = 2131492973;
			
			// aapt resource value: 2131492972
			public const int action_mode_bar_stub = 2131492972;
			
			// aapt resource value: 2131492943
			public const int action_mode_close_button = 2131492943;
			
			// aapt resource value: 2131493010
			public const int action_text = 2131493010;
			
			// aapt resource value: 2131493024
			public const int actions = 2131493024;
			
			// aapt resource value: 2131492944
			public const int activity_chooser_view_content = 2131492944;
			
			// aapt resource value: 2131492900
			public const int add = 2131492900;
			
			// aapt resource value: 2131492882
			public const int adjust_height = 2131492882;
			
			// aapt resource value: 2131492883
			public const int adjust_width = 2131492883;
			
			// aapt resource value: 2131492964
			public const int alertTitle = 2131492964;
			
			// aapt resource value: 2131492935
			public const int all = 2131492935;
			
			// aapt resource value: 2131492910
			public const int always = 2131492910;
			
			// aapt resource value: 2131492888
			public const int auto = 2131492888;
			
			// aapt resource value: 2131492907
			public const int beginning = 2131492907;
			
			// aapt resource value: 2131492915
			public const int bottom = 2131492915;
			
			// aapt resource value: 2131492951
			public const int buttonPanel = 2131492951;
			
			// aapt resource value: 2131493012
			public const int cancel_action = 2131493012;
			
			// aapt resource value: 2131492922
			public const int center = 2131492922;
			
			// aapt resource value: 2131492923
			public const int center_horizontal = 2131492923;
			
			// aapt resource value: 2131492924
			public const int center_vertical = 2131492924;
			
			// aapt resource value: 2131492967
			public const int checkbox = 2131492967;
			
			// aapt resource value: 2131493020
			public const int chronometer = 2131493020;
			
			// aapt resource value: 2131492931
			public const int clip_horizontal = 2131492931;
			
			// aapt resource value: 2131492932
			public const int clip_vertical = 2131492932;
			
			// aapt resource value: 2131493038
			public const int code_01 = 2131493038;
			
			// aapt resource value: 2131493039
			public const int code_02 = 2131493039;
			
			// aapt resource value: 2131493040
			public const int code_03 = 2131493040;
			
			// aapt resource value: 2131493041
			public const int code_04 = 2131493041;
			
			// aapt resource value: 2131492911
			public const int collapseActionView = 2131492911;
			
			// aapt resource value: 2131493043
			public const int container = 2131493043;
			
			// aapt resource value: 2131492954
			public const int contentPanel = 2131492954;
			
			// aapt resource value: 2131492961
			public const int custom = 2131492961;
			
			// aapt resource value: 2131492960
			public const int customPanel = 2131492960;
			
			// aapt resource value: 2131492889
			public const int dark = 2131492889;
			
			// aapt resource value: 2131492974
			public const int decor_content_parent = 2131492974;
			
			// aapt resource value: 2131492947
			public const int default_activity_button = 2131492947;
			
			// aapt resource value: 2131492994
			public const int design_bottom_sheet = 2131492994;
			
			// aapt resource value: 2131493001
			public const int design_menu_item_action_area = 2131493001;
			
			// aapt resource value: 2131493000
			public const int design_menu_item_action_area_stub = 2131493000;
			
			// aapt resource value: 2131492999
			public const int design_menu_item_text = 2131492999;
			
			// aapt resource value: 2131492998
			public const int design_navigation_view = 2131492998;
			
			// aapt resource value: 2131492894
			public const int disableHome = 2131492894;
			
			// aapt resource value: 2131492978
			public const int edit_query = 2131492978;
			
			// aapt resource value: 2131492908
			public const int end = 2131492908;
			
			// aapt resource value: 2131493030
			public const int end_padder = 2131493030;
			
			// aapt resource value: 2131492917
			public const int enterAlways = 2131492917;
			
			// aapt resource value: 2131492918
			public const int enterAlwaysCollapsed = 2131492918;
			
			// aapt resource value: 2131493042
			public const int error = 2131493042;
			
			// aapt resource value: 2131492919
			public const int exitUntilCollapsed = 2131492919;
			
			// aapt resource value: 2131492945
			public const int expand_activities_button = 2131492945;
			
			// aapt resource value: 2131492966
			public const int expanded_menu = 2131492966;
			
			// aapt resource value: 2131492933
			public const int fill = 2131492933;
			
			// aapt resource value: 2131492934
			public const int fill_horizontal = 2131492934;
			
			// aapt resource value: 2131492925
			public const int fill_vertical = 2131492925;
			
			// aapt resource value: 2131492937
			public const int @fixed = 2131492937;
			
			// aapt resource value: 2131492869
			public const int home = 2131492869;
			
			// aapt resource value: 2131492895
			public const int homeAsUp = 2131492895;
			
			// aapt resource value: 2131492949
			public const int icon = 2131492949;
			
			// aapt resource value: 2131493025
			public const int icon_group = 2131493025;
			
			// aapt resource value: 2131492885
			public const int icon_only = 2131492885;
			
			// aapt resource value: 2131492912
			public const int ifRoom = 2131492912;
			
			// aapt resource value: 2131492946
			public const int image = 2131492946;
			
			// aapt resource value: 2131493021
			public const int info = 2131493021;
			
			// aapt resource value: 2131493035
			public const int instruction = 2131493035;
			
			// aapt resource value: 2131492864
			public const int item_touch_helper_previous_elevation = 2131492864;
			
			// aapt resource value: 2131492992
			public const int largeLabel = 2131492992;
			
			// aapt resource value: 2131492926
			public const int left = 2131492926;
			
			// aapt resource value: 2131492890
			public const int light = 2131492890;
			
			// aapt resource value: 2131493026
			public const int line1 = 2131493026;
			
			// aapt resource value: 2131493028
			public const int line3 = 2131493028;
			
			// aapt resource value: 2131493044
			public const int list = 2131493044;
			
			// aapt resource value: 2131492891
			public const int listMode = 2131492891;
			
			// aapt resource value: 2131492948
			public const int list_item = 2131492948;
			
			// aapt resource value: 2131493006
			public const int loadingImage = 2131493006;
			
			// aapt resource value: 2131493004
			public const int loadingProgressBar = 2131493004;
			
			// aapt resource value: 2131493007
			public const int loadingProgressWheel = 2131493007;
			
			// aapt resource value: 2131493003
			public const int logo = 2131493003;
			
			// aapt resource value: 2131492881
			public const int lottie_layer_name = 2131492881;
			
			// aapt resource value: 2131493046
			public const int masked = 2131493046;
			
			// aapt resource value: 2131493014
			public const int media_actions = 2131493014;
			
			// aapt resource value: 2131492909
			public const int middle = 2131492909;
			
			// aapt resource value: 2131492936
			public const int mini = 2131492936;
			
			// aapt resource value: 2131492901
			public const int multiply = 2131492901;
			
			// aapt resource value: 2131492997
			public const int navigation_header_container = 2131492997;
			
			// aapt resource value: 2131492913
			public const int never = 2131492913;
			
			// aapt resource value: 2131492884
			public const int none = 2131492884;
			
			// aapt resource value: 2131492892
			public const int normal = 2131492892;
			
			// aapt resource value: 2131493023
			public const int notification_background = 2131493023;
			
			// aapt resource value: 2131493017
			public const int notification_main_column = 2131493017;
			
			// aapt resource value: 2131493016
			public const int notification_main_column_container = 2131493016;
			
			// aapt resource value: 2131493031
			public const int open_network_settings = 2131493031;
			
			// aapt resource value: 2131492929
			public const int parallax = 2131492929;
			
			// aapt resource value: 2131492953
			public const int parentPanel = 2131492953;
			
			// aapt resource value: 2131492930
			public const int pin = 2131492930;
			
			// aapt resource value: 2131492870
			public const int progress_circular = 2131492870;
			
			// aapt resource value: 2131492871
			public const int progress_horizontal = 2131492871;
			
			// aapt resource value: 2131492969
			public const int radio = 2131492969;
			
			// aapt resource value: 2131492927
			public const int right = 2131492927;
			
			// aapt resource value: 2131493022
			public const int right_icon = 2131493022;
			
			// aapt resource value: 2131493018
			public const int right_side = 2131493018;
			
			// aapt resource value: 2131492902
			public const int screen = 2131492902;
			
			// aapt resource value: 2131492920
			public const int scroll = 2131492920;
			
			// aapt resource value: 2131492959
			public const int scrollIndicatorDown = 2131492959;
			
			// aapt resource value: 2131492955
			public const int scrollIndicatorUp = 2131492955;
			
			// aapt resource value: 2131492956
			public const int scrollView = 2131492956;
			
			// aapt resource value: 2131492938
			public const int scrollable = 2131492938;
			
			// aapt resource value: 2131492980
			public const int search_badge = 2131492980;
			
			// aapt resource value: 2131492979
			public const int search_bar = 2131492979;
			
			// aapt resource value: 2131492981
			public const int search_button = 2131492981;
			
			// aapt resource value: 2131492986
			public const int search_close_btn = 2131492986;
			
			// aapt resource value: 2131492982
			public const int search_edit_frame = 2131492982;
			
			// aapt resource value: 2131492988
			public const int search_go_btn = 2131492988;
			
			// aapt resource value: 2131492983
			public const int search_mag_icon = 2131492983;
			
			// aapt resource value: 2131492984
			public const int search_plate = 2131492984;
			
			// aapt resource value: 2131492985
			public const int search_src_text = 2131492985;
			
			// aapt resource value: 2131492989
			public const int search_voice_btn = 2131492989;
			
			// aapt resource value: 2131492990
			public const int select_dialog_listview = 2131492990;
			
			// aapt resource value: 2131492968
			public const int shortcut = 2131492968;
			
			// aapt resource value: 2131492896
			public const int showCustom = 2131492896;
			
			// aapt resource value: 2131492897
			public const int showHome = 2131492897;
			
			// aapt resource value: 2131492898
			public const int showTitle = 2131492898;
			
			// aapt resource value: 2131492991
			public const int smallLabel = 2131492991;
			
			// aapt resource value: 2131492996
			public const int snackbar_action = 2131492996;
			
			// aapt resource value: 2131492995
			public const int snackbar_text = 2131492995;
			
			// aapt resource value: 2131492921
			public const int snap = 2131492921;
			
			// aapt resource value: 2131492952
			public const int spacer = 2131492952;
			
			// aapt resource value: 2131492872
			public const int split_action_bar = 2131492872;
			
			// aapt resource value: 2131492903
			public const int src_atop = 2131492903;
			
			// aapt resource value: 2131492904
			public const int src_in = 2131492904;
			
			// aapt resource value: 2131492905
			public const int src_over = 2131492905;
			
			// aapt resource value: 2131492886
			public const int standard = 2131492886;
			
			// aapt resource value: 2131492928
			public const int start = 2131492928;
			
			// aapt resource value: 2131493013
			public const int status_bar_latest_event_content = 2131493013;
			
			// aapt resource value: 2131493037
			public const int store_code = 2131493037;
			
			// aapt resource value: 2131493036
			public const int store_code_input = 2131493036;
			
			// aapt resource value: 2131492939
			public const int strong = 2131492939;
			
			// aapt resource value: 2131492970
			public const int submenuarrow = 2131492970;
			
			// aapt resource value: 2131492987
			public const int submit_area = 2131492987;
			
			// aapt resource value: 2131492893
			public const int tabMode = 2131492893;
			
			// aapt resource value: 2131493029
			public const int text = 2131493029;
			
			// aapt resource value: 2131493027
			public const int text2 = 2131493027;
			
			// aapt resource value: 2131492958
			public const int textSpacerNoButtons = 2131492958;
			
			// aapt resource value: 2131492957
			public const int textSpacerNoTitle = 2131492957;
			
			// aapt resource value: 2131493005
			public const int textViewStatus = 2131493005;
			
			// aapt resource value: 2131493002
			public const int text_input_password_toggle = 2131493002;
			
			// aapt resource value: 2131492876
			public const int textinput_counter = 2131492876;
			
			// aapt resource value: 2131492877
			public const int textinput_error = 2131492877;
			
			// aapt resource value: 2131493019
			public const int time = 2131493019;
			
			// aapt resource value: 2131492950
			public const int title = 2131492950;
			
			// aapt resource value: 2131492965
			public const int titleDividerNoCustom = 2131492965;
			
			// aapt resource value: 2131492963
			public const int title_template = 2131492963;
			
			// aapt resource value: 2131493032
			public const int toolbar = 2131493032;
			
			// aapt resource value: 2131493034
			public const int toolbar_refresh = 2131493034;
			
			// aapt resource value: 2131493033
			public const int toolbar_title = 2131493033;
			
			// aapt resource value: 2131492916
			public const int top = 2131492916;
			
			// aapt resource value: 2131492962
			public const int topPanel = 2131492962;
			
			// aapt resource value: 2131492993
			public const int touch_outside = 2131492993;
			
			// aapt resource value: 2131492874
			public const int transition_current_scene = 2131492874;
			
			// aapt resource value: 2131492875
			public const int transition_scene_layoutid_cache = 2131492875;
			
			// aapt resource value: 2131492873
			public const int up = 2131492873;
			
			// aapt resource value: 2131492899
			public const int useLogo = 2131492899;
			
			// aapt resource value: 2131492878
			public const int view_offset_helper = 2131492878;
			
			// aapt resource value: 2131493045
			public const int visible = 2131493045;
			
			// aapt resource value: 2131492940
			public const int weak = 2131492940;
			
			// aapt resource value: 2131492887
			public const int wide = 2131492887;
			
			// aapt resource value: 2131492914
			public const int withText = 2131492914;
			
			// aapt resource value: 2131492906
			public const int wrap_content = 2131492906;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Integer {
			
			// aapt resource value: 2131230721
			public const int abc_config_activityDefaultDur = 2131230721;
			
			// aapt resource value: 2131230722
			public const int abc_config_activityShortDur = 2131230722;
			
			// aapt resource value: 2131230726
			public const int app_bar_elevation_anim_duration = 2131230726;
			
			// aapt resource value: 2131230727
			public const int bottom_sheet_slide_duration = 2131230727;
			
			// aapt resource value: 2131230723
			public const int cancel_button_image_alpha = 2131230723;
			
			// aapt resource value: 2131230725
			public const int design_snackbar_text_max_lines = 2131230725;
			
			// aapt resource value: 2131230720
			public const int google_play_services_version = 2131230720;
			
			// aapt resource value: 2131230728
			public const int hide_password_duration = 2131230728;
			
			// aapt resource value: 2131230729
			public const int show_password_duration = 2131230729;
			
			// aapt resource value: 2131230724
			public const int status_bar_notification_info_maxnum = 2131230724;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public class Layout {
			
			// aapt resource value: 2130968576
			public const int abc_action_bar_title_item = 2130968576;
			
			// aapt resource value: 2130968577
			public const int abc_action_bar_up_container = 2130968577;
			
			// aapt resource value: 2130968578
			public const int abc_action_bar_view_list_nav_layout = 2130968578;
			
			// aapt resource value: 2130968579
			public const int abc_action_menu_item_layout = 2130968579;
			
			// aapt resource value: 2130968580
			public const int abc_action_menu_layout = 2130968580;
			
			// aapt resource value: 2130968581
			public const int abc_action_mode_bar = 2130968581;
			
			// aapt resource value: 2130968582
			public const int abc_action_mode_close_item_material = 2130968582;
			
			// aapt resource value: 2130968583
			public const int abc_activity_chooser_view = 2130968583;
			
			// aapt resource value: 2130968584
			public const int abc_activity_chooser_view_list_item = 2130968584;
			
			// aapt resource value: 2130968585
			public const int abc_alert_dialog_button_bar_material = 2130968585;
			
			// aapt resource value: 2130968586
			public const int abc_alert_dialog_material = 2130968586;
			
			// aapt resource value: 2130968587
			public const int abc_alert_dialog_title_material = 2130968587;
			
			// aapt resource value: 2130968588
			public const int abc_dialog_title_material = 2130968588;
			
			// aapt resource value: 2130968589
			public const int abc_expanded_menu_layout = 2130968589;
			
			// aapt resource value: 2130968590
			public const int abc_list_menu_item_checkbox = 2130968590;
			
			// aapt resource value: 2130968591
			public const int abc_list_menu_item_icon = 2130968591;
			
			// aapt resource value: 2130968592
			public const int abc_list_menu_item_layout = 2130968592;
			
			// aapt resource value: 2130968593
			public const int abc_list_menu_item_radio = 2130968593;
			
			// aapt resource value: 2130968594
			public const int abc_popup_menu_header_item_layout = 2130968594;
			
			// aapt resource value: 2130968595
			public const int abc_popup_menu_item_layout = 2130968595;
			
			// aapt resource value: 2130968596
			public const int abc_screen_content_include = 2130968596;
			
			// aapt resource value: 2130968597
			public const int abc_screen_simple = 2130968597;
			
			// aapt resource value: 2130968598
			public const int abc_screen_simple_overlay_action_mode = 2130968598;
			
			// aapt resource value: 2130968599
			public const int abc_screen_toolbar = 2130968599;
			
			// aapt resource value: 2130968600
			public const int abc_search_dropdown_item_icons_2line = 2130968600;
			
			// aapt resource value: 2130968601
			public const int abc_search_view = 2130968601;
			
			// aapt resource value: 2130968602
			public const int abc_select_dialog_material = 2130968602;
			
			// aapt resource value: 2130968603
			public const int design_bottom_navigation_item = 2130968603;
			
			// aapt resource value: 2130968604
			public const int design_bottom_sheet_dialog = 2130968604;
			
			// aapt resource value: 2130968605
			public const int design_layout_snackbar = 2130968605;
			
			// aapt resource value: 2130968606
			public const int design_layout_snackbar_include = 2130968606;
			
			// aapt resource value: 2130968607
			public const int design_layout_tab_icon = 2130968607;
			
			// aapt resource value: 2130968608
			public const int design_layout_tab_text = 2130968608;
			
			// aapt resource value: 2130968609
			public const int design_menu_item_action_area = 2130968609;
			
			// aapt resource value: 2130968610
			public const int design_navigation_item = 2130968610;
			
			// aapt resource value: 2130968611
			public const int design_navigation_item_header = 2130968611;
			
			// aapt resource value: 2130968612
			public const int design_navigation_item_separator = 2130968612;
			
			// aapt resource value: 2130968613
			public const int design_navigation_item_subheader = 2130968613;
			
			// aapt resource value: 2130968614
			public const int design_navigation_menu = 2130968614;
			
			// aapt resource value: 2130968615
			public const int design_navigation_menu_item = 2130968615;
			
			// aapt resource value: 2130968616
			public const int design_text_input_password_icon = 2130968616;
			
			// aapt resource value: 2130968617
			public const int item_app = 2130968617;
			
			// aapt resource value: 2130968618
			public const int item_duration = 2130968618;
			
			// aapt resource value: 2130968619
			public const int item_screen = 2130968619;
			
			// aapt resource value: 2130968620
			public const int loading = 2130968620;
			
			// aapt resource value: 2130968621
			public const int loadingimage = 2130968621;
			
			// aapt resource value: 2130968622
			public const int loadingprogress = 2130968622;
			
			// aapt resource value: 2130968623
			public const int notification_action = 2130968623;
			
			// aapt resource value: 2130968624
			public const int notification_action_tombstone = 2130968624;
			
			// aapt resource value: 2130968625
			public const int notification_media_action = 2130968625;
			
			// aapt resource value: 2130968626
			public const int notification_media_cancel_action = 2130968626;
			
			// aapt resource value: 2130968627
			public const int notification_template_big_media = 2130968627;
			
			// aapt resource value: 2130968628
			public const int notification_template_big_media_custom = 2130968628;
			
			// aapt resource value: 2130968629
			public const int notification_template_big_media_narrow = 2130968629;
			
			// aapt resource value: 2130968630
			public const int notification_template_big_media_narrow_custom = 2130968630;
			
			// aapt resource value: 2130968631
			public const int notification_template_custom_big = 2130968631;
			
			// aapt resource value: 2130968632
			public const int notification_template_icon_group = 2130968632;
			
			// aapt resource value: 2130968633
			public const int notification_template_lines_media = 2130968633;
			
			// aapt resource value: 2130968634
			public const int notification_template_media = 2130968634;
			
			// aapt resource value: 2130968635
			public const int notification_template_media_custom = 2130968635;
			
			// aapt resource value: 2130968636
			public const int notification_template_part_chronometer = 2130968636;
			
			// aapt resource value: 2130968637
			public const int notification_template_part_time = 2130968637;
			
			// aapt resource value: 2130968638
			public const int select_dialog_item_material = 2130968638;
			
			// aapt resource value: 2130968639
			public const int select_dialog_multichoice_material = 2130968639;
			
			// aapt resource value: 2130968640
			public const int select_dialog_singlechoice_material = 2130968640;
			
			// aapt resource value: 2130968641
			public const int snippet_no_apps = 2130968641;
			
			// aapt resource value: 2130968642
			public const int snippet_no_screens = 2130968642;
			
			// aapt resource value: 2130968643
			public const int snippet_offline_warning = 2130968643;
			
			// aapt resource value: 2130968644
			public const int snippet_toolbar = 2130968644;
			
			// aapt resource value: 2130968645
			public const int support_simple_spinner_dropdown_item = 2130968645;
			
			// aapt resource value: 2130968646
			public const int view_enter_store_code = 2130968646;
			
			// aapt resource value: 2130968647
			public const int view_select_app = 2130968647;
			
			// aapt resource value: 2130968648
			public const int view_select_duration = 2130968648;
			
			// aapt resource value: 2130968649
			public const int view_select_screen = 2130968649;
			
			// aapt resource value: 2130968650
			public const int view_splash_screen = 2130968650;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public class Mipmap {
			
			// aapt resource value: 2130903040
			public const int ic_launcher = 2130903040;
			
			static Mipmap() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Mipmap() {
			}
		}
		
		public class Animation {
			
			// aapt resource value: 2131034112
			public const int slide_in_from_left = 2131034112;
			
			// aapt resource value: 2131034113
			public const int slide_in_from_right = 2131034113;
			
			// aapt resource value: 2131034114
			public const int slide_out_to_left = 2131034114;
			
			// aapt resource value: 2131034115
			public const int slide_out_to_right = 2131034115;
			
			static Animation() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animation() {
			}
		}
		
		public class Color {
			
			// aapt resource value: 2131361792
			public const int AppDetailColor = 2131361792;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public partial class Styleable {
			
			public static int[] ActionBar;
			
			public static int[] ActionBarLayout;
			
			public static int[] ActionMenuItemView;
			
			public static int[] ActionMode;
			
			public static int[] ActivityChooserView;
			
			public static int[] AlertDialog;
			
			public static int[] AppBarLayout;
			
			public static int[] AppBarLayoutStates;
			
			public static int[] AppBarLayout_Layout;
			
			public static int[] AppCompatImageView;
			
			public static int[] AppCompatSeekBar;
			
			public static int[] AppCompatTextHelper;
			
			public static int[] AppCompatTextView;
			
			public static int[] AppCompatTheme;
			
			public static int[] BottomNavigationView;
			
			public static int[] BottomSheetBehavior_Layout;
			
			public static int[] ButtonBarLayout;
			
			public static int[] CardView;
			
			public static int[] CollapsingToolbarLayout;
			
			public static int[] CollapsingToolbarLayout_Layout;
			
			public static int[] ColorStateListItem;
			
			public static int[] CompoundButton;
			
			public static int[] CoordinatorLayout;
			
			public static int[] CoordinatorLayout_Layout;
			
			public static int[] DesignTheme;
			
			public static int[] DrawerArrowToggle;
			
			public static int[] FloatingActionButton;
			
			public static int[] FloatingActionButton_Behavior_Layout;
			
			public static int[] ForegroundLinearLayout;
			
			public static int[] LinearLayoutCompat;
			
			public static int[] LinearLayoutCompat_Layout;
			
			public static int[] ListPopupWindow;
			
			public static int[] LoadingImageView;
			
			public static int[] LottieAnimationView;
			
			public static int[] MenuGroup;
			
			public static int[] MenuItem;
			
			public static int[] MenuView;
			
			public static int[] MvxBinding;
			
			public static int[] MvxControl;
			
			public static int[] MvxExpandableListView;
			
			public static int[] MvxImageView;
			
			public static int[] MvxListView;
			
			public static int[] MvxRecyclerView;
			
			public static int[] NavigationView;
			
			public static int[] PopupWindow;
			
			public static int[] PopupWindowBackgroundState;
			
			public static int[] ProgressWheel;
			
			public static int[] RecycleListView;
			
			public static int[] RecyclerView;
			
			public static int[] ScrimInsetsFrameLayout;
			
			public static int[] ScrollingViewBehavior_Layout;
			
			public static int[] SearchView;
			
			public static int[] SignInButton;
			
			public static int[] SnackbarLayout;
			
			public static int[] Spinner;
			
			public static int[] SwitchCompat;
			
			public static int[] TabItem;
			
			public static int[] TabLayout;
			
			public static int[] TextAppearance;
			
			public static int[] TextInputLayout;
			
			public static int[] Toolbar;
			
			public static int[] View;
			
			public static int[] ViewBackgroundHelper;
			
			public static int[] ViewStubCompat;
		}
	}
}
#pragma warning restore 1591
