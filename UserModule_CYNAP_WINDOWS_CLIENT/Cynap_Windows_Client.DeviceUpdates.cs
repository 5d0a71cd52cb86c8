/*
 * Turns window, bookmark and visualizer state reported by the CynapBase.Windows object
 * CYNAPWINDOWS into this module's outputs. Each event handler acts only when the sender is
 * CYNAPWINDOWS. The window-data handler copies all four windows into WIN and then calls
 * WINDOWCONTROL, which drives per-window and active-window feedback and picks the edit bar. The
 * bookmark-count handler rebuilds the visible bookmark lines through UPDATE_BOOKMARKS. The other
 * handlers only cache values such as GNAUXMODESTATUS and GNNUMBEROFBOOKMARKS, which take effect on
 * the next WINDOWCONTROL pass. CYNAPWINDOWS is used like a cursor: after
 * refreshWindowsStructure(n) or BookmarksRefresh(n), its fields are read as the values for index
 * n, so each refresh must come right before the reads it serves.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_CYNAP_WINDOWS_CLIENT
{
    public partial class UserModuleClass_CYNAP_WINDOWS_CLIENT : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Rebuilds feedback for window slots 1 to 4 from WIN. Type, source text and volume are
        /// compared with the GNWINDOWTYPE, GSWINDOWTEXT and GNWINDOWVOLUME caches, so those outputs
        /// are sent only on change. Visibility, mute, dual-screen and screen-mode pairs are
        /// rewritten on every pass. For the slot equal to GNACTIVEWINDOW, it also mirrors that
        /// slot's feedback to the ACTIVE_ outputs, sets the bookmark match flag and picks the edit
        /// bar that fits the window type.
        /// </summary>
        private void WINDOWCONTROL(SplusExecutionContext __context__)
        {
            // A is the window slot (1 to 4). B is set to 1 when the active window's URL matches
            // any bookmark. C walks the bookmark indexes.
            ushort A = 0;
            
            ushort B = 0;
            
            ushort C = 0;
            
            
            __context__.SourceCodeLine = 1006;
            
            
            __context__.SourceCodeLine = 1010;
            // The count is cleared before the loop so it reflects only this pass. For example,
            // slot types 0, 3, 0, 6 give GNNUMBEROFWINDOWS = 2.
            GNNUMBEROFWINDOWS = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 1012;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort)( 4 ); 
            int __FN_FORSTEP_VAL__1 = (int)1; 
            // The step is fixed at +1, so the generated condition reduces to 1 <= A <= 4. The same
            // loop shape appears in every for loop below.
            for ( A  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (A  >= __FN_FORSTART_VAL__1) && (A  <= __FN_FOREND_VAL__1) ) : ( (A  <= __FN_FORSTART_VAL__1) && (A  >= __FN_FOREND_VAL__1) ) ; A  += (ushort)__FN_FORSTEP_VAL__1) 
                {
                __context__.SourceCodeLine = 1014;
                // A TYPE of 0 marks the slot as empty here. Its visible feedback goes low and it
                // is not counted.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( WIN[ A ] .TYPE == 0 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 1016;
                    WINDOW_VISIBLE_FB[ A ] . Value = (uint) ( 0 ) ; 
                    __context__.SourceCodeLine = 1017;
                    // If the edit bar was open on a slot that is now empty, it is closed. This
                    // clears the slot's EDITBAR flag and drops the edit bar and volume subpage
                    // outputs. This reset happens only on the empty-slot branch.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( WIN[ A ] .EDITBAR == 1 ))  ) ) 
                        {
                        __context__.SourceCodeLine = 1019;
                        WIN [ A] . EDITBAR = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 1020;
                        EDITBAR_ACTIVE . Value = (uint) ( 0 ) ; 
                        __context__.SourceCodeLine = 1021;
                        ACTIVE_WINDOW_VOLUME_SUBPAGE . Value = (uint) ( 0 ) ; 
                        } 
                    
                    }
                
                else 
                    { 
                    __context__.SourceCodeLine = 1026;
                    // Any nonzero TYPE counts as a visible window, whatever its value.
                    WINDOW_VISIBLE_FB[ A ] . Value = (uint) ( 1 ) ; 
                    __context__.SourceCodeLine = 1027;
                    GNNUMBEROFWINDOWS = (ushort) ( (GNNUMBEROFWINDOWS + 1) ) ; 
                    } 
                
                __context__.SourceCodeLine = 1030;
                // Runs only when the type differs from the value cached on the previous pass. This
                // keeps repeated data updates from resending an unchanged source type.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GNWINDOWTYPE[ A ] != WIN[ A ] .TYPE ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1032;
                    // For types 16 and 17, the published source type is the SUBTYPE value instead
                    // of TYPE. The cache still stores TYPE in both branches, because that is what
                    // the change test above compares.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.TestForTrue  ( ( Functions.BoolToInt ( WIN[ A ] .TYPE == 16 ))  ) ) || (Functions.TestForTrue  ( ( Functions.BoolToInt ( WIN[ A ] .TYPE == 17 ))  ) )) )) ) 
                        { 
                        __context__.SourceCodeLine = 1034;
                        WINDOW_SOURCE_TYPE[ A ] . Value = (uint) ( WIN[ A ] .SUBTYPE ) ; 
                        __context__.SourceCodeLine = 1035;
                        GNWINDOWTYPE[ A ]  = (ushort) ( WIN[ A ] .TYPE ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 1039;
                        WINDOW_SOURCE_TYPE[ A ] . Value = (uint) ( WIN[ A ] .TYPE ) ; 
                        __context__.SourceCodeLine = 1040;
                        GNWINDOWTYPE[ A ]  = (ushort) ( WIN[ A ] .TYPE ) ; 
                        } 
                    
                    } 
                
                __context__.SourceCodeLine = 1044;
                // Source names are compared as strings. The output and the cache are updated
                // together so the next pass sees no difference.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSWINDOWTEXT[ A ] != WIN[ A ] . SOURCENAME ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1046;
                    WINDOW_SOURCE_TEXT [ A]  .UpdateValue ( WIN [ A] . SOURCENAME  ) ; 
                    __context__.SourceCodeLine = 1047;
                    GSWINDOWTEXT [ A]  .UpdateValue ( WIN [ A] . SOURCENAME  ) ; 
                    } 
                
                __context__.SourceCodeLine = 1050;
                // The volume output is sent only on change, and the cache is updated in step with
                // it.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GNWINDOWVOLUME[ A ] != WIN[ A ] .VOLUME ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1052;
                    WINDOW_VOLUME_OUT[ A ] . Value = (uint) ( WIN[ A ] .VOLUME ) ; 
                    __context__.SourceCodeLine = 1053;
                    GNWINDOWVOLUME[ A ]  = (ushort) ( WIN[ A ] .VOLUME ) ; 
                    } 
                
                __context__.SourceCodeLine = 1056;
                // The on and off outputs are always written as a complementary pair. A MUTE value
                // of exactly 1 means on; any other value, including 0, gives off.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( WIN[ A ] .MUTE == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1058;
                    WINDOW_MUTE_ON_FB[ A ] . Value = (uint) ( 1 ) ; 
                    __context__.SourceCodeLine = 1059;
                    WINDOW_MUTE_OFF_FB[ A ] . Value = (uint) ( 0 ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 1063;
                    WINDOW_MUTE_ON_FB[ A ] . Value = (uint) ( 0 ) ; 
                    __context__.SourceCodeLine = 1064;
                    WINDOW_MUTE_OFF_FB[ A ] . Value = (uint) ( 1 ) ; 
                    } 
                
                __context__.SourceCodeLine = 1067;
                // Same complementary pattern as mute. An AUX value of 1 turns dual-screen feedback
                // on; any other value turns it off.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( WIN[ A ] .AUX == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1069;
                    WINDOW_DUALSCREEN_MODE_ON_FB[ A ] . Value = (uint) ( 1 ) ; 
                    __context__.SourceCodeLine = 1070;
                    WINDOW_DUALSCREEN_MODE_OFF_FB[ A ] . Value = (uint) ( 0 ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 1074;
                    WINDOW_DUALSCREEN_MODE_ON_FB[ A ] . Value = (uint) ( 0 ) ; 
                    __context__.SourceCodeLine = 1075;
                    WINDOW_DUALSCREEN_MODE_OFF_FB[ A ] . Value = (uint) ( 1 ) ; 
                    } 
                
                __context__.SourceCodeLine = 1078;
                // A SCREEN value of 1 means fullscreen; any other value means normal mode.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( WIN[ A ] .SCREEN == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1080;
                    WINDOW_MODE_NORMAL_FB[ A ] . Value = (uint) ( 0 ) ; 
                    __context__.SourceCodeLine = 1081;
                    WINDOW_MODE_FULLSCREEN_FB[ A ] . Value = (uint) ( 1 ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 1085;
                    WINDOW_MODE_NORMAL_FB[ A ] . Value = (uint) ( 1 ) ; 
                    __context__.SourceCodeLine = 1086;
                    WINDOW_MODE_FULLSCREEN_FB[ A ] . Value = (uint) ( 0 ) ; 
                    } 
                
                __context__.SourceCodeLine = 1089;
                // Only the slot matching GNACTIVEWINDOW updates the active-window outputs. If
                // GNACTIVEWINDOW is 0 or above 4, no slot matches and those outputs keep their old
                // values.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( A == GNACTIVEWINDOW ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1091;
                    // These copy the per-window outputs written just above in this same pass. They
                    // must stay after those writes, or the active outputs would show the previous
                    // pass.
                    ACTIVE_WINDOW_MUTE_ON_FB . Value = (uint) ( WINDOW_MUTE_ON_FB[ A ] .Value ) ; 
                    __context__.SourceCodeLine = 1092;
                    ACTIVE_WINDOW_MUTE_OFF_FB . Value = (uint) ( WINDOW_MUTE_OFF_FB[ A ] .Value ) ; 
                    __context__.SourceCodeLine = 1093;
                    ACTIVE_WINDOW_MODE_NORMAL_FB . Value = (uint) ( WINDOW_MODE_NORMAL_FB[ A ] .Value ) ; 
                    __context__.SourceCodeLine = 1094;
                    ACTIVE_WINDOW_MODE_FULLSCREEN_FB . Value = (uint) ( WINDOW_MODE_FULLSCREEN_FB[ A ] .Value ) ; 
                    __context__.SourceCodeLine = 1095;
                    ACTIVE_WINDOW_VOLUME_OUT . Value = (ushort) ( WINDOW_VOLUME_OUT[ A ] .Value ) ; 
                    __context__.SourceCodeLine = 1096;
                    ACTIVE_WINDOW_DUALSCREEN_MODE_ON_FB . Value = (uint) ( WINDOW_DUALSCREEN_MODE_ON_FB[ A ] .Value ) ; 
                    __context__.SourceCodeLine = 1097;
                    ACTIVE_WINDOW_DUALSCREEN_MODE_OFF_FB . Value = (uint) ( WINDOW_DUALSCREEN_MODE_OFF_FB[ A ] .Value ) ; 
                    __context__.SourceCodeLine = 1099;
                    // The dual-screen button is shown when the last cached aux mode status is 3 or
                    // higher. That status comes from CYNAP_WINDOWSAUXMODE_UPDATE, which itself
                    // refreshes no outputs.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (GNAUXMODESTATUS >= 3)) ))  ) 
                        { 
                        __context__.SourceCodeLine = 1099;
                        ACTIVE_WINDOW_DUALSCREEN_MODE_BUTTON_SHOW . Value = (uint) ( 1 ) ; 
                        }
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 1100;
                        ACTIVE_WINDOW_DUALSCREEN_MODE_BUTTON_SHOW . Value = (uint) ( 0 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 1102;
                    // B is reset before each search so an earlier match cannot leave the bookmark
                    // feedback on.
                    B = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 1103;
                    ushort __FN_FORSTART_VAL__2 = (ushort) ( 1 ) ;
                    // The upper bound is the last count cached by CYNAP_WINDOWSBOOKMARKS_UPDATE.
                    // If it is 0, the loop body never runs, B stays 0 and the bookmark feedback
                    // goes low.
                    ushort __FN_FOREND_VAL__2 = (ushort)( GNNUMBEROFBOOKMARKS ); 
                    int __FN_FORSTEP_VAL__2 = (int)1; 
                    for ( C  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (C  >= __FN_FORSTART_VAL__2) && (C  <= __FN_FOREND_VAL__2) ) : ( (C  <= __FN_FORSTART_VAL__2) && (C  >= __FN_FOREND_VAL__2) ) ; C  += (ushort)__FN_FORSTEP_VAL__2) 
                        { 
                        __context__.SourceCodeLine = 1105;
                        // Each bookmark is loaded into CYNAPWINDOWS and its URL is then compared.
                        // The loop does not stop at a match, so every bookmark is visited, and
                        // CYNAPWINDOWS is left holding the last one.
                        CYNAPWINDOWS.BookmarksRefresh( (int) ( C )) ; 
                        __context__.SourceCodeLine = 1106;
                        // Inside this branch A equals GNACTIVEWINDOW, so this is the same window's
                        // URL. The comparison is an exact string match.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( WIN[ GNACTIVEWINDOW ] .BROWSERURL == CYNAPWINDOWS.BookmarksURL ))  ) ) 
                            {
                            __context__.SourceCodeLine = 1106;
                            B = (ushort) ( 1 ) ; 
                            }
                        
                        __context__.SourceCodeLine = 1103;
                        }
                    
                    __context__.SourceCodeLine = 1109;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( B == 1 ))  ) ) 
                        {
                        __context__.SourceCodeLine = 1109;
                        BOOKMARK_ACTIVE_FB . Value = (uint) ( 1 ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 1110;
                        BOOKMARK_ACTIVE_FB . Value = (uint) ( 0 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 1112;
                    
                        {
                        __context__.SourceCodeLine = 1118;
                        // Picks the edit bar setup from the active window type. Several types
                        // share SETEDITBARVOLUME or SETEDITBAROFFICE365. TYPE 0 and any type not
                        // listed, such as 24 to 26, 28, 31 to 95 or anything above 99, fall
                        // through to SETEDITBARCLEAR.
                        int __SPLS_TMPVAR__SWTCH_1__ = ((int)WIN[ GNACTIVEWINDOW ] .TYPE);
                        
                            { 
                            if (__SPLS_TMPVAR__SWTCH_1__  == ( 1 )) 
                                { 
                                __context__.SourceCodeLine = 1120;
                                SETEDITBARVISUALIZER ( __context__ ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_1__  == ( 2 )) 
                                { 
                                __context__.SourceCodeLine = 1121;
                                SETEDITBARVOLUME ( __context__ ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_1__  == ( 3 )) 
                                { 
                                __context__.SourceCodeLine = 1122;
                                SETEDITBARBROWSER ( __context__ ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_1__  == ( 4 )) 
                                { 
                                __context__.SourceCodeLine = 1123;
                                SETEDITBARVOLUME ( __context__ ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_1__  == ( 5 )) 
                                { 
                                __context__.SourceCodeLine = 1124;
                                SETEDITBARVOLUME ( __context__ ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_1__  == ( 6 )) 
                                { 
                                __context__.SourceCodeLine = 1125;
                                SETEDITBARVIDEO ( __context__ ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_1__  == ( 7 )) 
                                { 
                                __context__.SourceCodeLine = 1126;
                                SETEDITBARVOLUME ( __context__ ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_1__  == ( 8 )) 
                                { 
                                __context__.SourceCodeLine = 1127;
                                SETEDITBARIMAGE ( __context__ ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_1__  == ( 9 )) 
                                { 
                                __context__.SourceCodeLine = 1128;
                                SETEDITBAROFFICEPDF ( __context__ ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_1__  == ( 10 )) 
                                { 
                                __context__.SourceCodeLine = 1129;
                                SETEDITBAROFFICEPRES ( __context__ ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_1__  == ( 11 )) 
                                { 
                                __context__.SourceCodeLine = 1130;
                                SETEDITBAROFFICEDOC ( __context__ ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_1__  == ( 12 )) 
                                { 
                                __context__.SourceCodeLine = 1131;
                                SETEDITBAROFFICEEXCEL ( __context__ ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_1__  == ( 13 )) 
                                { 
                                __context__.SourceCodeLine = 1132;
                                SETEDITBARCLEAR ( __context__ ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_1__  == ( 14 )) 
                                { 
                                __context__.SourceCodeLine = 1133;
                                SETEDITBARAUDIO ( __context__ ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_1__  == ( 15 )) 
                                { 
                                __context__.SourceCodeLine = 1134;
                                SETEDITBARVOLUME ( __context__ ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_1__  == ( 16 )) 
                                { 
                                __context__.SourceCodeLine = 1137;
                                // For type 16 the choice also depends on SUBTYPE: 1 selects the
                                // visualizer edit bar, and any other subtype selects volume.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( WIN[ GNACTIVEWINDOW ] .SUBTYPE == 1 ))  ) ) 
                                    {
                                    __context__.SourceCodeLine = 1137;
                                    SETEDITBARVISUALIZER ( __context__ ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 1138;
                                    SETEDITBARVOLUME ( __context__ ) ; 
                                    }
                                
                                __context__.SourceCodeLine = 1139;
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_1__  == ( 17 )) 
                                { 
                                __context__.SourceCodeLine = 1141;
                                SETEDITBARVOLUME ( __context__ ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_1__  == ( 18 )) 
                                { 
                                __context__.SourceCodeLine = 1142;
                                SETEDITBAROFFICE365 ( __context__ ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_1__  == ( 19 )) 
                                { 
                                __context__.SourceCodeLine = 1143;
                                SETEDITBAROFFICE365 ( __context__ ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_1__  == ( 20 )) 
                                { 
                                __context__.SourceCodeLine = 1144;
                                SETEDITBAROFFICE365 ( __context__ ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_1__  == ( 21 )) 
                                { 
                                __context__.SourceCodeLine = 1145;
                                SETEDITBAROFFICE365 ( __context__ ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_1__  == ( 22 )) 
                                { 
                                __context__.SourceCodeLine = 1146;
                                SETEDITBAROFFICE365 ( __context__ ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_1__  == ( 23 )) 
                                { 
                                __context__.SourceCodeLine = 1147;
                                SETEDITBAROFFICE365 ( __context__ ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_1__  == ( 27 )) 
                                { 
                                __context__.SourceCodeLine = 1148;
                                SETEDITBARVOLUME ( __context__ ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_1__  == ( 29 )) 
                                { 
                                __context__.SourceCodeLine = 1149;
                                SETEDITBARVOLUME ( __context__ ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_1__  == ( 30 )) 
                                { 
                                __context__.SourceCodeLine = 1150;
                                SETEDITBAROFFICE365 ( __context__ ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_1__  == ( 96 )) 
                                { 
                                __context__.SourceCodeLine = 1151;
                                SETEDITBARVOLUME ( __context__ ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_1__  == ( 97 )) 
                                { 
                                __context__.SourceCodeLine = 1152;
                                SETEDITBARVOLUME ( __context__ ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_1__  == ( 98 )) 
                                { 
                                __context__.SourceCodeLine = 1153;
                                SETEDITBARVOLUME ( __context__ ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_1__  == ( 99 )) 
                                { 
                                __context__.SourceCodeLine = 1154;
                                SETEDITBARVOLUME ( __context__ ) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 1155;
                                SETEDITBARCLEAR ( __context__ ) ; 
                                } 
                            
                            } 
                            
                        } 
                        
                    __context__.SourceCodeLine = 1157;
                    // The loop status is sent on every pass for the active window, with no change
                    // test.
                    LOOP_STATUS . Value = (uint) ( WIN[ GNACTIVEWINDOW ] .LOOPSTATE ) ; 
                    } 
                
                __context__.SourceCodeLine = 1012;
                }
            
            
            
            }
            
        /// <summary>
        /// Fills NUMBER_OF_BOOKMARK_LINES display lines with bookmarks, newest index first,
        /// starting NOFFSET entries into the list. For example, with 5 bookmarks and 3 lines,
        /// offset 0 shows indexes 5, 4, 3 and offset 2 shows 3, 2, 1. With offset 3 it shows 2, 1
        /// and a blank third line. GNBOOKMARKLIST keeps each line's bookmark index for use
        /// elsewhere.
        /// </summary>
        private void UPDATE_BOOKMARKS (  SplusExecutionContext __context__, ushort NOFFSET ) 
            { 
            // A is the display line (1 to NUMBER_OF_BOOKMARK_LINES), and B is the bookmark index
            // shown on that line.
            ushort A = 0;
            
            ushort B = 0;
            
            
            __context__.SourceCodeLine = 1176;
            
            
            __context__.SourceCodeLine = 1179;
            
            
            __context__.SourceCodeLine = 1183;
            // An offset of 0 means the list starts from the top, so the scroll level output is
            // reset as well. Other offsets leave the scroll level untouched.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( NOFFSET == 0 ))  ) ) 
                {
                __context__.SourceCodeLine = 1183;
                BOOKMARK_SCROLL_LEVEL_OUT . Value = (ushort) ( 0 ) ; 
                }
            
            __context__.SourceCodeLine = 1185;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            // If the line count input is 0, the loop does not run and nothing is rewritten.
            ushort __FN_FOREND_VAL__1 = (ushort)( NUMBER_OF_BOOKMARK_LINES.UshortValue ); 
            int __FN_FORSTEP_VAL__1 = (int)1; 
            for ( A  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (A  >= __FN_FORSTART_VAL__1) && (A  <= __FN_FOREND_VAL__1) ) : ( (A  <= __FN_FORSTART_VAL__1) && (A  >= __FN_FOREND_VAL__1) ) ; A  += (ushort)__FN_FORSTEP_VAL__1) 
                {
                __context__.SourceCodeLine = 1187;
                // The test keeps B at 1 or above, so the reverse mapping never goes below the
                // first bookmark.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ((A + NOFFSET) <= GNNUMBEROFBOOKMARKS)) ))  ) 
                    { 
                    __context__.SourceCodeLine = 1189;
                    // Reverse mapping: line A at offset N shows bookmark count + 1 - (A + N). For
                    // example, a count of 5 with A = 2 and N = 0 gives 4.
                    B = (ushort) ( (GNNUMBEROFBOOKMARKS + 1 - (A + NOFFSET)) ) ; 
                    __context__.SourceCodeLine = 1190;
                    GNBOOKMARKLIST[ A ]  = (ushort) ( B ) ; 
                    __context__.SourceCodeLine = 1191;
                    // The refresh must come before the two reads below, because name and URL are
                    // read from CYNAPWINDOWS as the values for index B.
                    CYNAPWINDOWS.BookmarksRefresh( (int) ( B )) ; 
                    __context__.SourceCodeLine = 1192;
                    BOOKMARK_NAME [ A]  .UpdateValue ( CYNAPWINDOWS . BookmarksName  ) ; 
                    __context__.SourceCodeLine = 1193;
                    BOOKMARK_URL [ A]  .UpdateValue ( CYNAPWINDOWS . BookmarksURL  ) ; 
                    } 
                
                else 
                    { 
                    // Lines past the end of the list are blanked. Their GNBOOKMARKLIST entry is
                    // set to 0, which marks the line as empty.
                    __context__.SourceCodeLine = 1197;
                    BOOKMARK_NAME [ A]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 1198;
                    BOOKMARK_URL [ A]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 1199;
                    GNBOOKMARKLIST[ A ]  = (ushort) ( 0 ) ; 
                    } 
                
                __context__.SourceCodeLine = 1185;
                }
            
            
            
            }
            
        /// <summary>
        /// Handles a window-data event. It reloads all four window records from CYNAPWINDOWS into
        /// WIN and then runs WINDOWCONTROL once on the complete set.
        /// </summary>
        public void CYNAP_WINDOWSDATA_UPDATE ( object __sender__, EventArgs E )
        {
            CynapBase . Windows __objectSender__ = (CynapBase . Windows) __sender__ ; 
            ushort A = 0;
            
            
            try
            {
            // Gets the execution context for a call arriving from a library event. The finally
            // block below calls ObjectFinallyHandler whether or not the body completes.
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 1222;
            
            
            __context__.SourceCodeLine = 1226;
            // Events from any other Windows object are ignored. The same guard appears in every
            // handler in this file.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __objectSender__ == CYNAPWINDOWS ))  ) ) 
                { 
                __context__.SourceCodeLine = 1228;
                ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
                ushort __FN_FOREND_VAL__1 = (ushort)( 4 ); 
                int __FN_FORSTEP_VAL__1 = (int)1; 
                for ( A  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (A  >= __FN_FORSTART_VAL__1) && (A  <= __FN_FOREND_VAL__1) ) : ( (A  <= __FN_FORSTART_VAL__1) && (A  >= __FN_FOREND_VAL__1) ) ; A  += (ushort)__FN_FORSTEP_VAL__1) 
                    { 
                    __context__.SourceCodeLine = 1230;
                    // The refresh must come before the field reads that follow, because the gn and
                    // gs fields are read as the values for window A.
                    CYNAPWINDOWS.refreshWindowsStructure( (int) ( A )) ; 
                    __context__.SourceCodeLine = 1232;
                    WIN [ A] . TYPE = (ushort) ( CYNAPWINDOWS.gnWindowType ) ; 
                    __context__.SourceCodeLine = 1233;
                    WIN [ A] . SUBTYPE = (ushort) ( CYNAPWINDOWS.gnWindowSubType ) ; 
                    __context__.SourceCodeLine = 1234;
                    WIN [ A] . SOURCENAME .UpdateValue ( CYNAPWINDOWS . gsWindowSourceName  ) ; 
                    __context__.SourceCodeLine = 1235;
                    WIN [ A] . SCREEN = (ushort) ( CYNAPWINDOWS.gnWindowScreen ) ; 
                    __context__.SourceCodeLine = 1236;
                    WIN [ A] . MUTE = (ushort) ( CYNAPWINDOWS.gnWindowMute ) ; 
                    __context__.SourceCodeLine = 1237;
                    WIN [ A] . VOLUME = (ushort) ( CYNAPWINDOWS.gnWindowVolume ) ; 
                    __context__.SourceCodeLine = 1238;
                    WIN [ A] . AUX = (ushort) ( CYNAPWINDOWS.gnWindowAux ) ; 
                    __context__.SourceCodeLine = 1239;
                    WIN [ A] . RECORDSTREAM = (ushort) ( CYNAPWINDOWS.gnWindowRecordStream ) ; 
                    __context__.SourceCodeLine = 1240;
                    WIN [ A] . BROWSERPDFACTIVE = (ushort) ( CYNAPWINDOWS.gnWindowBrowserPDFActive ) ; 
                    __context__.SourceCodeLine = 1241;
                    WIN [ A] . PLAYPAUSE = (ushort) ( CYNAPWINDOWS.gnWindowPlayPause ) ; 
                    __context__.SourceCodeLine = 1242;
                    WIN [ A] . LOOPSTATE = (ushort) ( CYNAPWINDOWS.gnWindowLoopState ) ; 
                    __context__.SourceCodeLine = 1243;
                    WIN [ A] . BROWSERURL .UpdateValue ( CYNAPWINDOWS . gsWindowBrowserURL  ) ; 
                    __context__.SourceCodeLine = 1244;
                    WIN [ A] . BROWSERTITLE .UpdateValue ( CYNAPWINDOWS . gsWindowBrowserTitle  ) ; 
                    __context__.SourceCodeLine = 1245;
                    WIN [ A] . EXTRADATA .UpdateValue ( CYNAPWINDOWS . gsWindowExtraData  ) ; 
                    __context__.SourceCodeLine = 1228;
                    }
                
                __context__.SourceCodeLine = 1247;
                // Runs after all four slots are copied, so the active-window section and the
                // visible-window count see one consistent snapshot rather than a mix of old and
                // new slots.
                WINDOWCONTROL ( __context__ ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 1251;
                } 
            
            
            }
            finally { ObjectFinallyHandler(); }
            
            }
            
        /// <summary>
        /// Caches the aux mode status only. WINDOWCONTROL reads it on its next run, so the
        /// dual-screen button output changes only after the next window-data event.
        /// </summary>
        public void CYNAP_WINDOWSAUXMODE_UPDATE ( object __sender__, EventArgs E )
        {
            CynapBase . Windows __objectSender__ = (CynapBase . Windows) __sender__ ; 
            
            
            try
            {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 1272;
            
            
            __context__.SourceCodeLine = 1276;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __objectSender__ == CYNAPWINDOWS ))  ) ) 
                { 
                __context__.SourceCodeLine = 1278;
                GNAUXMODESTATUS = (ushort) ( CYNAPWINDOWS.gnAuxModeStatus ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 1283;
                } 
            
            
            }
            finally { ObjectFinallyHandler(); }
            
            }
            
        /// <summary>
        /// Caches the free-window status and also sends it straight to NEW_WINDOW_IS_AVAILABLE.
        /// </summary>
        public void CYNAP_WINDOWSFREE_UPDATE ( object __sender__, EventArgs E )
        {
            CynapBase . Windows __objectSender__ = (CynapBase . Windows) __sender__ ; 
            
            
            try
            {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 1305;
            
            
            __context__.SourceCodeLine = 1309;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __objectSender__ == CYNAPWINDOWS ))  ) ) 
                { 
                __context__.SourceCodeLine = 1311;
                // The raw value is passed through without being limited to 0 or 1.
                GNWINDOWFREESTATUS = (ushort) ( CYNAPWINDOWS.gnWindowsFree ) ; 
                __context__.SourceCodeLine = 1312;
                NEW_WINDOW_IS_AVAILABLE . Value = (uint) ( GNWINDOWFREESTATUS ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 1316;
                } 
            
            
            }
            finally { ObjectFinallyHandler(); }
            
            }
            
        /// <summary>
        /// Stores the user data status in GNUSERDATASTATUS and drives no output here.
        /// </summary>
        public void CYNAP_WINDOWSUSERDATASTATUS_UPDATE ( object __sender__, EventArgs E )
        {
            CynapBase . Windows __objectSender__ = (CynapBase . Windows) __sender__ ; 
            
            
            try
            {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 1337;
            
            
            __context__.SourceCodeLine = 1341;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __objectSender__ == CYNAPWINDOWS ))  ) ) 
                { 
                __context__.SourceCodeLine = 1343;
                GNUSERDATASTATUS = (ushort) ( CYNAPWINDOWS.gnUserDataStatus ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 1347;
                } 
            
            
            }
            finally { ObjectFinallyHandler(); }
            
            }
            
        /// <summary>
        /// Stores the user data bookmarks value in GNUSERDATABOOKMARKS and drives no output here.
        /// </summary>
        public void CYNAP_WINDOWSUSERDATABOOKMARKS_UPDATE ( object __sender__, EventArgs E )
        {
            CynapBase . Windows __objectSender__ = (CynapBase . Windows) __sender__ ; 
            
            
            try
            {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 1368;
            
            
            __context__.SourceCodeLine = 1372;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __objectSender__ == CYNAPWINDOWS ))  ) ) 
                { 
                __context__.SourceCodeLine = 1374;
                GNUSERDATABOOKMARKS = (ushort) ( CYNAPWINDOWS.gnUserDataBookmarks ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 1378;
                } 
            
            
            }
            finally { ObjectFinallyHandler(); }
            
            }
            
        /// <summary>
        /// Caches the bookmark count. When the count differs from the output, it republishes the
        /// count and redraws the bookmark lines from the top.
        /// </summary>
        public void CYNAP_WINDOWSBOOKMARKS_UPDATE ( object __sender__, EventArgs E )
        {
            CynapBase . Windows __objectSender__ = (CynapBase . Windows) __sender__ ; 
            
            
            try
            {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 1399;
            
            
            __context__.SourceCodeLine = 1403;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __objectSender__ == CYNAPWINDOWS ))  ) ) 
                { 
                __context__.SourceCodeLine = 1405;
                GNNUMBEROFBOOKMARKS = (ushort) ( CYNAPWINDOWS.gnNumberOfBookmarks ) ; 
                __context__.SourceCodeLine = 1407;
                // The test compares against the output, so an event with an unchanged count leaves
                // the lines as they are, even if bookmark names or URLs have changed.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( NUMBER_OF_BOOKMARKS . Value != GNNUMBEROFBOOKMARKS ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1409;
                    NUMBER_OF_BOOKMARKS . Value = (ushort) ( GNNUMBEROFBOOKMARKS ) ; 
                    __context__.SourceCodeLine = 1410;
                    // Redraws from offset 0, which also resets the scroll level output.
                    UPDATE_BOOKMARKS ( __context__ , (ushort)( 0 )) ; 
                    } 
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 1415;
                } 
            
            
            }
            finally { ObjectFinallyHandler(); }
            
            }
            
        /// <summary>
        /// Caches the visualizer status and data string. It then reads three single flags from the
        /// string with Bit, using fixed positions: the light code from byte 7 bit 1, the preset
        /// code from byte 9 bit 7 and the capture code from byte 10 bit 7.
        /// </summary>
        public void CYNAP_VISUALIZER_UPDATE ( object __sender__, EventArgs E )
        {
            CynapBase . Windows __objectSender__ = (CynapBase . Windows) __sender__ ; 
            
            
            try
            {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 1437;
            
            
            __context__.SourceCodeLine = 1441;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __objectSender__ == CYNAPWINDOWS ))  ) ) 
                { 
                __context__.SourceCodeLine = 1443;
                GNVISUALIZERSTATUS = (ushort) ( CYNAPWINDOWS.gnVisualizerStatus ) ; 
                __context__.SourceCodeLine = 1444;
                GSVISUALIZERDATA .UpdateValue ( CYNAPWINDOWS . gsVisualizerData  ) ; 
                __context__.SourceCodeLine = 1446;
                GNVIZLIGHTCODE = (ushort) ( Bit( GSVISUALIZERDATA , (int)( 7 ) , (int)( 1 ) )) ; 
                __context__.SourceCodeLine = 1447;
                GNVIZPRESETCODE = (ushort) ( Bit( GSVISUALIZERDATA , (int)( 9 ) , (int)( 7 ) )) ; 
                __context__.SourceCodeLine = 1448;
                GNVIZCAPTURECODE = (ushort) ( Bit( GSVISUALIZERDATA , (int)( 10 ) , (int)( 7 ) )) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 1452;
                } 
            
            
            }
            finally { ObjectFinallyHandler(); }
            
            }
            
        /// <summary>
        /// Push handler that asks CYNAPWINDOWS to subscribe. Any exception goes to
        /// ObjectCatchHandler instead of escaping, and the handler returns this.
        /// </summary>
        object SUBSCRIBE_OnPush_0 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 1463;
                CYNAPWINDOWS . Subscribe ( ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Push handler that asks CYNAPWINDOWS to unsubscribe, with the same exception handling as
        /// the subscribe handler.
        /// </summary>
        object UNSUBSCRIBE_OnPush_1 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 1464;
                CYNAPWINDOWS . Unsubscribe ( ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        }
}
