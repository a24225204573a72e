#pragma warning disable 1591

namespace DemoCenter.Forms.Droid {
    
    
    public partial class Resource {
        
        public class Drawable {
            
            public const int abc_ab_share_pack_mtrl_alpha = 2131231004;
            
            public const int abc_action_bar_item_background_material = 2131231005;
            
            public const int abc_btn_borderless_material = 2131231006;
            
            public const int abc_btn_check_material = 2131231007;
            
            public const int abc_btn_check_material_anim = 2131231008;
            
            public const int abc_btn_check_to_on_mtrl_000 = 2131231009;
            
            public const int abc_btn_check_to_on_mtrl_015 = 2131231010;
            
            public const int abc_btn_colored_material = 2131231011;
            
            public const int abc_btn_default_mtrl_shape = 2131231012;
            
            public const int abc_btn_radio_material = 2131231013;
            
            public const int abc_btn_radio_material_anim = 2131231014;
            
            public const int abc_btn_radio_to_on_mtrl_000 = 2131231015;
            
            public const int abc_btn_radio_to_on_mtrl_015 = 2131231016;
            
            public const int abc_btn_switch_to_on_mtrl_00001 = 2131231017;
            
            public const int abc_btn_switch_to_on_mtrl_00012 = 2131231018;
            
            public const int abc_cab_background_internal_bg = 2131231019;
            
            public const int abc_cab_background_top_material = 2131231020;
            
            public const int abc_cab_background_top_mtrl_alpha = 2131231021;
            
            public const int abc_control_background_material = 2131231022;
            
            public const int abc_dialog_material_background = 2131231023;
            
            public const int abc_edit_text_material = 2131231024;
            
            public const int abc_ic_ab_back_material = 2131231025;
            
            public const int abc_ic_arrow_drop_right_black_24dp = 2131231026;
            
            public const int abc_ic_clear_material = 2131231027;
            
            public const int abc_ic_commit_search_api_mtrl_alpha = 2131231028;
            
            public const int abc_ic_go_search_api_material = 2131231029;
            
            public const int abc_ic_menu_copy_mtrl_am_alpha = 2131231030;
            
            public const int abc_ic_menu_cut_mtrl_alpha = 2131231031;
            
            public const int abc_ic_menu_overflow_material = 2131231032;
            
            public const int abc_ic_menu_paste_mtrl_am_alpha = 2131231033;
            
            public const int abc_ic_menu_selectall_mtrl_alpha = 2131231034;
            
            public const int abc_ic_menu_share_mtrl_alpha = 2131231035;
            
            public const int abc_ic_search_api_material = 2131231036;
            
            public const int abc_ic_star_black_16dp = 2131231037;
            
            public const int abc_ic_star_black_36dp = 2131231038;
            
            public const int abc_ic_star_black_48dp = 2131231039;
            
            public const int abc_ic_star_half_black_16dp = 2131231040;
            
            public const int abc_ic_star_half_black_36dp = 2131231041;
            
            public const int abc_ic_star_half_black_48dp = 2131231042;
            
            public const int abc_ic_voice_search_api_material = 2131231043;
            
            public const int abc_item_background_holo_dark = 2131231044;
            
            public const int abc_item_background_holo_light = 2131231045;
            
            public const int abc_list_divider_material = 2131231046;
            
            public const int abc_list_divider_mtrl_alpha = 2131231047;
            
            public const int abc_list_focused_holo = 2131231048;
            
            public const int abc_list_longpressed_holo = 2131231049;
            
            public const int abc_list_pressed_holo_dark = 2131231050;
            
            public const int abc_list_pressed_holo_light = 2131231051;
            
            public const int abc_list_selector_background_transition_holo_dark = 2131231052;
            
            public const int abc_list_selector_background_transition_holo_light = 2131231053;
            
            public const int abc_list_selector_disabled_holo_dark = 2131231054;
            
            public const int abc_list_selector_disabled_holo_light = 2131231055;
            
            public const int abc_list_selector_holo_dark = 2131231056;
            
