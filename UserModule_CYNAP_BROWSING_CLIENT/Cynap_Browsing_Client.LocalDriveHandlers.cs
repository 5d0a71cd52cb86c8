/*
 * Keeps the browsing interface's outputs and module globals in step with a CynapBase.Browsing
 * object, and sends interface presses back to it. The five object event handlers ignore events
 * from any sender other than CYNAPBROWSING. They then either copy counts and statuses into module
 * globals or switch the browse view between the local and cloud sources. The signal handlers first
 * set shared mode state (GNDISPLAYBROWSINGTYPE, the GNGET flags, or GSDRIVEID with GSDRIVENAME)
 * and then call the routine that works from it. LIST_LEVEL_IN turns a scroll level into a
 * first-row index, GNPATHINDEX, and redraws whichever list GNDISPLAYBROWSINGTYPE selects; download
 * and upload lists are drawn through short delayed callbacks.
 */
using System;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
using UserModule_CYNAP_BROWSING_CLIENT;

namespace UserModule_CYNAP_BROWSING_CLIENT
{
    public partial class UserModuleClass_CYNAP_BROWSING_CLIENT : SplusObject
    {
        /// <summary>
        /// Handles a download-count event. It mirrors the count into GNDOWNLOADS and drives
        /// GET_DOWNLOADS_AVAILABLE high only when at least one download exists. It redraws the
        /// download list only while download browsing is active and the count has changed. For
        /// example, with GNTOTALDOWNLOADS at 3 and a new count of 5, the total becomes 5, the index
        /// and scroll level go back to 1, and the list is drawn from its first entry. A repeat
        /// event that reports 5 again leaves the list alone.
        /// </summary>
        public void CYNAP_DOWNLOAD_UPDATE( object __sender__ ,  EventArgs E )
        {
            // Events raised by any Browsing instance other than CYNAPBROWSING fall through to the
            // empty else branch, so the shared globals change only for this module's own object.
            CynapBase.Browsing __browsingSender__ = (CynapBase.Browsing)__sender__;
            try
            {
                // The context created here is passed to the display routines called below. The
                // finally block runs ObjectFinallyHandler whether the body completes or throws,
                // but this handler has no catch, so an exception still leaves the method.
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                __context__.SourceCodeLine = 1764;
                __context__.SourceCodeLine = 1768;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( __browsingSender__ == CYNAPBROWSING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1770;
                    GNDOWNLOADS = (ushort) ( CYNAPBROWSING.gnDownloads ) ; 
                    __context__.SourceCodeLine = 1772;
                    // GET_DOWNLOADS_AVAILABLE is a plain 1 or 0 flag, so counts of 1 and 40 both
                    // give 1.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GNDOWNLOADS > 0 ))  ) ) 
                        {
                        __context__.SourceCodeLine = 1772;
                        GET_DOWNLOADS_AVAILABLE.Value = (ushort) ( 1 ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 1773;
                        GET_DOWNLOADS_AVAILABLE.Value = (ushort) ( 0 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 1775;
                    // In this file GNGETDOWNLOADS is set to 1 only by the GET_DOWNLOADS press and
                    // cleared by GET_UPLOADS. While uploads or files are shown, a change in
                    // downloads therefore updates the count and the flag but does not redraw.
                    if ( Functions.TestForTrue  ( ( GNGETDOWNLOADS)  ) ) 
                        {
                        __context__.SourceCodeLine = 1777;
                        // GNTOTALDOWNLOADS remembers the count that was last drawn. Comparing
                        // against it stops repeated events with an unchanged count from resetting
                        // the user's scroll position to the top.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GNTOTALDOWNLOADS != GNDOWNLOADS ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 1779;
                            GNTOTALDOWNLOADS = (ushort) ( GNDOWNLOADS ) ; 
                            __context__.SourceCodeLine = 1780;
                            // The index and the scroll level are reset together so the scroll
                            // output agrees with the list, which is drawn from entry 1.
                            GNPATHINDEX = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 1781;
                            LIST_LEVEL_OUT.Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 1782;
                            DISPLAYDOWNLOADLIST (  __context__ , (ushort)( 1) ) ; 
                            } 
                        
                        } 
                    
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 1788;
                    } 
                
            }
            finally { ObjectFinallyHandler(); }
            
        }
        
    
    
        /// <summary>
        /// Copies six per-service user-data values (Dropbox, Google Drive, Box, Jianguoyun,
        /// OneDrive, WebDAV) from CYNAPBROWSING into module globals. Nothing is output here, so
        /// these values only take effect where other code reads the globals. Events from any other
        /// Browsing sender leave all six unchanged.
        /// </summary>
        public void CYNAP_USERDATA_UPDATE( object __sender__ ,  EventArgs E )
        {
            CynapBase.Browsing __browsingSender__ = (CynapBase.Browsing)__sender__;
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                __context__.SourceCodeLine = 1808;
                __context__.SourceCodeLine = 1812;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( __browsingSender__ == CYNAPBROWSING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1814;
                    // The values are read from CYNAPBROWSING rather than from the sender; the
                    // identity check above makes these the same object.
                    GNUSERDATADROPBOX = (ushort) ( CYNAPBROWSING.gnUserDataDropbox ) ; 
                    __context__.SourceCodeLine = 1815;
                    GNUSERDATAGOOGLEDRIVE = (ushort) ( CYNAPBROWSING.gnUserDataGoogleDrive ) ; 
                    __context__.SourceCodeLine = 1816;
                    GNUSERDATABOX = (ushort) ( CYNAPBROWSING.gnUserDataBox ) ; 
                    __context__.SourceCodeLine = 1817;
                    GNUSERDATAJIANGUOYUN = (ushort) ( CYNAPBROWSING.gnUserDataJianguoyun ) ; 
                    __context__.SourceCodeLine = 1818;
                    GNUSERDATAONEDRIVE = (ushort) ( CYNAPBROWSING.gnUserDataOneDrive ) ; 
                    __context__.SourceCodeLine = 1819;
                    GNUSERDATAWEBDAV = (ushort) ( CYNAPBROWSING.gnUserDataWebDAV ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 1823;
                    } 
                
            }
            finally { ObjectFinallyHandler(); }
            
        }
        
    
    
        /// <summary>
        /// Follows the same pattern as the user-data handler, but for the six cloud status values.
        /// Each is copied from CYNAPBROWSING, narrowed to ushort, and left in a global for other
        /// code to read.
        /// </summary>
        public void CYNAP_CLOUDSTATUS_UPDATE( object __sender__ ,  EventArgs E )
        {
            CynapBase.Browsing __browsingSender__ = (CynapBase.Browsing)__sender__;
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                __context__.SourceCodeLine = 1842;
                __context__.SourceCodeLine = 1846;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( __browsingSender__ == CYNAPBROWSING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1848;
                    GNDROPBOXSTATUS = (ushort) ( CYNAPBROWSING.gnDropboxStatus ) ; 
                    __context__.SourceCodeLine = 1849;
                    GNGOOGLEDRIVESTATUS = (ushort) ( CYNAPBROWSING.gnGoogleDriveStatus ) ; 
                    __context__.SourceCodeLine = 1850;
                    GNBOXSTATUS = (ushort) ( CYNAPBROWSING.gnBoxStatus ) ; 
                    __context__.SourceCodeLine = 1851;
                    GNJIANGUOYUNSTATUS = (ushort) ( CYNAPBROWSING.gnJianguoyunStatus ) ; 
                    __context__.SourceCodeLine = 1852;
                    GNONEDRIVESTATUS = (ushort) ( CYNAPBROWSING.gnOneDriveStatus ) ; 
                    __context__.SourceCodeLine = 1853;
                    GNWEBDAVSTATUS = (ushort) ( CYNAPBROWSING.gnWebDAVStatus ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 1857;
                    } 
                
            }
            finally { ObjectFinallyHandler(); }
            
        }
        
    
    
        /// <summary>
        /// Switches the browse view to the local source. It stores and outputs drive level 1, shows
        /// sub-page set 1 and clears the cloud drive index. It also sets the display type to 1, so
        /// later LIST_LEVEL_IN changes redraw through DISPLAYPATHLIST.
        /// </summary>
        public void CYNAP_SOURCELOCAL_UPDATE( object __sender__ ,  EventArgs E )
        {
            CynapBase.Browsing __browsingSender__ = (CynapBase.Browsing)__sender__;
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                __context__.SourceCodeLine = 1876;
                __context__.SourceCodeLine = 1880;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( __browsingSender__ == CYNAPBROWSING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1882;
                    // In the handlers here, GNDRIVELEVEL records which source the browse list
                    // shows: 1 for local and 2 for cloud.
                    GNDRIVELEVEL = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 1883;
                    // The output is copied from GNDRIVELEVEL after the global is set, so the two
                    // stay equal.
                    BROWSE_LIST_DRIVE_TYPE.Value = (ushort) ( GNDRIVELEVEL ) ; 
                    __context__.SourceCodeLine = 1884;
                    BROWSESUBPAGES (  __context__ , (ushort)( 1) ) ; 
                    __context__.SourceCodeLine = 1885;
                    BROWSING_CLOUD_DRIVE_INDEX.Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 1886;
                    GNDISPLAYBROWSINGTYPE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 1887;
                    // Slot 1 of GSBACKBUTTONTEXT holds the label for the top browse level. It must
                    // be written before the header copy below, or the header would show the
                    // previous source's label.
                    GSBACKBUTTONTEXT [ 1 ]  .UpdateValue ( "Files"  ) ; 
                    __context__.SourceCodeLine = 1888;
                    BROWSE_LIST_HEADER_TEXT  .UpdateValue ( GSBACKBUTTONTEXT [ 1 ]  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 1892;
                    } 
                
            }
            finally { ObjectFinallyHandler(); }
            
        }
        
    
    
        /// <summary>
        /// Cloud counterpart of the local-source handler, with the same steps but drive level 2,
        /// sub-page set 2 and the label "Cloud Files". The display type is also 1, so scrolling
        /// still redraws through DISPLAYPATHLIST.
        /// </summary>
        public void CYNAP_SOURCECLOUD_UPDATE( object __sender__ ,  EventArgs E )
        {
            CynapBase.Browsing __browsingSender__ = (CynapBase.Browsing)__sender__;
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                __context__.SourceCodeLine = 1911;
                __context__.SourceCodeLine = 1915;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( __browsingSender__ == CYNAPBROWSING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1917;
                    GNDRIVELEVEL = (ushort) ( 2 ) ; 
                    __context__.SourceCodeLine = 1918;
                    BROWSE_LIST_DRIVE_TYPE.Value = (ushort) ( GNDRIVELEVEL ) ; 
                    __context__.SourceCodeLine = 1919;
                    BROWSESUBPAGES (  __context__ , (ushort)( 2) ) ; 
                    __context__.SourceCodeLine = 1920;
                    BROWSING_CLOUD_DRIVE_INDEX.Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 1921;
                    GNDISPLAYBROWSINGTYPE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 1922;
                    // Only the label differs from the local handler; the header then mirrors it in
                    // the same order.
                    GSBACKBUTTONTEXT [ 1 ]  .UpdateValue ( "Cloud Files"  ) ; 
                    __context__.SourceCodeLine = 1923;
                    BROWSE_LIST_HEADER_TEXT  .UpdateValue ( GSBACKBUTTONTEXT [ 1 ]  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 1927;
                    } 
                
            }
            finally { ObjectFinallyHandler(); }
            
        }
        
    
    /// <summary>
    /// Sends the text on BROWSE_PATH_DIRECT straight to CYNAPBROWSING.getFilePaths as the path,
    /// with an empty string as the second argument. Nothing here checks the text, so an empty input
    /// is passed on as an empty path. Unlike the object event handlers, this handler sends
    /// exceptions to ObjectCatchHandler, and it returns the module itself.
    /// </summary>
    object BROWSE_PATH_DIRECT_OnChange_0 ( Object __EventInfo__ )
    {
        SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
            __context__.SourceCodeLine = 1950;
            
            __context__.SourceCodeLine = 1954;
            CYNAPBROWSING . getFilePaths ( ((  BROWSE_PATH_DIRECT  .ToString()) + ""), "" ) ; 
            
            
        }
        catch ( Exception e ) { ObjectCatchHandler( e ); }
        finally { ObjectFinallyHandler( __eventInfo__ ); }
        return this;
        
    }
    
/// <summary>
/// Handles the list scroll level. It echoes the level to LIST_LEVEL_OUT and, when there are more
/// paths than visible lines, converts it to a first-row index. It then redraws the current list
/// type. The level is treated as a percentage of GNNUMBEROFPATHS.
/// </summary>
object LIST_LEVEL_IN_OnChange_1 ( Object __EventInfo__ )
    {
        SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
            __context__.SourceCodeLine = 1972;
            
            __context__.SourceCodeLine = 1976;
            
            __context__.SourceCodeLine = 1981;
            // The level is echoed first so the scroll output follows the input even when no index
            // change follows.
            LIST_LEVEL_OUT . Value = (ushort) ( LIST_LEVEL_IN  .UshortValue ) ; 
            __context__.SourceCodeLine = 1983;
            // When GNNUMBEROFPATHS does not exceed NUMBER_OF_FILE_LINES, the whole list fits on
            // one page. The level is then ignored, GNPATHINDEX keeps its earlier value, and only
            // the redraw below runs.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GNNUMBEROFPATHS > NUMBER_OF_FILE_LINES  .UshortValue ))  ) ) 
                { 
                __context__.SourceCodeLine = 1985;
                // Multiplying before dividing keeps the fraction: with 250 paths at level 40 the
                // index is 250*40/100 = 100. C# promotes the ushort level to at least int for this
                // arithmetic, so the product is not cut to 16 bits before the division.
                GNPATHINDEX = (ushort) ( GNNUMBEROFPATHS * LIST_LEVEL_IN  .UshortValue / 100 ) ; 
                __context__.SourceCodeLine = 1986;
                
                __context__.SourceCodeLine = 1990;
                // Level 1 is pinned to the first row; without this, 250*1/100 = 2 would skip the
                // first entry.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( LIST_LEVEL_IN  .UshortValue == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1992;
                    GNPATHINDEX = (ushort) ( 1 ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 1994;
                    // Clamps the end so the last page stays full. With 250 paths and 10 lines,
                    // level 100 gives 250, which exceeds 240, so the index becomes 241 and rows
                    // 241 to 250 are shown. The subtraction cannot go below zero because this
                    // block runs only when paths exceed lines.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GNPATHINDEX > GNNUMBEROFPATHS - NUMBER_OF_FILE_LINES  .UshortValue ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1996;
                        GNPATHINDEX = (ushort) ( GNNUMBEROFPATHS - NUMBER_OF_FILE_LINES  .UshortValue + 1 ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 1998;
                        // Level 0 yields 0, and so does a small level on a short list, such as 15
                        // paths at level 5 (75/100 = 0). The index is then raised to 1, since rows
                        // count from 1.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GNPATHINDEX == 0 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 2000;
                            GNPATHINDEX = (ushort) ( 1 ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 2002;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GNPATHINDEX > GNNUMBEROFPATHS ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 2004;
                                } 
                            
                            }
                        
                        }
                    
                    }
                
                } 
            
            __context__.SourceCodeLine = 2016;
            
            __context__.SourceCodeLine = 2020;
            
            // The display type picks what to redraw. Type 1, set by either source handler, draws
            // the path list at once. Types 2 (GET_DOWNLOADS) and 3 (GET_UPLOADS) schedule a wait
            // of 25 before drawing downloads or uploads. Any other value redraws nothing.
            switch ( GNDISPLAYBROWSINGTYPE )
            
                { 
                case (1) : 
                
                    { 
                    __context__.SourceCodeLine = 2022;
                    DISPLAYPATHLIST (  __context__ , (ushort)( GNPATHINDEX )) ; 
                    __context__.SourceCodeLine = 2022;
                    } 
                    break; 
                case (2) : 
                
                    { 
                    __context__.SourceCodeLine = 2023;
                    // The callback reads GNPATHINDEX when the wait expires, not now, so a scroll
                    // change that arrives during the delay decides which row is drawn.
                    CreateWait ( "__SPLS_TMPVAR__WAITLABEL_3__" , 25 , __SPLS_TMPVAR__WAITLABEL_3___Callback ) ;
                    __context__.SourceCodeLine = 2023;
                    } 
                    break; 
                case (3) : 
                
                    { 
                    __context__.SourceCodeLine = 2024;
                    CreateWait ( "__SPLS_TMPVAR__WAITLABEL_4__" , 25 , __SPLS_TMPVAR__WAITLABEL_4___Callback ) ;
                    __context__.SourceCodeLine = 2024;
                    } 
                    break; 
                default : 
                
                    { 
                    __context__.SourceCodeLine = 2025;
                    } 
                    break; 
                
                } 
            
            
        }
        catch ( Exception e ) { ObjectCatchHandler( e ); }
        finally { ObjectFinallyHandler( __eventInfo__ ); }
        return this;
        
    }
    /// <summary>
    /// Runs when the download-list wait expires. It calls RemoveFromList on the expired Wait, then
    /// draws the download list from the current GNPATHINDEX. Exceptions go to ObjectCatchHandler,
    /// and the finally step runs in either case.
    /// </summary>
    public void __SPLS_TMPVAR__WAITLABEL_3___CallbackFn( object stateInfo )
    {
    
        try
        {
            Wait __LocalWait__ = (Wait)stateInfo;
            SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
            __LocalWait__.RemoveFromList();
            
            __context__.SourceCodeLine = 2023;
            DISPLAYDOWNLOADLIST (  __context__ , (ushort)( GNPATHINDEX )) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        
    }
    
/// <summary>
/// Upload counterpart of the download callback, with the same steps but drawing DISPLAYUPLOADLIST
/// from the current GNPATHINDEX.
/// </summary>
public void __SPLS_TMPVAR__WAITLABEL_4___CallbackFn( object stateInfo )
    {
    
        try
        {
            Wait __LocalWait__ = (Wait)stateInfo;
            SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
            __LocalWait__.RemoveFromList();
            
            __context__.SourceCodeLine = 2024;
            DISPLAYUPLOADLIST (  __context__ , (ushort)( GNPATHINDEX )) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        
    }
    
/// <summary>
/// Enters download browsing. The three request flags are set so that only GNGETDOWNLOADS is 1, and
/// display type 2 routes later scroll changes to the delayed download draw. The flags are set
/// before GETDOWNLOADS is called, so a count event that follows already finds GNGETDOWNLOADS set
/// and redraws the list.
/// </summary>
object GET_DOWNLOADS_OnPush_2 ( Object __EventInfo__ )
    {
        SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
            __context__.SourceCodeLine = 2043;
            GNGETDOWNLOADS = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 2044;
            GNGETUPLOADS = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2045;
            GNGETFILES = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2046;
            GNDISPLAYBROWSINGTYPE = (ushort) ( 2 ) ; 
            __context__.SourceCodeLine = 2047;
            GETDOWNLOADS (  __context__ ) ; 
            
            
        }
        catch ( Exception e ) { ObjectCatchHandler( e ); }
        finally { ObjectFinallyHandler( __eventInfo__ ); }
        return this;
        
    }
    
/// <summary>
/// Mirror of the download press for uploads: GNGETUPLOADS becomes the only set flag, and display
/// type 3 sends scroll changes to the delayed upload draw. Clearing GNGETDOWNLOADS here stops
/// download-count events from redrawing the download list while uploads are shown.
/// </summary>
object GET_UPLOADS_OnPush_3 ( Object __EventInfo__ )
    {
        SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
            __context__.SourceCodeLine = 2064;
            GNGETUPLOADS = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 2065;
            GNGETDOWNLOADS = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2066;
            GNGETFILES = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2067;
            GNDISPLAYBROWSINGTYPE = (ushort) ( 3 ) ; 
            __context__.SourceCodeLine = 2068;
            GETUPLOADS (  __context__ ) ; 
            
            
        }
        catch ( Exception e ) { ObjectCatchHandler( e ); }
        finally { ObjectFinallyHandler( __eventInfo__ ); }
        return this;
        
    }
    
/// <summary>
/// Selects the internal drive. GSDRIVEID gets a fixed identifier and GSDRIVENAME a copy of the
/// configured name, and both are written before DRIVESELECT runs, so it is called with the pair
/// already in place. The other drive buttons below follow the same three steps with their own
/// identifier and name string.
/// </summary>
object DRIVE_INTERNAL_SELECT_OnPush_4 ( Object __EventInfo__ )
    {
        SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
            __context__.SourceCodeLine = 2083;
            GSDRIVEID  .UpdateValue ( "Internal"  ) ; __context__.SourceCodeLine = 2083;
            // The name is copied as a string, so a later change to GSINTERNALDRIVENAME does not
            // alter GSDRIVENAME until the button is pressed again.
            GSDRIVENAME  .UpdateValue ( GSINTERNALDRIVENAME  .ToString() ) ; 
            			__context__.SourceCodeLine = 2083;
            DRIVESELECT (  __context__ ) ; 
        }
        catch ( Exception e ) { ObjectCatchHandler( e ); }
        finally { ObjectFinallyHandler( __eventInfo__ ); }
        return this;
        
    }
    
