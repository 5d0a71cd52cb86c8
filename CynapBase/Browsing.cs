/*
 * Keeps the state of one file-browsing channel. It sends framed binary commands and plain-text
 * requests out through BrowsingPublisher, and it parses the replies that reach a Listener
 * subscribed to a publisher looked up in ProgramMain.mainBrowsing. Init must run before Subscribe,
 * because it stores the channel number that Subscribe uses to find the reply publisher.
 * ReceiveDataHandler picks a parser by the reply's leading characters. List replies carry JSON
 * after a fixed-length header and replace the Mounts, Paths, Downloads or Uploads lists, while
 * status replies are single bytes read at set offsets. Each parser then raises a public event, and
 * a caller reads one entry by passing a 1-based index to the matching Refresh method, which copies
 * that entry into the public fields.
 */
using System;
using System.Collections.Generic;
using Crestron.SimplSharp;                          				// For Basic SIMPL# Classes
using Crestron.SimplSharpPro;                       				// For Basic SIMPL#Pro classes
using Crestron.SimplSharpPro.CrestronThread;        				// For Threading
using Crestron.SimplSharpPro.Diagnostics;		    				// For System Monitor Access
using Crestron.SimplSharpPro.DeviceSupport;         				// For Generic Device Support
using System.Text;
using Newtonsoft.Json;

namespace CynapBase
{
    /// <summary>
    /// One instance serves one channel number. The public fields hold either counts from the last
    /// reply or the entry chosen by the last Refresh call, so a reader must call Refresh before
    /// reading the per-entry fields.
    /// </summary>
    public class Browsing
    {
        // Browsing State Variables

        private const string GET_WINDOW_STATUS      = "\u0008Ëº\0";
        private const string GET_DOWNLOAD_LIST      = "\u0008Ë{\0";
        private const string GET_UPLOAD_LIST        = "\u0008ËÁ\u0001\0";
        private const string GET_UPLOAD_STATUS      = "\u0008Ë¾\0";
        private const string GET_DOWNLOAD_STATUS    = "\u0008Ì.\0";
        private const string GET_MOUNTS_LIST        = "\u0008Ë=\0";
        /// <summary>
        /// Reply prefixes matched in ReceiveDataHandler; GET_FILES also starts the request built by
        /// getFilePaths.
        /// </summary>
        private const string GET_MOUNTS             = "\fË=";
        private const string GET_FILES              = "\fË>";
        private const string GET_FILES_EXTENDED     = "\n\u0001Ë>";
        private const string GET_DOWNLOAD_HEADER    = "\fË{";
        private const string GET_UPLOAD_HEADER      = "\fËÁ";
        private const string GET_CLOUD_STATUS       = "\u0008ËL\0";
        
        /// <summary>
        /// Command prefixes. Each method that uses one appends a two-character length, high byte
        /// first, and then its payload; setFileUpload is the one exception, with a fixed length.
        /// </summary>
        private const string SET_OPEN_FILE          = "\rË<";
        private const string SET_DELETE_FILE        = "\rË|";
        private const string SET_USB_UPLOAD         = "\rËj";
        private const string SET_FTP_UPLOAD         = "\rËf";
        private const string SET_FILE_UPLOAD        = "\rË¿";
        private const string SET_CLOUD_UPLOAD       = "\rË¡";
		private const string SET_CLOUD_DOWNLOAD     = "\rËF";
		private const string SET_DOWNLOAD_DELETE    = "\rË\u0087";

      /// <summary>
      /// Raised without arguments once the matching reply has been parsed; handlers read the new
      /// values from this object's public fields or through the Refresh methods.
      /// </summary>
      public event EventHandler EventBrowsingDrivesUpdate;
      public event EventHandler EventBrowsingPathsUpdate; 
      public event EventHandler EventBrowsingUploadStatusUpdate; 
      public event EventHandler EventBrowsingDownloadStatusUpdate; 
      public event EventHandler EventUserDataUpdate; 
      public event EventHandler EventCloudStatusDataUpdate; 
      public event EventHandler EventBrowsingUploadUpdate; 
      public event EventHandler EventBrowsingDownloadUpdate; 

      /// <summary>
      /// Raised by ProcessSourceSelect, only for source byte values 1 and 2.
      /// </summary>
      public event EventHandler EventSourceLocalSelected; 
      public event EventHandler EventSourceCloudSelected; 

        // Properties to update from connected processor
        public Publisher BrowsingPublisher = new Publisher();
        /// <summary>
        /// Reply side: set by Subscribe from ProgramMain.mainBrowsing and kept so that Unsubscribe
        /// detaches from the same publisher.
        /// </summary>
        public Publisher _publisher;
        private Listener _listener = new Listener();
 
        /// <summary>
        /// Static, so shared by all instances; it maps each channel number to that instance's
        /// BrowsingPublisher. Dictionary.Add throws ArgumentException if two calls to Init use the
        /// same number.
        /// </summary>
        public static Dictionary< int, Publisher > subBrowsing = new Dictionary<int, Publisher>();
       	private short gnNumber;
        /// <summary>
        /// 0 means not subscribed and 1 means subscribed; this flag keeps Subscribe and Unsubscribe
        /// from running twice in a row.
        /// </summary>
        private short gnSubscribingStatus = 0;
        
        /// <summary>
        /// Last mount list parsed by MountsJSON; the Mount* fields below are filled from one entry
        /// by MountRefresh, and MountCount is set by MountsJSON.
        /// </summary>
        private List<MountData> Mounts = new List<MountData>();
		public string MountName;
		public string MountID;
		public string MountType;
		public string MountStatus;
		public string MountPermissions;
        public short MountCount;
        