            public const int abc_list_selector_holo_light = 2131231057;
            
            public const int abc_menu_hardkey_panel_mtrl_mult = 2131231058;
            
            public const int abc_popup_background_mtrl_mult = 2131231059;
            
            public const int abc_ratingbar_indicator_material = 2131231060;
            
            public const int abc_ratingbar_material = 2131231061;
            
            public const int abc_ratingbar_small_material = 2131231062;
            
            public const int abc_scrubber_control_off_mtrl_alpha = 2131231063;
            
            public const int abc_scrubber_control_to_pressed_mtrl_000 = 2131231064;
            
            public const int abc_scrubber_control_to_pressed_mtrl_005 = 2131231065;
            
            public const int abc_scrubber_primary_mtrl_alpha = 2131231066;
            
            public const int abc_scrubber_track_mtrl_alpha = 2131231067;
            
            public const int abc_seekbar_thumb_material = 2131231068;
            
            public const int abc_seekbar_tick_mark_material = 2131231069;
            
            public const int abc_seekbar_track_material = 2131231070;
            
            public const int abc_spinner_mtrl_am_alpha = 2131231071;
            
            public const int abc_spinner_textfield_background_material = 2131231072;
            
            public const int abc_switch_thumb_material = 2131231073;
            
            public const int abc_switch_track_mtrl_alpha = 2131231074;
            
            public const int abc_tab_indicator_material = 2131231075;
            
            public const int abc_tab_indicator_mtrl_alpha = 2131231076;
            
            public const int abc_textfield_activated_mtrl_alpha = 2131231084;
            
            public const int abc_textfield_default_mtrl_alpha = 2131231085;
            
            public const int abc_textfield_search_activated_mtrl_alpha = 2131231086;
            
            public const int abc_textfield_search_default_mtrl_alpha = 2131231087;
            
            public const int abc_textfield_search_material = 2131231088;
            
            public const int abc_text_cursor_material = 2131231077;
            
            public const int abc_text_select_handle_left_mtrl_dark = 2131231078;
            
            public const int abc_text_select_handle_left_mtrl_light = 2131231079;
            
            public const int abc_text_select_handle_middle_mtrl_dark = 2131231080;
            
            public const int abc_text_select_handle_middle_mtrl_light = 2131231081;
            
            public const int abc_text_select_handle_right_mtrl_dark = 2131231082;
            
            public const int abc_text_select_handle_right_mtrl_light = 2131231083;
            
            public const int abc_vector_test = 2131231089;
            
            public const int about_header = 2131231090;
            
            public const int arrow_drop_down = 2131231091;
            
            public const int arrow_group_down = 2131231092;
            
            public const int arrow_group_up = 2131231093;
            
            public const int avd_hide_password = 2131231094;
            
            public const int avd_show_password = 2131231095;
            
            public const int badge_new = 2131231096;
            
            public const int badge_updated = 2131231097;
            
            public const int bottomleftcornerradius = 2131231098;
            
            public const int bottomrightcornerradius = 2131231099;
            
            public const int boxmode_filled = 2131231100;
            
            public const int boxmode_outlined = 2131231101;
            
            public const int btn_checkbox_checked_mtrl = 2131231102;
            
            public const int btn_checkbox_checked_to_unchecked_mtrl_animation = 2131231103;
            
            public const int btn_checkbox_unchecked_mtrl = 2131231104;
            
            public const int btn_checkbox_unchecked_to_checked_mtrl_animation = 2131231105;
            
            public const int btn_radio_off_mtrl = 2131231106;
            
            public const int btn_radio_off_to_on_mtrl_animation = 2131231107;
            
            public const int btn_radio_on_mtrl = 2131231108;
            
            public const int btn_radio_on_to_off_mtrl_animation = 2131231109;
            
            public const int changed_occurrence = 2131231110;
            
            public const int charts_areacharts = 2131231111;
            
            public const int charts_axislabeloptions = 2131231112;
            
            public const int charts_barcharts = 2131231113;
            
            public const int charts_custom_appearance = 2131231114;
            