/// <summary>
/// Pressing this while another drive is selected simply overwrites both globals; nothing here
/// clears the previous selection first.
/// </summary>
object DRIVE_SYSTEM_SELECT_OnPush_5 ( Object __EventInfo__ )
    {
        SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
            __context__.SourceCodeLine = 2084;
            GSDRIVEID  .UpdateValue ( "System"  ) ; __context__.SourceCodeLine = 2084;
            GSDRIVENAME  .UpdateValue ( GSSYSTEMDRIVENAME  .ToString() ) ; 
            			__context__.SourceCodeLine = 2084;
            DRIVESELECT (  __context__ ) ; 
        }
        catch ( Exception e ) { ObjectCatchHandler( e ); }
        finally { ObjectFinallyHandler( __eventInfo__ ); }
        return this;
        
    }
    
/// <summary>
/// As with every drive button, pressing the same button again writes the same pair again and calls
/// DRIVESELECT again; nothing checks for an unchanged selection.
/// </summary>
object DRIVE_USB_SELECT_OnPush_6 ( Object __EventInfo__ )
    {
        SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
            __context__.SourceCodeLine = 2085;
            GSDRIVEID  .UpdateValue ( "USB"  ) ; __context__.SourceCodeLine = 2085;
            GSDRIVENAME  .UpdateValue ( GSUSBDRIVENAME  .ToString() ) ; 
            			__context__.SourceCodeLine = 2085;
            DRIVESELECT (  __context__ ) ; 
        }
        catch ( Exception e ) { ObjectCatchHandler( e ); }
        finally { ObjectFinallyHandler( __eventInfo__ ); }
        return this;
        
    }
    
