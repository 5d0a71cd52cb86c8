/*
 * Drives the upload and download browsing lists of a touch-panel module through the CYNAPBROWSING
 * object: it asks that object for drive, path, upload or download data, then copies the results
 * onto per-row panel outputs and the PATHS and UPLOADS arrays. Navigation state is shared through
 * GNPATHLEVEL (list depth), GNDRIVELEVEL (1 for drive browsing, 2 for the download and upload
 * lists), GSDRIVEID, GSDRIVESELECTED and the GSBACKBUTTONTEXT stack, which DRIVESELECT,
 * GETDOWNLOADS, GETUPLOADS and BACKFUNCTION all read and rewrite. GETDOWNLOADS and GETUPLOADS keep
 * polling for as long as their GNGETDOWNLOADS or GNGETUPLOADS flag stays set. The event handlers
 * act only when the sender is CYNAPBROWSING, and some of them hand the redraw to a short wait
 * callback that reads GNPATHINDEX only when it fires.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_CYNAP_BROWSING_CLIENT
{
    public partial class UserModuleClass_CYNAP_BROWSING_CLIENT : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Redraws every visible list row from NSTARTPOS onward; row NPATHINDEX shows upload number
        /// NSTARTPOS - 1 + NPATHINDEX, so with NSTARTPOS 11, row 3 shows upload 13. Rows past the
        /// upload count are blanked, so a short list never leaves stale entries from a longer one.
        /// </summary>
        private void DISPLAYUPLOADLIST( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, ushort NSTARTPOS ) 
            { 
            ushort NPATHINDEX = 0;
            
            ushort NPATHLEVEL = 0;
            
            Crestron.Logos.SplusObjects.CrestronString SBACK_STRING;
            SBACK_STRING  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingUTF8, 24, this ) ;
            
            
            
            
            //' Set the number of uploads available
            GNNUMBEROFPATHS = (ushort) ( CYNAPBROWSING.UploadCount ) ; 
            // GNNUMBEROFPATHS is the bound that each row is tested against below, so it must be
            // read before the loop starts.
            NUMBER_OF_PATHS  .Value = (ushort) ( GNNUMBEROFPATHS ) ; 
            
            
            
            //' Start update loop
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ; 
            // The loop covers the panel's row count, not the upload count; if NUMBER_OF_FILE_LINES
            // is 0 the loop body never runs and nothing is redrawn.
            ushort __FN_FOREND_VAL__1 = (ushort)NUMBER_OF_FILE_LINES  .UshortValue; 
            int __FN_FORSTEP_VAL__1 = (int)1;  
            for ( NPATHINDEX  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (NPATHINDEX  >= __FN_FORSTART_VAL__1) && (NPATHINDEX  <= __FN_FOREND_VAL__1) ) : ( (NPATHINDEX  <= __FN_FORSTART_VAL__1) && (NPATHINDEX  >= __FN_FOREND_VAL__1) ) ; NPATHINDEX  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                // NPATHLEVEL is the absolute upload number, used to ask CYNAPBROWSING for that
                // upload's data.
                NPATHLEVEL = (ushort) ( (NSTARTPOS - 1) + NPATHINDEX ) ; 
                
                
                //' Update the name, type or folder, status, fail, and enable states
                
                //' Check if uploads for selected drive
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GNNUMBEROFPATHS >= NPATHLEVEL ))  ) ) 
                    {
                    //' Get the upload file path information from CynapBase Object
                    CYNAPBROWSING.UploadRefresh( (int)( NPATHLEVEL )) ; 
                    
                    //' Set the up type
                    PATH_TYPE [ NPATHINDEX]  .Value = (ushort) ( 15 ) ; 
                    
                    //' Set the paths index array
                    UPLOADS [ NPATHINDEX] .UPLOADNAME .UpdateValue ( CYNAPBROWSING . UploadName  ) ; 
                    // These copies are taken right after UploadRefresh, so the status and progress
                    // read here belong to upload NPATHLEVEL.
                    UPLOADS [ NPATHINDEX] .UPLOADSTATUS .UpdateValue ( CYNAPBROWSING . UploadStatus  ) ; 
                    UPLOADS [ NPATHINDEX] .UPLOADPROGRESS  = (ushort) ( CYNAPBROWSING . UploadProgress ) ; 
                    UPLOADS [ NPATHINDEX] .UPLOADINDEX  = (ushort) ( CYNAPBROWSING . UploadIndex ) ; 
                    
                    //' Check for Internal:/// or System:/// to display relative path
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Left( UPLOADS[ NPATHINDEX].UPLOADNAME , 3 ) == "Int"))  ) ) 
                        SBACK_STRING  .UpdateValue ( Functions.Remove ( "Internal:///" , UPLOADS [ NPATHINDEX] . UPLOADNAME )  ) ; 
                    
                    else if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Left( UPLOADS[ NPATHINDEX].UPLOADNAME , 3 ) == "Sys"))  ) ) 
                        SBACK_STRING  .UpdateValue ( Functions.Remove ( "System:///" , UPLOADS [ NPATHINDEX] . UPLOADNAME )  ) ; 
                    
                    //' Check if the up index is done
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( CYNAPBROWSING . UploadStatus == "done"))  ) ) 
                        {
                        //' Set the done flags 
                        PATH_STATUS [ NPATHINDEX]  .Value = (ushort) ( 1 ) ; 
                        // A finished upload gets status 1 with the fail flag cleared; its row
                        // keeps only the converted name, with no progress prefix.
                        PATH_FAILED [ NPATHINDEX]  .Value = (ushort) ( 0 ) ; 
                        PATH_NAME [ NPATHINDEX]  .UpdateValue ( "" + CONVERTFROMUTF8( __context__ , UPLOADS [ NPATHINDEX] . UPLOADNAME ) + ""  ) ; 
                        } 
                    
                    
                    else if ( Functions.TestForTrue  ( ( Functions.BoolToInt( CYNAPBROWSING . UploadStatus == "failed"))  ) ) 
                        {
                        //' Set the failed flags 
                        PATH_STATUS [ NPATHINDEX]  .Value = (ushort) ( 2 ) ; 
                        // Failed uploads get status 2 and fail flag 1. The enable step below
                        // disables status 2, and the separate failed check then turns the row back
                        // on.
                        PATH_FAILED [ NPATHINDEX]  .Value = (ushort) ( 1 ) ; 
                        PATH_NAME [ NPATHINDEX]  .UpdateValue ( "" + CONVERTFROMUTF8( __context__ , UPLOADS [ NPATHINDEX] . UPLOADNAME ) + ""  ) ; 
                        } 
                    
                    
                    else if ( Functions.TestForTrue  ( ( Functions.BoolToInt( CYNAPBROWSING . UploadStatus == "running"))  ) ) 
                        {
                        //' Set the executing flags 
                        PATH_STATUS [ NPATHINDEX]  .Value = (ushort) ( 4 ) ; 
                        // Running uploads get status 4 and have PATH_FAILED set to 1, so any
                        // status above 1 disables the row. The name is prefixed with the progress,
                        // for example 42 shows as "Progress: 42%" followed by five spaces and the
                        // name.
                        PATH_FAILED [ NPATHINDEX]  .Value = (ushort) ( 1 ) ; 
                        PATH_NAME [ NPATHINDEX]  .UpdateValue ( "Progress: " + Functions.ItoA( (ushort)( CYNAPBROWSING . UploadProgress ) ) + "%" + "     " + CONVERTFROMUTF8( __context__ , UPLOADS [ NPATHINDEX] . UPLOADNAME ) + ""  ) ; 
                        } 
                    
                    
                    else if ( Functions.TestForTrue  ( ( Functions.BoolToInt( CYNAPBROWSING . UploadStatus == "pending"))  ) ) 
                        {
                        //' Set the executing flags 
                        PATH_STATUS [ NPATHINDEX]  .Value = (ushort) ( 4 ) ; 
                        // Pending is shown exactly like running, with the same flags and progress
                        // prefix, so the panel cannot tell the two states apart.
                        PATH_FAILED [ NPATHINDEX]  .Value = (ushort) ( 1 ) ; 
                        PATH_NAME [ NPATHINDEX]  .UpdateValue ( "Progress: " + Functions.ItoA( (ushort)( CYNAPBROWSING . UploadProgress ) ) + "%" + "     " + CONVERTFROMUTF8( __context__ , UPLOADS [ NPATHINDEX] . UPLOADNAME ) + ""  ) ; 
                        } 
                    
                    
                    else if ( Functions.TestForTrue  ( ( Functions.BoolToInt( CYNAPBROWSING . UploadStatus == "aborted"))  ) ) 
                        {
                        //' Set the aborted flags 
                        PATH_STATUS [ NPATHINDEX]  .Value = (ushort) ( 2 ) ; 
                        // Aborted gets the same flags as failed (status 2, fail 1). Unlike failed,
                        // it is not re-enabled below, so an aborted row stays disabled.
                        PATH_FAILED [ NPATHINDEX]  .Value = (ushort) ( 1 ) ; 
                        PATH_NAME [ NPATHINDEX]  .UpdateValue ( "" + CONVERTFROMUTF8( __context__ , UPLOADS [ NPATHINDEX] . UPLOADNAME ) + ""  ) ; 
                        } 
                    
                    else 
                        {
                        //' Set all flags 
                        PATH_STATUS [ NPATHINDEX]  .Value = (ushort) ( 0 ) ; 
                        // Any status text not matched above clears both flags. Status 0 then
                        // passes the enable test, so the row is enabled.
                        PATH_FAILED [ NPATHINDEX]  .Value = (ushort) ( 0 ) ; 
                        PATH_NAME [ NPATHINDEX]  .UpdateValue ( "" + CONVERTFROMUTF8( __context__ , UPLOADS [ NPATHINDEX] . UPLOADNAME ) + ""  ) ; 
                        } 
                    
                    
                    //' Enable file downloads unless directory or failed
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ( Functions.TestForTrue  ( ( Functions.BoolToInt( PATH_TYPE [ NPATHINDEX].Value == 0))  ) ) || ( Functions.TestForTrue  ( ( Functions.BoolToInt( PATH_STATUS [ NPATHINDEX].Value > 1))  ) )))  ) ) 
                        PATH_ENABLED [ NPATHINDEX]  .Value = (ushort) ( 0 ) ; 
                    
                    else 
                        PATH_ENABLED [ NPATHINDEX]  .Value = (ushort) ( 1 ) ; 
                    
                    //' Always enable if upload failed
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( UPLOADS [ NPATHINDEX] . UPLOADSTATUS == "failed"))  ) ) 
                        PATH_ENABLED [ NPATHINDEX]  .Value = (ushort) ( 1 ) ; 
                    
                    
                    //' Hide the options as we don't want them displayed while scrolling
                    OPTIONS_PATH_VISIBLE [ NPATHINDEX]  .Value = (ushort) ( 0 ) ; 
                    // Resetting the per-row up/down flag along with OPTIONS_PATH_VISIBLE means a
                    // redraw never leaves an options state attached to a row that now holds a
                    // different upload.
                    GNUPDOWN_FLAG [ NPATHINDEX ]  = (ushort) ( 0 ) ; 
                    
                    //' Set the paths index array
                    PATHS [ NPATHINDEX] .PATHNAME .UpdateValue ( UPLOADS [ NPATHINDEX] . UPLOADNAME  ) ; 
                    // PATHTYPE "up" and an empty download status mark this row as an upload in the
                    // shared PATHS array, even though PATHS is also used for other list types.
                    // PATHPRELOAD is cleared.
                    PATHS [ NPATHINDEX] .PATHTYPE .UpdateValue ( "up"  ) ; 
                    PATHS [ NPATHINDEX] .PATHPRELOAD  = (ushort) ( 0 ) ; 
                    PATHS [ NPATHINDEX] .PATHDOWNLOADSTATUS .UpdateValue ( ""  ) ; 
                    PATHS [ NPATHINDEX] .PATHUPLOADSTATUS .UpdateValue ( UPLOADS [ NPATHINDEX] . UPLOADSTATUS  ) ; 
                    PATHS [ NPATHINDEX] .PATHUPLOADPROGRESS  = (ushort) ( UPLOADS [ NPATHINDEX] . UPLOADPROGRESS ) ; 
                    
                    } 
                
                
                else 
                    {
                    //' Inappropriate page index, clear the line
                    PATH_NAME [ NPATHINDEX]  .UpdateValue ( ""  ) ; 
                    // Type 20 marks an empty row. Status and fail are zeroed so the row shows no
                    // leftover state from the previous page.
                    PATH_TYPE [ NPATHINDEX]  .Value = (ushort) ( 20 ) ; 
                    PATH_ENABLED [ NPATHINDEX]  .Value = (ushort) ( 0 ) ; 
                    OPTIONS_PATH_VISIBLE [ NPATHINDEX]  .Value = (ushort) ( 0 ) ; 
                    PATH_STATUS [ NPATHINDEX]  .Value = (ushort) ( 0 ) ; 
                    PATH_FAILED [ NPATHINDEX]  .Value = (ushort) ( 0 ) ; 
                    } 
                
                } 
            
            //' End update loop
            
            
            }
            
        private void DRIVESELECT (  Crestron.Logos.SplusObjects.SplusExecutionContext __context__ ) 
            { 
            
                { 
                //' Set the drive selected
                GSDRIVESELECTED .UpdateValue ( GSDRIVEID + ":///"  ) ; 
                
                
                //' Tell CynapBase to get file archives for the chosen drive
                CYNAPBROWSING . getFilePaths (  ((object)(GSDRIVESELECTED))  .ToString()  ,  ((object)(""))  .ToString() ) ; 
                
                
                //' List is now down a level
                GNPATHLEVEL = (ushort) ( 2 ) ; 
                // Level 2 with drive level 1 means the first folder level inside a drive.
                // BACKFUNCTION reads these two values to decide whether Back returns to the drive
                // list (subpage 1) or to a cloud/local list.
                GNDRIVELEVEL = (ushort) ( 1 ) ; 
                GNDISPLAYBROWSINGTYPE = (ushort) ( 1 ) ; 
                BROWSESUBPAGES (  __context__ , (ushort)( 3 )) ; 
                // LIST_LEVEL_OUT is pulsed high here as the list moves down a level. BACKFUNCTION
                // sets it the same way when it moves up.
                LIST_LEVEL_OUT  .Value = (ushort) ( 1 ) ; 
                
                //' Set the back button to Local or Cloud
                GSBACKBUTTONTEXT [ GNPATHLEVEL]  .UpdateValue ( GSDRIVENAME  ) ; 
                // GSBACKBUTTONTEXT works as a stack indexed by GNPATHLEVEL: entry 2 holds the
                // drive name for the header, and entry 1 holds the text shown on the Back button.
                BROWSE_LIST_DRIVE_TYPE  .Value = (ushort) ( GNDRIVELEVEL ) ; 
                BROWSE_LIST_HEADER_TEXT  .UpdateValue ( CONVERTFROMUTF8( __context__ , GSBACKBUTTONTEXT [ GNPATHLEVEL] )  ) ; 
                BACK_BUTTON_TEXT  .UpdateValue ( CONVERTFROMUTF8( __context__ , GSBACKBUTTONTEXT [ GNPATHLEVEL - 1] )  ) ; 
                
                //' Hide the options buttons
                UPLOAD_OPTIONS_SHOW  .Value = (ushort) ( 0 ) ; 
                DOWNLOAD_OPTIONS_SHOW  .Value = (ushort) ( 0 ) ; 
                } 
            
            }
            
        private void UPLOADTONETDRIVE (  Crestron.Logos.SplusObjects.SplusExecutionContext __context__, ushort NETDRIVEID ) 
            { 
            Crestron.Logos.SplusObjects.CrestronString SSOURCEURL;
            SSOURCEURL  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingUTF8, 1024, this ) ;
            
            Crestron.Logos.SplusObjects.CrestronString SSOURCEPATH;
            SSOURCEPATH  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingUTF8, 1024, this ) ;
            
            Crestron.Logos.SplusObjects.CrestronString STARGETURL;
            STARGETURL  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingUTF8, 1024, this ) ;
            
            
            
            
            //' Build the source path for CynapBase to send file
            SSOURCEPATH  .UpdateValue ( "Internal:///" + GSPATHSELECTED [GNPATHLEVEL]  ) ; 
            
            //' Build the target url & it's destination netdrive
            STARGETURL  .UpdateValue ( "netdrive" + Functions.ItoA( (ushort)( NETDRIVEID ) ) + ":///"  ) ; 
            
            //' Tell CynapBase to send the file upload to the target URL
            CYNAPBROWSING . setFileUploadToNetDrive (  ((object)(STARGETURL))  .ToString()  ,  ((object)(SSOURCEPATH))  .ToString() ) ; 
            
            }
            
        /// <summary>
        /// Polls the download list and does not return until GNGETDOWNLOADS is cleared by other
        /// code, so the caller is blocked for the whole time downloads are being browsed. Each pass
        /// re-requests the download paths and redraws starting at row index GNPATHINDEX.
        /// </summary>
        private void GETDOWNLOADS (  Crestron.Logos.SplusObjects.SplusExecutionContext __context__ ) 
            { 
            
                { 
                //' Reset the list line index
                GNPATHINDEX = (ushort) ( 1 ) ; 
                // GNPATHINDEX is set to 1 only once, before the loop, so a scroll position changed
                // elsewhere during the delay is kept on the next pass.
                while ( Functions.TestForTrue  ( ( GNGETDOWNLOADS)  ) ) 
                    {
                    //' If options aren't visble
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue  ( ( DOWNLOAD_OPTIONS_SHOW.Value)  ) ))  ) ) 
                        { 
                        } 
                    
                    
                    
                    
                    else 
                        {
                        //' Set browsing type to downloads
                        GNPATHLEVEL = (ushort) ( 2 ) ; 
                        // These assignments repeat on every pass while the options are hidden.
                        // Because of this, BACKFUNCTION's level and drive-id checks always see
                        // downloads mode (level 2, drive level 2, "GetDownloads").
                        GNDRIVELEVEL = (ushort) ( 2 ) ; 
                        GSDRIVEID .UpdateValue ( "GetDownloads"  ) ; 
                        // getDownloadPaths is called before DISPLAYDOWNLOADLIST on every pass, so
                        // each redraw uses a newly requested list.
                        CYNAPBROWSING . getDownloadPaths (  ) ; 
                        
                        //' Set the browse list display data
                        BROWSE_LIST_DRIVE_TYPE  .Value = (ushort) ( GNDRIVELEVEL ) ; 
                        GNDISPLAYBROWSINGTYPE = (ushort) ( 2 ) ; 
                        GSBACKBUTTONTEXT [ 1]  .UpdateValue ( "Downloads"  ) ; 
                        BROWSE_LIST_HEADER_TEXT  .UpdateValue ( GSBACKBUTTONTEXT [ 1]  ) ; 
                        BROWSESUBPAGES (  __context__ , (ushort)( 3 )) ; 
                        // Unlike GETUPLOADS, the download list is drawn right away in the same
                        // pass, not through a wait.
                        DISPLAYDOWNLOADLIST (  __context__ , (ushort)( GNPATHINDEX )) ; 
                        } 
                    
                    //' Loop
                    Functions.Delay (  (int) ( 500 ) ) ; 
                    } 
                
                }
            
            }
            
        /// <summary>
        /// Polls the upload list in the same way as GETDOWNLOADS and does not return while
        /// GNGETUPLOADS stays set. It also uses GNDISPLAYBROWSINGTYPE 3 and the "GetUploads" drive
        /// id.
        /// </summary>
        private void GETUPLOADS (  Crestron.Logos.SplusObjects.SplusExecutionContext __context__ ) 
            { 
            
                { 
                //' Reset the list line index
                GNPATHINDEX = (ushort) ( 1 ) ; 
                // While UPLOAD_OPTIONS_SHOW is set, the refresh is skipped so an open options
                // panel is not redrawn under the user.
                while ( Functions.TestForTrue  ( ( GNGETUPLOADS)  ) ) 
                    {
                    //' If options aren't visble
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue  ( ( UPLOAD_OPTIONS_SHOW.Value)  ) ))  ) ) 
                        { 
                        } 
                    
                    
                    
                    
                    else 
                        {
                        //' Set browsing type to uploads
                        GNPATHLEVEL = (ushort) ( 2 ) ; 
                        GNDRIVELEVEL = (ushort) ( 2 ) ; 
                        GSDRIVEID .UpdateValue ( "GetUploads"  ) ; 
                        CYNAPBROWSING . getUploadPaths (  ) ; 
                        
                        //' Set the browse list display data
                        BROWSE_LIST_DRIVE_TYPE  .Value = (ushort) ( GNDRIVELEVEL ) ; 
                        GNDISPLAYBROWSINGTYPE = (ushort) ( 3 ) ; 
                        GSBACKBUTTONTEXT [ 1]  .UpdateValue ( "Uploads"  ) ; 
                        BROWSE_LIST_HEADER_TEXT  .UpdateValue ( GSBACKBUTTONTEXT [ 1]  ) ; 
                        BROWSESUBPAGES (  __context__ , (ushort)( 3 )) ; 
                        // The redraw is not done here. A wait of 25 is scheduled, and its callback
                        // runs DISPLAYUPLOADLIST. Each pass that reaches this point schedules a
                        // new wait.
                        CreateWait ( "__SPLS_TMPVAR__WAITLABEL_1__" , 25 , __SPLS_TMPVAR__WAITLABEL_1___Callback ) ;
                        }
                    
                    //' Loop
                    Functions.Delay (  (int) ( 500 ) ) ; 
                    } 
                
                }
            
            }
            
        /// <summary>
        /// Wait callback scheduled by GETUPLOADS. It redraws the upload list from GNPATHINDEX as
        /// that value stands when the wait fires, not when it was created. The wait removes itself
        /// from the list before drawing, and any exception goes to ObjectCatchHandler.
        /// </summary>
        public void __SPLS_TMPVAR__WAITLABEL_1___CallbackFn(object stateInfo)
        {
        
            try
            {
                Wait __LocalWait__ = (Wait)stateInfo;
                SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
                __LocalWait__.RemoveFromList();
                
                
                    {
                    DISPLAYUPLOADLIST (  __context__ , (ushort)( GNPATHINDEX )) ; 
                    }
                
        
            }
            catch(Exception ObjectCatchHandlerException)
            {
                ObjectCatchHandler(ObjectCatchHandlerException);
            }
            finally
            {
                ObjectFinallyHandler();
                
            }
        
        }
        
    /// <summary>
    /// Handles the Back button. Above level 2 it steps up one folder, or re-enters the download
    /// list. At level 2 it goes back to the drive or cloud/local list page, or again re-enters
    /// downloads. At level 0 or 1 it only hides the options and clears GNGETFILES.
    /// </summary>
    private void BACKFUNCTION (  Crestron.Logos.SplusObjects.SplusExecutionContext __context__ ) 
        { 
        
            { 
            //' Hide options buttons
            UPLOAD_OPTIONS_SHOW  .Value = (ushort) ( 0 ) ; 
            DOWNLOAD_OPTIONS_SHOW  .Value = (ushort) ( 0 ) ; 
            
            //' Don't allow local file listing
            GNGETFILES = (ushort) ( 0 ) ; 
            
            // For example, level 4 drops to 3: the path list for GSPATHSELECTED[3] is requested,
            // the header shows GSBACKBUTTONTEXT[3], and Back shows entry 2.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GNPATHLEVEL > 2))  ) ) 
                {
                GNPATHLEVEL = (ushort) ( GNPATHLEVEL - 1 ) ; 
                
                //' Check if downloads are being listed
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GSDRIVEID == "GetDownloads"))  ) ) 
                    { 
                    GNGETDOWNLOADS = (ushort) ( 1 ) ; 
                    GNGETUPLOADS = (ushort) ( 0 ) ; 
                    // GETDOWNLOADS loops while GNGETDOWNLOADS is set, so this call does not return
                    // until that flag is cleared. On its first pass it sets GNPATHLEVEL back to 2.
                    GETDOWNLOADS (  __context__  ) ; 
                    } 
                
                
                else 
                    {
                    //' Pop back a level in browsing
                    CYNAPBROWSING . getFilePaths (  ((object)(GSDRIVESELECTED))  .ToString()  ,  ((object)(GSPATHSELECTED [ GNPATHLEVEL]))  .ToString() ) ; 
                    // The decrement has already happened, so GSPATHSELECTED and GSBACKBUTTONTEXT
                    // are indexed at the parent level. The Back label then takes the entry one
                    // level higher still.
                    LIST_LEVEL_OUT  .Value = (ushort) ( 1 ) ; 
                    
                    
                    BROWSE_LIST_HEADER_TEXT  .UpdateValue ( CONVERTFROMUTF8( __context__ , GSBACKBUTTONTEXT [ GNPATHLEVEL] )  ) ; 
                    BACK_BUTTON_TEXT  .UpdateValue ( CONVERTFROMUTF8( __context__ , GSBACKBUTTONTEXT [ GNPATHLEVEL - 1] )  ) ; 
                    } 
                
                } 
            
            
            //' We're at cloud or local drive level
            else if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GNPATHLEVEL == 2))  ) ) 
                {
                //' Set the back button to blank
                BROWSE_LIST_HEADER_TEXT  .UpdateValue ( CONVERTFROMUTF8( __context__ , GSBACKBUTTONTEXT [ GNPATHLEVEL - 1] )  ) ; 
                // At level 2 there is nothing further to go back to within the list, so the Back
                // label is cleared and the header takes the level 1 text.
                BACK_BUTTON_TEXT  .UpdateValue ( ""  ) ; 
                
                
                //' We're at the local or cloud list page
                GNPATHLEVEL = (ushort) ( 0 ) ; 
                
                //' If we're at the local drive level
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GNDRIVELEVEL == 1))  ) ) 
                    { 
                    //' Display drive levels
                    BROWSESUBPAGES (  __context__ , (ushort)( 1 )) ; 
                    // Level 0 together with drive level 1 returns to the drive list on subpage 1.
                    // Clearing the cloud drive index means no cloud drive stays selected.
                    BROWSING_CLOUD_DRIVE_INDEX  .Value = (ushort) ( 0 ) ; 
                    } 
                
                else 
                    {
                    //' Check if downloads are being listed
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GSDRIVEID == "GetDownloads"))  ) ) 
                        { 
                        GNGETDOWNLOADS = (ushort) ( 1 ) ; 
                        GNGETUPLOADS = (ushort) ( 0 ) ; 
                        // Because the options were hidden at the top of this function,
                        // GETDOWNLOADS goes straight into a refresh. It resets GNPATHLEVEL to 2
                        // and GNDRIVELEVEL to 2, so Back at the top of the downloads list shows
                        // downloads again.
                        GETDOWNLOADS (  __context__  ) ; 
                        } 
                    
                    //' We're at the level 1 list page (LOCAL or CLOUD drive)
                    else 
                        BROWSESUBPAGES (  __context__ , (ushort)( 2 )) ; 
                    
                    } 
                
                } 
            
            }
            
        }
        
    /// <summary>
    /// Runs when CYNAPBROWSING reports a mount change and rebuilds the drive list through
    /// PROCESSDRIVES. Events from any other Browsing instance are ignored. There is no catch block
    /// here, only the finally handler.
    /// </summary>
    public void CYNAP_MOUNTS_UPDATE ( object __sender__, EventArgs E )
        {
        CynapBase.Browsing BROWSER = (CynapBase.Browsing)__sender__;
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
                { 
                //' Check if this is the upload browser
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( BROWSER == CYNAPBROWSING))  ) ) 
                    { 
                    //' Process the drives list
                    PROCESSDRIVES (  __context__  ) ; 
                    } 
                
                
                else 
                    { 
                    } 
                
                }
            
            
    
        }
        finally { ObjectFinallyHandler(); }
        }
        
    /// <summary>
    /// Runs when a path list update arrives. It resets the list to row index 1 and schedules a wait
    /// of 20, whose callback draws the list. This gives the redraw a short gap after the event.
    /// </summary>
    public void CYNAP_BROWSINGPATHS_UPDATE ( object __sender__, EventArgs E )
        {
        CynapBase.Browsing BROWSER = (CynapBase.Browsing)__sender__;
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
                { 
                //' Check if this is the upload browser
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( BROWSER == CYNAPBROWSING))  ) ) 
                    { 
                    //' Reset the list line index
                    GNPATHINDEX = (ushort) ( 1 ) ; 
                    CreateWait ( "__SPLS_TMPVAR__WAITLABEL_2__" , 20 , __SPLS_TMPVAR__WAITLABEL_2___Callback ) ;
                    } 
                
                
                else 
                    { 
                    } 
                
                }
            
            
    
        }
        finally { ObjectFinallyHandler(); }
        }
        
    /// <summary>
    /// Wait callback for path updates. It draws the path list from GNPATHINDEX, which the event
    /// handler set to 1 unless other code changed it before the wait fired. The wait removes itself
    /// first, and exceptions go to ObjectCatchHandler.
    /// </summary>
    public void __SPLS_TMPVAR__WAITLABEL_2___CallbackFn(object stateInfo)
    {
    
        try
        {
            Wait __LocalWait__ = (Wait)stateInfo;
            SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
            __LocalWait__.RemoveFromList();
            
            
                {
                DISPLAYPATHLIST (  __context__ , (ushort)( GNPATHINDEX )) ; 
                }
            
    
        }
        catch(Exception ObjectCatchHandlerException)
        {
            ObjectCatchHandler(ObjectCatchHandlerException);
        }
        finally
        {
            ObjectFinallyHandler();
            
        }
    
    }
    
/// <summary>
/// Shows the upload status indicator whenever CYNAPBROWSING reports a nonzero gnUploadStatus, and
/// hides it at 0. Only the zero/nonzero distinction reaches the panel.
/// </summary>
public void CYNAP_UPLOADSTATUS_UPDATE ( object __sender__, EventArgs E )
    {
    CynapBase.Browsing BROWSER = (CynapBase.Browsing)__sender__;
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
            { 
            //' Check if this is the upload browser
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( BROWSER == CYNAPBROWSING))  ) ) 
                {
                //' Get the uploads
                GNUPLOADSTATUS = (ushort) ( CYNAPBROWSING.gnUploadStatus ) ; 
                
                
                //' Check the status of any upload operation
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GNUPLOADSTATUS > 0))  ) ) 
                    UPLOAD_STATUS_SHOW  .Value = (ushort) ( 1 ) ; 
                
                else 
                    UPLOAD_STATUS_SHOW  .Value = (ushort) ( 0 ) ; 
                
                } 
            
            
            else 
                { 
                } 
            
            }
        
        
    
    }
    finally { ObjectFinallyHandler(); }
    }
    
/// <summary>
/// Mirrors the upload status handler for downloads. Testing GNDOWNLOADSTATUS for truth gives the
/// same result as testing &gt; 0 for an unsigned value.
/// </summary>
public void CYNAP_DOWNLOADSTATUS_UPDATE ( object __sender__, EventArgs E )
    {
    CynapBase.Browsing BROWSER = (CynapBase.Browsing)__sender__;
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
            { 
            //' Check if this is the upload browser
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( BROWSER == CYNAPBROWSING))  ) ) 
                {
                //' Get the downloads
                GNDOWNLOADSTATUS = (ushort) ( CYNAPBROWSING.gnDownloadStatus ) ; 
                
                
                //' Check the status of any download operation
                if ( Functions.TestForTrue  ( ( GNDOWNLOADSTATUS)  ) ) 
                    DOWNLOAD_STATUS_SHOW  .Value = (ushort) ( 1 ) ; 
                
                else 
                    DOWNLOAD_STATUS_SHOW  .Value = (ushort) ( 0 ) ; 
                
                } 
            
            
            else 
                { 
                } 
            
            }
        
        
    
    }
    finally { ObjectFinallyHandler(); }
    }
    
/// <summary>
/// Sets GET_UPLOADS_AVAILABLE from the upload count. While uploads are being listed, it redraws the
/// list from the first row whenever that count changes.
/// </summary>
public void CYNAP_UPLOAD_UPDATE ( object __sender__, EventArgs E )
    {
    CynapBase.Browsing BROWSER = (CynapBase.Browsing)__sender__;
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
            { 
            //' Check if this is the upload browser
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( BROWSER == CYNAPBROWSING))  ) ) 
                {
                //' Get the uploads
                GNUPLOADS = (ushort) ( CYNAPBROWSING.gnUploads ) ; 
                
                
                //' Check for any uploads available
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GNUPLOADS > 0))  ) ) 
                    GET_UPLOADS_AVAILABLE  .Value = (ushort) ( 1 ) ; 
                
                else 
                    GET_UPLOADS_AVAILABLE  .Value = (ushort) ( 0 ) ; 
                
                
                //' If we're currently listing uploads
                if ( Functions.TestForTrue  ( ( GNGETUPLOADS)  ) ) 
                    {
                    //' Check if the upload count has changed
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( GNTOTALUPLOADS == GNUPLOADS )))  ) ) 
                        {
                        //' Update the total uploads globally
                        GNTOTALUPLOADS = (ushort) ( GNUPLOADS ) ; 
                        
                        //' Reset the list line index
                        GNPATHINDEX = (ushort) ( 1 ) ; 
                        // For example, GNTOTALUPLOADS 3 and a new count of 4 trigger a redraw from
                        // row 1 and store 4. A later event that still reports 4 redraws nothing,
                        // so progress on existing rows is refreshed only by the GETUPLOADS loop.
                        LIST_LEVEL_OUT  .Value = (ushort) ( 1 ) ; 
                        DISPLAYUPLOADLIST (  __context__ , (ushort)( 1 )) ; 
                        } 
                    
                    } 
                
                } 
            
            
            else 
                { 
                } 
            
            }
        
        
    
    }
    finally { ObjectFinallyHandler(); }
    }
    
}
}