            public const int charts_financialcharts = 2131231115;
            
            public const int charts_headphones = 2131231116;
            
            public const int charts_largedataset = 2131231117;
            
            public const int charts_linecharts = 2131231118;
            
            public const int charts_multipleaxes = 2131231119;
            
            public const int charts_oscillator = 2131231120;
            
            public const int charts_pieanddonutcharts = 2131231121;
            
            public const int charts_pointandbublecharts = 2131231122;
            
            public const int charts_realtimeupdates = 2131231123;
            
            public const int charts_selection = 2131231124;
            
            public const int charts_series_template = 2131231125;
            
            public const int charts_spectrumanalyzer = 2131231126;
            
            public const int check = 2131231127;
            
            public const int check_dark = 2131231128;
            
            public const int check_light = 2131231129;
            
            public const int circle = 2131231130;
            
            public const int close = 2131231131;
            
            public const int collectionview_completetask = 2131231132;
            
            public const int collectionview_deletetask = 2131231133;
            
            public const int collectionview_firstlook = 2131231134;
            
            public const int collectionview_horvirt = 2131231135;
            
            public const int collectionview_loadmore = 2131231136;
            
            public const int collectionview_pintotop = 2131231137;
            
            public const int collectionview_uncompletetask = 2131231138;
            
            public const int controls_buttons = 2131231139;
            
            public const int cornermode_cut = 2131231140;
            
            public const int cornermode_round = 2131231141;
            
            public const int default_icon = 2131231142;
            
            public const int default_icon_24 = 2131231143;
            
            public const int delete = 2131231144;
            
            public const int delete_dark = 2131231145;
            
            public const int delete_light = 2131231146;
            
            public const int demo_contacts = 2131231147;
            
            public const int demo_favorites = 2131231148;
            
            public const int demo_recent = 2131231149;
            
            public const int democharts_tabitems_area = 2131231150;
            
            public const int democharts_tabitems_areagradientfill = 2131231151;
            
            public const int democharts_tabitems_bar = 2131231152;
            
            public const int democharts_tabitems_bubble = 2131231153;
            
            public const int democharts_tabitems_cryptocurrencyportfolio = 2131231154;
            
            public const int democharts_tabitems_donut = 2131231155;
            
            public const int democharts_tabitems_fullstackedarea = 2131231156;
            
            public const int democharts_tabitems_fullstackedbar = 2131231157;
            
            public const int democharts_tabitems_lightspector = 2131231158;
            
            public const int democharts_tabitems_line = 2131231159;
            
            public const int democharts_tabitems_pie = 2131231160;
            
            public const int democharts_tabitems_point = 2131231161;
            
            public const int democharts_tabitems_populationpyramid = 2131231162;
            
            public const int democharts_tabitems_rangearea = 2131231163;
            
            public const int democharts_tabitems_rangebar = 2131231164;
            
            public const int democharts_tabitems_rotatedlabels = 2131231165;
            
            public const int democharts_tabitems_rotatedsidebysidestackedbar = 2131231166;
            
            public const int democharts_tabitems_rotatedstackedbar = 2131231167;
            
            public const int democharts_tabitems_scatter = 2131231168;
            
            public const int democharts_tabitems_sidebysidefullstackedbar = 2131231169;
            
            public const int democharts_tabitems_sidebysiderangebar = 2131231170;
            
            public const int democharts_tabitems_sidebysidestackedbar = 2131231171;
            
            public const int democharts_tabitems_spline = 2131231172;
            
            public const int democharts_tabitems_stackedarea = 2131231173;
            
            public const int democharts_tabitems_stackedbar = 2131231174;
            
            public const int democharts_tabitems_steparea = 2131231175;
            
            public const int democharts_tabitems_stepline = 2131231176;
            
            public const int democharts_tabitems_surfacetemperature = 2131231177;
            
            public const int demodrawer_card = 2131231178;
            
            public const int demodrawer_customers = 2131231179;
            
            public const int demodrawer_draft_normal = 2131231180;
            