/// <summary>
/// The identifier "FTP" is paired with GSFTPDRIVENAME, using the same write-then-select order.
/// </summary>
object DRIVE_FTP_SELECT_OnPush_7 ( Object __EventInfo__ )
    {
        SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
            __context__.SourceCodeLine = 2086;
            GSDRIVEID  .UpdateValue ( "FTP"  ) ; __context__.SourceCodeLine = 2086;
            GSDRIVENAME  .UpdateValue ( GSFTPDRIVENAME  .ToString() ) ; 
            			__context__.SourceCodeLine = 2086;
            DRIVESELECT (  __context__ ) ; 
        }
        catch ( Exception e ) { ObjectCatchHandler( e ); }
        finally { ObjectFinallyHandler( __eventInfo__ ); }
        return this;
        
    }
    
/// <summary>
/// The ten network-drive buttons, netdrive0 through netdrive9, differ only in their lowercase
/// identifier and in which GSNETDRIVE name string they copy. Each pairs index n in the identifier
/// with the name string of the same index, so netdrive0 takes GSNETDRIVE0NAME.
/// </summary>
object DRIVE_NETDRIVE0_SELECT_OnPush_8 ( Object __EventInfo__ )
    {
        SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
            __context__.SourceCodeLine = 2087;
            GSDRIVEID  .UpdateValue ( "netdrive0"  ) ; __context__.SourceCodeLine = 2087;
            GSDRIVENAME  .UpdateValue ( GSNETDRIVE0NAME  .ToString() ) ; 
            			__context__.SourceCodeLine = 2087;
            DRIVESELECT (  __context__ ) ; 
        }
        catch ( Exception e ) { ObjectCatchHandler( e ); }
        finally { ObjectFinallyHandler( __eventInfo__ ); }
        return this;
        
    }
    