        /// <summary>
        /// Paths holds the latest listing; oldPaths is the copy PathsJSON compares against to
        /// decide whether to raise EventBrowsingPathsUpdate.
        /// </summary>
        private List<PathData> Paths = new List<PathData>();
        private List<PathData> oldPaths = new List<PathData>();
		/// <summary>
		/// Filled from one Paths entry by PathRefresh; PathCount comes from PathsJSON.
		/// </summary>
		public string PathName;
		public string PathType;
		public short PathPreload;
		public string PathDownloadStatus;
		public string PathUploadStatus;
		public short PathUploadProgress;
        public short PathCount;
        private short oldPathCount;
        /// <summary>
        /// gnDownloadStatus is the raw byte from a download status reply; gnDownloads is the entry
        /// count returned by DownloadsJSON.
        /// </summary>
        public short gnDownloadStatus;
        public short gnDownloads;
        
        
        /// <summary>
        /// Download entries left after DownloadsJSON drops those marked abort; the fields below are
        /// filled by DownloadRefresh.
        /// </summary>
        private List<DownloadData> Downloads = new List<DownloadData>();
		public string DownloadName;
		public string DownloadStatus;
		public short DownloadPreload;
        public short DownloadCount;
        
        /// <summary>
        /// gnUploadStatus is the raw byte from an upload status reply; gnUploads is the entry count
        /// returned by UploadsJSON.
        /// </summary>
        public short gnUploadStatus;
        public short gnUploads;
        
        
        /// <summary>
        /// Upload entries left after UploadsJSON drops those marked aborted; the fields below are
        /// filled by UploadRefresh.
        /// </summary>
        private List<UploadData> Uploads = new List<UploadData>();
		public string UploadName;
		public string UploadStatus;
		public short UploadProgress;
		public short UploadIndex;
		public string UploadTarget;
		public short UploadSessionID;
		public short UploadPresentationID;
		public string UploadUID;
        public string UploadOption;
        public short UploadCount;
        
        /// <summary>
        /// Raw status bytes from the cloud status reply, one per service, set by
        /// ProcessCloudStatusData in this order.
        /// </summary>
        public short gnDropboxStatus;
        public short gnGoogleDriveStatus;
        public short gnBoxStatus;
        public short gnJianguoyunStatus;
        public short gnOneDriveStatus;
        public short gnWebDAVStatus;
			
        /// <summary>
        /// Raw bytes from the user data reply, set by ProcessUserData in the same service order.
        /// </summary>
        public short gnUserDataDropbox;
        public short gnUserDataGoogleDrive;
        public short gnUserDataBox;
        public short gnUserDataJianguoyun;
        public short gnUserDataOneDrive;
        public short gnUserDataWebDAV;
			
        /// <summary>
        /// Must run before Subscribe: it stores the channel number Subscribe uses as its lookup key
        /// and registers the outgoing publisher under that number.
        /// </summary>
        public void Init(short nNumber)
        {
			gnNumber = nNumber;
            subBrowsing.Add(gnNumber, BrowsingPublisher);
        }

        public void Subscribe()
        {
            // The flag is set after the try block, so even a failed lookup marks the channel as
            // subscribed, and later calls return at once until Unsubscribe runs.
            if (gnSubscribingStatus == 0)
            {
                try
                {
                     // Throws KeyNotFoundException, which the catch below logs, if no reply
                     // publisher was registered for gnNumber.
                     _publisher = ProgramMain.mainBrowsing[gnNumber];
                    _listener.Subscribe(_publisher);
                    // From here on, every reply on the publisher flows into ReceiveDataHandler.
                    _listener.Response += new EventHandler<RaiseArgs>(ReceiveDataHandler);

					// Initial requests for both statuses and for the download, upload, cloud and
					// mount lists. The second argument is a tag number; Unsubscribe sends the same
					// commands with 4, 5 and 6 in place of 1, 2 and 3.
					BrowsingPublisher.RaiseEvent(GET_UPLOAD_STATUS, 1);
					BrowsingPublisher.RaiseEvent(GET_DOWNLOAD_STATUS, 1);
					BrowsingPublisher.RaiseEvent(GET_DOWNLOAD_LIST, 2);
					BrowsingPublisher.RaiseEvent(GET_UPLOAD_LIST, 2);
					BrowsingPublisher.RaiseEvent(GET_CLOUD_STATUS, 2);
					BrowsingPublisher.RaiseEvent(GET_MOUNTS_LIST, 3);
                }
                catch (Exception e)
                {
                    ErrorLog.Error(string.Format("[Browsing]---[Subscribe] Receive exception Error: {0}", e.Message));
                }
            	gnSubscribingStatus = 1;
            }
        }

        public void Unsubscribe()
        {
        	// Runs only after Subscribe has set the flag; the flag is cleared even if detaching
        	// throws.
        	if (gnSubscribingStatus == 1)
            {
                try
                {
                    _listener.Unsubscribe(_publisher);
                    // Removing a newly created delegate works because delegates compare equal by
                    // target and method.
                    _listener.Response -= new EventHandler<RaiseArgs>(ReceiveDataHandler);

					BrowsingPublisher.RaiseEvent(GET_UPLOAD_STATUS, 4);
					BrowsingPublisher.RaiseEvent(GET_DOWNLOAD_STATUS, 4);
					BrowsingPublisher.RaiseEvent(GET_DOWNLOAD_LIST, 5);
					BrowsingPublisher.RaiseEvent(GET_UPLOAD_LIST, 5);
					BrowsingPublisher.RaiseEvent(GET_CLOUD_STATUS, 5);
					BrowsingPublisher.RaiseEvent(GET_MOUNTS_LIST, 6);
                }
                catch (Exception e)
                {
                    ErrorLog.Error(string.Format("[Browsing]---[Unsubscribe] Receive exception Error: {0}", e.Message));
                }
        		gnSubscribingStatus = 0;
           }
        }
        
        /// <summary>
        /// Both overloads hand the command to BrowsingPublisher; the second also passes the tag
        /// number, which is 12 for every browsing command below.
        /// </summary>
        private void PassToMainQueue(string sData)
        {
            BrowsingPublisher.RaiseEvent(sData);
        }
        
