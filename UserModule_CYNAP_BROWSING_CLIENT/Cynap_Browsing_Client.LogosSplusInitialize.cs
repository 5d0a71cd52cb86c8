/*
 * Builds the complete runtime state of one Splus module instance in a single pass. It allocates
 * scalar and per-slot working storage, creates every numbered digital, analog and serial join and
 * registers each in its matching list, and adds the single parameter. It then binds nine wait
 * callbacks, attaches the input event handlers and finally publishes the non-volatile storage
 * object. Every handler attached near the end dereferences joins created earlier in the same
 * method, so object creation must be complete before the handler section runs. Each join's number
 * serves both as its constructor argument and as its key in the list, so when a join is moved or
 * added the two must change together.
 */
using Crestron.Logos.SplusObjects;

namespace UserModule_CYNAP_BROWSING_CLIENT
{
    public partial class UserModuleClass_CYNAP_BROWSING_CLIENT : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Assigns every field of the class in a fixed sequence: storage, digital inputs, digital
        /// outputs, analog inputs, analog outputs, the string input, string outputs, the parameter,
        /// the wait delegates, the handlers, and last the NVRAM. If a handler were attached before
        /// its join field was assigned, the Add call would be made on a null reference and
        /// initialization would stop there.
        /// </summary>
        public override void LogosSplusInitialize()
        {
            // The NVRAM holder is created first, with this instance as its owner, but it is only
            // populated and exposed through NVRAM at the very end of the method.
            _SplusNVRAM = new UserModuleClass_CYNAP_BROWSING_CLIENT.SplusNVRAM(this);
            // Both ushort arrays have 13 slots, indices 0 to 12. A one-based index in the range 1
            // to 12, which is the range the 12-element join arrays below use, therefore fits
            // without subtracting one; index 12 is the last valid slot, and 13 would be out of
            // range.
            GNUPDOWN_FLAG = new ushort [ 13 ];
            GNUPLOADINDEX = new ushort [ 13 ];
            // Each CrestronString is given its ASCII encoding and its capacity here at
            // construction. The drive id, drive name and selected-drive buffers each get 128
            // characters, so any change to their size is made only in these constructor calls.
            GSDRIVEID  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this ); 
            GSDRIVENAME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this ); 
            GSDRIVESELECTED  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this ); 
            // GNGETFILESSTRING gets a capacity of only 64 characters, half the 128 used by every
            // other scalar string in this block.
            GNGETFILESSTRING  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 64, this ); 
            // One 128-character name buffer is created for each drive, in the same order as the
            // DRIVE_*_SELECT inputs and DRIVE_*_NAME outputs below: internal, system, the five
            // cloud stores, WEBDAV, USB, FTP, ten NETDRIVE slots and VMEETING.
            GSINTERNALDRIVENAME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this ); 
            GSSYSTEMDRIVENAME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this ); 
            GSDROPBOXDRIVENAME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this ); 
            GSGDRIVENAME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this ); 
            GSBOXDRIVENAME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this ); 
            GSJIANGUOYUNDRIVENAME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this ); 
            GSONEDRIVEDRIVENAME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this ); 
            GSWEBDAVDRIVENAME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this ); 
            GSUSBDRIVENAME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this ); 
            GSFTPDRIVENAME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this ); 
            // The ten NETDRIVE name buffers are numbered 0 to 9. This matches
            // DRIVE_NETDRIVE0_SELECT to DRIVE_NETDRIVE9_SELECT (inputs 16 to 25) and
            // DRIVE_NETDRIVE0_NAME to DRIVE_NETDRIVE9_NAME (string outputs 16 to 25).
            GSNETDRIVE0NAME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this ); 
            GSNETDRIVE1NAME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this ); 
            GSNETDRIVE2NAME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this ); 
            GSNETDRIVE3NAME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this ); 
            GSNETDRIVE4NAME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this ); 
            GSNETDRIVE5NAME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this ); 
            GSNETDRIVE6NAME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this ); 
            GSNETDRIVE7NAME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this ); 
            GSNETDRIVE8NAME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this ); 
            GSNETDRIVE9NAME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this ); 
            GSVMEETINGDRIVENAME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this ); 
            // GSPATHSELECTED has 17 entries, indices 0 to 16, each holding up to 1024 characters,
            // so it is larger than the 13-slot arrays above. Allocating the array only creates
            // null references, so each element has to be constructed in the loop before any code
            // reads it.
            GSPATHSELECTED = new Crestron.Logos.SplusObjects.CrestronString[ 17 ];
            for( uint i = 0; i < 17; i++ )
            {
                // Every entry gets 1024 characters, the same capacity as the BROWSE_PATH_DIRECT
                // string input, so a full-length direct path fits in one entry.
                GSPATHSELECTED [i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1024, this );
            }
            
            // GSUPLOADSTATUS follows the 13-slot layout of GNUPLOADINDEX and UPLOADS, indices 0 to
            // 12, with 1024 characters per entry.
            GSUPLOADSTATUS = new Crestron.Logos.SplusObjects.CrestronString[ 13 ];
            for( uint i = 0; i < 13; i++ )
            {
                GSUPLOADSTATUS [i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1024, this );
            }
            
            // GSBACKBUTTONTEXT has the same 17-slot size as GSPATHSELECTED, indices 0 to 16, but
            // only 128 characters per entry.
            GSBACKBUTTONTEXT = new Crestron.Logos.SplusObjects.CrestronString[ 17 ];
            for( uint i = 0; i < 17; i++ )
            {
                GSBACKBUTTONTEXT [i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
            }
            
            // PATHS, DOWNLOADS and UPLOADS are each arrays of 13 structure objects. Each element
            // is created individually with this instance as owner, so an index from 1 to 12
            // reaches a constructed object, just as in the ushort arrays.
            PATHS = new PLIST[ 13 ];
            for( uint i = 0; i < 13; i++ )
            {
                PATHS [i] = new PLIST( this, true );
                // PopulateCustomAttributeList is called with false on each PATHS element; the
                // NVRAM object at the end is the only object in this method called with true.
                PATHS [i].PopulateCustomAttributeList( false );
            }
            
            // DOWNLOADS uses the same 13-slot pattern and the same false attribute call as PATHS.
            DOWNLOADS = new DLIST[ 13 ];
            for( uint i = 0; i < 13; i++ )
            {
                DOWNLOADS [i] = new DLIST( this, true );
                DOWNLOADS [i].PopulateCustomAttributeList( false );
            }
            
            // UPLOADS repeats the pattern, which keeps it index-aligned with GSUPLOADSTATUS and
            // GNUPLOADINDEX, all of them 0 to 12.
            UPLOADS = new ULIST[ 13 ];
            for( uint i = 0; i < 13; i++ )
            {
                UPLOADS [i] = new ULIST( this, true );
                UPLOADS [i].PopulateCustomAttributeList( false );
            }
            
            // Single digital inputs take numbers 0 to 47 one after another with no gap. The same
            // number appears as the constructor argument and as the key in m_DigitalInputList, so
            // renumbering an input means editing both.
            SUBSCRIBE = new Crestron.Logos.SplusObjects.DigitalInput( 0, this );
            m_DigitalInputList.Add( 0, SUBSCRIBE );
            
            UNSUBSCRIBE = new Crestron.Logos.SplusObjects.DigitalInput( 1, this );
            m_DigitalInputList.Add( 1, UNSUBSCRIBE );
            
            BACK_BUTTON = new Crestron.Logos.SplusObjects.DigitalInput( 2, this );
            m_DigitalInputList.Add( 2, BACK_BUTTON );
            
            BROWSE_CLOSE_WINDOWS = new Crestron.Logos.SplusObjects.DigitalInput( 3, this );
            m_DigitalInputList.Add( 3, BROWSE_CLOSE_WINDOWS );
            
            GET_DOWNLOADS = new Crestron.Logos.SplusObjects.DigitalInput( 4, this );
            m_DigitalInputList.Add( 4, GET_DOWNLOADS );
            
            GET_UPLOADS = new Crestron.Logos.SplusObjects.DigitalInput( 5, this );
            m_DigitalInputList.Add( 5, GET_UPLOADS );
            
            // The drive-select inputs run from 6 (DRIVE_INTERNAL_SELECT) to 26 (DRIVE_VMEETING),
            // in the same drive order as the NAME string outputs 6 to 26. Each drive's select
            // input number therefore equals its name output number; for example, DRIVE_USB_SELECT
            // 14 pairs with DRIVE_USB_NAME 14.
            DRIVE_INTERNAL_SELECT = new Crestron.Logos.SplusObjects.DigitalInput( 6, this );
            m_DigitalInputList.Add( 6, DRIVE_INTERNAL_SELECT );
            
            DRIVE_SYSTEM_SELECT = new Crestron.Logos.SplusObjects.DigitalInput( 7, this );
            m_DigitalInputList.Add( 7, DRIVE_SYSTEM_SELECT );
            
            DRIVE_DROPBOX_SELECT = new Crestron.Logos.SplusObjects.DigitalInput( 8, this );
            m_DigitalInputList.Add( 8, DRIVE_DROPBOX_SELECT );
            
            DRIVE_GOOGLEDRIVE_SELECT = new Crestron.Logos.SplusObjects.DigitalInput( 9, this );
            m_DigitalInputList.Add( 9, DRIVE_GOOGLEDRIVE_SELECT );
            
            DRIVE_BOX_SELECT = new Crestron.Logos.SplusObjects.DigitalInput( 10, this );
            m_DigitalInputList.Add( 10, DRIVE_BOX_SELECT );
            
            DRIVE_JIANGUOYUN_SELECT = new Crestron.Logos.SplusObjects.DigitalInput( 11, this );
            m_DigitalInputList.Add( 11, DRIVE_JIANGUOYUN_SELECT );
            
            DRIVE_ONEDRIVE_SELECT = new Crestron.Logos.SplusObjects.DigitalInput( 12, this );
            m_DigitalInputList.Add( 12, DRIVE_ONEDRIVE_SELECT );
            
            DRIVE_WEBDAV_SELECT = new Crestron.Logos.SplusObjects.DigitalInput( 13, this );
            m_DigitalInputList.Add( 13, DRIVE_WEBDAV_SELECT );
            
            DRIVE_USB_SELECT = new Crestron.Logos.SplusObjects.DigitalInput( 14, this );
            m_DigitalInputList.Add( 14, DRIVE_USB_SELECT );
            
            DRIVE_FTP_SELECT = new Crestron.Logos.SplusObjects.DigitalInput( 15, this );
            m_DigitalInputList.Add( 15, DRIVE_FTP_SELECT );
            
            // NETDRIVE0 to NETDRIVE9 select inputs take numbers 16 to 25, so slot n is input 16 +
            // n; NETDRIVE7, for example, is 23.
            DRIVE_NETDRIVE0_SELECT = new Crestron.Logos.SplusObjects.DigitalInput( 16, this );
            m_DigitalInputList.Add( 16, DRIVE_NETDRIVE0_SELECT );
            
            DRIVE_NETDRIVE1_SELECT = new Crestron.Logos.SplusObjects.DigitalInput( 17, this );
            m_DigitalInputList.Add( 17, DRIVE_NETDRIVE1_SELECT );
            
            DRIVE_NETDRIVE2_SELECT = new Crestron.Logos.SplusObjects.DigitalInput( 18, this );
            m_DigitalInputList.Add( 18, DRIVE_NETDRIVE2_SELECT );
            
            DRIVE_NETDRIVE3_SELECT = new Crestron.Logos.SplusObjects.DigitalInput( 19, this );
            m_DigitalInputList.Add( 19, DRIVE_NETDRIVE3_SELECT );
            
            DRIVE_NETDRIVE4_SELECT = new Crestron.Logos.SplusObjects.DigitalInput( 20, this );
            m_DigitalInputList.Add( 20, DRIVE_NETDRIVE4_SELECT );
            
            DRIVE_NETDRIVE5_SELECT = new Crestron.Logos.SplusObjects.DigitalInput( 21, this );
            m_DigitalInputList.Add( 21, DRIVE_NETDRIVE5_SELECT );
            
            DRIVE_NETDRIVE6_SELECT = new Crestron.Logos.SplusObjects.DigitalInput( 22, this );
            m_DigitalInputList.Add( 22, DRIVE_NETDRIVE6_SELECT );
            
            DRIVE_NETDRIVE7_SELECT = new Crestron.Logos.SplusObjects.DigitalInput( 23, this );
            m_DigitalInputList.Add( 23, DRIVE_NETDRIVE7_SELECT );
            
            DRIVE_NETDRIVE8_SELECT = new Crestron.Logos.SplusObjects.DigitalInput( 24, this );
            m_DigitalInputList.Add( 24, DRIVE_NETDRIVE8_SELECT );
            
            DRIVE_NETDRIVE9_SELECT = new Crestron.Logos.SplusObjects.DigitalInput( 25, this );
            m_DigitalInputList.Add( 25, DRIVE_NETDRIVE9_SELECT );
            
            // DRIVE_VMEETING, number 26, closes the drive-select run. Unlike the other drive
            // inputs, its name has no _SELECT suffix.
            DRIVE_VMEETING = new Crestron.Logos.SplusObjects.DigitalInput( 26, this );
            m_DigitalInputList.Add( 26, DRIVE_VMEETING );
            
            // The upload inputs take numbers 27 to 44, covering 18 targets: Dropbox, Google Drive,
            // Box, Jianguoyun, OneDrive, WEBDAV, USB, FTP, then NETDRIVE0 to 9. No upload input is
            // created for the internal, system or VMEETING drives.
            UPLOAD_TO_DROPBOX = new Crestron.Logos.SplusObjects.DigitalInput( 27, this );
            m_DigitalInputList.Add( 27, UPLOAD_TO_DROPBOX );
            
            UPLOAD_TO_GOOGLEDRIVE = new Crestron.Logos.SplusObjects.DigitalInput( 28, this );
            m_DigitalInputList.Add( 28, UPLOAD_TO_GOOGLEDRIVE );
            
            UPLOAD_TO_BOX = new Crestron.Logos.SplusObjects.DigitalInput( 29, this );
            m_DigitalInputList.Add( 29, UPLOAD_TO_BOX );
            
            UPLOAD_TO_JIANGUOYUN = new Crestron.Logos.SplusObjects.DigitalInput( 30, this );
            m_DigitalInputList.Add( 30, UPLOAD_TO_JIANGUOYUN );
            
            UPLOAD_TO_ONEDRIVE = new Crestron.Logos.SplusObjects.DigitalInput( 31, this );
            m_DigitalInputList.Add( 31, UPLOAD_TO_ONEDRIVE );
            
            UPLOAD_TO_WEBDAV = new Crestron.Logos.SplusObjects.DigitalInput( 32, this );
            m_DigitalInputList.Add( 32, UPLOAD_TO_WEBDAV );
            
            UPLOAD_TO_USB = new Crestron.Logos.SplusObjects.DigitalInput( 33, this );
            m_DigitalInputList.Add( 33, UPLOAD_TO_USB );
            
            UPLOAD_TO_FTP = new Crestron.Logos.SplusObjects.DigitalInput( 34, this );
            m_DigitalInputList.Add( 34, UPLOAD_TO_FTP );
            
            // UPLOAD_TO_NETDRIVE slot n is input 35 + n, so NETDRIVE0 is 35 and NETDRIVE9 is 44.
            UPLOAD_TO_NETDRIVE0 = new Crestron.Logos.SplusObjects.DigitalInput( 35, this );
            m_DigitalInputList.Add( 35, UPLOAD_TO_NETDRIVE0 );
            
            UPLOAD_TO_NETDRIVE1 = new Crestron.Logos.SplusObjects.DigitalInput( 36, this );
            m_DigitalInputList.Add( 36, UPLOAD_TO_NETDRIVE1 );
            
            UPLOAD_TO_NETDRIVE2 = new Crestron.Logos.SplusObjects.DigitalInput( 37, this );
            m_DigitalInputList.Add( 37, UPLOAD_TO_NETDRIVE2 );
            
            UPLOAD_TO_NETDRIVE3 = new Crestron.Logos.SplusObjects.DigitalInput( 38, this );
            m_DigitalInputList.Add( 38, UPLOAD_TO_NETDRIVE3 );
            
            UPLOAD_TO_NETDRIVE4 = new Crestron.Logos.SplusObjects.DigitalInput( 39, this );
            m_DigitalInputList.Add( 39, UPLOAD_TO_NETDRIVE4 );
            
            UPLOAD_TO_NETDRIVE5 = new Crestron.Logos.SplusObjects.DigitalInput( 40, this );
            m_DigitalInputList.Add( 40, UPLOAD_TO_NETDRIVE5 );
            
            UPLOAD_TO_NETDRIVE6 = new Crestron.Logos.SplusObjects.DigitalInput( 41, this );
            m_DigitalInputList.Add( 41, UPLOAD_TO_NETDRIVE6 );
            
            UPLOAD_TO_NETDRIVE7 = new Crestron.Logos.SplusObjects.DigitalInput( 42, this );
            m_DigitalInputList.Add( 42, UPLOAD_TO_NETDRIVE7 );
            
            UPLOAD_TO_NETDRIVE8 = new Crestron.Logos.SplusObjects.DigitalInput( 43, this );
            m_DigitalInputList.Add( 43, UPLOAD_TO_NETDRIVE8 );
            
            UPLOAD_TO_NETDRIVE9 = new Crestron.Logos.SplusObjects.DigitalInput( 44, this );
            m_DigitalInputList.Add( 44, UPLOAD_TO_NETDRIVE9 );
            
            // The three file-action buttons take numbers 45, 46 and 47, which ends the run of
            // single digital inputs.
            DOWNLOAD_FILE_BUTTON = new Crestron.Logos.SplusObjects.DigitalInput( 45, this );
            m_DigitalInputList.Add( 45, DOWNLOAD_FILE_BUTTON );
            
            OPEN_FILE_BUTTON = new Crestron.Logos.SplusObjects.DigitalInput( 46, this );
            m_DigitalInputList.Add( 46, OPEN_FILE_BUTTON );
            
            UPLOAD_DELETE_BUTTON = new Crestron.Logos.SplusObjects.DigitalInput( 47, this );
            m_DigitalInputList.Add( 47, UPLOAD_DELETE_BUTTON );
            
            // PATH_PRESSED is a 12-element array addressed 1 to 12, as the i+1 index shows.
            // Element k gets input number 47 + k, so element 1 is 48 and element 12 is 59,
            // directly after UPLOAD_DELETE_BUTTON at 47.
            PATH_PRESSED = new Crestron.Logos.SplusObjects.InOutArray<DigitalInput>( 12, this );
            for( uint i = 0; i < 12; i++ )
            {
                // The second argument, 48, is the same for all twelve elements and equals the
                // number of element 1; only the first argument advances with i.
                PATH_PRESSED[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( 48 + i, 48, this );
                m_DigitalInputList.Add( 48 + i, PATH_PRESSED[i+1] );
            }
            
            // OPTIONS_PATH_PRESSED follows the same pattern, but its first number comes from the
            // constant OPTIONS_PATH_PRESSED__DigitalInput__. Element k gets constant + k - 1,
            // giving twelve consecutive numbers, and the constant itself is passed as the shared
            // second argument.
            OPTIONS_PATH_PRESSED = new Crestron.Logos.SplusObjects.InOutArray<DigitalInput>( 12, this );
            for( uint i = 0; i < 12; i++ )
            {
                OPTIONS_PATH_PRESSED[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( OPTIONS_PATH_PRESSED__DigitalInput__ + i, OPTIONS_PATH_PRESSED__DigitalInput__, this );
                m_DigitalInputList.Add( OPTIONS_PATH_PRESSED__DigitalInput__ + i, OPTIONS_PATH_PRESSED[i+1] );
            }
            
            // BROWSELINE_ABORT is a third 12-element input array built the same way, based on its
            // own constant BROWSELINE_ABORT__DigitalInput__, with element k at constant + k - 1.
            BROWSELINE_ABORT = new Crestron.Logos.SplusObjects.InOutArray<DigitalInput>( 12, this );
            for( uint i = 0; i < 12; i++ )
            {
                BROWSELINE_ABORT[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( BROWSELINE_ABORT__DigitalInput__ + i, BROWSELINE_ABORT__DigitalInput__, this );
                m_DigitalInputList.Add( BROWSELINE_ABORT__DigitalInput__ + i, BROWSELINE_ABORT[i+1] );
            }
            
            // Digital outputs are numbered in their own list starting from 0, so output 0 and
            // input 0 are different joins. The single outputs use literal numbers 0 to 48.
            GET_DOWNLOADS_AVAILABLE = new Crestron.Logos.SplusObjects.DigitalOutput( 0, this );
            m_DigitalOutputList.Add( 0, GET_DOWNLOADS_AVAILABLE );
            
            GET_UPLOADS_AVAILABLE = new Crestron.Logos.SplusObjects.DigitalOutput( 1, this );
            m_DigitalOutputList.Add( 1, GET_UPLOADS_AVAILABLE );
            
            // Outputs 2, 3 and 4 are the three subpage feedback signals: local drives, cloud
            // drives and files.
            BROWSE_LOCAL_DRIVES_SUBPAGE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 2, this );
            m_DigitalOutputList.Add( 2, BROWSE_LOCAL_DRIVES_SUBPAGE_FB );
            
            BROWSE_CLOUD_DRIVES_SUBPAGE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 3, this );
            m_DigitalOutputList.Add( 3, BROWSE_CLOUD_DRIVES_SUBPAGE_FB );
            
            BROWSE_FILES_SUBPAGE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 4, this );
            m_DigitalOutputList.Add( 4, BROWSE_FILES_SUBPAGE_FB );
            
            DOWNLOAD_OPTIONS_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( 5, this );
            m_DigitalOutputList.Add( 5, DOWNLOAD_OPTIONS_SHOW );
            
            DOWNLOAD_FILE_BUTTON_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( 6, this );
            m_DigitalOutputList.Add( 6, DOWNLOAD_FILE_BUTTON_SHOW );
            
            OPEN_FILE_BUTTON_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( 7, this );
            m_DigitalOutputList.Add( 7, OPEN_FILE_BUTTON_SHOW );
            
            UPLOAD_OPTIONS_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( 8, this );
            m_DigitalOutputList.Add( 8, UPLOAD_OPTIONS_SHOW );
            
            UPLOAD_STATUS_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( 9, this );
            m_DigitalOutputList.Add( 9, UPLOAD_STATUS_SHOW );
            
            DOWNLOAD_STATUS_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( 10, this );
            m_DigitalOutputList.Add( 10, DOWNLOAD_STATUS_SHOW );
            
            BACK_BUTTON_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( 11, this );
            m_DigitalOutputList.Add( 11, BACK_BUTTON_SHOW );
            
            // The MOUNTED outputs take numbers 12 to 32 in the same drive order as the select
            // inputs, so each output number is the select input number plus 6. For example,
            // DRIVE_FTP_SELECT 15 pairs with DRIVE_FTP_MOUNTED 21, and DRIVE_VMEETING 26 pairs
            // with DRIVE_VMEETING_MOUNTED 32.
            DRIVE_INTERNAL_MOUNTED = new Crestron.Logos.SplusObjects.DigitalOutput( 12, this );
            m_DigitalOutputList.Add( 12, DRIVE_INTERNAL_MOUNTED );
            
            DRIVE_SYSTEM_MOUNTED = new Crestron.Logos.SplusObjects.DigitalOutput( 13, this );
            m_DigitalOutputList.Add( 13, DRIVE_SYSTEM_MOUNTED );
            
            DRIVE_DROPBOX_MOUNTED = new Crestron.Logos.SplusObjects.DigitalOutput( 14, this );
            m_DigitalOutputList.Add( 14, DRIVE_DROPBOX_MOUNTED );
            
            DRIVE_GOOGLEDRIVE_MOUNTED = new Crestron.Logos.SplusObjects.DigitalOutput( 15, this );
            m_DigitalOutputList.Add( 15, DRIVE_GOOGLEDRIVE_MOUNTED );
            
            DRIVE_BOX_MOUNTED = new Crestron.Logos.SplusObjects.DigitalOutput( 16, this );
            m_DigitalOutputList.Add( 16, DRIVE_BOX_MOUNTED );
            
            DRIVE_JIANGUOYUN_MOUNTED = new Crestron.Logos.SplusObjects.DigitalOutput( 17, this );
            m_DigitalOutputList.Add( 17, DRIVE_JIANGUOYUN_MOUNTED );
            
            DRIVE_ONEDRIVE_MOUNTED = new Crestron.Logos.SplusObjects.DigitalOutput( 18, this );
            m_DigitalOutputList.Add( 18, DRIVE_ONEDRIVE_MOUNTED );
            
            DRIVE_WEBDAV_MOUNTED = new Crestron.Logos.SplusObjects.DigitalOutput( 19, this );
            m_DigitalOutputList.Add( 19, DRIVE_WEBDAV_MOUNTED );
            
            DRIVE_USB_MOUNTED = new Crestron.Logos.SplusObjects.DigitalOutput( 20, this );
            m_DigitalOutputList.Add( 20, DRIVE_USB_MOUNTED );
            
            DRIVE_FTP_MOUNTED = new Crestron.Logos.SplusObjects.DigitalOutput( 21, this );
            m_DigitalOutputList.Add( 21, DRIVE_FTP_MOUNTED );
            
            DRIVE_NETDRIVE0_MOUNTED = new Crestron.Logos.SplusObjects.DigitalOutput( 22, this );
            m_DigitalOutputList.Add( 22, DRIVE_NETDRIVE0_MOUNTED );
            
            DRIVE_NETDRIVE1_MOUNTED = new Crestron.Logos.SplusObjects.DigitalOutput( 23, this );
            m_DigitalOutputList.Add( 23, DRIVE_NETDRIVE1_MOUNTED );
            
            DRIVE_NETDRIVE2_MOUNTED = new Crestron.Logos.SplusObjects.DigitalOutput( 24, this );
            m_DigitalOutputList.Add( 24, DRIVE_NETDRIVE2_MOUNTED );
            
            DRIVE_NETDRIVE3_MOUNTED = new Crestron.Logos.SplusObjects.DigitalOutput( 25, this );
            m_DigitalOutputList.Add( 25, DRIVE_NETDRIVE3_MOUNTED );
            
            DRIVE_NETDRIVE4_MOUNTED = new Crestron.Logos.SplusObjects.DigitalOutput( 26, this );
            m_DigitalOutputList.Add( 26, DRIVE_NETDRIVE4_MOUNTED );
            
            DRIVE_NETDRIVE5_MOUNTED = new Crestron.Logos.SplusObjects.DigitalOutput( 27, this );
            m_DigitalOutputList.Add( 27, DRIVE_NETDRIVE5_MOUNTED );
            
            DRIVE_NETDRIVE6_MOUNTED = new Crestron.Logos.SplusObjects.DigitalOutput( 28, this );
            m_DigitalOutputList.Add( 28, DRIVE_NETDRIVE6_MOUNTED );
            
            DRIVE_NETDRIVE7_MOUNTED = new Crestron.Logos.SplusObjects.DigitalOutput( 29, this );
            m_DigitalOutputList.Add( 29, DRIVE_NETDRIVE7_MOUNTED );
            
            DRIVE_NETDRIVE8_MOUNTED = new Crestron.Logos.SplusObjects.DigitalOutput( 30, this );
            m_DigitalOutputList.Add( 30, DRIVE_NETDRIVE8_MOUNTED );
            
            DRIVE_NETDRIVE9_MOUNTED = new Crestron.Logos.SplusObjects.DigitalOutput( 31, this );
            m_DigitalOutputList.Add( 31, DRIVE_NETDRIVE9_MOUNTED );
            
            DRIVE_VMEETING_MOUNTED = new Crestron.Logos.SplusObjects.DigitalOutput( 32, this );
            m_DigitalOutputList.Add( 32, DRIVE_VMEETING_MOUNTED );
            
            // The upload SHOW outputs start at 33 in the same target order as the UPLOAD_TO
            // inputs, so each literal output number is the input number plus 6. For example,
            // UPLOAD_TO_FTP 34 pairs with UPLOAD_TO_FTP_SHOW 40, and UPLOAD_TO_NETDRIVE7 42 pairs
            // with 48.
            UPLOAD_TO_DROPBOX_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( 33, this );
            m_DigitalOutputList.Add( 33, UPLOAD_TO_DROPBOX_SHOW );
            
            UPLOAD_TO_GOOGLEDRIVE_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( 34, this );
            m_DigitalOutputList.Add( 34, UPLOAD_TO_GOOGLEDRIVE_SHOW );
            
            UPLOAD_TO_BOX_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( 35, this );
            m_DigitalOutputList.Add( 35, UPLOAD_TO_BOX_SHOW );
            
            UPLOAD_TO_JIANGUOYUN_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( 36, this );
            m_DigitalOutputList.Add( 36, UPLOAD_TO_JIANGUOYUN_SHOW );
            
            UPLOAD_TO_ONEDRIVE_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( 37, this );
            m_DigitalOutputList.Add( 37, UPLOAD_TO_ONEDRIVE_SHOW );
            
            UPLOAD_TO_WEBDAV_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( 38, this );
            m_DigitalOutputList.Add( 38, UPLOAD_TO_WEBDAV_SHOW );
            
            UPLOAD_TO_USB_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( 39, this );
            m_DigitalOutputList.Add( 39, UPLOAD_TO_USB_SHOW );
            
            UPLOAD_TO_FTP_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( 40, this );
            m_DigitalOutputList.Add( 40, UPLOAD_TO_FTP_SHOW );
            
            UPLOAD_TO_NETDRIVE0_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( 41, this );
            m_DigitalOutputList.Add( 41, UPLOAD_TO_NETDRIVE0_SHOW );
            
            UPLOAD_TO_NETDRIVE1_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( 42, this );
            m_DigitalOutputList.Add( 42, UPLOAD_TO_NETDRIVE1_SHOW );
            
            UPLOAD_TO_NETDRIVE2_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( 43, this );
            m_DigitalOutputList.Add( 43, UPLOAD_TO_NETDRIVE2_SHOW );
            
            UPLOAD_TO_NETDRIVE3_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( 44, this );
            m_DigitalOutputList.Add( 44, UPLOAD_TO_NETDRIVE3_SHOW );
            
            UPLOAD_TO_NETDRIVE4_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( 45, this );
            m_DigitalOutputList.Add( 45, UPLOAD_TO_NETDRIVE4_SHOW );
            
            UPLOAD_TO_NETDRIVE5_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( 46, this );
            m_DigitalOutputList.Add( 46, UPLOAD_TO_NETDRIVE5_SHOW );
            
            UPLOAD_TO_NETDRIVE6_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( 47, this );
            m_DigitalOutputList.Add( 47, UPLOAD_TO_NETDRIVE6_SHOW );
            
            UPLOAD_TO_NETDRIVE7_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( 48, this );
            m_DigitalOutputList.Add( 48, UPLOAD_TO_NETDRIVE7_SHOW );
            
            // The last two SHOW outputs take their numbers from named constants rather than
            // literals, and the same constant is used for both the constructor and the list key.
            UPLOAD_TO_NETDRIVE8_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( UPLOAD_TO_NETDRIVE8_SHOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( UPLOAD_TO_NETDRIVE8_SHOW__DigitalOutput__, UPLOAD_TO_NETDRIVE8_SHOW );
            
            UPLOAD_TO_NETDRIVE9_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( UPLOAD_TO_NETDRIVE9_SHOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( UPLOAD_TO_NETDRIVE9_SHOW__DigitalOutput__, UPLOAD_TO_NETDRIVE9_SHOW );
            
            // PATH_ENABLED element k is digital output 50 + k, covering 51 to 62 for elements 1 to
            // 12.
            PATH_ENABLED = new Crestron.Logos.SplusObjects.InOutArray<DigitalOutput>( 12, this );
            for( uint i = 0; i < 12; i++ )
            {
                PATH_ENABLED[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( 51 + i, this );
                m_DigitalOutputList.Add( 51 + i, PATH_ENABLED[i+1] );
            }
            
            // OPTIONS_PATH_VISIBLE uses twelve consecutive outputs starting at the constant
            // OPTIONS_PATH_VISIBLE__DigitalOutput__, with element k at constant + k - 1.
            OPTIONS_PATH_VISIBLE = new Crestron.Logos.SplusObjects.InOutArray<DigitalOutput>( 12, this );
            for( uint i = 0; i < 12; i++ )
            {
                OPTIONS_PATH_VISIBLE[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( OPTIONS_PATH_VISIBLE__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( OPTIONS_PATH_VISIBLE__DigitalOutput__ + i, OPTIONS_PATH_VISIBLE[i+1] );
            }
            
            // PATH_FAILED is built the same way from PATH_FAILED__DigitalOutput__; like the other
            // per-line arrays, element k belongs to line k of 1 to 12.
            PATH_FAILED = new Crestron.Logos.SplusObjects.InOutArray<DigitalOutput>( 12, this );
            for( uint i = 0; i < 12; i++ )
            {
                PATH_FAILED[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( PATH_FAILED__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( PATH_FAILED__DigitalOutput__ + i, PATH_FAILED[i+1] );
            }
            
            // Analog inputs take numbers 0 to 3. Of these four, only LIST_LEVEL_IN has a change
            // handler attached in this method.
            NUMBER_OF_FILE_LINES = new Crestron.Logos.SplusObjects.AnalogInput( 0, this );
            m_AnalogInputList.Add( 0, NUMBER_OF_FILE_LINES );
            
            LIST_LEVEL_IN = new Crestron.Logos.SplusObjects.AnalogInput( 1, this );
            m_AnalogInputList.Add( 1, LIST_LEVEL_IN );
            
            SELECT_PATH = new Crestron.Logos.SplusObjects.AnalogInput( 2, this );
            m_AnalogInputList.Add( 2, SELECT_PATH );
            
            SELECT_DOWNLOAD_PATH = new Crestron.Logos.SplusObjects.AnalogInput( 3, this );
            m_AnalogInputList.Add( 3, SELECT_DOWNLOAD_PATH );
            
            // Analog and string outputs are given numbers that never coincide. Analog outputs use
            // 0, 1, 4, 5 and 39 to 62; string outputs use 2, 3 and 6 to 38; and the single string
            // input takes 4, after analog inputs 0 to 3. Any new number should stay clear of both
            // sets.
            BROWSE_LIST_DRIVE_TYPE = new Crestron.Logos.SplusObjects.AnalogOutput( 0, this );
            m_AnalogOutputList.Add( 0, BROWSE_LIST_DRIVE_TYPE );
            
            BROWSING_CLOUD_DRIVE_INDEX = new Crestron.Logos.SplusObjects.AnalogOutput( 1, this );
            m_AnalogOutputList.Add( 1, BROWSING_CLOUD_DRIVE_INDEX );
            
            // LIST_LEVEL_OUT (4) and NUMBER_OF_PATHS (5) skip numbers 2 and 3, which belong to the
            // header and back-button string outputs.
            LIST_LEVEL_OUT = new Crestron.Logos.SplusObjects.AnalogOutput( 4, this );
            m_AnalogOutputList.Add( 4, LIST_LEVEL_OUT );
            
            NUMBER_OF_PATHS = new Crestron.Logos.SplusObjects.AnalogOutput( 5, this );
            m_AnalogOutputList.Add( 5, NUMBER_OF_PATHS );
            
            // PATH_TYPE element k is analog output 38 + k, covering 39 to 50, which follows
            // directly after PATH_NAME's 27 to 38.
            PATH_TYPE = new Crestron.Logos.SplusObjects.InOutArray<AnalogOutput>( 12, this );
            for( uint i = 0; i < 12; i++ )
            {
                PATH_TYPE[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( 39 + i, this );
                m_AnalogOutputList.Add( 39 + i, PATH_TYPE[i+1] );
            }
            
            // PATH_STATUS element k is analog output 50 + k, covering 51 to 62. These are the same
            // numbers as PATH_ENABLED, but they are keyed in the analog list, so the two do not
            // collide.
            PATH_STATUS = new Crestron.Logos.SplusObjects.InOutArray<AnalogOutput>( 12, this );
            for( uint i = 0; i < 12; i++ )
            {
                PATH_STATUS[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( 51 + i, this );
                m_AnalogOutputList.Add( 51 + i, PATH_STATUS[i+1] );
            }
            
            // BROWSE_PATH_DIRECT is the only string input. It uses number 4 and accepts up to 1024
            // characters, matching one GSPATHSELECTED entry.
            BROWSE_PATH_DIRECT = new Crestron.Logos.SplusObjects.StringInput( 4, 1024, this );
            m_StringInputList.Add( 4, BROWSE_PATH_DIRECT );
            
            // BROWSE_LIST_HEADER_TEXT takes string output 2 and BACK_BUTTON_TEXT takes 3, the two
            // numbers left free between analog outputs 1 and 4.
            BROWSE_LIST_HEADER_TEXT = new Crestron.Logos.SplusObjects.StringOutput( 2, this );
            m_StringOutputList.Add( 2, BROWSE_LIST_HEADER_TEXT );
            
            BACK_BUTTON_TEXT = new Crestron.Logos.SplusObjects.StringOutput( 3, this );
            m_StringOutputList.Add( 3, BACK_BUTTON_TEXT );
            
            // The drive name outputs take numbers 6 to 26, the same numbers as the corresponding
            // select inputs. For example, DRIVE_INTERNAL_NAME 6 pairs with DRIVE_INTERNAL_SELECT
            // 6, and DRIVE_VMEETING_NAME 26 pairs with DRIVE_VMEETING 26.
            DRIVE_INTERNAL_NAME = new Crestron.Logos.SplusObjects.StringOutput( 6, this );
            m_StringOutputList.Add( 6, DRIVE_INTERNAL_NAME );
            
            DRIVE_SYSTEM_NAME = new Crestron.Logos.SplusObjects.StringOutput( 7, this );
            m_StringOutputList.Add( 7, DRIVE_SYSTEM_NAME );
            
            DRIVE_DROPBOX_NAME = new Crestron.Logos.SplusObjects.StringOutput( 8, this );
            m_StringOutputList.Add( 8, DRIVE_DROPBOX_NAME );
            
            DRIVE_GOOGLEDRIVE_NAME = new Crestron.Logos.SplusObjects.StringOutput( 9, this );
            m_StringOutputList.Add( 9, DRIVE_GOOGLEDRIVE_NAME );
            
            DRIVE_BOX_NAME = new Crestron.Logos.SplusObjects.StringOutput( 10, this );
            m_StringOutputList.Add( 10, DRIVE_BOX_NAME );
            
            DRIVE_JIANGUOYUN_NAME = new Crestron.Logos.SplusObjects.StringOutput( 11, this );
            m_StringOutputList.Add( 11, DRIVE_JIANGUOYUN_NAME );
            
            DRIVE_ONEDRIVE_NAME = new Crestron.Logos.SplusObjects.StringOutput( 12, this );
            m_StringOutputList.Add( 12, DRIVE_ONEDRIVE_NAME );
            
            DRIVE_WEBDAV_NAME = new Crestron.Logos.SplusObjects.StringOutput( 13, this );
            m_StringOutputList.Add( 13, DRIVE_WEBDAV_NAME );
            
            DRIVE_USB_NAME = new Crestron.Logos.SplusObjects.StringOutput( 14, this );
            m_StringOutputList.Add( 14, DRIVE_USB_NAME );
            
            DRIVE_FTP_NAME = new Crestron.Logos.SplusObjects.StringOutput( 15, this );
            m_StringOutputList.Add( 15, DRIVE_FTP_NAME );
            
            DRIVE_NETDRIVE0_NAME = new Crestron.Logos.SplusObjects.StringOutput( 16, this );
            m_StringOutputList.Add( 16, DRIVE_NETDRIVE0_NAME );
            
            DRIVE_NETDRIVE1_NAME = new Crestron.Logos.SplusObjects.StringOutput( 17, this );
            m_StringOutputList.Add( 17, DRIVE_NETDRIVE1_NAME );
            
            DRIVE_NETDRIVE2_NAME = new Crestron.Logos.SplusObjects.StringOutput( 18, this );
            m_StringOutputList.Add( 18, DRIVE_NETDRIVE2_NAME );
            
            DRIVE_NETDRIVE3_NAME = new Crestron.Logos.SplusObjects.StringOutput( 19, this );
            m_StringOutputList.Add( 19, DRIVE_NETDRIVE3_NAME );
            
            DRIVE_NETDRIVE4_NAME = new Crestron.Logos.SplusObjects.StringOutput( 20, this );
            m_StringOutputList.Add( 20, DRIVE_NETDRIVE4_NAME );
            
            DRIVE_NETDRIVE5_NAME = new Crestron.Logos.SplusObjects.StringOutput( 21, this );
            m_StringOutputList.Add( 21, DRIVE_NETDRIVE5_NAME );
            
            DRIVE_NETDRIVE6_NAME = new Crestron.Logos.SplusObjects.StringOutput( 22, this );
            m_StringOutputList.Add( 22, DRIVE_NETDRIVE6_NAME );
            
            DRIVE_NETDRIVE7_NAME = new Crestron.Logos.SplusObjects.StringOutput( 23, this );
            m_StringOutputList.Add( 23, DRIVE_NETDRIVE7_NAME );
            
            DRIVE_NETDRIVE8_NAME = new Crestron.Logos.SplusObjects.StringOutput( 24, this );
            m_StringOutputList.Add( 24, DRIVE_NETDRIVE8_NAME );
            
            DRIVE_NETDRIVE9_NAME = new Crestron.Logos.SplusObjects.StringOutput( 25, this );
            m_StringOutputList.Add( 25, DRIVE_NETDRIVE9_NAME );
            
            DRIVE_VMEETING_NAME = new Crestron.Logos.SplusObjects.StringOutput( 26, this );
            m_StringOutputList.Add( 26, DRIVE_VMEETING_NAME );
            
            PATH_NAME = new Crestron.Logos.SplusObjects.InOutArray<StringOutput>( 12, this );
            for( uint i = 0; i < 12; i++ )
            {
                PATH_NAME[i+1] = new Crestron.Logos.SplusObjects.StringOutput( 27 + i, this );
                m_StringOutputList.Add( 27 + i, PATH_NAME[i+1] );
            }
            
            // ID is the only parameter created here. It is registered under number 10 in
            // m_ParameterList, a list separate from all the join lists.
            ID = new Crestron.Logos.SplusObjects.UShortParameter( 10, this );
            m_ParameterList.Add( 10, ID );
            
            
            // The nine wait delegates are each bound to the callback method with the same label
            // number. They are created before any handler is attached, so a handler that schedules
            // one of these waits finds its delegate already assigned.
            __SPLS_TMPVAR__WAITLABEL_1___Callback = new Crestron.Logos.SplusObjects.SplusObject.WaitFunction( __SPLS_TMPVAR__WAITLABEL_1___CallbackFn );
            __SPLS_TMPVAR__WAITLABEL_2___Callback = new Crestron.Logos.SplusObjects.SplusObject.WaitFunction( __SPLS_TMPVAR__WAITLABEL_2___CallbackFn );
            __SPLS_TMPVAR__WAITLABEL_3___Callback = new Crestron.Logos.SplusObjects.SplusObject.WaitFunction( __SPLS_TMPVAR__WAITLABEL_3___CallbackFn );
            __SPLS_TMPVAR__WAITLABEL_4___Callback = new Crestron.Logos.SplusObjects.SplusObject.WaitFunction( __SPLS_TMPVAR__WAITLABEL_4___CallbackFn );
            __SPLS_TMPVAR__WAITLABEL_5___Callback = new Crestron.Logos.SplusObjects.SplusObject.WaitFunction( __SPLS_TMPVAR__WAITLABEL_5___CallbackFn );
            __SPLS_TMPVAR__WAITLABEL_6___Callback = new Crestron.Logos.SplusObjects.SplusObject.WaitFunction( __SPLS_TMPVAR__WAITLABEL_6___CallbackFn );
            __SPLS_TMPVAR__WAITLABEL_7___Callback = new Crestron.Logos.SplusObjects.SplusObject.WaitFunction( __SPLS_TMPVAR__WAITLABEL_7___CallbackFn );
            __SPLS_TMPVAR__WAITLABEL_8___Callback = new Crestron.Logos.SplusObjects.SplusObject.WaitFunction( __SPLS_TMPVAR__WAITLABEL_8___CallbackFn );
            __SPLS_TMPVAR__WAITLABEL_9___Callback = new Crestron.Logos.SplusObjects.SplusObject.WaitFunction( __SPLS_TMPVAR__WAITLABEL_9___CallbackFn );
            
            // Handler attachment starts here, and every join referenced below has been assigned
            // above, which this ordering requires. BROWSE_PATH_DIRECT reacts to any serial change
            // and LIST_LEVEL_IN to any analog change. Every other handler in this method reacts to
            // a push only, and no release handler is attached.
            BROWSE_PATH_DIRECT.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( BROWSE_PATH_DIRECT_OnChange_0, false ) );
            LIST_LEVEL_IN.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( LIST_LEVEL_IN_OnChange_1, false ) );
            // GET_DOWNLOADS and GET_UPLOADS each get their own push handler, with suffixes 2 and
            // 3.
            GET_DOWNLOADS.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( GET_DOWNLOADS_OnPush_2, false ) );
            GET_UPLOADS.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( GET_UPLOADS_OnPush_3, false ) );
            // Each drive-select input has its own handler, with suffixes 4 to 24 rising in
            // attachment order rather than join order. USB, FTP, NETDRIVE0 to 9 and VMEETING are
            // attached before DROPBOX through WEBDAV, although their input numbers are higher.
            DRIVE_INTERNAL_SELECT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DRIVE_INTERNAL_SELECT_OnPush_4, false ) );
            DRIVE_SYSTEM_SELECT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DRIVE_SYSTEM_SELECT_OnPush_5, false ) );
            DRIVE_USB_SELECT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DRIVE_USB_SELECT_OnPush_6, false ) );
            DRIVE_FTP_SELECT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DRIVE_FTP_SELECT_OnPush_7, false ) );
            DRIVE_NETDRIVE0_SELECT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DRIVE_NETDRIVE0_SELECT_OnPush_8, false ) );
            DRIVE_NETDRIVE1_SELECT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DRIVE_NETDRIVE1_SELECT_OnPush_9, false ) );
            DRIVE_NETDRIVE2_SELECT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DRIVE_NETDRIVE2_SELECT_OnPush_10, false ) );
            DRIVE_NETDRIVE3_SELECT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DRIVE_NETDRIVE3_SELECT_OnPush_11, false ) );
            DRIVE_NETDRIVE4_SELECT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DRIVE_NETDRIVE4_SELECT_OnPush_12, false ) );
            DRIVE_NETDRIVE5_SELECT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DRIVE_NETDRIVE5_SELECT_OnPush_13, false ) );
            DRIVE_NETDRIVE6_SELECT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DRIVE_NETDRIVE6_SELECT_OnPush_14, false ) );
            DRIVE_NETDRIVE7_SELECT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DRIVE_NETDRIVE7_SELECT_OnPush_15, false ) );
            DRIVE_NETDRIVE8_SELECT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DRIVE_NETDRIVE8_SELECT_OnPush_16, false ) );
            DRIVE_NETDRIVE9_SELECT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DRIVE_NETDRIVE9_SELECT_OnPush_17, false ) );
            DRIVE_VMEETING.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DRIVE_VMEETING_OnPush_18, false ) );
            // The five cloud-store select handlers and WEBDAV, suffixes 19 to 24, are attached
            // after VMEETING even though their inputs are numbered 8 to 13.
            DRIVE_DROPBOX_SELECT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DRIVE_DROPBOX_SELECT_OnPush_19, false ) );
            DRIVE_GOOGLEDRIVE_SELECT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DRIVE_GOOGLEDRIVE_SELECT_OnPush_20, false ) );
            DRIVE_BOX_SELECT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DRIVE_BOX_SELECT_OnPush_21, false ) );
            DRIVE_JIANGUOYUN_SELECT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DRIVE_JIANGUOYUN_SELECT_OnPush_22, false ) );
            DRIVE_ONEDRIVE_SELECT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DRIVE_ONEDRIVE_SELECT_OnPush_23, false ) );
            DRIVE_WEBDAV_SELECT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DRIVE_WEBDAV_SELECT_OnPush_24, false ) );
            // All twelve PATH_PRESSED elements share the single handler PATH_PRESSED_OnPush_25, so
            // the choice of handler alone does not tell which line was pushed.
            for( uint i = 0; i < 12; i++ )
                PATH_PRESSED[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PATH_PRESSED_OnPush_25, false ) );
                
            // The twelve OPTIONS_PATH_PRESSED elements likewise share one handler,
            // PATH_PRESSED_OnPush_26's sibling OPTIONS_PATH_PRESSED_OnPush_26.
            for( uint i = 0; i < 12; i++ )
                OPTIONS_PATH_PRESSED[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( OPTIONS_PATH_PRESSED_OnPush_26, false ) );
                
            // The download, open and delete buttons each get a separate handler, suffixes 27 to
            // 29.
            DOWNLOAD_FILE_BUTTON.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DOWNLOAD_FILE_BUTTON_OnPush_27, false ) );
            OPEN_FILE_BUTTON.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( OPEN_FILE_BUTTON_OnPush_28, false ) );
            UPLOAD_DELETE_BUTTON.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( UPLOAD_DELETE_BUTTON_OnPush_29, false ) );
            // All twelve BROWSELINE_ABORT elements share BROWSELINE_ABORT_OnPush_30, in the same
            // way as the path-press arrays.
            for( uint i = 0; i < 12; i++ )
                BROWSELINE_ABORT[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( BROWSELINE_ABORT_OnPush_30, false ) );
                
            // Each of the 18 UPLOAD_TO inputs gets its own handler, suffixes 31 to 48. FTP and USB
            // are attached first, then the cloud stores and WEBDAV, then NETDRIVE0 to 9.
            UPLOAD_TO_FTP.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( UPLOAD_TO_FTP_OnPush_31, false ) );
            UPLOAD_TO_USB.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( UPLOAD_TO_USB_OnPush_32, false ) );
            UPLOAD_TO_DROPBOX.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( UPLOAD_TO_DROPBOX_OnPush_33, false ) );
            UPLOAD_TO_GOOGLEDRIVE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( UPLOAD_TO_GOOGLEDRIVE_OnPush_34, false ) );
            UPLOAD_TO_BOX.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( UPLOAD_TO_BOX_OnPush_35, false ) );
            UPLOAD_TO_JIANGUOYUN.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( UPLOAD_TO_JIANGUOYUN_OnPush_36, false ) );
            UPLOAD_TO_ONEDRIVE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( UPLOAD_TO_ONEDRIVE_OnPush_37, false ) );
            UPLOAD_TO_WEBDAV.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( UPLOAD_TO_WEBDAV_OnPush_38, false ) );
            UPLOAD_TO_NETDRIVE0.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( UPLOAD_TO_NETDRIVE0_OnPush_39, false ) );
            UPLOAD_TO_NETDRIVE1.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( UPLOAD_TO_NETDRIVE1_OnPush_40, false ) );
            UPLOAD_TO_NETDRIVE2.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( UPLOAD_TO_NETDRIVE2_OnPush_41, false ) );
            UPLOAD_TO_NETDRIVE3.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( UPLOAD_TO_NETDRIVE3_OnPush_42, false ) );
            UPLOAD_TO_NETDRIVE4.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( UPLOAD_TO_NETDRIVE4_OnPush_43, false ) );
            UPLOAD_TO_NETDRIVE5.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( UPLOAD_TO_NETDRIVE5_OnPush_44, false ) );
            UPLOAD_TO_NETDRIVE6.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( UPLOAD_TO_NETDRIVE6_OnPush_45, false ) );
            UPLOAD_TO_NETDRIVE7.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( UPLOAD_TO_NETDRIVE7_OnPush_46, false ) );
            UPLOAD_TO_NETDRIVE8.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( UPLOAD_TO_NETDRIVE8_OnPush_47, false ) );
            UPLOAD_TO_NETDRIVE9.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( UPLOAD_TO_NETDRIVE9_OnPush_48, false ) );
            // BACK_BUTTON, BROWSE_CLOSE_WINDOWS, SUBSCRIBE and UNSUBSCRIBE are attached last,
            // suffixes 49 to 52, although they hold the lowest input numbers, 2, 3, 0 and 1.
            BACK_BUTTON.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( BACK_BUTTON_OnPush_49, false ) );
            BROWSE_CLOSE_WINDOWS.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( BROWSE_CLOSE_WINDOWS_OnPush_50, false ) );
            SUBSCRIBE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SUBSCRIBE_OnPush_51, false ) );
            UNSUBSCRIBE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( UNSUBSCRIBE_OnPush_52, false ) );
            
            // The NVRAM attribute list is populated with true, the only true call in this method,
            // after every other object exists.
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            // NVRAM is assigned only after its attribute list has been populated, so the field is
            // never set to an NVRAM object whose population step has not run.
            NVRAM = _SplusNVRAM;
            
        }
        
    }
}