object DRIVE_NETDRIVE1_SELECT_OnPush_9 ( Object __EventInfo__ )
    {
        SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
            __context__.SourceCodeLine = 2088;
            GSDRIVEID  .UpdateValue ( "netdrive1"  ) ; __context__.SourceCodeLine = 2088;
            GSDRIVENAME  .UpdateValue ( GSNETDRIVE1NAME  .ToString() ) ; 
            			__context__.SourceCodeLine = 2088;
            DRIVESELECT (  __context__ ) ; 
        }
        catch ( Exception e ) { ObjectCatchHandler( e ); }
        finally { ObjectFinallyHandler( __eventInfo__ ); }
        return this;
        
    }
    
object DRIVE_NETDRIVE2_SELECT_OnPush_10 ( Object __EventInfo__ )
    {
        SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
            __context__.SourceCodeLine = 2089;
            GSDRIVEID  .UpdateValue ( "netdrive2"  ) ; __context__.SourceCodeLine = 2089;
            GSDRIVENAME  .UpdateValue ( GSNETDRIVE2NAME  .ToString() ) ; 
            			__context__.SourceCodeLine = 2089;
            DRIVESELECT (  __context__ ) ; 
        }
        catch ( Exception e ) { ObjectCatchHandler( e ); }
        finally { ObjectFinallyHandler( __eventInfo__ ); }
        return this;
        
    }
    