        private void PassToMainQueue(string sData, short nNumber)
        {
            BrowsingPublisher.RaiseEvent(sData, nNumber);
        }
       
        /// <summary>
        /// Dispatches one reply by its leading characters. The first matching branch wins, and a
        /// reply that matches no branch is dropped. Both file-list prefixes go to
        /// ProcessFilesCommand.
        /// </summary>
        private void ReceiveDataHandler(object sender, RaiseArgs e)
        {
        	string sData = e.Message;
            if (sData.StartsWith(GET_MOUNTS)) //Drives
            { 
				ProcessMountsCommand(sData);
            }	                                       
            else if (sData.StartsWith(GET_FILES)) //Files
            { 
				ProcessFilesCommand(sData);
            }	                                       
            else if (sData.StartsWith(GET_FILES_EXTENDED)) //Files
            { 
				ProcessFilesCommand(sData);
            }	                                       
            else if (sData.StartsWith(GET_UPLOAD_HEADER)) //Uploads
            { 
				ProcessUploadsCommand(sData);
            }	                                       
            else if (sData.StartsWith(GET_DOWNLOAD_HEADER)) //Downloads
            { 
				ProcessDownloadsCommand(sData);
            }	                                       
            else if (sData.StartsWith("\u0008Ë¾")) //UploadStatus
            { 
				ProcessUploadStatusCommand(sData);
            }	                                       
            else if (sData.StartsWith("\u0008Ì.")) //DownloadStatus
            { 
				ProcessDownloadStatusCommand(sData);
            }	
            else if (sData.StartsWith("ÿÿë")) //User Data
            { 
				ProcessUserData(sData);
            }	
            else if (sData.StartsWith("\u0008ËL")) //Cloud Status Data
            { 
				ProcessCloudStatusData(sData);
            }	
            else if (sData.StartsWith("ÿÿþ")) //Source Selection
            { 
				ProcessSourceSelect(sData);
            }	
        }
        
        /// <summary>
        /// Skips five characters, the three of GET_MOUNTS plus two more, and parses the rest as
        /// JSON. The drives event fires after MountsJSON returns, whether or not parsing succeeded.
        /// </summary>
        private void ProcessMountsCommand(string sData)
        {
            if (sData.Length >= 5)
            {
                string temp = sData.Substring(5, sData.Length - 5);
                MountsJSON(temp);
                EventBrowsingDrivesUpdate(this, null);
            }
        }
        
        /// <summary>
        /// Skips eight characters before the JSON. The same offset is used for the three-character
        /// GET_FILES prefix and the four-character GET_FILES_EXTENDED prefix. No event is raised
        /// here; PathsJSON raises one only when the listing changed.
        /// </summary>
        private void ProcessFilesCommand(string sData)
        {
            if (sData.Length >= 8)
            {
                string temp = sData.Substring(8, sData.Length - 8);
                PathsJSON(temp);
            }
        }
        
        /// <summary>
        /// Applies the same eight-character skip as ProcessFilesCommand.
        /// </summary>
        private void ProcessFilesExtendedCommand(string sData)
        {
            if (sData.Length >= 8)
            {
                string temp = sData.Substring(8, sData.Length - 8);
                PathsJSON(temp);
            }
        }
        
        /// <summary>
        /// Latin-1 maps each character from 0 to 255 to one byte, so b[4] is the fifth character's
        /// code; the length check guarantees that index exists.
        /// </summary>
        private void ProcessUploadStatusCommand(string sData)
        {
            if (sData.Length >= 5)
            {
                byte[] b = System.Text.Encoding.GetEncoding("latin1").GetBytes(sData);
                gnUploadStatus = b[4];
				EventBrowsingUploadStatusUpdate(this, null);
            }
        }
        
        /// <summary>
        /// Same layout as the upload status reply: the fifth character is the status.
        /// </summary>
        private void ProcessDownloadStatusCommand(string sData)
        {
            if (sData.Length >= 5)
            {
                byte[] b = System.Text.Encoding.GetEncoding("latin1").GetBytes(sData);
                gnDownloadStatus = b[4];
				EventBrowsingDownloadStatusUpdate(this, null);
            }
        }
        
        /// <summary>
        /// Strips five characters and parses the upload list. The event fires only when at least
        /// one entry survives UploadsJSON, so an empty list or a parse failure sets gnUploads to 0
        /// without notifying anyone.
        /// </summary>
        private void ProcessUploadsCommand(string sData)
        {
            if (sData.Length >= 5)
            {
                string temp = sData.Substring(5, sData.Length - 5);
                gnUploads = UploadsJSON(temp);
                if (gnUploads > 0)
                {
                    EventBrowsingUploadUpdate(this, null);
                }
            }
        }
        
        /// <summary>
        /// Same rule as for uploads: gnDownloads is always updated, but the event fires only for a
        /// non-empty list.
        /// </summary>
        private void ProcessDownloadsCommand(string sData)
        {
            if (sData.Length >= 5)
            {
                string temp = sData.Substring(5, sData.Length - 5);
                gnDownloads = DownloadsJSON(temp);
                if (gnDownloads > 0)
                {
                    EventBrowsingDownloadUpdate(this, null);
                }
            }
        }
        
