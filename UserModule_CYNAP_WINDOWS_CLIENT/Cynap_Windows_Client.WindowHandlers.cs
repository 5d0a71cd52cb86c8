/*
 * Turns signal events from the control side into window commands on CYNAPWINDOWS and into feedback
 * outputs for this module. Each handler casts its event object to SignalEventArgs and opens an
 * execution context with SplusThreadStartCode inside a try block. Any exception goes to
 * ObjectCatchHandler, and ObjectFinallyHandler runs on every exit, whether or not an exception
 * occurred. WINDOW_* handlers act on the window whose array input fired, found through
 * GetLastModifiedArrayIndex. ACTIVE_WINDOW_*, HOME, BOOKMARKS, POWER, LIGHT and ZOOM_OUT act on
 * the shared GNACTIVEWINDOW field and read per-window state from the WIN array. Within this file
 * only WINDOW_SELECT gives GNACTIVEWINDOW a nonzero value, and WINDOW_SELECT and WINDOW_CLOSE both
 * reset it to 0.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_CYNAP_WINDOWS_CLIENT
{
    public partial class UserModuleClass_CYNAP_WINDOWS_CLIENT : SplusObject
    {
        /// <summary>
        /// Pressing the window that is already active deselects it: GNACTIVEWINDOW goes back to 0
        /// and that window's selection feedback and edit bar are cleared. Pressing any other window
        /// makes it active and sets one-hot selection feedback across windows 1 to 4. It then
        /// checks whether the window's browser URL matches a bookmark, turns its edit bar on, and
        /// calls WINDOWCONTROL.
        /// </summary>
        private object WINDOW_SELECT_OnPush_2(object __EventInfo__)
        {
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort GNWINDOW = 0;
                // GNSCREEN is only a loop counter. It is reused first as a window index for the
                // feedback loop and then as a bookmark index.
                ushort GNSCREEN = 0;
                ushort GNBOOKMARKS = 0;
                
                
                __context__.SourceCodeLine = 1491;
                // The position of the WINDOW_SELECT element that changed identifies the window. A
                // push on element 3 gives GNWINDOW = 3, and that value indexes WINDOW_SELECTED_FB
                // and WIN directly.
                GNWINDOW = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 1493;
                
                __context__.SourceCodeLine = 1497;
                // The volume subpage output is cleared before the branch, so both deselecting and
                // selecting start with it at 0.
                ACTIVE_WINDOW_VOLUME_SUBPAGE  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 1499;
                // The compare must run before GNACTIVEWINDOW is overwritten, because that is what
                // lets a second press on the active window act as a toggle off.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GNWINDOW == GNACTIVEWINDOW ))  ) ) 
                    {
                    __context__.SourceCodeLine = 1501;
                    // Clearing GNACTIVEWINDOW first means the ACTIVE_WINDOW output written below
                    // reports 0, meaning no window is active.
                    GNACTIVEWINDOW = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 1502;
                    WINDOW_SELECTED_FB [ GNWINDOW]. Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 1503;
                    // Edit bar state is cleared in three places: through SETEDITBARCLEAR, on the
                    // EDITBAR_ACTIVE output, and in the window's WIN EDITBAR flag. The selecting
                    // branch sets the last two back to 1.
                    SETEDITBARCLEAR (  __context__ ) ; 
                    __context__.SourceCodeLine = 1504;
                    EDITBAR_ACTIVE  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 1505;
                    ACTIVE_WINDOW  .Value = (ushort) ( GNACTIVEWINDOW ) ; 
                    __context__.SourceCodeLine = 1506;
                    WIN [ GNWINDOW] . EDITBAR = (ushort) ( 0 ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 1510;
                    // Example: with window 2 active, a press on window 3 stores 3 here and
                    // publishes it on ACTIVE_WINDOW before the feedback loop runs.
                    GNACTIVEWINDOW = (ushort) ( GNWINDOW ) ; 
                    __context__.SourceCodeLine = 1511;
                    ACTIVE_WINDOW  .Value = (ushort) ( GNACTIVEWINDOW ) ; 
                    __context__.SourceCodeLine = 1513;
                    ushort __FN_FOREND_VAL__2 = (ushort)(4); 
                    ushort __FN_FORSTEP_VAL__2 = (ushort)(1); 
                    // The step is a fixed 1, so the condition reduces to GNSCREEN <= 4. Each pass
                    // writes 1 for the active index and 0 for every other index. With
                    // GNACTIVEWINDOW = 3, the four outputs read 0, 0, 1, 0.
                    for ( GNSCREEN  = (ushort) ( 1 ) ; (Int32)( __FN_FORSTEP_VAL__2 ) > 0  ? (Int32)( GNSCREEN ) <= (Int32)( __FN_FOREND_VAL__2 ) : (Int32)( GNSCREEN ) >= (Int32)( __FN_FOREND_VAL__2 ) ; GNSCREEN  += (ushort)( __FN_FORSTEP_VAL__2 ) ) 
                        { 
                        __context__.SourceCodeLine = 1515;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GNSCREEN == GNACTIVEWINDOW ))  ) ) 
                            {
                            __context__.SourceCodeLine = 1517;
                            WINDOW_SELECTED_FB [ GNSCREEN]. Value = (ushort) ( 1 ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 1521;
                            WINDOW_SELECTED_FB [ GNSCREEN]. Value = (ushort) ( 0 ) ; 
                            }
                        
                        __context__.SourceCodeLine = 1513;
                        } 
                    
                    __context__.SourceCodeLine = 1525;
                    // The flag starts at 0 on every select and is only ever raised to 1, so after
                    // the loop it records whether any bookmark matched.
                    GNBOOKMARKS = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 1526;
                    ushort __FN_FOREND_VAL__3 = (ushort)(GNNUMBEROFBOOKMARKS); 
                    ushort __FN_FORSTEP_VAL__3 = (ushort)(1); 
                    // The bookmark loop runs GNSCREEN from 1 to GNNUMBEROFBOOKMARKS. With a count
                    // of 0 the body never runs, the flag stays 0, and BOOKMARK_ACTIVE_FB ends at
                    // 0.
                    for ( GNSCREEN  = (ushort) ( 1 ) ; (Int32)( __FN_FORSTEP_VAL__3 ) > 0  ? (Int32)( GNSCREEN ) <= (Int32)( __FN_FOREND_VAL__3 ) : (Int32)( GNSCREEN ) >= (Int32)( __FN_FOREND_VAL__3 ) ; GNSCREEN  += (ushort)( __FN_FORSTEP_VAL__3 ) ) 
                        { 
                        __context__.SourceCodeLine = 1528;
                        // BookmarksURL is read right after each BookmarksRefresh call, so each
                        // compare sees the value left by the refresh for index GNSCREEN. Example
                        // with three bookmarks: if the match appears after refreshing index 2, the
                        // flag becomes 1 on the second pass and stays 1 on the third.
                        CYNAPWINDOWS . BookmarksRefresh ( (int) ( GNSCREEN ) ) ; 
                        __context__.SourceCodeLine = 1529;
                        // GNACTIVEWINDOW was set to GNWINDOW just above, so this compares the
                        // newly selected window's BROWSERURL.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( WIN[ GNACTIVEWINDOW ].BROWSERURL == CYNAPWINDOWS . BookmarksURL ))  ) ) 
                            {
                            __context__.SourceCodeLine = 1529;
                            GNBOOKMARKS = (ushort) ( 1 ) ; 
                            }
                        
                        __context__.SourceCodeLine = 1526;
                        } 
                    
                    __context__.SourceCodeLine = 1532;
                    // BOOKMARK_ACTIVE_FB simply mirrors the flag: 1 if any pass matched, otherwise
                    // 0.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GNBOOKMARKS == 1 ))  ) ) 
                        {
                        __context__.SourceCodeLine = 1532;
                        BOOKMARK_ACTIVE_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 1533;
                        BOOKMARK_ACTIVE_FB  .Value = (ushort) ( 0 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 1535;
                    // Only the newly selected window's WIN EDITBAR flag is set here, together with
                    // the EDITBAR_ACTIVE output.
                    WIN [ GNWINDOW] . EDITBAR = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 1536;
                    EDITBAR_ACTIVE  .Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 1538;
                    // WINDOWCONTROL is called last, after GNACTIVEWINDOW, ACTIVE_WINDOW, the
                    // feedback outputs and the edit bar state are all updated. The deselect branch
                    // does not call it.
                    WINDOWCONTROL (  __context__ ) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Closes the window whose WINDOW_CLOSE element fired. It then sets GNACTIVEWINDOW to 0,
    /// whichever window was closed, before calling WINDOWCONTROL.
    /// </summary>
    private object WINDOW_CLOSE_OnPush_3(object __EventInfo__)
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            ushort GNWINDOW = 0;
            
            
            __context__.SourceCodeLine = 1556;
            GNWINDOW = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
            __context__.SourceCodeLine = 1557;
            // The window index is passed as an int, widened from the ushort array position.
            CYNAPWINDOWS . setWindowsClose ( (int) ( GNWINDOW ) ) ; 
            __context__.SourceCodeLine = 1558;
            GNACTIVEWINDOW = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 1559;
            WINDOWCONTROL (  __context__ ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Forwards the firing element's index to setWindowsModeFullscreen. No module state or feedback is
/// changed here.
/// </summary>
private object WINDOW_MODE_FULLSCREEN_OnPush_4(object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort GNWINDOW = 0;
        
        
        __context__.SourceCodeLine = 1576;
        GNWINDOW = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 1577;
        CYNAPWINDOWS . setWindowsModeFullscreen ( (int) ( GNWINDOW ) ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Same shape as the fullscreen handler, but calls setWindowsModeNormal for the firing window.
/// </summary>
private object WINDOW_MODE_NORMAL_OnPush_5(object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort GNWINDOW = 0;
        
        
        __context__.SourceCodeLine = 1594;
        GNWINDOW = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 1595;
        CYNAPWINDOWS . setWindowsModeNormal ( (int) ( GNWINDOW ) ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Chooses the mode request from the stored WIN SCREEN value of the firing window rather than from
/// the button.
/// </summary>
private object WINDOW_MODE_TOGGLE_OnPush_6(object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort GNWINDOW = 0;
        
        
        __context__.SourceCodeLine = 1612;
        GNWINDOW = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 1614;
        // A SCREEN value of 1 sends setWindowsModeNormal. Any other value, including 0, sends
        // setWindowsModeFullscreen.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( WIN[ GNWINDOW ].SCREEN == 1 ))  ) ) 
            {
            __context__.SourceCodeLine = 1616;
            CYNAPWINDOWS . setWindowsModeNormal ( (int) ( GNWINDOW ) ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 1620;
            CYNAPWINDOWS . setWindowsModeFullscreen ( (int) ( GNWINDOW ) ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Runs on each change of an analog WINDOW_VOLUME_IN element, not on a push.
/// </summary>
private object WINDOW_VOLUME_IN_OnChange_7(object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort GNWINDOW = 0;
        
        
        __context__.SourceCodeLine = 1639;
        GNWINDOW = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 1640;
        // The level is read as IntValue from the same element whose change raised the event, so
        // index and value always come from one element.
        CYNAPWINDOWS . setWindowsVolumeIn ( (int) ( GNWINDOW ) , WINDOW_VOLUME_IN[ GNWINDOW ] . IntValue ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Forwards the firing window index to setWindowsMuteOn. No local mute state is written here.
/// </summary>
private object WINDOW_MUTE_ON_OnPush_8(object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort GNWINDOW = 0;
        
        
        __context__.SourceCodeLine = 1658;
        GNWINDOW = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 1659;
        CYNAPWINDOWS . setWindowsMuteOn ( (int) ( GNWINDOW ) ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Forwards the firing window index to setWindowsMuteOff, mirroring the mute-on handler.
/// </summary>
private object WINDOW_MUTE_OFF_OnPush_9(object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort GNWINDOW = 0;
        
        
        __context__.SourceCodeLine = 1676;
        GNWINDOW = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 1677;
        CYNAPWINDOWS . setWindowsMuteOff ( (int) ( GNWINDOW ) ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Toggles mute from the stored state of the firing window.
/// </summary>
private object WINDOW_MUTE_TOGGLE_OnPush_10(object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort GNWINDOW = 0;
        
        
        __context__.SourceCodeLine = 1694;
        GNWINDOW = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 1696;
        // A WIN MUTE value of 1 sends mute off. Any other value sends mute on, so a value other
        // than 0 or 1 is treated as unmuted.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( WIN[ GNWINDOW ].MUTE == 1 ))  ) ) 
            {
            __context__.SourceCodeLine = 1698;
            CYNAPWINDOWS . setWindowsMuteOff ( (int) ( GNWINDOW ) ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 1702;
            CYNAPWINDOWS . setWindowsMuteOn ( (int) ( GNWINDOW ) ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Forwards the firing window index to setWindowsDualScreenmodeOn.
/// </summary>
private object WINDOW_DUALSCREEN_MODE_ON_OnPush_11(object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort GNWINDOW = 0;
        
        
        __context__.SourceCodeLine = 1720;
        GNWINDOW = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 1721;
        CYNAPWINDOWS . setWindowsDualScreenmodeOn ( (int) ( GNWINDOW ) ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Forwards the firing window index to setWindowsDualScreenmodeOff.
/// </summary>
private object WINDOW_DUALSCREEN_MODE_OFF_OnPush_12(object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort GNWINDOW = 0;
        
        
        __context__.SourceCodeLine = 1738;
        GNWINDOW = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 1739;
        CYNAPWINDOWS . setWindowsDualScreenmodeOff ( (int) ( GNWINDOW ) ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Unlike the mode and mute toggles, this one reads no WIN state and leaves the choice to
/// setWindowsDualScreenmodeToggle.
/// </summary>
private object WINDOW_DUALSCREEN_MODE_TOGGLE_OnPush_13(object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort GNWINDOW = 0;
        
        
        __context__.SourceCodeLine = 1756;
        GNWINDOW = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 1758;
        CYNAPWINDOWS . setWindowsDualScreenmodeToggle ( (int) ( GNWINDOW ) ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Closes the window held in GNACTIVEWINDOW and calls WINDOWCONTROL. Unlike WINDOW_CLOSE, it leaves
/// GNACTIVEWINDOW at its current value.
/// </summary>
private object ACTIVE_WINDOW_CLOSE_OnPush_14(object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 1777;
        CYNAPWINDOWS . setWindowsClose ( (int) ( GNACTIVEWINDOW ) ) ; 
        __context__.SourceCodeLine = 1778;
        WINDOWCONTROL (  __context__ ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends a fullscreen request for GNACTIVEWINDOW. It uses whatever value is stored there, including
/// 0 when no window has been selected.
/// </summary>
private object ACTIVE_WINDOW_MODE_FULLSCREEN_OnPush_15(object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 1791;
        CYNAPWINDOWS . setWindowsModeFullscreen ( (int) ( GNACTIVEWINDOW ) ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends a normal-mode request for GNACTIVEWINDOW.
/// </summary>
private object ACTIVE_WINDOW_MODE_NORMAL_OnPush_16(object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 1803;
        CYNAPWINDOWS . setWindowsModeNormal ( (int) ( GNACTIVEWINDOW ) ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Same decision as WINDOW_MODE_TOGGLE: SCREEN equal to 1 sends normal mode, anything else sends
/// fullscreen. The WIN entry read is the active window's.
/// </summary>
private object ACTIVE_WINDOW_MODE_TOGGLE_OnPush_17(object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 1818;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( WIN[ GNACTIVEWINDOW ].SCREEN == 1 ))  ) ) 
            {
            __context__.SourceCodeLine = 1818;
            CYNAPWINDOWS . setWindowsModeNormal ( (int) ( GNACTIVEWINDOW ) ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 1819;
            CYNAPWINDOWS . setWindowsModeFullscreen ( (int) ( GNACTIVEWINDOW ) ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// ACTIVE_WINDOW_VOLUME_IN is a single analog input, not an array. Its IntValue is paired with
/// GNACTIVEWINDOW on every change.
/// </summary>
private object ACTIVE_WINDOW_VOLUME_IN_OnChange_18(object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 1833;
        CYNAPWINDOWS . setWindowsVolumeIn ( (int) ( GNACTIVEWINDOW ) , ACTIVE_WINDOW_VOLUME_IN  .IntValue ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends mute on for GNACTIVEWINDOW.
/// </summary>
private object ACTIVE_WINDOW_MUTE_ON_OnPush_19(object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 1845;
        CYNAPWINDOWS . setWindowsMuteOn ( (int) ( GNACTIVEWINDOW ) ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends mute off for GNACTIVEWINDOW.
/// </summary>
private object ACTIVE_WINDOW_MUTE_OFF_OnPush_20(object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 1857;
        CYNAPWINDOWS . setWindowsMuteOff ( (int) ( GNACTIVEWINDOW ) ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Same rule as WINDOW_MUTE_TOGGLE, applied to the active window's WIN MUTE value.
/// </summary>
private object ACTIVE_WINDOW_MUTE_TOGGLE_OnPush_21(object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 1871;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( WIN[ GNACTIVEWINDOW ].MUTE == 1 ))  ) ) 
            {
            __context__.SourceCodeLine = 1871;
            CYNAPWINDOWS . setWindowsMuteOff ( (int) ( GNACTIVEWINDOW ) ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 1872;
            CYNAPWINDOWS . setWindowsMuteOn ( (int) ( GNACTIVEWINDOW ) ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Each push inverts ACTIVE_WINDOW_VOLUME_SUBPAGE with Functions.Not. Because WINDOW_SELECT writes
/// 0 to the same output, a select always leaves the subpage closed.
/// </summary>
private object ACTIVE_WINDOW_VOLUME_BUTTON_OnPush_22(object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 1886;
        ACTIVE_WINDOW_VOLUME_SUBPAGE  .Value = (ushort) ( Functions.Not( ACTIVE_WINDOW_VOLUME_SUBPAGE  .Value ) ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends dual-screen mode on for GNACTIVEWINDOW.
/// </summary>
private object ACTIVE_WINDOW_DUALSCREEN_MODE_ON_OnPush_23(object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 1898;
        CYNAPWINDOWS . setWindowsDualScreenmodeOn ( (int) ( GNACTIVEWINDOW ) ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends dual-screen mode off for GNACTIVEWINDOW.
/// </summary>
private object ACTIVE_WINDOW_DUALSCREEN_MODE_OFF_OnPush_24(object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 1910;
        CYNAPWINDOWS . setWindowsDualScreenmodeOff ( (int) ( GNACTIVEWINDOW ) ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Delegates the dual-screen toggle for GNACTIVEWINDOW entirely to CYNAPWINDOWS, with no WIN state
/// read.
/// </summary>
private object ACTIVE_WINDOW_DUALSCREEN_MODE_TOGGLE_OnPush_25(object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 1922;
        CYNAPWINDOWS . setWindowsDualScreenmodeToggle ( (int) ( GNACTIVEWINDOW ) ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends a fixed one-character command string through setBrowserControlCommand for the active
/// window, whatever that window's TYPE is.
/// </summary>
private object HOME_OnPush_26(object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 1939;
        CYNAPWINDOWS . setBrowserControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0015" ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Opens the bookmark view for the active window and fills the bookmark name and URL outputs from
/// that window.
/// </summary>
private object BOOKMARKS_OnPush_27(object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 1953;
        // setShowUserData is called only when GNUSERDATASTATUS is 3 and GNUSERDATABOOKMARKS is 1.
        // Both conditions must hold. The rest of the handler runs either way.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt (GNUSERDATASTATUS == 3) ) && Functions.TestForTrue ( Functions.BoolToInt (GNUSERDATABOOKMARKS == 1) ) ))  ) ) 
            {
            __context__.SourceCodeLine = 1955;
            CYNAPWINDOWS . setShowUserData ( ) ; 
            }
        
        __context__.SourceCodeLine = 1958;
        // The scroll level output is set to 0 before UPDATE_BOOKMARKS is called with 0, so both
        // begin from the same zero position on every push.
        BOOKMARK_SCROLL_LEVEL_OUT  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 1959;
        UPDATE_BOOKMARKS (  __context__ , (ushort)( 0 )) ; 
        __context__.SourceCodeLine = 1961;
        // UPDATEBOOKMARKNAME and UPDATEBOOKMARKURL take the active window's current BROWSERTITLE
        // and BROWSERURL. These string outputs therefore describe the window that was active when
        // the push arrived.
        UPDATEBOOKMARKNAME  .UpdateValue ( WIN [ GNACTIVEWINDOW] . BROWSERTITLE  ) ; 
        __context__.SourceCodeLine = 1962;
        UPDATEBOOKMARKURL  .UpdateValue ( WIN [ GNACTIVEWINDOW] . BROWSERURL  ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends a single-character command through setVisualizerControlCommand for GNACTIVEWINDOW. It does
/// not check the window's TYPE first.
/// </summary>
private object POWER_OnPush_28(object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 1975;
        CYNAPWINDOWS . setVisualizerControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u000E" ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Same call as POWER with a different single-character command. The two handlers differ only in
/// that character.
/// </summary>
private object LIGHT_OnPush_29(object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 1987;
        CYNAPWINDOWS . setVisualizerControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0011" ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Chooses which control call carries the zoom-out command from the active window's WIN TYPE value.
/// Types 1 and 16 use setVisualizerControlExtraCommand, 3 uses setBrowserControlCommand, 9 uses
/// setPDFControlCommand, and 10 to 12 use setOfficeControlCommand. Types 18 to 23 and 30 use
/// setOffice365ControlCommand.
/// </summary>
private object ZOOM_OUT_OnPush_30(object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 2004;
        // TYPE is widened to int for the switch. Example: a TYPE of 11 lands in the
        // setOfficeControlCommand case, and 24 falls through to default.
        switch ((int)( WIN[ GNACTIVEWINDOW ].TYPE ))
        
            { 
            case 1 : 
                {
                __context__.SourceCodeLine = 2006;
                // This case sends a three-character payload through the extra-command call, while
                // the other cases send single-character strings. Case 16 repeats the same payload.
                CYNAPWINDOWS . setVisualizerControlExtraCommand ( (int) ( GNACTIVEWINDOW ) , "\0\0\u0008" ) ; 
                break ; 
                }
            
            case 3 : 
                {
                __context__.SourceCodeLine = 2007;
                CYNAPWINDOWS . setBrowserControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0004" ) ; 
                break ; 
                }
            
            case 9 : 
                {
                __context__.SourceCodeLine = 2008;
                // The PDF case and the three office cases pass the same one-character string, each
                // through its own control call.
                CYNAPWINDOWS . setPDFControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0002" ) ; 
                break ; 
                }
            
            case 10 : 
                {
                __context__.SourceCodeLine = 2009;
                CYNAPWINDOWS . setOfficeControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0002" ) ; 
                break ; 
                }
            
            case 11 : 
                {
                __context__.SourceCodeLine = 2010;
                CYNAPWINDOWS . setOfficeControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0002" ) ; 
                break ; 
                }
            
            case 12 : 
                {
                __context__.SourceCodeLine = 2011;
                CYNAPWINDOWS . setOfficeControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0002" ) ; 
                break ; 
                }
            
            case 16 : 
                {
                __context__.SourceCodeLine = 2012;
                CYNAPWINDOWS . setVisualizerControlExtraCommand ( (int) ( GNACTIVEWINDOW ) , "\0\0\u0008" ) ; 
                break ; 
                }
            
            case 18 : 
                {
                __context__.SourceCodeLine = 2013;
                // Cases 18 through 23 and 30 all send the same one-character string through
                // setOffice365ControlCommand.
                CYNAPWINDOWS . setOffice365ControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0004" ) ; 
                break ; 
                }
            
            case 19 : 
                {
                __context__.SourceCodeLine = 2014;
                CYNAPWINDOWS . setOffice365ControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0004" ) ; 
                break ; 
                }
            
            case 20 : 
                {
                __context__.SourceCodeLine = 2015;
                CYNAPWINDOWS . setOffice365ControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0004" ) ; 
                break ; 
                }
            
            case 21 : 
                {
                __context__.SourceCodeLine = 2016;
                CYNAPWINDOWS . setOffice365ControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0004" ) ; 
                break ; 
                }
            
            case 22 : 
                {
                __context__.SourceCodeLine = 2017;
                CYNAPWINDOWS . setOffice365ControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0004" ) ; 
                break ; 
                }
            
            case 23 : 
                {
                __context__.SourceCodeLine = 2018;
                CYNAPWINDOWS . setOffice365ControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0004" ) ; 
                break ; 
                }
            
            case 30 : 
                {
                __context__.SourceCodeLine = 2019;
                CYNAPWINDOWS . setOffice365ControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0004" ) ; 
                break ; 
                }
            
            // Any TYPE not listed, including 0, reaches this branch, which sends no command and
            // changes no state.
            default : 
            
                { 
                __context__.SourceCodeLine = 2022;
                __context__.SourceCodeLine = 2025;
                } 
                break ; 
                
            } 
            
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

}
}