object DRIVE_NETDRIVE3_SELECT_OnPush_11 ( Object __EventInfo__ )
    {
        SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
            __context__.SourceCodeLine = 2090;
            GSDRIVEID  .UpdateValue ( "netdrive3"  ) ; __context__.SourceCodeLine = 2090;
            GSDRIVENAME  .UpdateValue ( GSNETDRIVE3NAME  .ToString() ) ; 
            			__context__.SourceCodeLine = 2090;
            DRIVESELECT (  __context__ ) ; 
        }
        catch ( Exception e ) { ObjectCatchHandler( e ); }
        finally { ObjectFinallyHandler( __eventInfo__ ); }
        return this;
        
    }
    
object DRIVE_NETDRIVE4_SELECT_OnPush_12 ( Object __EventInfo__ )
    {
        SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
            __context__.SourceCodeLine = 2091;
            GSDRIVEID  .UpdateValue ( "netdrive4"  ) ; __context__.SourceCodeLine = 2091;
            GSDRIVENAME  .UpdateValue ( GSNETDRIVE4NAME  .ToString() ) ; 
            			__context__.SourceCodeLine = 2091;
            DRIVESELECT (  __context__ ) ; 
        }
        catch ( Exception e ) { ObjectCatchHandler( e ); }
        finally { ObjectFinallyHandler( __eventInfo__ ); }
        return this;
        
    }
    