        /// <summary>
        /// Reads bytes 4 through 9 into the six cloud status fields, in a fixed service order.
        /// </summary>
        private void ProcessCloudStatusData(string sData)
        {
            if (sData.Length >= 5)
            {
                byte[] b = System.Text.Encoding.GetEncoding("latin1").GetBytes(sData);
                gnDropboxStatus = b[4]; 
                gnGoogleDriveStatus = b[5]; 
                gnBoxStatus = b[6]; 
                gnJianguoyunStatus = b[7]; 
                gnOneDriveStatus = b[8]; 
                gnWebDAVStatus = b[9]; 
				EventCloudStatusDataUpdate(this, null);
            }
        }	
        /// <summary>
        /// Reads the same six services from bytes 3 through 8, one position earlier than in the
        /// cloud status reply.
        /// </summary>
        private void ProcessUserData(string sData)
        {
            if (sData.Length >= 5)
            {
                byte[] b = System.Text.Encoding.GetEncoding("latin1").GetBytes(sData);
                gnUserDataDropbox = b[3]; 
                gnUserDataGoogleDrive = b[4]; 
                gnUserDataBox = b[5]; 
                gnUserDataJianguoyun = b[6]; 
                gnUserDataOneDrive = b[7]; 
                gnUserDataWebDAV = b[8]; 
				EventUserDataUpdate(this, null);
            }
        }
        /// <summary>
        /// Byte 3 selects the source: 1 raises the local event, 2 raises the cloud event, and any
        /// other value is ignored.
        /// </summary>
        private void ProcessSourceSelect(string sData)
        {
            if (sData.Length >= 4)
            {
                byte[] b = System.Text.Encoding.GetEncoding("latin1").GetBytes(sData);
                short nTemp = b[3];
                if (nTemp == 1) //Local Drive
                {                    
					EventSourceLocalSelected(this, null);
                }
                else if (nTemp == 2) //Cloud Drive
                {                    
					EventSourceCloudSelected(this, null);
                }
            }
        }																	                                             
//Browsing
        public void getFilePaths(string sDrive, string sFilePath)
        {
			// The payload length is the character count of drive plus path, sent high byte first.
			// Example: lengths 4 and 296 give 300. On a little-endian processor BitConverter
			// yields {0x2C, 0x01, 0, 0}, so the characters appended are 0x01 then 0x2C. Only the
			// low 16 bits are sent.
			int nTemp = sDrive.Length + sFilePath.Length;
          	byte[] arrLen = BitConverter.GetBytes(nTemp);
            string sTemp = GET_FILES + (char) arrLen[1] + (char) arrLen[0] + sDrive + sFilePath;

			// The placeholder has a null Name and grows oldPaths by one. The next listing
			// therefore differs in count or at index 0 (for any first entry that has a name),
			// which makes PathsJSON raise the update even for an unchanged folder.
			oldPaths.Insert(0, new PathData());
			PassToMainQueue(sTemp, 12);
		}

        /// <summary>
        /// The reply comes back through ProcessDownloadsCommand.
        /// </summary>
        public void getDownloadPaths()
        {
			PassToMainQueue(GET_DOWNLOAD_LIST, 12);
		}

        /// <summary>
        /// The reply comes back through ProcessUploadsCommand.
        /// </summary>
        public void getUploadPaths()
        {
			PassToMainQueue(GET_UPLOAD_LIST, 12);
		}

        public void setFileOpen(string sDrive, string sFilePath)
        { 

			int nTemp = sDrive.Length + sFilePath.Length;
          	byte[] arrLen = BitConverter.GetBytes(nTemp);
            // Uses the same length-prefixed drive-plus-path frame as getFilePaths.
            string sTemp = SET_OPEN_FILE + (char) arrLen[1] + (char) arrLen[0] + sDrive + sFilePath;

			PassToMainQueue(sTemp, 12);

            // Queued right after the open command, so a window status request follows every open.
            PassToMainQueue(GET_WINDOW_STATUS, 12);
        }
        public void setFileDelete(string sDrive, string sFilePath)
        {

			int nTemp = sDrive.Length + sFilePath.Length;
          	byte[] arrLen = BitConverter.GetBytes(nTemp);
            // Uses the same drive-plus-path frame as getFilePaths, with the delete prefix.
            string sTemp = SET_DELETE_FILE + (char) arrLen[1] + (char) arrLen[0] + sDrive + sFilePath;

			PassToMainQueue(sTemp, 12);
		}
        public void setDownloadDelete(string sDrive, string sFilePath)
        {

			int nTemp = sDrive.Length + sFilePath.Length;
          	byte[] arrLen = BitConverter.GetBytes(nTemp);
            // Uses the same drive-plus-path frame, with the download-delete prefix.
            string sTemp = SET_DOWNLOAD_DELETE + (char) arrLen[1] + (char) arrLen[0] + sDrive + sFilePath;

			PassToMainQueue(sTemp, 12);
		}
		public void setFileUpload(int nUploadIndex, string sAction)
        {
            byte[] arrIndex = BitConverter.GetBytes(nUploadIndex);
            // The length is fixed at 5, which matches a one-character action followed by the four
            // bytes of nUploadIndex, high byte first. Example: index 258 gives {0x02, 0x01, 0, 0}
            // on a little-endian processor, sent as 0x00 0x00 0x01 0x02.
            string sTemp = SET_FILE_UPLOAD + '\x00' + '\x05' + sAction + (char) arrIndex[3] + (char) arrIndex[2] + (char) arrIndex[1] + (char) arrIndex[0];

			PassToMainQueue(sTemp, 12);
		}
		

        public void setCloudDownload(string sDrive, string sFilePath, string sAction)
        {
			// The +1 counts sAction, which goes before drive and path, so this length assumes a
			// one-character action.
			int nTemp = sDrive.Length + sFilePath.Length+1;
          	byte[] arrLen = BitConverter.GetBytes(nTemp);
            string sTemp = SET_CLOUD_DOWNLOAD + (char) arrLen[1] + (char) arrLen[0] + sAction + sDrive + sFilePath;

			PassToMainQueue(sTemp, 12);
		}

        public void setCloudUpload(string sDrive, string sFilePath, string sType)
        {
			// The +2 counts sType and the fixed 0x01 character placed before the drive, assuming
			// sType is one character.
			int nTemp = sDrive.Length + sFilePath.Length+2;
          	byte[] arrLen = BitConverter.GetBytes(nTemp);
            string sTemp = SET_CLOUD_UPLOAD + (char) arrLen[1] + (char) arrLen[0] + sType + "\x01" + sDrive + sFilePath;

			PassToMainQueue(sTemp, 12);
			PassToMainQueue(GET_UPLOAD_STATUS, 12);
		}
		

