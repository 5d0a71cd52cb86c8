/*
 * Drives the visibility of an edit bar of panel buttons by writing 0 (hide) or 1 (show) to a fixed
 * set of 37 show outputs. Every method writes every one of those outputs on every path, so one
 * call fully replaces whatever layout the previous call left, whichever method that was. One
 * method hides everything, two leave only the volume and mute buttons, and the other four each
 * turn on their own set of buttons. Four of the methods read shared state to choose between
 * variants: three visualizer feature codes, or fields of the WIN entry selected by GNACTIVEWINDOW.
 * That state is read only at call time, so the bar reflects it as of the last call. The methods do
 * not call one another, and nothing in them requires a particular call order.
 */
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
namespace UserModule_CYNAP_WINDOWS_CLIENT
{
    public partial class UserModuleClass_CYNAP_WINDOWS_CLIENT : SplusObject
    {
        /// <summary>
        /// Hides the whole bar by writing 0 to all 37 show outputs, including the volume and mute
        /// buttons that most other layouts keep. Calling it after any other layout leaves nothing
        /// visible. Only WINDOW_DATA's show flag is cleared; the text in the WINDOW_DATA output is
        /// left as it was.
        /// </summary>
        private void SETEDITBARCLEAR (  SplusExecutionContext __context__ ) 
            { 
            
            // Each assignment to the context's SourceCodeLine only updates a position field on the
            // context. None of the values written to the show outputs depend on these assignments,
            // so they can be ignored when reasoning about which buttons end up visible.
            __context__.SourceCodeLine = 321;
            
                {
                // The inner braces add no condition or scope of their own, so every write below
                // runs in order on each call.
                __context__.SourceCodeLine = 325;
                HOME_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 326;
                BOOKMARKS_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 327;
                POWER_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 328;
                LIGHT_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 329;
                ZOOM_OUT_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 330;
                ZOOM_IN_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 331;
                BACK_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 332;
                FORWARD_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 333;
                FULLPAGE_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 334;
                FULLWIDTH_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 335;
                FULLHEIGHT_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 336;
                ARROWDOWN_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 337;
                ARROWUP_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 338;
                ARROWLEFT_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 339;
                ARROWRIGHT_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 340;
                PREVIOUS_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 341;
                REWIND_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 342;
                STEPBACK_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 343;
                STOP_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 344;
                PLAY_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 345;
                PAUSE_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 346;
                STEPFORWARD_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 347;
                FASTFORWARD_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 348;
                NEXT_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 349;
                RELOAD_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 350;
                WWW_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 351;
                FOCUS_NEAR_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 352;
                FOCUS_FAR_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 353;
                AUTO_FOCUS_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 354;
                FREEZE_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 355;
                PRESET_RECALL_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 356;
                PRESET_SAVE_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 357;
                LOOP_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 358;
                CAPTURE_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 359;
                WINDOW_DATA_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 360;
                // Volume and mute are the last two writes in every method here. In this layout
                // they go to 0 along with everything else. The volume, HDMI, browser and video
                // layouts write 1 to the same two outputs.
                ACTIVE_WINDOW_VOLUME_BUTTON_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 361;
                ACTIVE_WINDOW_MUTE_BUTTON_SHOW  .Value = (ushort) ( 0 ) ; 
                } 
            
            
            }
            