/// <summary>
/// Same pattern for index 5: identifier "netdrive5" with GSNETDRIVE5NAME, written before
/// DRIVESELECT.
/// </summary>
object DRIVE_NETDRIVE5_SELECT_OnPush_13 ( Object __EventInfo__ )
    {
        SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
            __context__.SourceCodeLine = 2092;
            GSDRIVEID  .UpdateValue ( "netdrive5"  ) ; __context__.SourceCodeLine = 2092;
            GSDRIVENAME  .UpdateValue ( GSNETDRIVE5NAME  .ToString() ) ; 
            			__context__.SourceCodeLine = 2092;
            DRIVESELECT (  __context__ ) ; 
        }
        catch ( Exception e ) { ObjectCatchHandler( e ); }
        finally { ObjectFinallyHandler( __eventInfo__ ); }
        return this;
        
    }
    
object DRIVE_NETDRIVE6_SELECT_OnPush_14 ( Object __EventInfo__ )
    {
        SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
            __context__.SourceCodeLine = 2093;
            GSDRIVEID  .UpdateValue ( "netdrive6"  ) ; __context__.SourceCodeLine = 2093;
            GSDRIVENAME  .UpdateValue ( GSNETDRIVE6NAME  .ToString() ) ; 
            			__context__.SourceCodeLine = 2093;
            DRIVESELECT (  __context__ ) ; 
        }
        catch ( Exception e ) { ObjectCatchHandler( e ); }
        finally { ObjectFinallyHandler( __eventInfo__ ); }
        return this;
        
    }
    