        public void setFileUploadToNetDrive(string sNetDrive, string sFilePath)
        {
			// The +5 counts the 0x01 byte and two 2-byte length fields. Here the path comes before
			// the drive. Example: a 10-character path and a 3-character drive give 18, and the
			// body is 0x01, 0x00 0x0A, the path, 0x00 0x03, the drive.
			int nTemp = sNetDrive.Length + sFilePath.Length+5;
          	byte[] arrLen = BitConverter.GetBytes(nTemp);
            string sTemp = SET_FILE_UPLOAD + (char) arrLen[1] + (char) arrLen[0] + "\x01"+ (char) (sFilePath.Length>>8) + (char) sFilePath.Length + sFilePath + (char) (sNetDrive.Length >>8) + (char) sNetDrive.Length + sNetDrive;
			PassToMainQueue(sTemp, 12);
			// Each upload command is followed by an upload status request.
			PassToMainQueue(GET_UPLOAD_STATUS, 12);
		}

        public void setFileUploadToFTPDrive(string sDrive, string sFilePath)
        {
			int nTemp = sDrive.Length + sFilePath.Length;
          	byte[] arrLen = BitConverter.GetBytes(nTemp);
            // Uses the same drive-plus-path frame, with the FTP prefix.
            string sTemp = SET_FTP_UPLOAD + (char) arrLen[1] + (char) arrLen[0] + sDrive + sFilePath;

			PassToMainQueue(sTemp, 12);
			PassToMainQueue(GET_UPLOAD_STATUS, 12);
		}

        public void setFileUploadToUSBDrive(string sDrive, string sFilePath)
        {
			int nTemp = sDrive.Length + sFilePath.Length;
          	byte[] arrLen = BitConverter.GetBytes(nTemp);
            // Uses the same drive-plus-path frame, with the USB prefix.
            string sTemp = SET_USB_UPLOAD + (char) arrLen[1] + (char) arrLen[0] + sDrive + sFilePath;

			PassToMainQueue(sTemp, 12);
			PassToMainQueue(GET_UPLOAD_STATUS, 12);
		}
		
		public void setShowUserData()
		{
			// Sends a plain-text message with tag 21 rather than a framed command.
			PassToMainQueue("show user data popup", 21);
		}
		
		public void setShowBoxLogin()
		{
			// The three login methods send identical text; only the tags 31, 33 and 35 set them
			// apart.
			PassToMainQueue("show box login popup", 31);
		}
		
		public void setShowJiangouyunLogin()
		{
			PassToMainQueue("show box login popup", 33);
		}

		public void setShowWebDAVLogin()
		{
			PassToMainQueue("show box login popup", 35);
		}

		public void setConnectCloudDrive(short nCloudDrive)
		{
            // Only 36, 37 and 38 send anything, and the value doubles as the tag; any other number
            // is ignored.
            switch(nCloudDrive)
            {
                case(36):
			    PassToMainQueue("connect dropbox", 36);
                break;
                case(37):
			    PassToMainQueue("connect google drive", 37);
                break;
                case(38):
			    PassToMainQueue("connect OneDrive", 38);
                break;
             }
		}		
				

		// Mount Processing...
	 	public void MountRefresh(int nIndex)
    	{
	 		// nIndex is 1-based, so 1 reads Mounts[0]; 0, or a value above MountCount, throws
	 		// ArgumentOutOfRangeException.
	 		MountName = Mounts[nIndex-1].Name;
	 		MountID = Mounts[nIndex-1].ID;
	 		MountType = Mounts[nIndex-1].Type;
	 		MountStatus = Mounts[nIndex-1].Status;
	 		MountPermissions = Mounts[nIndex-1].Permissions;
		}

		/// <summary>
		/// Replaces Mounts wholesale with the parsed array. If deserialization throws, the
		/// assignment is skipped, so the previous list and MountCount remain and the error is only
		/// logged.
		/// </summary>
		public void MountsJSON(string sJSONMountData)
		{
			if (sJSONMountData != null)
			{	
				try
				{
                    JsonSerializerSettings settings = new JsonSerializerSettings();
                    settings.NullValueHandling = NullValueHandling.Ignore;
					Mounts = JsonConvert.DeserializeObject<List<MountData>>(sJSONMountData);
					// Convert.ToInt16 throws OverflowException above 32767, which the catch also
					// logs.
					MountCount = Convert.ToInt16(Mounts.Count);
				}
				catch (Exception e)
				{
					ErrorLog.Error(string.Format("[Browsing]---[MountsSJON] Exception Error: {0}", e.Message));
				}
			}
		}
		

