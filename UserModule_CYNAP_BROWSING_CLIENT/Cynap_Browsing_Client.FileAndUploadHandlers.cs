/*
 * Event handlers for a file-browsing client: each input push reads shared browsing state and
 * either updates panel outputs or passes a request to the CYNAPBROWSING object.
 * OPTIONS_PATH_PRESSED is the one that moves into an entry: it records the chosen entry in
 * GNOPTIONSINDEX, raises GNPATHLEVEL and stores the new full path in GSPATHSELECTED. The download,
 * open, delete and upload handlers read that path together with GSDRIVESELECTED, so they send the
 * entry picked by the most recent OPTIONS_PATH_PRESSED. Several handlers start a named wait whose
 * callback later runs BACKFUNCTION or GETUPLOADS. FunctionMain initialises CYNAPBROWSING with the
 * ID input before calling INIT.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_CYNAP_BROWSING_CLIENT
{
    public partial class UserModuleClass_CYNAP_BROWSING_CLIENT : SplusObject
    {

        /// <summary>
        /// Runs when an entry in the PATHS list is pressed. It moves one level deeper, records the
        /// entry's full path and button texts for that level, and then shows the upload panel, the
        /// download panel or neither, depending on GNUPDOWN_FLAG for that entry. Every handler here
        /// has the same shape: runtime setup, the body inside try, errors passed to
        /// ObjectCatchHandler, ObjectFinallyHandler run in finally, and the object itself returned.
        /// </summary>
        object OPTIONS_PATH_PRESSED_OnPush_26(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                CrestronString __sPath;
                __sPath  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1024, this );
                
                
                __context__.SourceCodeLine = 2563;
                // Clears GNGETFILES. GNGETDOWNLOADS and GNGETUPLOADS are cleared further down, so
                // after this handler all three flags are 0.
                GNGETFILES = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 2564;
                // GetLastModifiedArrayIndex reports which element of the PATHS input array caused
                // this push. The index must be stored before any PATHS lookup below, and it stays
                // in GNOPTIONSINDEX for later handlers such as OPEN_FILE_BUTTON to read.
                GNOPTIONSINDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 2566;
                // The level is raised before the writes below, so they land in the new slot and
                // slot GNPATHLEVEL - 1 still holds the parent. For example, a press at level 1
                // writes into index 2 and reads the parent from index 1. No upper bound is checked
                // here.
                GNPATHLEVEL = (ushort) ( (GNPATHLEVEL + 1) ) ; 
                __context__.SourceCodeLine = 2568;
                
                
                __context__.SourceCodeLine = 2576;
                // Both option panels are hidden first. If GNUPDOWN_FLAG is neither 1 nor 2, they
                // stay hidden.
                UPLOAD_OPTIONS_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 2577;
                DOWNLOAD_OPTIONS_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 2579;
                // A "down" entry stores only its own PATHNAME as the path. Any other type appends
                // its PATHNAME to the parent level's path.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PATHS [ GNOPTIONSINDEX ] . PATHTYPE  == "down") )  ) ) 
                    { __context__.SourceCodeLine = 2579;
                    GSPATHSELECTED [ GNPATHLEVEL]  .UpdateValue ( PATHS [ GNOPTIONSINDEX ] . PATHNAME  ) ; }
                
                else 
                    { __context__.SourceCodeLine = 2580;
                    // For example, with "/docs/" stored at level 1 and PATHNAME "a.pdf", level 2
                    // becomes "/docs/a.pdf". No separator is added, so any slash must already be
                    // part of one of the two strings.
                    GSPATHSELECTED [ GNPATHLEVEL]  .UpdateValue ( GSPATHSELECTED [ (GNPATHLEVEL - 1) ] + PATHS [ GNOPTIONSINDEX ] . PATHNAME  ) ; }
                
                __context__.SourceCodeLine = 2582;
                
                
                
                __context__.SourceCodeLine = 2586;
                // The entry's plain name is kept for each level, so the header can show the
                // current name and the back button the parent's name.
                GSBACKBUTTONTEXT [ GNPATHLEVEL]  .UpdateValue ( PATHS [ GNOPTIONSINDEX ] . PATHNAME  ) ; 
                __context__.SourceCodeLine = 2587;
                ((CrestronString)BROWSE_LIST_HEADER_TEXT) . UpdateValue ( CONVERTFROMUTF8 (  __context__ , GSBACKBUTTONTEXT[ GNPATHLEVEL ] )  ) ; 
                __context__.SourceCodeLine = 2588;
                ((CrestronString)BACK_BUTTON_TEXT) . UpdateValue ( CONVERTFROMUTF8 (  __context__ , GSBACKBUTTONTEXT[ (GNPATHLEVEL - 1) ] )  ) ; 
                
                __context__.SourceCodeLine = 2590;
                GNGETDOWNLOADS = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 2591;
                GNGETUPLOADS = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 2593;
                // A flag of 1 shows the upload panel and calls UPLOADDRIVESAVAILABLE. A flag of 2
                // shows the download panel. Any other value leaves both panels hidden, as set
                // above.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GNUPDOWN_FLAG [ GNOPTIONSINDEX ] == 1 ))  ) ) 
                    { __context__.SourceCodeLine = 2595;
                    UPLOAD_OPTIONS_SHOW  .Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 2596;
                    DOWNLOAD_OPTIONS_SHOW  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 2597;
                    UPLOADDRIVESAVAILABLE (  __context__  ) ; }
                
                else 
                    { __context__.SourceCodeLine = 2599;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GNUPDOWN_FLAG [ GNOPTIONSINDEX ] == 2 ))  ) ) 
                        { __context__.SourceCodeLine = 2601;
                        UPLOAD_OPTIONS_SHOW  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 2602;
                        DOWNLOAD_OPTIONS_SHOW  .Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 2603;
                        // BACK_BUTTON_SHOW is set only in the download case. The other branches do
                        // not change it.
                        BACK_BUTTON_SHOW  .Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 2605;
                        
                        
                        __context__.SourceCodeLine = 2608;
                        // A PATHPRELOAD of exactly 100 shows the open button in place of the
                        // download button. Any other value, including 0, shows the download
                        // button.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PATHS [ GNOPTIONSINDEX ] . PATHPRELOAD != 100 ))  ) ) 
                            { __context__.SourceCodeLine = 2610;
                            DOWNLOAD_FILE_BUTTON_SHOW  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 2611;
                            OPEN_FILE_BUTTON_SHOW  .Value = (ushort) ( 0 ) ; } 
                        
                        else 
                            { __context__.SourceCodeLine = 2615;
                            DOWNLOAD_FILE_BUTTON_SHOW  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 2616;
                            OPEN_FILE_BUTTON_SHOW  .Value = (ushort) ( 1 ) ; }
                        
                        } 
                    
                    }
                
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Runs when the wait labelled 5, started by DOWNLOAD_FILE_BUTTON, expires. It removes the wait
    /// from the list and then calls BACKFUNCTION, so the view steps back only after the download
    /// request has had a short delay.
    /// </summary>
    public void __SPLS_TMPVAR__WAITLABEL_5___CallbackFn( object stateInfo )
    {
    
        try
        {
            Wait __LocalWait__ = (Wait)stateInfo;
            SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
            // The wait is taken off the list before BACKFUNCTION runs, so a new wait with the same
            // label can be created.
            __LocalWait__.RemoveFromList();
            
            __context__.SourceCodeLine = 2646;
            BACKFUNCTION (  __context__  ) ; 
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( ); }
    
    }
    
    /// <summary>
    /// Sends a download request for the current drive and the path selected by
    /// OPTIONS_PATH_PRESSED, then schedules a return to the previous level.
    /// </summary>
    object DOWNLOAD_FILE_BUTTON_OnPush_27(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            CrestronString __sCloudTo;
            __sCloudTo  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1024, this );
            
            
            __context__.SourceCodeLine = 2640;
            
            
            __context__.SourceCodeLine = 2645;
            CYNAPBROWSING . setCloudDownload ( GSDRIVESELECTED .ToString(), GSPATHSELECTED[ GNPATHLEVEL ] .ToString(), "\u0001") ; 
            __context__.SourceCodeLine = 2646;
            
            
            
            __context__.SourceCodeLine = 2646;
            // BACKFUNCTION is not called here. It runs from the label 5 callback after a delay
            // value of 10, so setCloudDownload is issued before the view moves back.
            CreateWait ( "__SPLS_TMPVAR__WAITLABEL_5__" , 10 , __SPLS_TMPVAR__WAITLABEL_5___Callback ) ;
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
    /// <summary>
    /// Runs when the wait labelled 6, started by UPLOAD_DELETE_BUTTON, expires, and then calls
    /// BACKFUNCTION.
    /// </summary>
    public void __SPLS_TMPVAR__WAITLABEL_6___CallbackFn( object stateInfo )
    {
    
        try
        {
            Wait __LocalWait__ = (Wait)stateInfo;
            SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
            __LocalWait__.RemoveFromList();
            
            __context__.SourceCodeLine = 2717;
            BACKFUNCTION (  __context__  ) ; 
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( ); }
    
    }
    
    /// <summary>
    /// Asks CYNAPBROWSING to open the selected file and then calls BROWSESUBPAGES with 0, the same
    /// call BROWSE_CLOSE_WINDOWS makes.
    /// </summary>
    object OPEN_FILE_BUTTON_OnPush_28(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            CrestronString __sCloudTo;
            __sCloudTo  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1024, this );
            
            
            __context__.SourceCodeLine = 2674;
            
            
            __context__.SourceCodeLine = 2680;
            // GNOPTIONSINDEX is read as it was left by the last OPTIONS_PATH_PRESSED. A "down"
            // entry is opened with an empty drive string, because its stored path already stands
            // alone without a parent prefix.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PATHS [ GNOPTIONSINDEX ] . PATHTYPE  == "down") )  ) ) 
                { __context__.SourceCodeLine = 2682;
                CYNAPBROWSING . setFileOpen ( "", GSPATHSELECTED[ GNPATHLEVEL ] .ToString()) ; }
            
            else 
                { __context__.SourceCodeLine = 2686;
                // Any other entry type is opened with the selected drive plus the path built from
                // the parent levels.
                CYNAPBROWSING . setFileOpen ( GSDRIVESELECTED .ToString(), GSPATHSELECTED[ GNPATHLEVEL ] .ToString()) ; }
            
            __context__.SourceCodeLine = 2688;
            BROWSESUBPAGES (  __context__ , (ushort)( 0 )) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
    /// <summary>
    /// Runs when the wait labelled 7 expires. BROWSELINE_ABORT starts that wait after deleting a
    /// failed download, and this callback then calls BACKFUNCTION.
    /// </summary>
    public void __SPLS_TMPVAR__WAITLABEL_7___CallbackFn( object stateInfo )
    {
    
        try
        {
            Wait __LocalWait__ = (Wait)stateInfo;
            SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
            __LocalWait__.RemoveFromList();
            
            __context__.SourceCodeLine = 2752;
            BACKFUNCTION (  __context__  ) ; 
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( ); }
    
    }
    
    /// <summary>
    /// Asks for the selected path on the selected drive to be deleted, then returns to the previous
    /// level after a delay through the label 6 callback.
    /// </summary>
    object UPLOAD_DELETE_BUTTON_OnPush_29(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            CrestronString __sCloudTo;
            __sCloudTo  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1024, this );
            
            
            __context__.SourceCodeLine = 2710;
            
            
            __context__.SourceCodeLine = 2715;
            CYNAPBROWSING . setFileDelete ( GSDRIVESELECTED .ToString(), GSPATHSELECTED[ GNPATHLEVEL ] .ToString()) ; 
            __context__.SourceCodeLine = 2717;
            
            
            
            __context__.SourceCodeLine = 2717;
            // This uses the same delay value of 10 as the download handler. The back step runs
            // from the callback, not at once.
            CreateWait ( "__SPLS_TMPVAR__WAITLABEL_6__" , 10 , __SPLS_TMPVAR__WAITLABEL_6___Callback ) ;
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
    /// <summary>
    /// Runs when the wait labelled 8 expires. BROWSELINE_ABORT starts that wait after cancelling an
    /// active download, and this callback then calls BACKFUNCTION.
    /// </summary>
    public void __SPLS_TMPVAR__WAITLABEL_8___CallbackFn( object stateInfo )
    {
    
        try
        {
            Wait __LocalWait__ = (Wait)stateInfo;
            SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
            __LocalWait__.RemoveFromList();
            
            __context__.SourceCodeLine = 2757;
            BACKFUNCTION (  __context__  ) ; 
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( ); }
    
    }
    
    /// <summary>
    /// Runs when the wait labelled 9 expires, after an upload was cancelled. It calls GETUPLOADS
    /// and then clears GNGETUPLOADS, which the abort handler had set to 1.
    /// </summary>
    public void __SPLS_TMPVAR__WAITLABEL_9___CallbackFn( object stateInfo )
    {
    
        try
        {
            Wait __LocalWait__ = (Wait)stateInfo;
            SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
            __LocalWait__.RemoveFromList();
            
            __context__.SourceCodeLine = 2767;
            GETUPLOADS (  __context__  ) ; 
            __context__.SourceCodeLine = 2767;
            // The flag is cleared only after GETUPLOADS has run, so GNGETUPLOADS stays at 1 for
            // the whole wait and for that call.
            GNGETUPLOADS = (ushort) ( 0 ) ; 
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( ); }
    
    }
    
    /// <summary>
    /// Runs when the abort control on a list row is pressed. What it does depends on which list
    /// GSDRIVEID names: for "GetDownloads" it either deletes a failed download or cancels it, and
    /// for "GetUploads" it cancels the upload. For any other GSDRIVEID it does nothing.
    /// </summary>
    object BROWSELINE_ABORT_OnPush_30(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            ushort __iAbortIndex = 0;
            
            ushort __iGetUploadIndex = 0;
            
            
            CrestronString __sCloudTo;
            __sCloudTo  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1024, this );
            
            
            __context__.SourceCodeLine = 2740;
            // The index is the row within the abort input array. It is used directly to index
            // DOWNLOADS or UPLOADS, so the rows are expected to line up with those arrays.
            __iAbortIndex = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
            
            __context__.SourceCodeLine = 2742;
            
            
            __context__.SourceCodeLine = 2747;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSDRIVEID == "GetDownloads"))  ) ) 
                { __context__.SourceCodeLine = 2749;
                // A row whose status is exactly "failed" is deleted. Any other status, including
                // an empty one, goes to the cancel branch.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DOWNLOADS [ __iAbortIndex ] . DOWNLOADSTATUS  == "failed"))  ) ) 
                    { __context__.SourceCodeLine = 2751;
                    // The drive argument is an empty string here, and the download is identified
                    // only by its DOWNLOADNAME.
                    CYNAPBROWSING . setDownloadDelete ( ""  ,  DOWNLOADS[ __iAbortIndex ] .DOWNLOADNAME .ToString()) ; 
                    __context__.SourceCodeLine = 2752;
                    
                    
                    __context__.SourceCodeLine = 2752;
                    CreateWait ( "__SPLS_TMPVAR__WAITLABEL_7__" , 10 , __SPLS_TMPVAR__WAITLABEL_7___Callback ) ;
                    } 
                
                else 
                    { __context__.SourceCodeLine = 2756;
                    CYNAPBROWSING . setCloudDownload ( "", DOWNLOADS[ __iAbortIndex ] .DOWNLOADNAME .ToString(), "\u0000") ; 
                    __context__.SourceCodeLine = 2757;
                    
                    
                    __context__.SourceCodeLine = 2757;
                    CreateWait ( "__SPLS_TMPVAR__WAITLABEL_8__" , 10 , __SPLS_TMPVAR__WAITLABEL_8___Callback ) ;
                    }
                
                } 
            
            else 
                { __context__.SourceCodeLine = 2760;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSDRIVEID == "GetUploads"))  ) ) 
                    { __context__.SourceCodeLine = 2762;
                    // The request uses the row's stored UPLOADINDEX, not the row number, so it
                    // stays correct even if the list order differs from the device's own
                    // numbering.
                    __iGetUploadIndex = (ushort) ( UPLOADS[ __iAbortIndex ] .UPLOADINDEX ) ; 
                    __context__.SourceCodeLine = 2763;
                    CYNAPBROWSING . setFileUpload ( (int) __iGetUploadIndex, "\u0002") ; 
                    __context__.SourceCodeLine = 2765;
                    // GNGETUPLOADS is set to 1 and GNGETDOWNLOADS to 0 while the refresh is
                    // pending. The label 9 callback clears GNGETUPLOADS again after it calls
                    // GETUPLOADS.
                    GNGETUPLOADS = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 2766;
                    GNGETDOWNLOADS = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 2767;
                    
                    
                    __context__.SourceCodeLine = 2767;
                    // The upload path uses a delay value of 5, while the download paths use 10.
                    // When the wait expires it refreshes the upload list and does not step back.
                    CreateWait ( "__SPLS_TMPVAR__WAITLABEL_9__" , 5 , __SPLS_TMPVAR__WAITLABEL_9___Callback ) ;
                    }
                
                }
            
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
    /// <summary>
    /// Sends the selected drive and path with setFileUploadToFTPDrive. Like the other upload
    /// handlers, it does not change any panel or level state.
    /// </summary>
    object UPLOAD_TO_FTP_OnPush_31(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            CrestronString __sCloudTo;
            __sCloudTo  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1024, this );
            
            
            __context__.SourceCodeLine = 2789;
            
            
            __context__.SourceCodeLine = 2793;
            CYNAPBROWSING . setFileUploadToFTPDrive ( GSDRIVESELECTED .ToString(), GSPATHSELECTED[ GNPATHLEVEL ] .ToString()) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
    /// <summary>
    /// Sends the selected drive and path with setFileUploadToUSBDrive.
    /// </summary>
    object UPLOAD_TO_USB_OnPush_32(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            CrestronString __sCloudTo;
            __sCloudTo  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1024, this );
            
            
            __context__.SourceCodeLine = 2813;
            
            
            __context__.SourceCodeLine = 2817;
            CYNAPBROWSING . setFileUploadToUSBDrive ( GSDRIVESELECTED .ToString(), GSPATHSELECTED[ GNPATHLEVEL ] .ToString()) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
    object UPLOAD_TO_DROPBOX_OnPush_33(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            CrestronString __sCloudTo;
            __sCloudTo  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1024, this );
            
            
            __context__.SourceCodeLine = 2837;
            
            
            __context__.SourceCodeLine = 2841;
            CYNAPBROWSING . setCloudUpload ( GSDRIVESELECTED .ToString(), GSPATHSELECTED[ GNPATHLEVEL ] .ToString(), "\u0000") ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
    object UPLOAD_TO_GOOGLEDRIVE_OnPush_34(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            CrestronString __sCloudTo;
            __sCloudTo  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1024, this );
            
            
            __context__.SourceCodeLine = 2861;
            
            
            __context__.SourceCodeLine = 2865;
            CYNAPBROWSING . setCloudUpload ( GSDRIVESELECTED .ToString(), GSPATHSELECTED[ GNPATHLEVEL ] .ToString(), "\u0001") ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
    object UPLOAD_TO_BOX_OnPush_35(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            CrestronString __sCloudTo;
            __sCloudTo  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1024, this );
            
            
            __context__.SourceCodeLine = 2884;
            
            
            __context__.SourceCodeLine = 2888;
            CYNAPBROWSING . setCloudUpload ( GSDRIVESELECTED .ToString(), GSPATHSELECTED[ GNPATHLEVEL ] .ToString(), "\u0002") ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
    object UPLOAD_TO_JIANGUOYUN_OnPush_36(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            CrestronString __sCloudTo;
            __sCloudTo  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1024, this );
            
            
            __context__.SourceCodeLine = 2907;
            
            
            __context__.SourceCodeLine = 2911;
            CYNAPBROWSING . setCloudUpload ( GSDRIVESELECTED .ToString(), GSPATHSELECTED[ GNPATHLEVEL ] .ToString(), "\u0003") ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
    object UPLOAD_TO_ONEDRIVE_OnPush_37(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            CrestronString __sCloudTo;
            __sCloudTo  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1024, this );
            
            
            __context__.SourceCodeLine = 2931;
            
            
            __context__.SourceCodeLine = 2935;
            CYNAPBROWSING . setCloudUpload ( GSDRIVESELECTED .ToString(), GSPATHSELECTED[ GNPATHLEVEL ] .ToString(), "\u0004") ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
    object UPLOAD_TO_WEBDAV_OnPush_38(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            CrestronString __sCloudTo;
            __sCloudTo  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1024, this );
            
            
            __context__.SourceCodeLine = 2955;
            
            
            __context__.SourceCodeLine = 2959;
            CYNAPBROWSING . setCloudUpload ( GSDRIVESELECTED .ToString(), GSPATHSELECTED[ GNPATHLEVEL ] .ToString(), "\u0005") ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
    /// <summary>
    /// The ten NETDRIVE handlers each call UPLOADTONETDRIVE with the number in their name, 0
    /// through 9. This one passes 0.
    /// </summary>
    object UPLOAD_TO_NETDRIVE0_OnPush_39(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 2973;
            UPLOADTONETDRIVE (  __context__ , (ushort)( 0 )) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
    /// <summary>
    /// Passes slot 1 to UPLOADTONETDRIVE.
    /// </summary>
    object UPLOAD_TO_NETDRIVE1_OnPush_40(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 2974;
            UPLOADTONETDRIVE (  __context__ , (ushort)( 1 )) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
    /// <summary>
    /// Passes slot 2 to UPLOADTONETDRIVE.
    /// </summary>
    object UPLOAD_TO_NETDRIVE2_OnPush_41(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 2975;
            UPLOADTONETDRIVE (  __context__ , (ushort)( 2 )) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
    /// <summary>
    /// Passes slot 3 to UPLOADTONETDRIVE.
    /// </summary>
    object UPLOAD_TO_NETDRIVE3_OnPush_42(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 2976;
            UPLOADTONETDRIVE (  __context__ , (ushort)( 3 )) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
    /// <summary>
    /// Passes slot 4 to UPLOADTONETDRIVE.
    /// </summary>
    object UPLOAD_TO_NETDRIVE4_OnPush_43(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 2977;
            UPLOADTONETDRIVE (  __context__ , (ushort)( 4 )) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
    /// <summary>
    /// Passes slot 5 to UPLOADTONETDRIVE.
    /// </summary>
    object UPLOAD_TO_NETDRIVE5_OnPush_44(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 2978;
            UPLOADTONETDRIVE (  __context__ , (ushort)( 5 )) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
    /// <summary>
    /// Passes slot 6 to UPLOADTONETDRIVE.
    /// </summary>
    object UPLOAD_TO_NETDRIVE6_OnPush_45(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 2979;
            UPLOADTONETDRIVE (  __context__ , (ushort)( 6 )) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
    /// <summary>
    /// Passes slot 7 to UPLOADTONETDRIVE.
    /// </summary>
    object UPLOAD_TO_NETDRIVE7_OnPush_46(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 2980;
            UPLOADTONETDRIVE (  __context__ , (ushort)( 7 )) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
    /// <summary>
    /// Passes slot 8 to UPLOADTONETDRIVE.
    /// </summary>
    object UPLOAD_TO_NETDRIVE8_OnPush_47(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 2981;
            UPLOADTONETDRIVE (  __context__ , (ushort)( 8 )) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
    /// <summary>
    /// Passes slot 9, the last one handled here, to UPLOADTONETDRIVE.
    /// </summary>
    object UPLOAD_TO_NETDRIVE9_OnPush_48(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 2982;
            UPLOADTONETDRIVE (  __context__ , (ushort)( 9 )) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
    /// <summary>
    /// Calls BACKFUNCTION at once. The delete, download and abort handlers reach the same function
    /// only after their wait expires.
    /// </summary>
    object BACK_BUTTON_OnPush_49(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 2995;
            BACKFUNCTION (  __context__  ) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
    /// <summary>
    /// Clears GNGETDOWNLOADS, GNGETUPLOADS and GNDISPLAYBROWSINGTYPE before calling BROWSESUBPAGES
    /// with 0.
    /// </summary>
    object BROWSE_CLOSE_WINDOWS_OnPush_50(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 3010;
            // The flags are cleared before BROWSESUBPAGES runs, so that call sees all three at 0.
            GNGETDOWNLOADS = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 3011;
            GNGETUPLOADS = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 3012;
            GNDISPLAYBROWSINGTYPE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 3013;
            BROWSESUBPAGES (  __context__ , (ushort)( 0 )) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
    /// <summary>
    /// Calls Subscribe on CYNAPBROWSING. UNSUBSCRIBE below calls the matching Unsubscribe.
    /// </summary>
    object SUBSCRIBE_OnPush_51(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 3019;
            CYNAPBROWSING . Subscribe ( ) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
    object UNSUBSCRIBE_OnPush_52(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 3020;
            CYNAPBROWSING . Unsubscribe ( ) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
    /// <summary>
    /// Startup routine. It waits for WaitForInitializationComplete, then initialises CYNAPBROWSING
    /// with the ID input, then runs INIT.
    /// </summary>
    public override object FunctionMain (object __obj__)
    {
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            
            
            __context__.SourceCodeLine = 3041;
            // ID is read only after WaitForInitializationComplete returns.
            WaitForInitializationComplete ( ) ; 
            
            __context__.SourceCodeLine = 3042;
            // ID is cast to short, so an input value above 32767 wraps to a negative number. For
            // example, 40000 becomes -25536.
            CYNAPBROWSING  .Init( (short) ( ID  .Value ) ) ; 
            
            __context__.SourceCodeLine = 3043;
            // INIT runs after CYNAPBROWSING.Init, so it works with the object already set up for
            // this ID.
            INIT (  __context__  ) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        return __obj__;
    }
    
}
}