object DRIVE_NETDRIVE7_SELECT_OnPush_15 ( Object __EventInfo__ )
    {
        SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
            __context__.SourceCodeLine = 2094;
            GSDRIVEID  .UpdateValue ( "netdrive7"  ) ; __context__.SourceCodeLine = 2094;
            GSDRIVENAME  .UpdateValue ( GSNETDRIVE7NAME  .ToString() ) ; 
            			__context__.SourceCodeLine = 2094;
            DRIVESELECT (  __context__ ) ; 
        }
        catch ( Exception e ) { ObjectCatchHandler( e ); }
        finally { ObjectFinallyHandler( __eventInfo__ ); }
        return this;
        
    }
    
object DRIVE_NETDRIVE8_SELECT_OnPush_16 ( Object __EventInfo__ )
    {
        SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
            __context__.SourceCodeLine = 2095;
            GSDRIVEID  .UpdateValue ( "netdrive8"  ) ; __context__.SourceCodeLine = 2095;
            GSDRIVENAME  .UpdateValue ( GSNETDRIVE8NAME  .ToString() ) ; 
            			__context__.SourceCodeLine = 2095;
            DRIVESELECT (  __context__ ) ; 
        }
        catch ( Exception e ) { ObjectCatchHandler( e ); }
        finally { ObjectFinallyHandler( __eventInfo__ ); }
        return this;
        
    }
    