		// Paths Processing...
	 	public void PathRefresh(int nIndex)
    	{
	 		// Uses a 1-based index, like MountRefresh.
	 		PathName = Paths[nIndex-1].Name;
	 		PathType = Paths[nIndex-1].Type;
	 		// Preload is a short that reads 0 when absent from the JSON, so only a negative value
	 		// is replaced by 0.
	 		if (Paths[nIndex-1].Preload >=0)
	 			PathPreload = Paths[nIndex-1].Preload;
	 		else
	 			PathPreload = 0;
         // A missing download status becomes an empty string, so readers never see null.
         if (Paths[nIndex-1].DownloadStatus != null) {
	 			PathDownloadStatus = Paths[nIndex-1].DownloadStatus;
        }
	 		else
	 			PathDownloadStatus = "";
        // Takes the first non-null upload status in a fixed order: USB, FTP, the four named cloud
        // services, then netdrive0 through netdrive9. If none is set, the result is an empty
        // string.
        if (Paths[nIndex-1].USBUploadStatus != null) {
            PathUploadStatus = Paths[nIndex-1].USBUploadStatus;
        }
        else if (Paths[nIndex-1].FTPUploadStatus != null) {
            PathUploadStatus = Paths[nIndex-1].FTPUploadStatus;
        }
        else if (Paths[nIndex-1].dropboxUploadStatus != null) {
            PathUploadStatus = Paths[nIndex-1].dropboxUploadStatus;
        }
        else if (Paths[nIndex-1].gdriveUploadStatus != null) {
            PathUploadStatus = Paths[nIndex-1].gdriveUploadStatus;
        }
        else if (Paths[nIndex-1].boxUploadStatus != null) {
            PathUploadStatus = Paths[nIndex-1].boxUploadStatus;
        }
        else if (Paths[nIndex-1].jianguoyunUploadStatus != null) {
            PathUploadStatus = Paths[nIndex-1].jianguoyunUploadStatus;
        }
        else if (Paths[nIndex-1].netdrive0UploadStatus != null) {
            PathUploadStatus = Paths[nIndex-1].netdrive0UploadStatus;
        }
        else if (Paths[nIndex-1].netdrive1UploadStatus != null) {
            PathUploadStatus = Paths[nIndex-1].netdrive1UploadStatus;
        }
        else if (Paths[nIndex-1].netdrive2UploadStatus != null) {
            PathUploadStatus = Paths[nIndex-1].netdrive2UploadStatus;
        }
        else if (Paths[nIndex-1].netdrive3UploadStatus != null) {
            PathUploadStatus = Paths[nIndex-1].netdrive3UploadStatus;
        }
        else if (Paths[nIndex-1].netdrive4UploadStatus != null) {
            PathUploadStatus = Paths[nIndex-1].netdrive4UploadStatus;
        }
        else if (Paths[nIndex-1].netdrive5UploadStatus != null) {
            PathUploadStatus = Paths[nIndex-1].netdrive5UploadStatus;
        }
        else if (Paths[nIndex-1].netdrive6UploadStatus != null) {
            PathUploadStatus = Paths[nIndex-1].netdrive6UploadStatus;
        }
        else if (Paths[nIndex-1].netdrive7UploadStatus != null) {
            PathUploadStatus = Paths[nIndex-1].netdrive7UploadStatus;
        }
        else if (Paths[nIndex-1].netdrive8UploadStatus != null) {
            PathUploadStatus = Paths[nIndex-1].netdrive8UploadStatus;
        }
        else if (Paths[nIndex-1].netdrive9UploadStatus != null) {
            PathUploadStatus = Paths[nIndex-1].netdrive9UploadStatus;
        } 
	 		else
	 			PathUploadStatus = "";
	 		
	 		// Progress fields read 0 when missing, and 0 passes the >= 0 test, so USB progress is
	 		// taken unless it is negative; a later field is reached only when every earlier one is
	 		// negative.
	 		if(Paths[nIndex-1].USBUploadProgress >= 0)
	 			PathUploadProgress = Paths[nIndex-1].USBUploadProgress;
	 		else if(Paths[nIndex-1].FTPUploadProgress >= 0)
	 			PathUploadProgress = Paths[nIndex-1].FTPUploadProgress;
	 		else if(Paths[nIndex-1].dropboxUploadProgress >= 0)
	 			PathUploadProgress = Paths[nIndex-1].dropboxUploadProgress;
	 		else if(Paths[nIndex-1].gdriveUploadProgress >= 0)
	 			PathUploadProgress = Paths[nIndex-1].gdriveUploadProgress;
	 		else if(Paths[nIndex-1].boxUploadProgress >= 0)
	 			PathUploadProgress = Paths[nIndex-1].boxUploadProgress;
	 		else if(Paths[nIndex-1].jianguoyunUploadProgress >= 0)
	 			PathUploadProgress = Paths[nIndex-1].jianguoyunUploadProgress;
	 		else if(Paths[nIndex-1].netdrive0UploadProgress >= 0)
	 			PathUploadProgress = Paths[nIndex-1].netdrive0UploadProgress;
	 		else if(Paths[nIndex-1].netdrive1UploadProgress >= 0)
	 			PathUploadProgress = Paths[nIndex-1].netdrive1UploadProgress;
	 		else if(Paths[nIndex-1].netdrive2UploadProgress >= 0)
	 			PathUploadProgress = Paths[nIndex-1].netdrive2UploadProgress;
	 		else if(Paths[nIndex-1].netdrive3UploadProgress >= 0)
	 			PathUploadProgress = Paths[nIndex-1].netdrive3UploadProgress;
	 		else if(Paths[nIndex-1].netdrive4UploadProgress >= 0)
	 			PathUploadProgress = Paths[nIndex-1].netdrive4UploadProgress;
	 		else if(Paths[nIndex-1].netdrive5UploadProgress >= 0)
	 			PathUploadProgress = Paths[nIndex-1].netdrive5UploadProgress;
	 		else if(Paths[nIndex-1].netdrive6UploadProgress >= 0)
	 			PathUploadProgress = Paths[nIndex-1].netdrive6UploadProgress;
	 		else if(Paths[nIndex-1].netdrive7UploadProgress >= 0)
	 			PathUploadProgress = Paths[nIndex-1].netdrive7UploadProgress;
	 		else if(Paths[nIndex-1].netdrive8UploadProgress >= 0)
	 			PathUploadProgress = Paths[nIndex-1].netdrive8UploadProgress;
	 		else if(Paths[nIndex-1].netdrive9UploadProgress >= 0)
	 			PathUploadProgress = Paths[nIndex-1].netdrive9UploadProgress;
	 		else
	 			PathUploadProgress = 0;

		}

		