            public const int demodrawer_employees = 2131231181;
            
            public const int demodrawer_important_normal = 2131231182;
            
            public const int demodrawer_inbox_normal = 2131231183;
            
            public const int demodrawer_person = 2131231184;
            
            public const int demodrawer_portfolio = 2131231185;
            
            public const int demodrawer_products = 2131231186;
            
            public const int demodrawer_reports = 2131231187;
            
            public const int demodrawer_sales = 2131231188;
            
            public const int demodrawer_send_normal = 2131231189;
            
            public const int demodrawer_trash_normal = 2131231190;
            
            public const int demogrid_attachment = 2131231191;
            
            public const int demogrid_executivegeneralandadministration = 2131231192;
            
            public const int demogrid_inventorymanagement = 2131231193;
            
            public const int demogrid_manufacturing = 2131231194;
            
            public const int demogrid_qualityassurance = 2131231195;
            
            public const int demogrid_researchanddevelopment = 2131231196;
            
            public const int demogrid_salesandmarketing = 2131231197;
            
            public const int demoscheduler_bell = 2131231198;
            
            public const int demotabview_all = 2131231199;
            
            public const int demotabview_cartbutton = 2131231200;
            
            public const int demotabview_deletebutton = 2131231201;
            
            public const int demotabview_detail = 2131231202;
            
            public const int demotabview_family = 2131231203;
            
            public const int demotabview_favoritebutton = 2131231204;
            
            public const int demotabview_incoming = 2131231205;
            
            public const int demotabview_location = 2131231206;
            
            public const int demotabview_missed = 2131231207;
            
            public const int demotabview_outgoing = 2131231208;
            
            public const int demotabview_phone = 2131231209;
            
            public const int demotabview_star = 2131231210;
            
            public const int demotabview_work = 2131231211;
            
            public const int demotabview_www = 2131231212;
            
            public const int design_bottom_navigation_item_background = 2131231213;
            
            public const int design_fab_background = 2131231214;
            
            public const int design_ic_visibility = 2131231215;
            
            public const int design_ic_visibility_off = 2131231216;
            
            public const int design_password_eye = 2131231217;
            
            public const int design_snackbar_background = 2131231218;
            
            public const int documentation = 2131231219;
            
            public const int drawer_drawersettings = 2131231220;
            
            public const int drawer_firstlook = 2131231221;
            
            public const int drawer_pages = 2131231222;
            
            public const int drawerbackground = 2131231223;
            
            public const int dx_check_box_checked = 2131231224;
            
            public const int dx_check_box_unchecked = 2131231225;
            
            public const int dx_check_box_undetermined = 2131231226;
            
            public const int dxcheckbox = 2131231227;
            
            public const int edit_dark = 2131231229;
            
            public const int edit_light = 2131231230;
            
            public const int edit = 2131231228;
            
            public const int editors_accountform = 2131231231;
            
            public const int editors_age = 2131231232;
            
            public const int editors_autocomplete = 2131231233;
            
            public const int editors_autocomplete_custom = 2131231234;
            
            public const int editors_calendar = 2131231235;
            
            public const int editors_checkedit = 2131231236;
            
            public const int editors_comboboxedit = 2131231237;
            
            public const int editors_dataforms = 2131231238;
            
            public const int editors_dateedit = 2131231239;
            
            public const int editors_description = 2131231240;
            
            public const int editors_email = 2131231241;
            
            public const int editors_employeeform = 2131231242;
            
            public const int editors_ic_round_checkbox_checked = 2131231243;
            
            public const int editors_ic_round_checkbox_indeterminate = 2131231244;
            
            public const int editors_ic_round_checkbox_unchecked = 2131231245;
            
            public const int editors_location = 2131231246;
            
            public const int editors_login = 2131231247;
            
            public const int editors_name = 2131231248;
            
            public const int editors_notes = 2131231249;
            
            public const int editors_numericedit = 2131231250;
            
            public const int editors_password = 2131231251;
            
            public const int editors_phone = 2131231252;
            
            public const int editors_textedit = 2131231253;
            