        /// <summary>
        /// Shows only the active-window volume and mute buttons: the first 35 outputs are written 0
        /// and the last two are written 1. The body matches SETEDITBARHDMI write for write, so a
        /// change meant for both layouts must be made in both, or the two will no longer produce
        /// the same bar.
        /// </summary>
        private void SETEDITBARVOLUME (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 366;
            
                {
                // Hiding every other button explicitly is what makes this layout correct after any
                // other one. If a newly added output were left out here, it would keep whatever
                // value the previous layout gave it.
                __context__.SourceCodeLine = 370;
                HOME_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 371;
                BOOKMARKS_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 372;
                POWER_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 373;
                LIGHT_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 374;
                ZOOM_OUT_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 375;
                ZOOM_IN_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 376;
                BACK_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 377;
                FORWARD_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 378;
                FULLPAGE_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 379;
                FULLWIDTH_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 380;
                FULLHEIGHT_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 381;
                ARROWDOWN_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 382;
                ARROWUP_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 383;
                ARROWLEFT_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 384;
                ARROWRIGHT_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 385;
                PREVIOUS_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 386;
                REWIND_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 387;
                STEPBACK_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 388;
                STOP_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 389;
                PLAY_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 390;
                PAUSE_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 391;
                STEPFORWARD_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 392;
                FASTFORWARD_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 393;
                NEXT_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 394;
                RELOAD_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 395;
                WWW_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 396;
                FOCUS_NEAR_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 397;
                FOCUS_FAR_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 398;
                AUTO_FOCUS_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 399;
                FREEZE_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 400;
                PRESET_RECALL_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 401;
                PRESET_SAVE_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 402;
                LOOP_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 403;
                CAPTURE_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 404;
                WINDOW_DATA_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 405;
                // Example: a browser layout leaves HOME_SHOW and the arrows at 1. Calling this
                // method resets those to 0, while these two lines leave volume and mute at 1,
                // giving a bar with exactly two buttons.
                ACTIVE_WINDOW_VOLUME_BUTTON_SHOW  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 406;
                ACTIVE_WINDOW_MUTE_BUTTON_SHOW  .Value = (ushort) ( 1 ) ; 
                } 
            
            
            }
            
        /// <summary>
        /// Produces the same two-button layout as SETEDITBARVOLUME. It reads no shared state, so
        /// its result never depends on the active window or on any feature code.
        /// </summary>
        private void SETEDITBARHDMI (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 410;
            
                {
                __context__.SourceCodeLine = 414;
                HOME_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 415;
                BOOKMARKS_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 416;
                POWER_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 417;
                LIGHT_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 418;
                ZOOM_OUT_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 419;
                ZOOM_IN_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 420;
                BACK_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 421;
                FORWARD_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 422;
                FULLPAGE_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 423;
                FULLWIDTH_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 424;
                FULLHEIGHT_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 425;
                ARROWDOWN_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 426;
                ARROWUP_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 427;
                ARROWLEFT_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 428;
                ARROWRIGHT_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 429;
                PREVIOUS_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 430;
                REWIND_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 431;
                STEPBACK_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 432;
                STOP_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 433;
                PLAY_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 434;
                PAUSE_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 435;
                STEPFORWARD_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 436;
                FASTFORWARD_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 437;
                NEXT_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 438;
                RELOAD_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 439;
                WWW_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 440;
                FOCUS_NEAR_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 441;
                FOCUS_FAR_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 442;
                AUTO_FOCUS_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 443;
                FREEZE_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 444;
                PRESET_RECALL_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 445;
                PRESET_SAVE_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 446;
                LOOP_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 447;
                CAPTURE_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 448;
                WINDOW_DATA_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 449;
                // As in the volume layout, these are the only two of the 37 outputs that end at 1.
                ACTIVE_WINDOW_VOLUME_BUTTON_SHOW  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 450;
                ACTIVE_WINDOW_MUTE_BUTTON_SHOW  .Value = (ushort) ( 1 ) ; 
                } 
            
            
            }
            