		/// <summary>
		/// Replaces Paths, then raises EventBrowsingPathsUpdate only when the listing differs from
		/// oldPaths in count or, entry by entry, in name, type, preload or download status. Changes
		/// to upload status or progress alone raise nothing. After a change, oldPaths becomes a new
		/// list holding the same entries as Paths.
		/// </summary>
		public void PathsJSON(string sJSONPathData)
		{
			if (sJSONPathData != null)
			{	
				try
				{
                    JsonSerializerSettings settings = new JsonSerializerSettings();
                    settings.NullValueHandling = NullValueHandling.Ignore;
					Paths = JsonConvert.DeserializeObject<List<PathData>>(sJSONPathData);
					PathCount = Convert.ToInt16(Paths.Count);
                    
                    oldPathCount = Convert.ToInt16(oldPaths.Count);
                    
                    // With equal counts, entries are compared in order, and the first difference
                    // refreshes oldPaths, raises the event once and ends the loop.
                    if(PathCount == oldPathCount)
                    {
                        for(short i = 0; i< PathCount; i++)
                        {
                            if(Paths[i].Name == oldPaths[i].Name)
                            {
                               if(Paths[i].Type == oldPaths[i].Type)
                               {
                                   if(Paths[i].Preload == oldPaths[i].Preload)
                                   {
                                      // Example: two entries where only the second one's download
                                      // status changed pass index 0, fail this test at index 1,
                                      // and fire one event.
                                      if(Paths[i].DownloadStatus == oldPaths[i].DownloadStatus)
                                      {
                                          //nothing has changed
                                      } else {
                                      //download status has changed.
                                      oldPaths = new List<PathData>(Paths);
                                      EventBrowsingPathsUpdate(this, null);
                                      break;    
                                      }
                                   } else {
                                   //preload changed
                                   oldPaths = new List<PathData>(Paths);
                                   EventBrowsingPathsUpdate(this, null);
                                   break;
                                   }
                               } else {
                               //type changed
                               oldPaths = new List<PathData>(Paths);
                               EventBrowsingPathsUpdate(this, null);
                               break;
                               }
                            } else {
                            //one of the names changed
                            oldPaths = new List<PathData>(Paths);
                            EventBrowsingPathsUpdate(this, null);
                            break;
                            }
                        }
                    } else {
                    // A different count always counts as a change, including the count raised by
                    // the placeholder that getFilePaths inserts.
                    oldPaths = new List<PathData>(Paths);
					EventBrowsingPathsUpdate(this, null);
                    }

				}
				catch (Exception e)
				{
					ErrorLog.Error(string.Format("[Browsing]---[PathsJSON] Exception Error: {0}", e.Message));
				}
			}
		}

		 // Download Processing
	 	public void DownloadRefresh(int nIndex)
    	{
	 		// Uses a 1-based index, like MountRefresh.
	 		DownloadName = Downloads[nIndex-1].Name;
	 		DownloadStatus = Downloads[nIndex-1].Status;
	 		DownloadPreload = Downloads[nIndex-1].Preload;
		}
		

		/// <summary>
		/// Returns the number of entries left after removing those whose status is exactly "abort";
		/// a null input or any exception returns 0.
		/// </summary>
		public short DownloadsJSON(string sJSONDownloadData)
		{			
			if (sJSONDownloadData != null)
			{	
				try
				{
                    JsonSerializerSettings settings = new JsonSerializerSettings();
                    settings.NullValueHandling = NullValueHandling.Ignore;
                    Downloads = JsonConvert.DeserializeObject<List<DownloadData>>(sJSONDownloadData);
                    
                    for (int ii = 0; ii < Downloads.Count; ++ii)
                    {
                        if (Downloads[ii].Status == "abort")
                        {
                            try
                            {
                                Downloads.RemoveAt(ii);
                            }
                            catch (Exception e)
                            {
                                ErrorLog.Error(string.Format("[DownloadsJSON]Exception Error: {0}", e.Message));
                            }
                            // Steps back so the element that shifted into slot ii is checked too.
                            // Example: statuses [ok, abort, abort, ok] remove slot 1 twice,
                            // leaving two entries.
                            ii--;
                        }
                    }
					DownloadCount = Convert.ToInt16(Downloads.Count);
					return DownloadCount;
				}
				catch (Exception e)
				{
					ErrorLog.Error(string.Format("[Browsing]---[DownloadsJSON] Exception Error: {0}", e.Message));
					return 0;
				}
			}
			else
			{
				return 0;
			}
		}
		


		// Upload Processing
	 	public void UploadRefresh(int nIndex)
    	{
			// Uses a 1-based index; each field is copied from that entry as parsed.
			UploadName = Uploads[nIndex-1].Name;
	 		UploadStatus = Uploads[nIndex-1].Status;
	 		UploadProgress = Uploads[nIndex-1].Progress;
	 		UploadIndex = Uploads[nIndex-1].Index;
	 		UploadTarget = Uploads[nIndex-1].Target;
	 		UploadSessionID = Uploads[nIndex-1].SessionID;
	 		UploadPresentationID = Uploads[nIndex-1].PresentationID;
	 		UploadUID = Uploads[nIndex-1].UID;
	 		UploadOption = Uploads[nIndex-1].Option;

		}

		

		/// <summary>
		/// Works like DownloadsJSON but drops entries whose status is exactly "aborted", a
		/// different literal from the download filter.
		/// </summary>
		public short UploadsJSON(string sJSONUploadData)
		{			
			if (sJSONUploadData != null)
			{	
				try
				{
                    JsonSerializerSettings settings = new JsonSerializerSettings();
                    settings.NullValueHandling = NullValueHandling.Ignore;
					Uploads = JsonConvert.DeserializeObject<List<UploadData>>(sJSONUploadData);
                    for (int ii = 0; ii < Uploads.Count; ++ii)
                    {
                        if (Uploads[ii].Status == "aborted")
                        {
                            try
                            {
                                Uploads.RemoveAt(ii);
                            }
                            catch (Exception e)
                            {
                                ErrorLog.Error(string.Format("[Browsing]---[UploadsJSON]Exception Error: {0}", e.Message));
                            }
                            // Steps back for the same reason as in DownloadsJSON, so adjacent
                            // aborted entries are all removed.
                            ii--;
                        }
                    }
					UploadCount = Convert.ToInt16(Uploads.Count);
					return UploadCount;
				}
				catch (Exception e)
				{
					ErrorLog.Error(string.Format("[Browsing]---[UploadsJSON] Exception Error: {0}", e.Message));
					return 0;
				}
			}
			else
			{
				return 0;
			}
		}
    

