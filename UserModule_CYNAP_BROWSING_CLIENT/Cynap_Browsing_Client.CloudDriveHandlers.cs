/*
 * Handles the touch-panel presses for six cloud-drive buttons and for items in the browse list.
 * Each drive handler checks that drive's status variable. If the status is 2 or 4, it records the
 * drive id and root URI in GSDRIVEID and GSDRIVESELECTED, asks CYNAPBROWSING for the root listing,
 * and resets the shared GNPATHLEVEL, GNDRIVELEVEL and GSBACKBUTTONTEXT state to the drive root.
 * Otherwise it asks CYNAPBROWSING to show a connect, login or user-data view.
 * PATH_PRESSED_OnPush_25 then uses that shared state to build paths one level deeper. A drive must
 * therefore be selected before list presses give meaningful paths.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using CynapBase;

namespace UserModule_CYNAP_BROWSING_CLIENT
{
    public partial class UserModuleClass_CYNAP_BROWSING_CLIENT : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Push handler for the Dropbox button. When GNDROPBOXSTATUS is 2 or 4, it opens the
        /// Dropbox root in the browse list at path level 2. Otherwise it shows user data if
        /// GNUSERDATADROPBOX is 1, or else calls setConnectCloudDrive with 36. Both branches end by
        /// hiding the upload and download option panels. The five other drive handlers below follow
        /// this same pattern.
        /// </summary>
        object DRIVE_DROPBOX_SELECT_OnPush_19 ( Object __EventInfo__ )
        
            { 
            // The S+ runtime delivers the signal event as a plain object, so it is cast back here.
            // The finally block needs it for ObjectFinallyHandler even when an exception is
            // caught.
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                // SplusThreadStartCode sets up the execution context. The SourceCodeLine
                // assignments that follow only update which line the context reports, and do not
                // change behaviour.
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 2125;
                // The nested TestForTrue/BoolToInt calls reduce to a plain logical OR of the two
                // status comparisons. Any other status value, including 0, takes the else branch.
                if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt (GNDROPBOXSTATUS == 2)) || Functions.TestForTrue ( Functions.BoolToInt (GNDROPBOXSTATUS == 4)) ) )) 
                    {
                    __context__.SourceCodeLine = 2127;
                    // GSDRIVEID holds the bare drive id, while GSDRIVESELECTED holds the URI form
                    // with the ":///" suffix. GSDRIVESELECTED is what later getFilePaths,
                    // setFileOpen and setCloudDownload calls receive as their drive argument.
                    GSDRIVEID  .UpdateValue ( "dropbox"  ) ; 
                    __context__.SourceCodeLine = 2128;
                    GSDRIVESELECTED  .UpdateValue ( "dropbox:///"  ) ; 
                    __context__.SourceCodeLine = 2130;
                    // An empty second argument requests the drive's top level.
                    // PATH_PRESSED_OnPush_25 later passes GSPATHSELECTED entries here instead.
                    CYNAPBROWSING . getFilePaths ( ((GSDRIVESELECTED  .ToString())) , "" ) ; 
                    __context__.SourceCodeLine = 2131;
                    // The drive root lives at path level 2, so label slots 1 and 2 make up the
                    // back-button and header pair. Each directory press in PATH_PRESSED_OnPush_25
                    // raises this by one.
                    GNPATHLEVEL = (ushort) ( 2 ) ; 
                    __context__.SourceCodeLine = 2132;
                    // GNDRIVELEVEL 2 marks a browsable cloud root. PATH_PRESSED_OnPush_25 tests
                    // for exactly 2 to decide between the preload check and a direct file open.
                    GNDRIVELEVEL = (ushort) ( 2 ) ; 
                    __context__.SourceCodeLine = 2133;
                    LIST_LEVEL_OUT . Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 2134;
                    GNDISPLAYBROWSINGTYPE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 2135;
                    // Subpage 3 is shown for a browsed drive listing. PATH_PRESSED_OnPush_25 calls
                    // BROWSESUBPAGES with 0 once a file is opened.
                    BROWSESUBPAGES (  __context__ , (ushort)( 3 )) ; 
                    __context__.SourceCodeLine = 2136;
                    // Each drive handler writes its own fixed index here: Dropbox 1, Google Drive
                    // 2, Box 3, Jianguoyun 4, OneDrive 5, WebDAV 6.
                    BROWSING_CLOUD_DRIVE_INDEX . Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 2137;
                    // The label must be stored at GNPATHLEVEL before the two lines below read
                    // slots GNPATHLEVEL and GNPATHLEVEL-1. With GNPATHLEVEL at 2, the header shows
                    // "Dropbox" and the back button shows whatever label is held in slot 1.
                    GSBACKBUTTONTEXT [ GNPATHLEVEL] . UpdateValue ( "Dropbox"  ) ; 
                    __context__.SourceCodeLine = 2138;
                    // The drive type output reports GNDRIVELEVEL, which this branch has just set
                    // to 2.
                    BROWSE_LIST_DRIVE_TYPE . Value = (ushort) ( GNDRIVELEVEL ) ; 
                    __context__.SourceCodeLine = 2139;
                    BROWSE_LIST_HEADER_TEXT  .UpdateValue ( CONVERTFROMUTF8 (  __context__ , ( GSBACKBUTTONTEXT [ GNPATHLEVEL ])) ) ; 
                    __context__.SourceCodeLine = 2140;
                    // With GNPATHLEVEL at 2, this reads GSBACKBUTTONTEXT[1]. That slot is never
                    // written in this file, so its content comes from elsewhere in the module.
                    BACK_BUTTON_TEXT  .UpdateValue ( CONVERTFROMUTF8 (  __context__ , ( GSBACKBUTTONTEXT [ GNPATHLEVEL - 1 ])) ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 2144;
                    // Dropbox uses an either/or choice here: the user-data view or the connect
                    // request, never both.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (GNUSERDATADROPBOX == 1))  ) ) 
                        { 
                        __context__.SourceCodeLine = 2144;
                        CYNAPBROWSING . setShowUserData ( ) ; 
                        }
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 2145;
                        // The short value 36 selects which drive to connect. Google Drive passes
                        // 37 and OneDrive passes 38.
                        CYNAPBROWSING . setConnectCloudDrive ( (short)( (short)( 36 ))) ; 
                        } 
                    
                    }
                
                __context__.SourceCodeLine = 2148;
                // These two clears sit outside the if/else, so the option panels are hidden
                // whatever the drive status is.
                UPLOAD_OPTIONS_SHOW . Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 2149;
                DOWNLOAD_OPTIONS_SHOW . Value = (ushort) ( 0 ) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            // S+ event handlers return the module object itself. Exceptions are routed to
            // ObjectCatchHandler instead of escaping.
            return this;
            
        }
        
    /// <summary>
    /// Push handler for the Google Drive button. It works like the Dropbox handler, with
    /// GNGOOGLEDRIVESTATUS, the "gdrive" id, label "Google Drive", cloud-drive index 2 and connect
    /// value 37.
    /// </summary>
    object DRIVE_GOOGLEDRIVE_SELECT_OnPush_20 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 2178;
            // Any status other than 2 or 4 falls through to the user-data or connect branch.
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt (GNGOOGLEDRIVESTATUS == 2)) || Functions.TestForTrue ( Functions.BoolToInt (GNGOOGLEDRIVESTATUS == 4)) ) )) 
                {
                __context__.SourceCodeLine = 2180;
                GSDRIVEID  .UpdateValue ( "gdrive"  ) ; 
                __context__.SourceCodeLine = 2181;
                // Becomes the drive argument for every later file call until another drive is
                // selected.
                GSDRIVESELECTED  .UpdateValue ( "gdrive:///"  ) ; 
                __context__.SourceCodeLine = 2183;
                CYNAPBROWSING . getFilePaths ( ((GSDRIVESELECTED  .ToString())) , "" ) ; 
                __context__.SourceCodeLine = 2184;
                // Resets the level to the root on every selection, however deep the previous
                // browsing went.
                GNPATHLEVEL = (ushort) ( 2 ) ; 
                __context__.SourceCodeLine = 2185;
                GNDRIVELEVEL = (ushort) ( 2 ) ; 
                __context__.SourceCodeLine = 2186;
                LIST_LEVEL_OUT . Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 2187;
                GNDISPLAYBROWSINGTYPE = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 2188;
                BROWSESUBPAGES (  __context__ , (ushort)( 3 )) ; 
                __context__.SourceCodeLine = 2189;
                // Here the label is written before BROWSING_CLOUD_DRIVE_INDEX, while Dropbox
                // writes it after. The two writes are independent, so the order has no effect. The
                // label still precedes the header and back-button reads below.
                GSBACKBUTTONTEXT [ GNPATHLEVEL] . UpdateValue ( "Google Drive"  ) ; 
                __context__.SourceCodeLine = 2190;
                BROWSING_CLOUD_DRIVE_INDEX . Value = (ushort) ( 2 ) ; 
                __context__.SourceCodeLine = 2191;
                BROWSE_LIST_DRIVE_TYPE . Value = (ushort) ( GNDRIVELEVEL ) ; 
                __context__.SourceCodeLine = 2192;
                // Reads slot 2, which was just set to "Google Drive". CONVERTFROMUTF8 converts the
                // stored text before it is sent to the panel.
                BROWSE_LIST_HEADER_TEXT  .UpdateValue ( CONVERTFROMUTF8 (  __context__ , ( GSBACKBUTTONTEXT [ GNPATHLEVEL ])) ) ; 
                __context__.SourceCodeLine = 2193;
                BACK_BUTTON_TEXT  .UpdateValue ( CONVERTFROMUTF8 (  __context__ , ( GSBACKBUTTONTEXT [ GNPATHLEVEL - 1 ])) ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 2197;
                // Google Drive makes the same either/or choice as Dropbox.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (GNUSERDATAGOOGLEDRIVE == 1))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2197;
                    CYNAPBROWSING . setShowUserData ( ) ; 
                    }
                
                else 
                    { 
                    __context__.SourceCodeLine = 2198;
                    // Passes 37, the Google Drive value for setConnectCloudDrive.
                    CYNAPBROWSING . setConnectCloudDrive ( (short)( (short)( 37 ))) ; 
                    } 
                
                }
            
            __context__.SourceCodeLine = 2201;
            // Runs after either branch.
            UPLOAD_OPTIONS_SHOW . Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2202;
            DOWNLOAD_OPTIONS_SHOW . Value = (ushort) ( 0 ) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Push handler for the Box button. The browse branch matches the other drives, using "box" and
/// index 3. The else branch is different: it always sets GNDRIVELEVEL to 3 and shows the Box login.
/// It then also shows user data when GNUSERDATABOX is 1, so it can make two calls instead of
/// choosing one.
/// </summary>
object DRIVE_BOX_SELECT_OnPush_21 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 2230;
        // A status of 2 or 4 means the Box root is listed directly.
        if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt (GNBOXSTATUS == 2)) || Functions.TestForTrue ( Functions.BoolToInt (GNBOXSTATUS == 4)) ) )) 
            {
            __context__.SourceCodeLine = 2232;
            GSDRIVEID  .UpdateValue ( "box"  ) ; 
            __context__.SourceCodeLine = 2233;
            // Like the other drives, the root URI is formed from the id plus ":///".
            GSDRIVESELECTED  .UpdateValue ( "box:///"  ) ; 
            __context__.SourceCodeLine = 2235;
            // The listing request is sent before the path and drive levels are reset. All of these
            // updates happen within this one handler.
            CYNAPBROWSING . getFilePaths ( ((GSDRIVESELECTED  .ToString())) , "" ) ; 
            __context__.SourceCodeLine = 2236;
            GNPATHLEVEL = (ushort) ( 2 ) ; 
            __context__.SourceCodeLine = 2237;
            GNDRIVELEVEL = (ushort) ( 2 ) ; 
            __context__.SourceCodeLine = 2238;
            LIST_LEVEL_OUT . Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 2239;
            GNDISPLAYBROWSINGTYPE = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 2240;
            BROWSESUBPAGES (  __context__ , (ushort)( 3 )) ; 
            __context__.SourceCodeLine = 2241;
            // Box is cloud-drive index 3.
            BROWSING_CLOUD_DRIVE_INDEX . Value = (ushort) ( 3 ) ; 
            __context__.SourceCodeLine = 2242;
            // Becomes the header text; the back button reads slot 1.
            GSBACKBUTTONTEXT [ GNPATHLEVEL] . UpdateValue ( "Box"  ) ; 
            __context__.SourceCodeLine = 2243;
            BROWSE_LIST_DRIVE_TYPE . Value = (ushort) ( GNDRIVELEVEL ) ; 
            __context__.SourceCodeLine = 2244;
            BROWSE_LIST_HEADER_TEXT  .UpdateValue ( CONVERTFROMUTF8 (  __context__ , ( GSBACKBUTTONTEXT [ GNPATHLEVEL ])) ) ; 
            __context__.SourceCodeLine = 2245;
            BACK_BUTTON_TEXT  .UpdateValue ( CONVERTFROMUTF8 (  __context__ , ( GSBACKBUTTONTEXT [ GNPATHLEVEL - 1 ])) ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 2249;
            // GNDRIVELEVEL 3 is set whenever the login is shown. A later file press in
            // PATH_PRESSED_OnPush_25 then skips the GNDRIVELEVEL == 2 preload check and opens the
            // file directly.
            GNDRIVELEVEL = (ushort) ( 3 ) ; 
            __context__.SourceCodeLine = 2250;
            // The login view is requested unconditionally in this branch, before the user-data
            // check.
            CYNAPBROWSING . setShowBoxLogin ( ) ; 
            __context__.SourceCodeLine = 2252;
            // Has no else: when GNUSERDATABOX is not 1, only the login call above is made.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (GNUSERDATABOX == 1))  ) ) 
                { 
                __context__.SourceCodeLine = 2252;
                CYNAPBROWSING . setShowUserData ( ) ; 
                } 
            
            }
        
        __context__.SourceCodeLine = 2256;
        // Hidden whether the drive was browsed or the login was shown.
        UPLOAD_OPTIONS_SHOW . Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 2257;
        DOWNLOAD_OPTIONS_SHOW . Value = (ushort) ( 0 ) ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Push handler for the Jianguoyun button. It follows the Box pattern: browse at index 4 when
/// GNJIANGUOYUNSTATUS is 2 or 4. Otherwise it sets GNDRIVELEVEL to 3, shows the login, and adds
/// user data when GNUSERDATAJIANGUOYUN is 1.
/// </summary>
object DRIVE_JIANGUOYUN_SELECT_OnPush_22 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 2285;
        if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt (GNJIANGUOYUNSTATUS == 2)) || Functions.TestForTrue ( Functions.BoolToInt (GNJIANGUOYUNSTATUS == 4)) ) )) 
            {
            __context__.SourceCodeLine = 2287;
            GSDRIVEID  .UpdateValue ( "jianguoyun"  ) ; 
            __context__.SourceCodeLine = 2288;
            // Root URI for this drive, passed on to getFilePaths below.
            GSDRIVESELECTED  .UpdateValue ( "jianguoyun:///"  ) ; 
            __context__.SourceCodeLine = 2290;
            CYNAPBROWSING . getFilePaths ( ((GSDRIVESELECTED  .ToString())) , "" ) ; 
            __context__.SourceCodeLine = 2291;
            // Path level 2 is the drive root, matching every other drive handler.
            GNPATHLEVEL = (ushort) ( 2 ) ; 
            __context__.SourceCodeLine = 2292;
            GNDRIVELEVEL = (ushort) ( 2 ) ; 
            __context__.SourceCodeLine = 2293;
            LIST_LEVEL_OUT . Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 2294;
            GNDISPLAYBROWSINGTYPE = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 2295;
            BROWSESUBPAGES (  __context__ , (ushort)( 3 )) ; 
            __context__.SourceCodeLine = 2296;
            // Jianguoyun is cloud-drive index 4.
            BROWSING_CLOUD_DRIVE_INDEX . Value = (ushort) ( 4 ) ; 
            __context__.SourceCodeLine = 2297;
            GSBACKBUTTONTEXT [ GNPATHLEVEL] . UpdateValue ( "Jianguoyun"  ) ; 
            __context__.SourceCodeLine = 2298;
            BROWSE_LIST_DRIVE_TYPE . Value = (ushort) ( GNDRIVELEVEL ) ; 
            __context__.SourceCodeLine = 2299;
            BROWSE_LIST_HEADER_TEXT  .UpdateValue ( CONVERTFROMUTF8 (  __context__ , ( GSBACKBUTTONTEXT [ GNPATHLEVEL ])) ) ; 
            __context__.SourceCodeLine = 2300;
            // Reads label slot 1 for the back button, as the other drives do.
            BACK_BUTTON_TEXT  .UpdateValue ( CONVERTFROMUTF8 (  __context__ , ( GSBACKBUTTONTEXT [ GNPATHLEVEL - 1 ])) ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 2304;
            // Like Box, the drive level becomes 3 rather than 2 when the drive is not in status 2
            // or 4.
            GNDRIVELEVEL = (ushort) ( 3 ) ; 
            __context__.SourceCodeLine = 2305;
            // The method name is used exactly as CYNAPBROWSING declares it.
            CYNAPBROWSING . setShowJiangouyunLogin ( ) ; 
            __context__.SourceCodeLine = 2307;
            // An additional call, not an alternative to the login call.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (GNUSERDATAJIANGUOYUN == 1))  ) ) 
                { 
                __context__.SourceCodeLine = 2307;
                CYNAPBROWSING . setShowUserData ( ) ; 
                } 
            
            }
        
        __context__.SourceCodeLine = 2311;
        // Option panels are hidden after both branches.
        UPLOAD_OPTIONS_SHOW . Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 2312;
        DOWNLOAD_OPTIONS_SHOW . Value = (ushort) ( 0 ) ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Push handler for the OneDrive button. It follows the Dropbox pattern, with GNONEDRIVESTATUS, the
/// "onedrive" id, index 5, and setConnectCloudDrive 38 when no user data is flagged.
/// </summary>
object DRIVE_ONEDRIVE_SELECT_OnPush_23 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 2339;
        // Only status 2 or 4 leads to browsing.
        if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt (GNONEDRIVESTATUS == 2)) || Functions.TestForTrue ( Functions.BoolToInt (GNONEDRIVESTATUS == 4)) ) )) 
            {
            __context__.SourceCodeLine = 2341;
            GSDRIVEID  .UpdateValue ( "onedrive"  ) ; 
            __context__.SourceCodeLine = 2342;
            GSDRIVESELECTED  .UpdateValue ( "onedrive:///"  ) ; 
            __context__.SourceCodeLine = 2344;
            // Requests the top-level listing of the OneDrive root.
            CYNAPBROWSING . getFilePaths ( ((GSDRIVESELECTED  .ToString())) , "" ) ; 
            __context__.SourceCodeLine = 2345;
            GNPATHLEVEL = (ushort) ( 2 ) ; 
            __context__.SourceCodeLine = 2346;
            GNDRIVELEVEL = (ushort) ( 2 ) ; 
            __context__.SourceCodeLine = 2347;
            LIST_LEVEL_OUT . Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 2348;
            GNDISPLAYBROWSINGTYPE = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 2349;
            BROWSESUBPAGES (  __context__ , (ushort)( 3 )) ; 
            __context__.SourceCodeLine = 2350;
            // OneDrive is cloud-drive index 5.
            BROWSING_CLOUD_DRIVE_INDEX . Value = (ushort) ( 5 ) ; 
            __context__.SourceCodeLine = 2351;
            // Label slot 2 becomes the header text.
            GSBACKBUTTONTEXT [ GNPATHLEVEL] . UpdateValue ( "OneDrive"  ) ; 
            __context__.SourceCodeLine = 2352;
            BROWSE_LIST_DRIVE_TYPE . Value = (ushort) ( GNDRIVELEVEL ) ; 
            __context__.SourceCodeLine = 2353;
            BROWSE_LIST_HEADER_TEXT  .UpdateValue ( CONVERTFROMUTF8 (  __context__ , ( GSBACKBUTTONTEXT [ GNPATHLEVEL ])) ) ; 
            __context__.SourceCodeLine = 2354;
            BACK_BUTTON_TEXT  .UpdateValue ( CONVERTFROMUTF8 (  __context__ , ( GSBACKBUTTONTEXT [ GNPATHLEVEL - 1 ])) ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 2358;
            // Either user data or the connect request, never both.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (GNUSERDATAONEDRIVE == 1))  ) ) 
                { 
                __context__.SourceCodeLine = 2358;
                CYNAPBROWSING . setShowUserData ( ) ; 
                }
            
            else 
                { 
                __context__.SourceCodeLine = 2359;
                // Passes 38, the OneDrive value for setConnectCloudDrive.
                CYNAPBROWSING . setConnectCloudDrive ( (short)( (short)( 38 ))) ; 
                } 
            
            }
        
        __context__.SourceCodeLine = 2362;
        // Runs after either branch, as in every drive handler.
        UPLOAD_OPTIONS_SHOW . Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 2363;
        DOWNLOAD_OPTIONS_SHOW . Value = (ushort) ( 0 ) ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Push handler for the WebDAV button. It follows the Box pattern, with GNWEBDAVSTATUS, the
/// "webdav" id, index 6, the WebDAV login and GNUSERDATAWEBDAV.
/// </summary>
object DRIVE_WEBDAV_SELECT_OnPush_24 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 2391;
        // Status 2 or 4 leads to browsing; any other value shows the login.
        if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt (GNWEBDAVSTATUS == 2)) || Functions.TestForTrue ( Functions.BoolToInt (GNWEBDAVSTATUS == 4)) ) )) 
            {
            __context__.SourceCodeLine = 2393;
            GSDRIVEID  .UpdateValue ( "webdav"  ) ; 
            __context__.SourceCodeLine = 2394;
            // Root URI used as the drive argument for later file operations.
            GSDRIVESELECTED  .UpdateValue ( "webdav:///"  ) ; 
            __context__.SourceCodeLine = 2396;
            CYNAPBROWSING . getFilePaths ( ((GSDRIVESELECTED  .ToString())) , "" ) ; 
            __context__.SourceCodeLine = 2397;
            GNPATHLEVEL = (ushort) ( 2 ) ; 
            __context__.SourceCodeLine = 2398;
            GNDRIVELEVEL = (ushort) ( 2 ) ; 
            __context__.SourceCodeLine = 2399;
            LIST_LEVEL_OUT . Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 2400;
            GNDISPLAYBROWSINGTYPE = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 2401;
            BROWSESUBPAGES (  __context__ , (ushort)( 3 )) ; 
            __context__.SourceCodeLine = 2402;
            // WebDAV is cloud-drive index 6.
            BROWSING_CLOUD_DRIVE_INDEX . Value = (ushort) ( 6 ) ; 
            __context__.SourceCodeLine = 2403;
            // Stored at slot 2 before the header and back-button reads below.
            GSBACKBUTTONTEXT [ GNPATHLEVEL] . UpdateValue ( "WebDAV"  ) ; 
            __context__.SourceCodeLine = 2404;
            BROWSE_LIST_DRIVE_TYPE . Value = (ushort) ( GNDRIVELEVEL ) ; 
            __context__.SourceCodeLine = 2405;
            BROWSE_LIST_HEADER_TEXT  .UpdateValue ( CONVERTFROMUTF8 (  __context__ , ( GSBACKBUTTONTEXT [ GNPATHLEVEL ])) ) ; 
            __context__.SourceCodeLine = 2406;
            BACK_BUTTON_TEXT  .UpdateValue ( CONVERTFROMUTF8 (  __context__ , ( GSBACKBUTTONTEXT [ GNPATHLEVEL - 1 ])) ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 2410;
            // Drive level 3 makes later file presses open the file directly, without the preload
            // check.
            GNDRIVELEVEL = (ushort) ( 3 ) ; 
            __context__.SourceCodeLine = 2411;
            // Requested unconditionally in the non-browsable branch.
            CYNAPBROWSING . setShowWebDAVLogin ( ) ; 
            __context__.SourceCodeLine = 2413;
            // Adds the user-data view on top of the login when the flag is 1.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (GNUSERDATAWEBDAV == 1))  ) ) 
                { 
                __context__.SourceCodeLine = 2413;
                CYNAPBROWSING . setShowUserData ( ) ; 
                } 
            
            }
        
        __context__.SourceCodeLine = 2417;
        // Hidden in both branches.
        UPLOAD_OPTIONS_SHOW . Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 2418;
        DOWNLOAD_OPTIONS_SHOW . Value = (ushort) ( 0 ) ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Push handler for any element of the browse list's input array. It dispatches on
/// PATHS[index].PATHTYPE. For "dir", it goes one level deeper and lists the folder. For "down", it
/// retries a failed download or opens the item. For "up", it retries a failed upload. For anything
/// else, it treats the entry as a file, appends it to the current path, and opens or downloads it.
/// It relies on GNPATHLEVEL, GSPATHSELECTED and GSDRIVESELECTED having been set by a drive handler
/// or earlier presses.
/// </summary>
object PATH_PRESSED_OnPush_25 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        // Locals start at 0. LIULINDEX is only filled in on the failed-upload branch.
        ushort LIPRESSEDINDEX = 0;
        ushort LIULINDEX = 0;
        
        
        __context__.SourceCodeLine = 2455;
        // Finds out which element of the input array fired. The same index then selects entries in
        // PATHS, DOWNLOADS and UPLOADS, so those three arrays must stay aligned with the list
        // rows.
        LIPRESSEDINDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 2457;
        // Option panels and GNGETFILES are cleared on every press, before the type is checked, so
        // this also happens on an "up" press that takes no further action.
        UPLOAD_OPTIONS_SHOW . Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 2458;
        DOWNLOAD_OPTIONS_SHOW . Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 2459;
        GNGETFILES = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 2461;
        __context__.SourceCodeLine = 2465;
        // The string comparison is exact. A type that is not "dir", "down" or "up" falls through
        // to the final file branch.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PATHS [ LIPRESSEDINDEX ] . PATHTYPE == "dir"))  ) ) 
            {
            __context__.SourceCodeLine = 2467;
            // The level is raised first so that the three writes below go to the new slot. For
            // example, at level 2 a folder press moves to level 3: the header then shows slot 3,
            // the folder name, and the back button shows slot 2, the drive label.
            GNPATHLEVEL = (ushort) ( (GNPATHLEVEL + 1) ) ; 
            __context__.SourceCodeLine = 2468;
            GSBACKBUTTONTEXT [ GNPATHLEVEL] . UpdateValue ( PATHS [ LIPRESSEDINDEX ] . PATHNAME  ) ; 
            __context__.SourceCodeLine = 2469;
            BROWSE_LIST_HEADER_TEXT  .UpdateValue ( CONVERTFROMUTF8 (  __context__ , ( GSBACKBUTTONTEXT [ GNPATHLEVEL ])) ) ; 
            __context__.SourceCodeLine = 2470;
            BACK_BUTTON_TEXT  .UpdateValue ( CONVERTFROMUTF8 (  __context__ , ( GSBACKBUTTONTEXT [ GNPATHLEVEL - 1 ])) ) ; 
            __context__.SourceCodeLine = 2472;
            // Folder paths end with "/" so the next level can append a name directly. For example,
            // if slot 2 holds "a/" and the folder is named "b", slot 3 becomes "a/b/".
            GSPATHSELECTED [ GNPATHLEVEL] . UpdateValue ( GSPATHSELECTED [ GNPATHLEVEL - 1 ] + PATHS [ LIPRESSEDINDEX ] . PATHNAME + "/"  ) ; 
            __context__.SourceCodeLine = 2474;
            // Lists the new folder, pairing the current drive URI with the accumulated relative
            // path.
            CYNAPBROWSING . getFilePaths ( ((GSDRIVESELECTED  .ToString()))  , ((GSPATHSELECTED [ GNPATHLEVEL ]).ToString())  ) ; 
            __context__.SourceCodeLine = 2475;
            LIST_LEVEL_OUT . Value = (ushort) ( 1 ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 2477;
            // For "down" rows, the status comes from DOWNLOADS at the same index as the pressed
            // row.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PATHS [ LIPRESSEDINDEX ] . PATHTYPE == "down"))  ) ) 
                {
                __context__.SourceCodeLine = 2479;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DOWNLOADS [ LIPRESSEDINDEX ] . DOWNLOADSTATUS == "failed"))  ) ) 
                    {
                    __context__.SourceCodeLine = 2481;
                    CYNAPBROWSING . setCloudDownload ( "", ((PATHS [ LIPRESSEDINDEX ]. PATHNAME ).ToString()) , "\u0001" ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 2485;
                    // Opens the item by name with an empty drive argument, then closes the browse
                    // subpage. The two clears below affect only these flags, not the path state.
                    CYNAPBROWSING . setFileOpen ( "", ((PATHS [ LIPRESSEDINDEX ]. PATHNAME ).ToString())) ; 
                    __context__.SourceCodeLine = 2486;
                    BROWSESUBPAGES (  __context__ , (ushort)( 0 )) ; 
                    __context__.SourceCodeLine = 2487;
                    GNGETDOWNLOADS = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 2488;
                    GNGETUPLOADS = (ushort) ( 0 ) ; 
                    }
                
                }
            
            else 
                {
                __context__.SourceCodeLine = 2491;
                // For "up" rows, only a failed status causes any action. A non-failed upload press
                // ends after the clears at the top of the handler.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PATHS [ LIPRESSEDINDEX ] . PATHTYPE == "up"))  ) ) 
                    {
                    __context__.SourceCodeLine = 2493;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (UPLOADS [ LIPRESSEDINDEX ] . UPLOADSTATUS == "failed"))  ) ) 
                        {
                        __context__.SourceCodeLine = 2495;
                        // UPLOADINDEX is the index setFileUpload expects, which is stored per row
                        // and is not the row index itself.
                        LIULINDEX = (ushort) ( UPLOADS[ LIPRESSEDINDEX ] . UPLOADINDEX ) ; 
                        __context__.SourceCodeLine = 2496;
                        CYNAPBROWSING . setFileUpload ( LIULINDEX, "\u0003") ; 
                        __context__.SourceCodeLine = 2497;
                        GNGETUPLOADS = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 2498;
                        GNGETDOWNLOADS = (ushort) ( 0 ) ; 
                        }
                    
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 2504;
                    // GNDRIVELEVEL is 2 only after a drive handler's browse branch. The Box,
                    // Jianguoyun and WebDAV login branches set it to 3, which leads to the direct
                    // open further down.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (GNDRIVELEVEL == 2))  ) ) 
                        {
                        __context__.SourceCodeLine = 2506;
                        // A PATHPRELOAD of exactly 100 leads to a direct open. Any other value,
                        // including values above 100, leads to setCloudDownload.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PATHS [ LIPRESSEDINDEX ] . PATHPRELOAD == 100))  ) ) 
                            {
                            __context__.SourceCodeLine = 2508;
                            // File presses also raise GNPATHLEVEL, so the file path gets its own
                            // slot. Unlike folders, no "/" is appended: if slot 2 holds "a/" and
                            // the file is "c.pdf", slot 3 becomes "a/c.pdf".
                            GNPATHLEVEL = (ushort) ( (GNPATHLEVEL + 1) ) ; 
                            __context__.SourceCodeLine = 2509;
                            GSPATHSELECTED [ GNPATHLEVEL] . UpdateValue ( GSPATHSELECTED [ GNPATHLEVEL - 1 ] + PATHS [ LIPRESSEDINDEX ] . PATHNAME  ) ; 
                            __context__.SourceCodeLine = 2510;
                            // Opens the file, then closes the browse subpage. The header and
                            // back-button texts are not updated on file presses.
                            CYNAPBROWSING . setFileOpen ( ((GSDRIVESELECTED  .ToString()))  , ((GSPATHSELECTED [ GNPATHLEVEL ]).ToString()) ) ; 
                            __context__.SourceCodeLine = 2511;
                            BROWSESUBPAGES (  __context__ , (ushort)( 0 )) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 2515;
                            GNPATHLEVEL = (ushort) ( (GNPATHLEVEL + 1) ) ; 
                            __context__.SourceCodeLine = 2516;
                            // The path is built the same way as in the preload branch, so the
                            // download and the open target the same file path.
                            GSPATHSELECTED [ GNPATHLEVEL] . UpdateValue ( GSPATHSELECTED [ GNPATHLEVEL - 1 ] + PATHS [ LIPRESSEDINDEX ] . PATHNAME  ) ; 
                            __context__.SourceCodeLine = 2517;
                            CYNAPBROWSING . setCloudDownload ( ((GSDRIVESELECTED  .ToString()))  , ((GSPATHSELECTED [ GNPATHLEVEL ]).ToString()) , "\u0002" ) ; 
                            __context__.SourceCodeLine = 2518;
                            BROWSESUBPAGES (  __context__ , (ushort)( 0 )) ; 
                            }
                        
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 2523;
                        // For drive levels other than 2, the file is opened directly, with no
                        // preload check.
                        GNPATHLEVEL = (ushort) ( (GNPATHLEVEL + 1) ) ; 
                        __context__.SourceCodeLine = 2524;
                        GSPATHSELECTED [ GNPATHLEVEL] . UpdateValue ( GSPATHSELECTED [ GNPATHLEVEL - 1 ] + PATHS [ LIPRESSEDINDEX ] . PATHNAME  ) ; 
                        __context__.SourceCodeLine = 2525;
                        // Uses the drive URI and the path built just above, then closes the browse
                        // subpage.
                        CYNAPBROWSING . setFileOpen ( ((GSDRIVESELECTED  .ToString()))  , ((GSPATHSELECTED [ GNPATHLEVEL ]).ToString()) ) ; 
                        __context__.SourceCodeLine = 2526;
                        BROWSESUBPAGES (  __context__ , (ushort)( 0 )) ; 
                        }
                    
                    }
                
                }
            
            }
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    // As with the drive handlers, exceptions are passed to ObjectCatchHandler, and the handler
    // returns the module object.
    return this;
    
}

}
}