            public const int editors_time = 2131231254;
            
            public const int editors_timeedit = 2131231255;
            
            public const int error_report = 2131231256;
            
            public const int event_name = 2131231257;
            
            public const int format_list_bulleted = 2131231258;
            
            public const int frame = 2131231259;
            
            public const int grid_advancedlayout = 2131231260;
            
            public const int grid_autofilterrow = 2131231261;
            
            public const int grid_clearicon = 2131231262;
            
            public const int grid_customappearance = 2131231263;
            
            public const int grid_dateicon = 2131231264;
            
            public const int grid_dragdrop = 2131231265;
            
            public const int grid_dropdown = 2131231266;
            
            public const int grid_dropup = 2131231267;
            
            public const int grid_editing = 2131231268;
            
            public const int grid_erroricon = 2131231269;
            
            public const int grid_firstlook = 2131231270;
            
            public const int grid_grouping = 2131231271;
            
            public const int grid_horizontalvirtualization = 2131231272;
            
            public const int grid_infinitedatasource = 2131231273;
            
            public const int grid_minusicon = 2131231274;
            
            public const int grid_plusicon = 2131231275;
            
            public const int grid_pulltorefresh = 2131231276;
            
            public const int grid_realtimedata = 2131231277;
            
            public const int grid_rowautoheight = 2131231278;
            
            public const int grid_searchicon = 2131231279;
            
            public const int grid_swipebuttons = 2131231280;
            
            public const int grid_timeicon = 2131231281;
            
            public const int ic_checkbox = 2131231282;
            
            public const int ic_checkbox_checked = 2131231283;
            
            public const int ic_checkbox_checked_to_indeterminate = 2131231284;
            
            public const int ic_checkbox_checked_to_unchecked = 2131231285;
            
            public const int ic_checkbox_indeterminate = 2131231286;
            
            public const int ic_checkbox_indeterminate_to_checked = 2131231287;
            
            public const int ic_checkbox_indeterminate_to_unchecked = 2131231288;
            
            public const int ic_checkbox_unchecked = 2131231289;
            
            public const int ic_checkbox_unchecked_to_checked = 2131231290;
            
            public const int ic_checkbox_unchecked_to_indeterminate = 2131231291;
            
            public const int ic_chevron = 2131231292;
            
            public const int ic_chevron__down = 2131231293;
            
            public const int ic_chevron__up = 2131231294;
            
            public const int ic_clear = 2131231295;
            
            public const int ic_date_picker = 2131231296;
            
            public const int ic_done = 2131231297;
            
            public const int ic_drop_down = 2131231298;
            
            public const int ic_drop_down__down = 2131231299;
            
            public const int ic_drop_down__up = 2131231300;
            
            public const int ic_error = 2131231301;
            
            public const int ic_filter = 2131231302;
            
            public const int ic_group_down_24dp = 2131231303;
            
            public const int ic_group_up_24dp = 2131231304;
            
            public const int ic_launcher_background = 2131231305;
            
            public const int ic_launcher_foreground = 2131231306;
            
            public const int ic_minus = 2131231307;
            
            public const int ic_mtrl_checked_circle = 2131231308;
            
            public const int ic_mtrl_chip_checked_black = 2131231309;
            
            public const int ic_mtrl_chip_checked_circle = 2131231310;
            
            public const int ic_mtrl_chip_close_circle = 2131231311;
            
            public const int ic_plus = 2131231312;
            
            public const int ic_search = 2131231313;
            
            public const int ic_size_l = 2131231314;
            
            public const int ic_size_m = 2131231315;
            
            public const int ic_size_s = 2131231316;
            
            public const int ic_sorting_down_24dp = 2131231317;
            
            public const int ic_sorting_up_24dp = 2131231318;
            
            public const int ic_time_picker = 2131231319;
            
            public const int ic_visibility = 2131231320;
            
            public const int ic_visibility_off = 2131231321;
            
            public const int ic_visibility_on = 2131231322;
            
            public const int info = 2131231323;
            