        /// <summary>
        /// Unconditionally shows power, zoom in and out, near, far and auto focus, and freeze. It
        /// decides light, the preset pair and capture from three shared codes read at the moment of
        /// the call. Volume and mute are hidden here, unlike in the browser and video layouts. Of
        /// the seven methods, this is the only one that ends with Functions.ProcessLogic.
        /// </summary>
        private void SETEDITBARVISUALIZER (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 454;
            
                {
                __context__.SourceCodeLine = 458;
                HOME_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 459;
                BOOKMARKS_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 460;
                // POWER_SHOW is 1 only in this layout; every other method writes 0 to it.
                POWER_SHOW  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 462;
                // GNVIZLIGHTCODE decides the light button: a value greater than zero shows it, and
                // anything else hides it. For example, a code of 3 gives LIGHT_SHOW 1 and a code
                // of 0 gives 0. BoolToInt turns the comparison into 1 or 0, and TestForTrue uses
                // that as the branch condition.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GNVIZLIGHTCODE > 0 ) )  ) ) 
                    {
                    __context__.SourceCodeLine = 462;
                    LIGHT_SHOW  .Value = (ushort) ( 1 ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 463;
                    LIGHT_SHOW  .Value = (ushort) ( 0 ) ; 
                    }
                
                __context__.SourceCodeLine = 465;
                // One code controls both preset buttons, so recall and save are always shown or
                // hidden together in this layout. No path leaves only one of them visible.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GNVIZPRESETCODE > 0 ) )  ) ) 
                    {
                    __context__.SourceCodeLine = 467;
                    PRESET_RECALL_SHOW  .Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 468;
                    PRESET_SAVE_SHOW  .Value = (ushort) ( 1 ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 472;
                    PRESET_RECALL_SHOW  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 473;
                    PRESET_SAVE_SHOW  .Value = (ushort) ( 0 ) ; 
                    }
                
                __context__.SourceCodeLine = 476;
                // Capture follows the same greater-than-zero rule with its own code. The three
                // checks are independent: for example, light code 1, preset code 0 and capture
                // code 5 show light and capture but not the presets.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GNVIZCAPTURECODE > 0 ) )  ) ) 
                    {
                    __context__.SourceCodeLine = 476;
                    CAPTURE_SHOW  .Value = (ushort) ( 1 ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 477;
                    CAPTURE_SHOW  .Value = (ushort) ( 0 ) ; 
                    }
                
                // From here on every output in this layout gets a fixed value, regardless of the
                // codes. Zoom in and out are shown here and in the browser layout.
                __context__.SourceCodeLine = 479;
                ZOOM_OUT_SHOW  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 480;
                ZOOM_IN_SHOW  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 481;
                BACK_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 482;
                FORWARD_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 483;
                FULLPAGE_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 484;
                FULLWIDTH_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 485;
                FULLHEIGHT_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 486;
                ARROWDOWN_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 487;
                ARROWUP_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 488;
                ARROWLEFT_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 489;
                ARROWRIGHT_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 490;
                PREVIOUS_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 491;
                REWIND_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 492;
                STEPBACK_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 493;
                STOP_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 494;
                PLAY_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 495;
                PAUSE_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 496;
                STEPFORWARD_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 497;
                FASTFORWARD_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 498;
                NEXT_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 499;
                RELOAD_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 500;
                WWW_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 501;
                // Focus near, focus far, auto focus and freeze are shown only in this layout;
                // every other method writes 0 to these four outputs.
                FOCUS_NEAR_SHOW  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 502;
                FOCUS_FAR_SHOW  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 503;
                AUTO_FOCUS_SHOW  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 504;
                FREEZE_SHOW  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 505;
                // LOOP_SHOW is written at a different point here than in the other methods. Each
                // output is still written exactly once per call on either branch, so the final
                // state of the bar does not depend on this order.
                LOOP_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 506;
                WINDOW_DATA_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 507;
                ACTIVE_WINDOW_VOLUME_BUTTON_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 508;
                ACTIVE_WINDOW_MUTE_BUTTON_SHOW  .Value = (ushort) ( 0 ) ; 
                
                // Functions.ProcessLogic yields to the SIMPL+ runtime so other pending logic can
                // run. It comes after all 37 writes, so the yield happens with the bar already in
                // its complete visualizer state.
                __context__.SourceCodeLine = 510;
                Functions.ProcessLogic ( ) ; 
                } 
            
            
            }
            
        /// <summary>
        /// Shows home, bookmarks, zoom, back and forward, the four arrows, reload and WWW, plus
        /// volume and mute. Only the full-page and full-width pair depends on state. That state is
        /// BROWSERPDFACTIVE of the WIN entry at index GNACTIVEWINDOW, so GNACTIVEWINDOW must select
        /// a valid entry before this method is called.
        /// </summary>
        private void SETEDITBARBROWSER (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 514;
            
                {
                __context__.SourceCodeLine = 518;
                // HOME and BOOKMARKS are set to 1 only in this layout; all other methods hide
                // them.
                HOME_SHOW  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 519;
                BOOKMARKS_SHOW  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 520;
                POWER_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 521;
                LIGHT_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 522;
                ZOOM_OUT_SHOW  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 523;
                ZOOM_IN_SHOW  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 524;
                BACK_SHOW  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 525;
                FORWARD_SHOW  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 527;
                // The flag is read once, at the moment of the call. If it changes later, the fit
                // buttons stay as they are until this method runs again. Example: a nonzero flag
                // gives FULLPAGE 1, FULLWIDTH 1, FULLHEIGHT 0; a zero flag gives 0, 0, 0.
                if ( Functions.TestForTrue  ( ( WIN[ GNACTIVEWINDOW ] . BROWSERPDFACTIVE )  ) ) 
                    {
                    __context__.SourceCodeLine = 529;
                    FULLPAGE_SHOW  .Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 530;
                    FULLWIDTH_SHOW  .Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 531;
                    FULLHEIGHT_SHOW  .Value = (ushort) ( 0 ) ; 
                    }
                
                else 
                    {
                    // Content without the flag hides all three fit buttons. Switching the same
                    // window from a PDF to a web page therefore needs another call to this method
                    // before the buttons disappear.
                    __context__.SourceCodeLine = 535;
                    FULLPAGE_SHOW  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 536;
                    FULLWIDTH_SHOW  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 537;
                    FULLHEIGHT_SHOW  .Value = (ushort) ( 0 ) ; 
                    }
                
                __context__.SourceCodeLine = 540;
                // The four arrows are shown only in this layout. The image layout uses
                // previous/next and step buttons instead, and the video layout uses transport
                // buttons.
                ARROWDOWN_SHOW  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 541;
                ARROWUP_SHOW  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 542;
                ARROWLEFT_SHOW  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 543;
                ARROWRIGHT_SHOW  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 544;
                PREVIOUS_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 545;
                REWIND_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 546;
                STEPBACK_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 547;
                STOP_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 548;
                PLAY_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 549;
                PAUSE_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 550;
                STEPFORWARD_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 551;
                FASTFORWARD_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 552;
                NEXT_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 553;
                // RELOAD and WWW are likewise shown only in the browser layout.
                RELOAD_SHOW  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 554;
                WWW_SHOW  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 555;
                FOCUS_NEAR_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 556;
                FOCUS_FAR_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 557;
                AUTO_FOCUS_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 558;
                FREEZE_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 559;
                PRESET_RECALL_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 560;
                PRESET_SAVE_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 561;
                LOOP_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 562;
                CAPTURE_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 563;
                WINDOW_DATA_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 564;
                // Volume and mute stay available while browsing, as they do in the volume, HDMI
                // and video layouts.
                ACTIVE_WINDOW_VOLUME_BUTTON_SHOW  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 565;
                ACTIVE_WINDOW_MUTE_BUTTON_SHOW  .Value = (ushort) ( 1 ) ; 
                } 
            
            
            }
            
        /// <summary>
        /// Shows previous, next, step back and step forward, plus the window-data field, and hides
        /// volume and mute. It copies the active window's EXTRADATA into the WINDOW_DATA output.
        /// Like the browser layout, it therefore relies on GNACTIVEWINDOW selecting a valid WIN
        /// entry.
        /// </summary>
        private void SETEDITBARIMAGE (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 569;
            
                {
                __context__.SourceCodeLine = 573;
                HOME_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 574;
                BOOKMARKS_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 575;
                POWER_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 576;
                LIGHT_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 577;
                ZOOM_OUT_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 578;
                ZOOM_IN_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 579;
                BACK_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 580;
                FORWARD_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 581;
                FULLPAGE_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 582;
                FULLWIDTH_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 583;
                FULLHEIGHT_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 584;
                ARROWDOWN_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 585;
                ARROWUP_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 586;
                ARROWLEFT_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 587;
                ARROWRIGHT_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 588;
                // Among the transport outputs, PREVIOUS, STEPBACK, STEPFORWARD and NEXT are the
                // four set to 1 here. REWIND, STOP, PLAY, PAUSE and FASTFORWARD, which the video
                // layout uses, are all written 0.
                PREVIOUS_SHOW  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 589;
                REWIND_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 590;
                STEPBACK_SHOW  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 591;
                STOP_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 592;
                PLAY_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 593;
                PAUSE_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 594;
                STEPFORWARD_SHOW  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 595;
                FASTFORWARD_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 596;
                NEXT_SHOW  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 597;
                RELOAD_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 598;
                WWW_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 599;
                FOCUS_NEAR_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 600;
                FOCUS_FAR_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 601;
                AUTO_FOCUS_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 602;
                FREEZE_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 603;
                PRESET_RECALL_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 604;
                PRESET_SAVE_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 605;
                LOOP_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 606;
                CAPTURE_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 607;
                // WINDOW_DATA_SHOW is 1 only in this layout. The flag and the text are both set
                // within this one call, and the text is the only output in this file that is not a
                // 0/1 show flag.
                WINDOW_DATA_SHOW  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 608;
                // UpdateValue takes EXTRADATA as it is when the call runs. Later changes to
                // EXTRADATA are not displayed until the image layout is applied again. The other
                // layouts only hide the field and leave its last text in place, so that text
                // reappears if the flag is set again without a new update.
                WINDOW_DATA  .UpdateValue ( WIN [ GNACTIVEWINDOW ] . EXTRADATA  ) ; 
                __context__.SourceCodeLine = 609;
                // Volume and mute are hidden for images, matching the clear and visualizer
                // layouts.
                ACTIVE_WINDOW_VOLUME_BUTTON_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 610;
                ACTIVE_WINDOW_MUTE_BUTTON_SHOW  .Value = (ushort) ( 0 ) ; 
                } 
            
            
            }
            
        /// <summary>
        /// Shows rewind, stop, fast forward, loop, volume and mute, plus exactly one of play and
        /// pause. The step and previous/next buttons used for images are hidden. The only shared
        /// state read is PLAYPAUSE of the WIN entry at index GNACTIVEWINDOW.
        /// </summary>
        private void SETEDITBARVIDEO (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 614;
            
                {
                __context__.SourceCodeLine = 618;
                HOME_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 619;
                BOOKMARKS_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 620;
                POWER_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 621;
                LIGHT_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 622;
                ZOOM_OUT_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 623;
                ZOOM_IN_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 624;
                BACK_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 625;
                FORWARD_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 626;
                FULLPAGE_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 627;
                FULLWIDTH_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 628;
                FULLHEIGHT_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 629;
                ARROWDOWN_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 630;
                ARROWUP_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 631;
                ARROWLEFT_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 632;
                ARROWRIGHT_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 633;
                PREVIOUS_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 634;
                // REWIND, STOP, FASTFORWARD and LOOP are set to 1 only in this layout; every other
                // method writes 0 to all four.
                REWIND_SHOW  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 635;
                STEPBACK_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 636;
                STOP_SHOW  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 638;
                // A PLAYPAUSE of exactly 1 shows PAUSE and hides PLAY. Any other value, such as 0
                // or 2, takes the else branch and shows PLAY. This is an equality test, not the
                // greater-than-zero test used for the visualizer codes, so only the value 1
                // selects pause.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( WIN [ GNACTIVEWINDOW ] . PLAYPAUSE == 1 ) )  ) ) 
                    {
                    __context__.SourceCodeLine = 640;
                    PLAY_SHOW  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 641;
                    PAUSE_SHOW  .Value = (ushort) ( 1 ) ; 
                    }
                
                else 
                    {
                    // Both branches write both outputs, so the play and pause buttons can never
                    // both be visible or both hidden after this call.
                    __context__.SourceCodeLine = 645;
                    PLAY_SHOW  .Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 646;
                    PAUSE_SHOW  .Value = (ushort) ( 0 ) ; 
                    }
                
                __context__.SourceCodeLine = 649;
                STEPFORWARD_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 650;
                FASTFORWARD_SHOW  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 651;
                NEXT_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 652;
                RELOAD_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 653;
                WWW_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 654;
                FOCUS_NEAR_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 655;
                FOCUS_FAR_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 656;
                AUTO_FOCUS_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 657;
                FREEZE_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 658;
                PRESET_RECALL_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 659;
                PRESET_SAVE_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 660;
                LOOP_SHOW  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 661;
                CAPTURE_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 662;
                WINDOW_DATA_SHOW  .Value = (ushort) ( 0 ) ; 
                
                __context__.SourceCodeLine = 664;
                // Volume and mute end at 1 here, as in the browser, volume and HDMI layouts. Like
                // every output in this method, they are rewritten on each call rather than carried
                // over from the previous layout.
                ACTIVE_WINDOW_VOLUME_BUTTON_SHOW  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 665;
                ACTIVE_WINDOW_MUTE_BUTTON_SHOW  .Value = (ushort) ( 1 ) ; 
                } 
            
            
            }
            
        
        }
}