		/// <summary>
		/// JSON shape of one mount entry; the lowercase keys map to these properties, with perms
		/// feeding Permissions.
		/// </summary>
		private class MountData
		{
			[JsonProperty("name")]
			public string Name { get; set; }
			[JsonProperty("id")]
			public string ID { get; set; }
			[JsonProperty("type")]
			public string Type { get; set; }
			[JsonProperty("status")]
			public string Status { get; set; }
			[JsonProperty("perms")]
			public string Permissions { get; set; }
		}
		
		/// <summary>
		/// One file-list entry. The numeric fields are shorts, so absent keys read as 0, which the
		/// &gt;= 0 tests in PathRefresh treat as a real value.
		/// </summary>
		private class PathData
		{
			[JsonProperty("name")]
			public string Name { get; set; }
			[JsonProperty("type")]
			public string Type { get; set; }
			[JsonProperty("preload")]
			public short Preload  { get; set; }
            [JsonProperty("downloadStatus")]
            public string DownloadStatus { get; set; }
            [JsonProperty("USBUploadStatus")]
            public string USBUploadStatus { get; set; }
            [JsonProperty("FTPUploadStatus")]
            public string FTPUploadStatus { get; set; }
            [JsonProperty("dropboxUploadStatus")]
            public string dropboxUploadStatus { get; set; }
            [JsonProperty("gdriveUploadStatus")]
            public string gdriveUploadStatus { get; set; }
            [JsonProperty("boxUploadStatus")]
            public string boxUploadStatus { get; set; }
            [JsonProperty("jianguoyunUploadStatus")]
            public string jianguoyunUploadStatus { get; set; }
            [JsonProperty("netdrive0UploadStatus")]
            public string netdrive0UploadStatus { get; set; }
            [JsonProperty("netdrive1UploadStatus")]
            public string netdrive1UploadStatus { get; set; }
            [JsonProperty("netdrive2UploadStatus")]
            public string netdrive2UploadStatus { get; set; }
            [JsonProperty("netdrive3UploadStatus")]
            public string netdrive3UploadStatus { get; set; }
            [JsonProperty("netdrive4UploadStatus")]
            public string netdrive4UploadStatus { get; set; }
            [JsonProperty("netdrive5UploadStatus")]
            public string netdrive5UploadStatus { get; set; }
            [JsonProperty("netdrive6UploadStatus")]
            public string netdrive6UploadStatus { get; set; }
            [JsonProperty("netdrive7UploadStatus")]
            public string netdrive7UploadStatus { get; set; }
            [JsonProperty("netdrive8UploadStatus")]
            public string netdrive8UploadStatus { get; set; }
            [JsonProperty("netdrive9UploadStatus")]
            public string netdrive9UploadStatus { get; set; }
            [JsonProperty("USBUploadProgress")]
            public short USBUploadProgress { get; set; }
            [JsonProperty("FTPUploadProgress")]
            public short FTPUploadProgress { get; set; }
            [JsonProperty("dropboxUploadProgress")]
            public short dropboxUploadProgress { get; set; }
            [JsonProperty("gdriveUploadProgress")]
            public short gdriveUploadProgress { get; set; }
            [JsonProperty("boxUploadProgress")]
            public short boxUploadProgress { get; set; }
            [JsonProperty("jianguoyunUploadProgress")]
            public short jianguoyunUploadProgress { get; set; }
            [JsonProperty("netdrive0UploadProgress")]
            public short netdrive0UploadProgress { get; set; }
            [JsonProperty("netdrive1UploadProgress")]
            public short netdrive1UploadProgress { get; set; }
            [JsonProperty("netdrive2UploadProgress")]
            public short netdrive2UploadProgress { get; set; }
            [JsonProperty("netdrive3UploadProgress")]
            public short netdrive3UploadProgress { get; set; }
            [JsonProperty("netdrive4UploadProgress")]
            public short netdrive4UploadProgress { get; set; }
            [JsonProperty("netdrive5UploadProgress")]
            public short netdrive5UploadProgress { get; set; }
            [JsonProperty("netdrive6UploadProgress")]
            public short netdrive6UploadProgress { get; set; }
            [JsonProperty("netdrive7UploadProgress")]
            public short netdrive7UploadProgress { get; set; }
            [JsonProperty("netdrive8UploadProgress")]
            public short netdrive8UploadProgress { get; set; }
            [JsonProperty("netdrive9UploadProgress")]
            public short netdrive9UploadProgress { get; set; }
            
		}
		
		/// <summary>
		/// Download list entry; the name comes from the filename key.
		/// </summary>
		private class DownloadData
		{
			[JsonProperty("filename")]
			public string Name { get; set; }
			[JsonProperty("status")]
			public string Status { get; set; }
			[JsonProperty("preload")]
			public short Preload  { get; set; }
		}
		
		/// <summary>
		/// Upload list entry; the name comes from the file key, and UploadRefresh copies every
		/// field out unchanged.
		/// </summary>
		private class UploadData
		{
			[JsonProperty("file")]
			public string Name { get; set; }
			[JsonProperty("status")]
			public string Status { get; set; }
			[JsonProperty("progress")]
			public short Progress { get; set; }
			[JsonProperty("index")]
			public short Index { get; set; }
			[JsonProperty("target")]
			public string Target { get; set; }
			[JsonProperty("sessionid")]
			public short SessionID { get; set; }
			[JsonProperty("presentationid")]
			public short PresentationID { get; set; }
			[JsonProperty("uid")]
			public string UID { get; set; }
			[JsonProperty("option")]
			public string Option { get; set; }
		}
	}
}
