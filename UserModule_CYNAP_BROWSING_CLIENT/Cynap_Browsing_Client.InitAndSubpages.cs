/*
 * Sets up and drives the browsing side of a user interface module. At start it hooks ten update
 * events of the CYNAPBROWSING object, and it holds helpers that convert text and set outputs.
 * CONVERTFROMUTF8 turns two-byte UTF-8 sequences led by bytes 194 or 195 into single-byte
 * characters in a new string of up to 255 characters. BROWSESUBPAGES picks which of the local
 * drives, cloud drives or files subpages is raised and clears the upload and download option
 * panes. UPLOADDRIVESAVAILABLE recomputes one show flag per drive from its mounted input and
 * stored permission value. These last two only write outputs and read class state, so they can be
 * called in any order and again at any time.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using CynapBase;

namespace UserModule_CYNAP_BROWSING_CLIENT
{
    public partial class UserModuleClass_CYNAP_BROWSING_CLIENT : SplusObject
    {
        /// <summary>
        /// Prints a version banner, then attaches one handler to each of ten CYNAPBROWSING events.
        /// Each += runs inside its own Enter/Leave pair on g_criticalSection, so a subscription
        /// never overlaps other code holding that same lock. The finally block releases the lock
        /// even if the attach throws, so a failed subscription cannot leave the section held.
        /// </summary>
        void INIT( SplusExecutionContext __context__ ) 
            { 
            __context__.SourceCodeLine = 371;
            __context__.SourceCodeLine = 375;
            // The three ushort arguments fill the {0:d}.{1:d}.{2:d} slots, so the banner reads
            // ver. 3.0.0.
            Trace ( "Cynap Browsing Client ver. {0:d}.{1:d}.{2:d}. Lorvirio GmbH.\r\n" , (ushort)( 3) , (ushort)( 0) , (ushort)( 0) ) ; 
            __context__.SourceCodeLine = 377;
            // The lock is taken and released once per event rather than once around all ten.
            // Another thread waiting on g_criticalSection can therefore run between two
            // subscriptions, and any event raised before its handler is attached is not seen by
            // this module.
            try { g_criticalSection.Enter( ); 
            CYNAPBROWSING .EventBrowsingPathsUpdate  +=  new System.EventHandler ( CYNAP_BROWSINGPATHS_UPDATE ) ; }
            finally { g_criticalSection.Leave( ); }
            
            __context__.SourceCodeLine = 378;
            try { g_criticalSection.Enter( ); 
            CYNAPBROWSING .EventUserDataUpdate  +=  new System.EventHandler ( CYNAP_USERDATA_UPDATE ) ; }
            finally { g_criticalSection.Leave( ); }
            
            __context__.SourceCodeLine = 379;
            try { g_criticalSection.Enter( ); 
            CYNAPBROWSING .EventBrowsingDrivesUpdate  +=  new System.EventHandler ( CYNAP_MOUNTS_UPDATE ) ; }
            finally { g_criticalSection.Leave( ); }
            
            __context__.SourceCodeLine = 381;
            try { g_criticalSection.Enter( ); 
            CYNAPBROWSING .EventSourceLocalSelected  +=  new System.EventHandler ( CYNAP_SOURCELOCAL_UPDATE ) ; }
            finally { g_criticalSection.Leave( ); }
            
            __context__.SourceCodeLine = 382;
            try { g_criticalSection.Enter( ); 
            CYNAPBROWSING .EventSourceCloudSelected  +=  new System.EventHandler ( CYNAP_SOURCECLOUD_UPDATE ) ; }
            finally { g_criticalSection.Leave( ); }
            
            __context__.SourceCodeLine = 383;
            try { g_criticalSection.Enter( ); 
            CYNAPBROWSING .EventCloudStatusDataUpdate  +=  new System.EventHandler ( CYNAP_CLOUDSTATUS_UPDATE ) ; }
            finally { g_criticalSection.Leave( ); }
            
            // Upload and download each have both a status event and an update event, so transfers
            // use four separate handlers.
            __context__.SourceCodeLine = 385;
            try { g_criticalSection.Enter( ); 
            CYNAPBROWSING .EventBrowsingUploadStatusUpdate  +=  new System.EventHandler ( CYNAP_UPLOADSTATUS_UPDATE ) ; }
            finally { g_criticalSection.Leave( ); }
            
            __context__.SourceCodeLine = 386;
            try { g_criticalSection.Enter( ); 
            CYNAPBROWSING .EventBrowsingUploadUpdate  +=  new System.EventHandler ( CYNAP_UPLOAD_UPDATE ) ; }
            finally { g_criticalSection.Leave( ); }
            
            __context__.SourceCodeLine = 387;
            try { g_criticalSection.Enter( ); 
            CYNAPBROWSING .EventBrowsingDownloadStatusUpdate  +=  new System.EventHandler ( CYNAP_DOWNLOADSTATUS_UPDATE ) ; }
            finally { g_criticalSection.Leave( ); }
            
            
            __context__.SourceCodeLine = 388;
            try { g_criticalSection.Enter( ); 
            CYNAPBROWSING .EventBrowsingDownloadUpdate  +=  new System.EventHandler ( CYNAP_DOWNLOAD_UPDATE ) ; }
            finally { g_criticalSection.Leave( ); }
            
            
            }
            
    /// <summary>
    /// Builds a new ASCII-encoded string from SUTF8, reading one byte at a time through the 1-based
    /// Byte helper. Bytes of 192 or below are copied as they are. A byte above 192 is treated as
    /// the lead of a two-byte pair, and the pair yields one character. Empty input skips the loop
    /// and returns an empty string.
    /// </summary>
    private Crestron.Logos.SplusObjects.CrestronString CONVERTFROMUTF8 ( SplusExecutionContext __context__ , Crestron.Logos.SplusObjects.CrestronString SUTF8 ) 
        { 
        ushort NLEN = 0;
        ushort LOOP = 0;
        ushort NCHAR = 0;
        
        Crestron.Logos.SplusObjects.CrestronString RETURN__;
        	// Capacity 255 bounds the result, and each pass of the loop appends exactly one
        	// character to it.
        	RETURN__ = new Crestron.Logos.SplusObjects.CrestronString(Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
        	
        
        __context__.SourceCodeLine = 407;
        
            
        __context__.SourceCodeLine = 411;
        // NLEN fixes the upper bound once before the loop; the body also advances LOOP by itself
        // when it consumes a pair.
        NLEN = (ushort) ( Functions.Length( SUTF8 ) ) ; 
        __context__.SourceCodeLine = 412;
        ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
        ushort __FN_FOREND_VAL__1 = (ushort)NLEN; 
        int __FN_FORSTEP_VAL__1 = (int)1; 
        // With a positive step only the first branch of the condition applies, so this walks LOOP
        // from 1 up to NLEN inclusive.
        for ( LOOP  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (LOOP  >= __FN_FORSTART_VAL__1) && (LOOP  <= __FN_FOREND_VAL__1) ) : ( (LOOP  <= __FN_FORSTART_VAL__1) && (LOOP  >= __FN_FOREND_VAL__1) ) ; LOOP  += (ushort)__FN_FORSTEP_VAL__1) 
            { 
            __context__.SourceCodeLine = 414;
            // NCHAR holds the current byte; on the pair path it is overwritten with the decoded
            // value before being appended.
            NCHAR = (ushort) ( Byte( SUTF8 , (int)( LOOP ) ) ) ; 
            __context__.SourceCodeLine = 415;
            // The test is strictly greater than 192, so a byte of exactly 192 takes the else
            // branch and is copied unchanged.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (NCHAR > 192))  ) ) 
                {
                __context__.SourceCodeLine = 417;
                // Steps onto the second byte of the pair here, and the for statement's own
                // increment then moves past it, so each pair consumes two positions in total.
                LOOP  = (ushort) ( (LOOP + 1) ) ; 
                __context__.SourceCodeLine = 418;
                int __SPLS_TMPVAR__SWTCH_1__ = ((int)NCHAR);
                
                // Lead 194 keeps the second byte as is, so bytes 194,169 become character 169. Any
                // lead other than 194 or 195 matches neither branch. In that case NCHAR keeps the
                // lead byte's value and the second byte is dropped.
                if(__SPLS_TMPVAR__SWTCH_1__ == ( 194 ))
                    { 
                    __context__.SourceCodeLine = 420;
                    NCHAR = (ushort) ( Byte( SUTF8 , (int)( LOOP ) ) ) ; 
                    }
                
                else if(__SPLS_TMPVAR__SWTCH_1__ == ( 195 ))
                    { 
                    // Lead 195 adds 64 to the second byte. For example, bytes 195,188 give 188 +
                    // 64 = 252, so the pair becomes one byte of value 252.
                    __context__.SourceCodeLine = 421;
                    NCHAR = (ushort) ( (Byte( SUTF8 , (int)( LOOP ) ) + 64) ) ; 
                    }
                
                __context__.SourceCodeLine = 423;
                // Appends exactly one character per pair, whichever branch set NCHAR.
                RETURN__  .UpdateValue ( RETURN__ + Functions.Chr (  (int) ( NCHAR ) )  ) ; 
                }
            
            else 
                {
                // Single-byte path: values from 0 to 192 are appended unchanged, so plain ASCII
                // input passes through as it is.
                __context__.SourceCodeLine = 427;
                RETURN__  .UpdateValue ( RETURN__ + Functions.Chr (  (int) ( NCHAR ) )  ) ; 
                }
            
            __context__.SourceCodeLine = 412;
            } 
        
        
        
        __context__.SourceCodeLine = 431;
        return ( RETURN__ ) ; 
        
            
        }
        
    /// <summary>
    /// Selects the visible browse subpage from NSETUP: 1 is local drives, 2 is cloud drives and 3
    /// is files, while any other value hides all three. For values 1 to 3, exactly one of the three
    /// subpage feedbacks is set high and the other two low, so two subpages are never raised at
    /// once.
    /// </summary>
    private void BROWSESUBPAGES ( SplusExecutionContext __context__, ushort NSETUP ) 
        { 
        
        __context__.SourceCodeLine = 452;
        
            
        __context__.SourceCodeLine = 455;
        
            
        __context__.SourceCodeLine = 459;
        // Both option panes are closed first on every call, whichever subpage is chosen, so
        // switching pages never leaves an upload or download menu open.
        UPLOAD_OPTIONS_SHOW . Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 460;
        DOWNLOAD_OPTIONS_SHOW . Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 462;
        int __SPLS_TMPVAR__SWTCH_2__ = ((int)NSETUP);
        
        // Local drives: the back button is hidden and BROWSING_CLOUD_DRIVE_INDEX is reset to 0.
        if(__SPLS_TMPVAR__SWTCH_2__ == ( 1 ))
            { 
            __context__.SourceCodeLine = 466;
            BROWSE_LOCAL_DRIVES_SUBPAGE_FB . Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 467;
            BROWSE_CLOUD_DRIVES_SUBPAGE_FB . Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 468;
            BROWSE_FILES_SUBPAGE_FB . Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 469;
            BACK_BUTTON_SHOW . Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 470;
            BROWSING_CLOUD_DRIVE_INDEX . Value = (ushort) ( 0 ) ; 
            } 
        
        else if(__SPLS_TMPVAR__SWTCH_2__ == ( 2 ))
            { 
            // Cloud drives: unlike the other branches, this one does not write
            // BROWSING_CLOUD_DRIVE_INDEX, so whatever index was last set stays on that output.
            __context__.SourceCodeLine = 475;
            BROWSE_LOCAL_DRIVES_SUBPAGE_FB . Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 476;
            BROWSE_CLOUD_DRIVES_SUBPAGE_FB . Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 477;
            BROWSE_FILES_SUBPAGE_FB . Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 478;
            BACK_BUTTON_SHOW . Value = (ushort) ( 0 ) ; 
            } 
        
        else if(__SPLS_TMPVAR__SWTCH_2__ == ( 3 ))
            { 
            __context__.SourceCodeLine = 483;
            BROWSE_LOCAL_DRIVES_SUBPAGE_FB . Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 484;
            BROWSE_CLOUD_DRIVES_SUBPAGE_FB . Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 485;
            BROWSE_FILES_SUBPAGE_FB . Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 486;
            // Files: the back button is shown only when both GNGETUPLOADS and GNGETDOWNLOADS are
            // zero; with either flag nonzero it stays hidden. For example, GNGETUPLOADS = 1 and
            // GNGETDOWNLOADS = 0 give BACK_BUTTON_SHOW = 0.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( GNGETUPLOADS  ) || Functions.TestForTrue( GNGETDOWNLOADS  )))) ) 
                { 
                __context__.SourceCodeLine = 486;
                BACK_BUTTON_SHOW . Value = (ushort) ( 0 ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 487;
                BACK_BUTTON_SHOW . Value = (ushort) ( 1 ) ; 
                }
            
            __context__.SourceCodeLine = 488;
            BROWSING_CLOUD_DRIVE_INDEX . Value = (ushort) ( 0 ) ; 
            } 
        
        else 
            { 
            // Any other NSETUP value, including 0, clears all three feedbacks, the back button and
            // the cloud drive index.
            __context__.SourceCodeLine = 493;
            BROWSE_LOCAL_DRIVES_SUBPAGE_FB . Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 494;
            BROWSE_CLOUD_DRIVES_SUBPAGE_FB . Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 495;
            BROWSE_FILES_SUBPAGE_FB . Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 496;
            BACK_BUTTON_SHOW . Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 497;
            BROWSING_CLOUD_DRIVE_INDEX . Value = (ushort) ( 0 ) ; 
            } 
        
            
        }
        
    /// <summary>
    /// Recomputes eighteen upload-target flags, one per drive: eight named drives from DROPBOX to
    /// FTP plus NETDRIVE0 to NETDRIVE9. A flag is set to 1 only when that drive's mounted input is
    /// high and its stored permission value is exactly 1 or 2; every other case writes 0. Each flag
    /// is written on every call, so it reflects only the current inputs and never keeps an earlier
    /// 1.
    /// </summary>
    private void UPLOADDRIVESAVAILABLE ( SplusExecutionContext __context__ ) 
        { 
        
        __context__.SourceCodeLine = 567;
        
            
        __context__.SourceCodeLine = 571;
        // Every drive uses the same test: mounted AND (permission == 1 OR permission == 2). For
        // example, DRIVE_DROPBOX_MOUNTED high with GNDROPBOXDRIVEPERMISSIONS = 2 gives 1. The same
        // input with permission 0 or 3 gives 0, as does permission 1 with the drive unmounted.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( DRIVE_DROPBOX_MOUNTED  .Value) && Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( GNDROPBOXDRIVEPERMISSIONS == 1 ) ) || Functions.TestForTrue ( Functions.BoolToInt ( GNDROPBOXDRIVEPERMISSIONS == 2 ) ) ) ) )))  ) 
            {
            __context__.SourceCodeLine = 571;
            UPLOAD_TO_DROPBOX_SHOW  .Value = (ushort) ( 1 ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 572;
            UPLOAD_TO_DROPBOX_SHOW  .Value = (ushort) ( 0 ) ; 
            }
        
        __context__.SourceCodeLine = 574;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( DRIVE_GOOGLEDRIVE_MOUNTED  .Value) && Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( GNGDRIVEPERMISSIONS == 1 ) ) || Functions.TestForTrue ( Functions.BoolToInt ( GNGDRIVEPERMISSIONS == 2 ) ) ) ) )))  ) 
            {
            __context__.SourceCodeLine = 574;
            UPLOAD_TO_GOOGLEDRIVE_SHOW  .Value = (ushort) ( 1 ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 575;
            UPLOAD_TO_GOOGLEDRIVE_SHOW  .Value = (ushort) ( 0 ) ; 
            }
        
        __context__.SourceCodeLine = 577;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( DRIVE_BOX_MOUNTED  .Value) && Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( GNBOXDRIVEPERMISSIONS == 1 ) ) || Functions.TestForTrue ( Functions.BoolToInt ( GNBOXDRIVEPERMISSIONS == 2 ) ) ) ) )))  ) 
            {
            __context__.SourceCodeLine = 577;
            UPLOAD_TO_BOX_SHOW  .Value = (ushort) ( 1 ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 578;
            UPLOAD_TO_BOX_SHOW  .Value = (ushort) ( 0 ) ; 
            }
        
        __context__.SourceCodeLine = 580;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( DRIVE_JIANGUOYUN_MOUNTED  .Value) && Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( GNJIANGUOYUNDRIVEPERMISSIONS == 1 ) ) || Functions.TestForTrue ( Functions.BoolToInt ( GNJIANGUOYUNDRIVEPERMISSIONS == 2 ) ) ) ) )))  ) 
            {
            __context__.SourceCodeLine = 580;
            UPLOAD_TO_JIANGUOYUN_SHOW  .Value = (ushort) ( 1 ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 581;
            UPLOAD_TO_JIANGUOYUN_SHOW  .Value = (ushort) ( 0 ) ; 
            }
        
        __context__.SourceCodeLine = 583;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( DRIVE_ONEDRIVE_MOUNTED  .Value) && Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( GNONEDRIVEDRIVEPERMISSIONS == 1 ) ) || Functions.TestForTrue ( Functions.BoolToInt ( GNONEDRIVEDRIVEPERMISSIONS == 2 ) ) ) ) )))  ) 
            {
            __context__.SourceCodeLine = 583;
            UPLOAD_TO_ONEDRIVE_SHOW  .Value = (ushort) ( 1 ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 584;
            UPLOAD_TO_ONEDRIVE_SHOW  .Value = (ushort) ( 0 ) ; 
            }
        
        __context__.SourceCodeLine = 586;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( DRIVE_WEBDAV_MOUNTED  .Value) && Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( GNWEBDAVDRIVEPERMISSIONS == 1 ) ) || Functions.TestForTrue ( Functions.BoolToInt ( GNWEBDAVDRIVEPERMISSIONS == 2 ) ) ) ) )))  ) 
            {
            __context__.SourceCodeLine = 586;
            UPLOAD_TO_WEBDAV_SHOW  .Value = (ushort) ( 1 ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 587;
            UPLOAD_TO_WEBDAV_SHOW  .Value = (ushort) ( 0 ) ; 
            }
        
        __context__.SourceCodeLine = 589;
        // USB goes through the same mounted-and-permission test as the other drives; nothing here
        // treats it differently.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( DRIVE_USB_MOUNTED  .Value) && Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( GNUSBDRIVEPERMISSIONS == 1 ) ) || Functions.TestForTrue ( Functions.BoolToInt ( GNUSBDRIVEPERMISSIONS == 2 ) ) ) ) )))  ) 
            {
            __context__.SourceCodeLine = 589;
            UPLOAD_TO_USB_SHOW  .Value = (ushort) ( 1 ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 590;
            UPLOAD_TO_USB_SHOW  .Value = (ushort) ( 0 ) ; 
            }
        
        __context__.SourceCodeLine = 592;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( DRIVE_FTP_MOUNTED  .Value) && Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( GNFTPDRIVEPERMISSIONS == 1 ) ) || Functions.TestForTrue ( Functions.BoolToInt ( GNFTPDRIVEPERMISSIONS == 2 ) ) ) ) )))  ) 
            {
            __context__.SourceCodeLine = 592;
            UPLOAD_TO_FTP_SHOW  .Value = (ushort) ( 1 ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 593;
            UPLOAD_TO_FTP_SHOW  .Value = (ushort) ( 0 ) ; 
            }
        
        __context__.SourceCodeLine = 595;
        // The ten network drive slots follow. Each slot checks its own NETDRIVEn mounted input
        // against its own GNNETDRIVEnPERMISSIONS value, so adding a slot means repeating this
        // block with matching names.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( DRIVE_NETDRIVE0_MOUNTED  .Value) && Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( GNNETDRIVE0PERMISSIONS == 1 ) ) || Functions.TestForTrue ( Functions.BoolToInt ( GNNETDRIVE0PERMISSIONS == 2 ) ) ) ) )))  ) 
            {
            __context__.SourceCodeLine = 595;
            UPLOAD_TO_NETDRIVE0_SHOW  .Value = (ushort) ( 1 ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 596;
            UPLOAD_TO_NETDRIVE0_SHOW  .Value = (ushort) ( 0 ) ; 
            }
        
        __context__.SourceCodeLine = 598;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( DRIVE_NETDRIVE1_MOUNTED  .Value) && Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( GNNETDRIVE1PERMISSIONS == 1 ) ) || Functions.TestForTrue ( Functions.BoolToInt ( GNNETDRIVE1PERMISSIONS == 2 ) ) ) ) )))  ) 
            {
            __context__.SourceCodeLine = 598;
            UPLOAD_TO_NETDRIVE1_SHOW  .Value = (ushort) ( 1 ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 599;
            UPLOAD_TO_NETDRIVE1_SHOW  .Value = (ushort) ( 0 ) ; 
            }
        
        __context__.SourceCodeLine = 601;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( DRIVE_NETDRIVE2_MOUNTED  .Value) && Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( GNNETDRIVE2PERMISSIONS == 1 ) ) || Functions.TestForTrue ( Functions.BoolToInt ( GNNETDRIVE2PERMISSIONS == 2 ) ) ) ) )))  ) 
            {
            __context__.SourceCodeLine = 601;
            UPLOAD_TO_NETDRIVE2_SHOW  .Value = (ushort) ( 1 ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 602;
            UPLOAD_TO_NETDRIVE2_SHOW  .Value = (ushort) ( 0 ) ; 
            }
        
        __context__.SourceCodeLine = 604;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( DRIVE_NETDRIVE3_MOUNTED  .Value) && Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( GNNETDRIVE3PERMISSIONS == 1 ) ) || Functions.TestForTrue ( Functions.BoolToInt ( GNNETDRIVE3PERMISSIONS == 2 ) ) ) ) )))  ) 
            {
            __context__.SourceCodeLine = 604;
            UPLOAD_TO_NETDRIVE3_SHOW  .Value = (ushort) ( 1 ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 605;
            UPLOAD_TO_NETDRIVE3_SHOW  .Value = (ushort) ( 0 ) ; 
            }
        
        __context__.SourceCodeLine = 607;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( DRIVE_NETDRIVE4_MOUNTED  .Value) && Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( GNNETDRIVE4PERMISSIONS == 1 ) ) || Functions.TestForTrue ( Functions.BoolToInt ( GNNETDRIVE4PERMISSIONS == 2 ) ) ) ) )))  ) 
            {
            __context__.SourceCodeLine = 607;
            UPLOAD_TO_NETDRIVE4_SHOW  .Value = (ushort) ( 1 ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 608;
            UPLOAD_TO_NETDRIVE4_SHOW  .Value = (ushort) ( 0 ) ; 
            }
        
        __context__.SourceCodeLine = 610;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( DRIVE_NETDRIVE5_MOUNTED  .Value) && Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( GNNETDRIVE5PERMISSIONS == 1 ) ) || Functions.TestForTrue ( Functions.BoolToInt ( GNNETDRIVE5PERMISSIONS == 2 ) ) ) ) )))  ) 
            {
            __context__.SourceCodeLine = 610;
            UPLOAD_TO_NETDRIVE5_SHOW  .Value = (ushort) ( 1 ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 611;
            UPLOAD_TO_NETDRIVE5_SHOW  .Value = (ushort) ( 0 ) ; 
            }
        
        __context__.SourceCodeLine = 613;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( DRIVE_NETDRIVE6_MOUNTED  .Value) && Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( GNNETDRIVE6PERMISSIONS == 1 ) ) || Functions.TestForTrue ( Functions.BoolToInt ( GNNETDRIVE6PERMISSIONS == 2 ) ) ) ) )))  ) 
            {
            __context__.SourceCodeLine = 613;
            UPLOAD_TO_NETDRIVE6_SHOW  .Value = (ushort) ( 1 ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 614;
            UPLOAD_TO_NETDRIVE6_SHOW  .Value = (ushort) ( 0 ) ; 
            }
        
        __context__.SourceCodeLine = 616;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( DRIVE_NETDRIVE7_MOUNTED  .Value) && Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( GNNETDRIVE7PERMISSIONS == 1 ) ) || Functions.TestForTrue ( Functions.BoolToInt ( GNNETDRIVE7PERMISSIONS == 2 ) ) ) ) )))  ) 
            {
            __context__.SourceCodeLine = 616;
            UPLOAD_TO_NETDRIVE7_SHOW  .Value = (ushort) ( 1 ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 617;
            UPLOAD_TO_NETDRIVE7_SHOW  .Value = (ushort) ( 0 ) ; 
            }
        
        __context__.SourceCodeLine = 619;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( DRIVE_NETDRIVE8_MOUNTED  .Value) && Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( GNNETDRIVE8PERMISSIONS == 1 ) ) || Functions.TestForTrue ( Functions.BoolToInt ( GNNETDRIVE8PERMISSIONS == 2 ) ) ) ) )))  ) 
            {
            __context__.SourceCodeLine = 619;
            UPLOAD_TO_NETDRIVE8_SHOW  .Value = (ushort) ( 1 ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 620;
            UPLOAD_TO_NETDRIVE8_SHOW  .Value = (ushort) ( 0 ) ; 
            }
        
        __context__.SourceCodeLine = 622;
        // This is the last slot. A new drive type would need its own mounted input, permission
        // variable and show output, handled by a block of the same shape.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( DRIVE_NETDRIVE9_MOUNTED  .Value) && Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( GNNETDRIVE9PERMISSIONS == 1 ) ) || Functions.TestForTrue ( Functions.BoolToInt ( GNNETDRIVE9PERMISSIONS == 2 ) ) ) ) )))  ) 
            {
            __context__.SourceCodeLine = 622;
            UPLOAD_TO_NETDRIVE9_SHOW  .Value = (ushort) ( 1 ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 623;
            UPLOAD_TO_NETDRIVE9_SHOW  .Value = (ushort) ( 0 ) ; 
            }
        
            
        }
        
    }
}