            public const int material_ic_calendar_black_24dp = 2131231324;
            
            public const int material_ic_clear_black_24dp = 2131231325;
            
            public const int material_ic_edit_black_24dp = 2131231326;
            
            public const int material_ic_keyboard_arrow_left_black_24dp = 2131231327;
            
            public const int material_ic_keyboard_arrow_right_black_24dp = 2131231328;
            
            public const int material_ic_menu_arrow_down_black_24dp = 2131231329;
            
            public const int material_ic_menu_arrow_up_black_24dp = 2131231330;
            
            public const int menu_dots = 2131231331;
            
            public const int mtrl_dialog_background = 2131231332;
            
            public const int mtrl_dropdown_arrow = 2131231333;
            
            public const int mtrl_ic_arrow_drop_down = 2131231334;
            
            public const int mtrl_ic_arrow_drop_up = 2131231335;
            
            public const int mtrl_ic_cancel = 2131231336;
            
            public const int mtrl_ic_error = 2131231337;
            
            public const int mtrl_popupmenu_background = 2131231338;
            
            public const int mtrl_popupmenu_background_dark = 2131231339;
            
            public const int mtrl_tabs_default_indicator = 2131231340;
            
            public const int navigation_empty_icon = 2131231341;
            
            public const int nested_all = 2131231342;
            
            public const int nested_cart = 2131231343;
            
            public const int nested_wish_list = 2131231344;
            
            public const int notification = 2131231345;
            
            public const int notification_action_background = 2131231346;
            
            public const int notification_bg = 2131231347;
            
            public const int notification_bg_low = 2131231348;
            
            public const int notification_bg_low_normal = 2131231349;
            
            public const int notification_bg_low_pressed = 2131231350;
            
            public const int notification_bg_normal = 2131231351;
            
            public const int notification_bg_normal_pressed = 2131231352;
            
            public const int notification_icon_background = 2131231353;
            
            public const int notification_template_icon_bg = 2131231354;
            
            public const int notification_template_icon_low_bg = 2131231355;
            
            public const int notification_tile_bg = 2131231356;
            
            public const int notify_panel_notification_icon_bg = 2131231357;
            
            public const int occurrence = 2131231358;
            
            public const int palette = 2131231359;
            
            public const int product_page = 2131231360;
            
            public const int radiobutton = 2131231363;
            
            public const int radiobutton_checked = 2131231364;
            
            public const int radio_button = 2131231361;
            
            public const int radio_button_checked = 2131231362;
            
            public const int reminder = 2131231365;
            
            public const int repeat = 2131231366;
            
            public const int scheduler_dayview = 2131231367;
            
            public const int scheduler_monthview = 2131231368;
            
            public const int scheduler_reminders = 2131231369;
            
            public const int scheduler_weekview = 2131231370;
            
            public const int scheduler_workweekview = 2131231371;
            
            public const int smile = 2131231372;
            
            public const int source_code = 2131231373;
            
            public const int splash_background_image = 2131231374;
            
            public const int splash_foreground = 2131231375;
            
            public const int splash_screen_devexpress_logo = 2131231376;
            
            public const int splash_screen_text = 2131231377;
            
            public const int splash_screen_xamarin_logo = 2131231378;
            
            public const int splash_text_vector = 2131231379;
            
            public const int tabview_databinding = 2131231380;
            
            public const int tabview_headerpanelposition = 2131231381;
            
            public const int tabview_nestedtabsviews = 2131231382;
            
            public const int tabview_tabswithpages = 2131231383;
            
            public const int test_custom_background = 2131231384;
            
            public const int theme_palette = 2131231385;
            
            public const int time = 2131231386;
            
            public const int timezone = 2131231387;
            
            public const int tooltip_frame_dark = 2131231388;
            
            public const int tooltip_frame_light = 2131231389;
            
            public const int topleftcornerradius = 2131231390;
            
            public const int toprightcornerradius = 2131231391;
            
            public const int watermark = 2131231392;
            
            static Drawable() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Drawable() {
            }
        }
    }
}
#pragma warning restore 1591