/// <summary>
/// The last network-drive button pairs "netdrive9" with GSNETDRIVE9NAME.
/// </summary>
object DRIVE_NETDRIVE9_SELECT_OnPush_17 ( Object __EventInfo__ )
    {
        SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
            __context__.SourceCodeLine = 2096;
            GSDRIVEID  .UpdateValue ( "netdrive9"  ) ; __context__.SourceCodeLine = 2096;
            GSDRIVENAME  .UpdateValue ( GSNETDRIVE9NAME  .ToString() ) ; 
            			__context__.SourceCodeLine = 2096;
            DRIVESELECT (  __context__ ) ; 
        }
        catch ( Exception e ) { ObjectCatchHandler( e ); }
        finally { ObjectFinallyHandler( __eventInfo__ ); }
        return this;
        
    }
    
/// <summary>
/// The final drive button uses the identifier "VMeeting" with GSVMEETINGDRIVENAME and keeps the
/// same order: identifier, then name, then DRIVESELECT.
/// </summary>
object DRIVE_VMEETING_OnPush_18 ( Object __EventInfo__ )
    {
        SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
            __context__.SourceCodeLine = 2097;
            GSDRIVEID  .UpdateValue ( "VMeeting"  ) ; __context__.SourceCodeLine = 2097;
            GSDRIVENAME  .UpdateValue ( GSVMEETINGDRIVENAME  .ToString() ) ; 
            			__context__.SourceCodeLine = 2097;
            DRIVESELECT (  __context__ ) ; 
        }
        catch ( Exception e ) { ObjectCatchHandler( e ); }
        finally { ObjectFinallyHandler( __eventInfo__ ); }
        return this;
        
    }
    
}
}
