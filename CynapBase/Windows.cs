/*
 * Tracks the state of up to four display windows on a remote unit and builds the control strings
 * sent back to it. Init stores this instance's number and registers WindowsPublisher in the shared
 * subWindows map. Subscribe then attaches a Listener to the publisher found under that number in
 * ProgramMain.mainWindows and queues the first status queries. ReceiveDataHandler sends each
 * incoming message, by its leading characters, to a parser that fills per-window arrays or status
 * fields and raises the matching event. Callers read one window by calling
 * refreshWindowsStructure, which copies that window's slots into the public gn/gs fields. The set
 * methods queue a command, often followed by a delay entry and a status query, and the bookmark
 * methods edit the parsed JSON list and send the whole list back.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using System.Text;
using Crestron.SimplSharp;
using Crestron.SimplSharp.CrestronIO;
using Crestron.SimplSharp.Reflection;
using Crestron.SimplSharp.Net;
using Crestron.SimplSharpPro;
using Newtonsoft.Json;

namespace CynapBase
{
    public class Windows
    {
    	/// <summary>
    	/// In these prefixes each character stands for one byte. The parsers convert text with code
    	/// page 28591, which maps chars 0–255 to the same byte values, so character offsets and
    	/// byte offsets match.
    	/// </summary>
    	private const string GET_WINDOW_STATUS = "\x08Ëº\x00";
    	private const string GET_WINDOW_FREE = "\x08Ë\x8D\x00";
		private const string GET_HDMI1_INFO = "\x08Ëy\x01\x00";
    	private const string GET_HDMI2_INFO = "\x08Ëy\x01\x01";
		private const string GET_VISUALIZER_STATUS = "\x08Ëh\x00";
		private const string GET_AUX_MODE_STATUS = "\x08Ë[\x00";
		private const string GET_BOOKMARK_LIST = "\x08Ìf\x00";
        
        /// <summary>
        /// The set methods append a 0-based window char and action chars to these prefixes.
        /// </summary>
        private const string SET_WINDOW_CONTROL = "\x09Ë(\x02";
        private const string SET_WINDOW_VOLUME = "\x09Ë(\x03";
        private const string SET_VISUALIZER_CONTROL = "\x09Ë)";
        private const string SET_BROWSER_CONTROL = "\x0DË*";
        private const string SET_IMAGE_CONTROL = "\x0DË9";
        private const string SET_VIDEO_CONTROL = "\x0DË+";
        private const string SET_PDF_CONTROL = "\x0DËJ";
        private const string SET_OFFICE_CONTROL = "\x0DËK";
        private const string SET_EVENT_CONTROL = "\x09Ë-";
        private const string SET_AUDIO_CONTROL = "\x0DË¢";
        private const string SET_OFFICE365_CONTROL = "\x0DÌQ";
		private const string SET_BOOKMARK_LIST = "\x0B\x01Ìf";

        public event EventHandler EventWindowsUpdate;
        public event EventHandler EventWindowsFreeUpdate;
        public event EventHandler EventWindowsAUXModeUpdate;
        public event EventHandler EventUserDataStatusUpdate;
        public event EventHandler EventUserDataUpdate;
        public event EventHandler EventBookmarksUpdate;
        public event EventHandler EventVisualizerUpdate;
		/// <summary>
		/// Outgoing channel: every queued command and query goes through RaiseEvent on this
		/// publisher, which Init registers in subWindows.
		/// </summary>
		public Publisher WindowsPublisher = new Publisher();
		private Listener _listener = new Listener();
		/// <summary>
		/// Kept from Subscribe so that Unsubscribe detaches from the same publisher.
		/// </summary>
		public Publisher _publisher;
		/// <summary>
		/// Static and shared by all instances. Dictionary.Add throws on a duplicate key, so two
		/// Init calls with the same number fail, even from different instances.
		/// </summary>
		public static Dictionary<int, Publisher> subWindows = new Dictionary<int, Publisher>();
		private short gnNumber = new short();
		/// <summary>
		/// 0 or 1. This guards Subscribe and Unsubscribe so that handlers and queries are not added
		/// or sent twice.
		/// </summary>
		private short gnSubscribingStatus = new short();
		
		public short gnUserDataStatus = new short();
		public short gnUserDataBookmarks = new short();
		
		public short gnWindowsFree = new short();
		public short gnActiveWindow = new short();
		
		/// <summary>
		/// Filled by ProcessWindowsHDMICommand and read by ProcessWindowsInput. A window only gets
		/// the port-specific type and name if HDMI info arrived before its status frame.
		/// </summary>
		public short gnHDMI1Type = new short();
    	public string gsHDMI1Name = string.Empty;
    	public short gnHDMI2Type = new short();
    	public string gsHDMI2Name = string.Empty;
		
		public short gnAuxModeStatus = new short();
		public short gnAuxOverride = new short();
		public short gnAuxOverrideStatus = new short();
		
		public short gnVisualizerStatus = new short();
    	public short gnVisualizerConnected = new short();
    	public short gnVizLightCode = new short();
    	public short gnVizPresetCode = new short();
    	public short gnVizCaptureCode = new short();
    	public string gsVisualizerData = string.Empty;
    	
        /// <summary>
        /// Snapshot of one window, filled by refreshWindowsStructure from the arrays below.
        /// </summary>
        public short gnWindowType = new short();
        public short gnWindowSubType = new short();
        public string gsWindowSourceName = string.Empty;
        public short gnWindowScreen = new short();
        public short gnWindowMute = new short();
        public short gnWindowVolume = new short();
        public short gnWindowAux = new short();
        public short gnWindowRecordStream = new short();
        public short gnWindowLengthType = new short();
        public short gnWindowEditBar = new short();
        public short gnWindowBrowserPDFActive = new short();
        public short gnWindowPlayPause = new short();
        public short gnWindowLoopState = new short();
        public string gsWindowBrowserURL = string.Empty;
		public string gsWindowBrowserTitle = string.Empty;
    	public string gsWindowExtraData = string.Empty;
		
		/// <summary>
		/// Per-window state: index 0–3 stands for window 1–4. The string arrays start as null until
		/// a frame sets them.
		/// </summary>
		private short[] windowType = new short[4];
		private short[] windowSubType = new short[4];
		private string[] windowSourceName = new string[4];
		private short[] windowScreen = new short[4];
		private short[] windowMute = new short[4];
		private short[] windowVolume = new short[4];
		private short[] windowAux = new short[4];
		private short[] windowRecordStream = new short[4];
		private short[] windowLengthType = new short[4];
		private short[] windowEditBar = new short[4];
		private short[] windowBrowserPDFActive = new short[4];
		private short[] windowPlayPause = new short[4];
		private short[] windowLoopState = new short[4];
		private string[] windowBrowserURL = new string[4];
		private string[] windowBrowserTitle = new string[4];
		private string[] windowExtraData = new string[4];
		
		/// <summary>
		/// Sent as a queue entry of its own, with code 15, between a command and the status query
		/// that follows it.
		/// </summary>
		string delayDefault = "6";
    
        /// <summary>
        /// One bookmark as it appears in the JSON list; NAME is re-decoded as UTF-8 after parsing.
        /// </summary>
        public class Bookmark
        {
            [JsonProperty("NAME")]
            public string NAME { get; set; }
            [JsonProperty("URL")]
            public string URL { get; set; }   
        }
        public class BookmarksData
        {
            [JsonProperty("bookmarks")]
            public List<Bookmark> BookmarksList { get; set; } 
        }
        /// <summary>
        /// Only element 0 is ever read or edited, because the incoming payload is wrapped as a
        /// one-element JSON array.
        /// </summary>
        public List<BookmarksData> Bookmarks = new List<BookmarksData>();
        public string BookmarksName = string.Empty;
        public string BookmarksURL = string.Empty;
        /// <summary>
        /// Set only by BookmarksJSON; AddBookmark and DeleteBookmark leave it alone until the list
        /// is read back.
        /// </summary>
        public short gnNumberOfBookmarks = new short();

        /// <summary>
        /// Must run before Subscribe, because Subscribe looks up its source publisher by gnNumber.
        /// </summary>
        public void Init(short nNumber)
        {
            gnNumber = nNumber;
            subWindows.Add(gnNumber, WindowsPublisher);
        }
        
        public void Subscribe()
		{	
			if(gnSubscribingStatus == 0)
			{
				try
				{
					// A missing key throws KeyNotFoundException. That exception, and any other in
					// this block, is logged instead of propagating.
					_publisher = ProgramMain.mainWindows[gnNumber];
					_listener.Subscribe(_publisher); 
					// The handler is attached after subscribing, and the queries below are queued
					// only once both are in place.
					_listener.Response += new EventHandler<RaiseArgs>(ReceiveDataHandler);
					
					// Each query goes out with its own code (1, 2 or 3); Unsubscribe sends the
					// same queries with each code raised by 3.
					WindowsPublisher.RaiseEvent(GET_WINDOW_STATUS, 1);
					WindowsPublisher.RaiseEvent(GET_WINDOW_FREE, 1);
					WindowsPublisher.RaiseEvent(GET_HDMI1_INFO, 3);
                    WindowsPublisher.RaiseEvent(GET_HDMI2_INFO, 3);
					WindowsPublisher.RaiseEvent(GET_AUX_MODE_STATUS, 2);
                    WindowsPublisher.RaiseEvent(GET_BOOKMARK_LIST, 2);
                    WindowsPublisher.RaiseEvent(GET_VISUALIZER_STATUS, 2);
				}
				catch(Exception e)
				{
					ErrorLog.Error(string.Format("[Windows]---[Subscribe] Receive exception Error: {0}", e.Message));
				}
				
				// This is set even when the try block failed, so later Subscribe calls do nothing
				// until Unsubscribe resets it.
				gnSubscribingStatus = 1;
			}
			else
			{
			}
		}
        public void Unsubscribe()
		{	
			if(gnSubscribingStatus == 1)
			{
				try
				{
					_listener.Unsubscribe(_publisher);
					// Removing with a new delegate instance works because delegates compare equal
					// when their target and method match.
					_listener.Response -= new EventHandler<RaiseArgs>(ReceiveDataHandler);
					
					WindowsPublisher.RaiseEvent(GET_WINDOW_STATUS, 4);
					WindowsPublisher.RaiseEvent(GET_WINDOW_FREE, 4);
					WindowsPublisher.RaiseEvent(GET_HDMI1_INFO, 6);
                    WindowsPublisher.RaiseEvent(GET_HDMI2_INFO, 6);
					WindowsPublisher.RaiseEvent(GET_AUX_MODE_STATUS, 5);
                    WindowsPublisher.RaiseEvent(GET_BOOKMARK_LIST, 5);
                    WindowsPublisher.RaiseEvent(GET_VISUALIZER_STATUS, 5);
				}
				catch(Exception e)
				{
					ErrorLog.Error(string.Format("[Windows]---[Unsubscribe] Receive exception Error: {0}", e.Message));
				}
				gnSubscribingStatus = 0;
			}
			else
			{
			}
		}
        private void PassToMainQueue(string sData)
		{
			WindowsPublisher.RaiseEvent(sData);
		}
		private void PassToMainQueue(string sData, short nNumber)
        {
			WindowsPublisher.RaiseEvent(sData, nNumber);
        }
        /// <summary>
        /// The first prefix that matches wins, and messages matching none of them are dropped
        /// silently. Each parser receives the full message, prefix included, and indexes from its
        /// start.
        /// </summary>
        private void ReceiveDataHandler(object sender, RaiseArgs e)
        {	
			string sData = e.Message;
            
            if (sData.StartsWith("\x0CË\xBA"))
            {
                ProcessWindowsCommand(sData);
	        }
	        else if (sData.StartsWith("\x08Ë\x8D"))
	        {
                ProcessWindowsFreeCommand(sData);
	        }
	        else if(sData.StartsWith("\x08Ëh"))
	        {
				ProcessVisualizerCommand(sData);
			}
			else if(sData.StartsWith("\x08Ëy"))
	        {
				ProcessWindowsHDMICommand(sData);
			}
			else if(sData.StartsWith("\x08Ë["))
	        {
				ProcessWindowsAUXModeCommand(sData);
			}
			else if(sData.StartsWith("ÿÿë"))
	        {
				ProcessUserData(sData);
			}
			else if(sData.StartsWith("ÿÿ\x8B"))
	        {
				ProcessUserDataStatus(sData);
			}
			else if(sData.StartsWith("\x0A\x01Ìf"))
	        {
				ProcessBookmarks(sData);
			}
		}
		/// <summary>
		/// nWindow is 1-based (1–4). Any other value throws IndexOutOfRangeException, which is not
		/// caught here. Null string slots are read as "" so that callers never see null.
		/// </summary>
		public void refreshWindowsStructure(int nWindow)
		{
			nWindow -= 1;
			
			gnWindowType = windowType[nWindow];
			gnWindowSubType = windowSubType[nWindow];
			gnWindowScreen = windowScreen[nWindow];
			gnWindowMute = windowMute[nWindow];
			gnWindowVolume = windowVolume[nWindow];
			gnWindowAux = windowAux[nWindow];
			gnWindowRecordStream = windowRecordStream[nWindow];
			gnWindowBrowserPDFActive = windowBrowserPDFActive[nWindow];
			gnWindowPlayPause = windowPlayPause[nWindow];
			gnWindowLoopState = windowLoopState[nWindow];
			
			if(windowSourceName[nWindow] == null)
			{
				gsWindowSourceName = "";
			}
			else
			    gsWindowSourceName = windowSourceName[nWindow];
			    
			if(windowBrowserURL[nWindow] == null)
			{
				gsWindowBrowserURL = "";
			}
			else				    
			    gsWindowBrowserURL = windowBrowserURL[nWindow];
			    
			if(windowBrowserTitle[nWindow] == null)
			{
				gsWindowBrowserTitle = "";
			}
			else				    
			    gsWindowBrowserTitle = windowBrowserTitle[nWindow];
			    
			if(windowExtraData[nWindow] == null)
			{
				gsWindowExtraData = "";
			}
			else
			gsWindowExtraData = windowExtraData[nWindow];
		}
		/// <summary>
		/// Parses one status frame holding four window records, starting at offset 9. Each record
		/// has a length byte L, then L bytes of basic fields, then a two-byte big-endian detail
		/// length S, then S detail chars. The next record starts at p + L + S + 3. For example, p =
		/// 9, L = 14 and S = 0 give basic bytes 10–23, the length at 24–25, and the next record at
		/// 26.
		/// </summary>
		private void ProcessWindowsCommand(string sData)
        {
            // Frames longer than 5 chars but too short for four records throw inside the try and
            // are logged, and EventWindowsUpdate is then not raised.
            if (sData.Length < 5) return;

            int nLength = 0;
            int nStringLength = 0;
            int p = 9;
            string sString;
            short j = 0;
            
            byte[] bytes = Encoding.GetEncoding(28591).GetBytes(sData.ToCharArray());
            // Holds one record's basic block and is reused for each window without being cleared.
            // An L above 15 makes Array.Copy throw.
            byte[] array = new byte[15];

            try
            {
	            for (int i = 0; i <= 3; i++)
	            {
		            nLength = bytes[p];
		            
					Array.Copy(bytes, p + 1, array, 0, nLength);
					
					processWindowBasic(array, i);

					// Big-endian: bytes 0x01 and 0x02 give 258.
					nStringLength = (bytes[nLength + (p + 1)] << 8) + bytes[nLength + (p + 2)];
					
		            if (nStringLength == 0)
		            {
		                sString = "";
		            }
		            else
		            {
		                // Substring on sData can use byte offsets because code page 28591 keeps
		                // one char per byte.
		                sString = sData.Substring(nLength + (p + 3), nStringLength);
		            }

		            byte[] array2 = Encoding.GetEncoding(28591).GetBytes(sString.ToCharArray());

		            // Dispatch uses the type that processWindowBasic just stored. Types 1 and 2
		            // may be rewritten by ProcessWindowsInput, and type 255 is stored as 27. Types
		            // with a fixed name get it here. Other types take the name from the detail
		            // payload, and types 25, 26 or unknown keep the name from an earlier frame.
		            switch (windowType[i])
		            {
		                case 1:
		                    ProcessWindowsInput(array2, i);
		                    break;
		                case 2: // hdmi input of either codecOSD or tsw devices
		                    ProcessWindowsInput(array2, i);
		                    break;
		                case 3:
		                    ProcessWindowsBrowser(array2, i);
		                    windowSourceName[i] = "Web Browser";
		                    break;
		                case 4:
		                    ProcessWindowsMirroring(array2, i);
		                    break;
		                case 5:
		                    ProcessWindowsMirroring(array2, i);
		                    break;
		                case 6:
		                    ProcessWindowsVideo(array2, i);
		                    windowSourceName[i] = "Video";
		                    break;
		                case 7:
		                    ProcessWindowsvConnect(array2, i);
		                    break;
		                case 8:
		                    ProcessWindowsImage(array2, i);
		                    windowSourceName[i] = "Image";
		                    break;
		                case 9:
		                    ProcessWindowsPDF(array2, i);
		                    windowSourceName[i] = "PDF";
		                    break;
		                case 10:
		                    ProcessWindowsOffice(array2, i);
		                    windowSourceName[i] = "Presentation";
		                    break;
		                case 11:
		                    ProcessWindowsOffice(array2, i);
		                    windowSourceName[i] = "Text";
		                    break;
		                case 12:
		                    ProcessWindowsOffice(array2, i);
		                    windowSourceName[i] = "Calc";
		                    break;
		                case 13:
		                    ProcessWindowsWhiteboard(array2, i);
		                    windowSourceName[i] = "Whiteboard";
		                    break;
		                case 14:
		                    ProcessWindowsAudio(array2, i);
		                    windowSourceName[i] = "Audio";
		                    break;
		                case 15:
		                    ProcessWindowsWebRTC(array2, i);
		                    windowSourceName[i] = "WebRTC";
		                    break;
		                case 16: // webcam / videoconf
		                    ProcessWindowsWebCam(array2, i);
		                    break;
		                case 17: // custom stream
		                    ProcessWindowsStream(array2, i);
		                    break;
		                case 18:
		                    ProcessWindowsOffice365(array2, i);
		                    windowSourceName[i] = "Skype";
		                    break;
		                case 19:
		                    ProcessWindowsOffice365(array2, i);
		                    windowSourceName[i] = "Outlook";
		                    break;
		                case 20:
		                    ProcessWindowsOffice365(array2, i);
		                    windowSourceName[i] = "Word";
		                    break;
		                case 21:
		                    ProcessWindowsOffice365(array2, i);
		                    windowSourceName[i] = "Excel";
		                    break;
		                case 22:
		                    ProcessWindowsOffice365(array2, i);
		                    windowSourceName[i] = "PowerPoint";
		                    break;
		                case 23:
		                    ProcessWindowsOffice365(array2, i);
		                    windowSourceName[i] = "OneNote";
		                    break;
		                case 24: // matrix routing
		                    ProcessWindowsvMatrix(array2, i);
		                    break;
		                case 27: // teams
		                    ProcessWindowsTeams(array2, i);
		                    windowSourceName[i] = "Teams";
		                    break;
		                case 28: // hdbaseT routing
		                    ProcessWindowsvMatrix(array2, i);
		                    break;
		                case 29: // zoom
		                    ProcessWindowsZoom(array2, i);
		                    windowSourceName[i] = "Zoom";
		                    break;
		                case 30:
		                    ProcessWindowsOffice365(array2, i);
		                    windowSourceName[i] = "MSWhiteboard";
		                    break;
		                case 255:
		                    windowType[i] = 27;
	                   	 	ProcessWindowsTeams(array2, i);
		                    windowSourceName[i] = "Teams";
		                    break;
		                case 25:
		                    break;
		                case 26:
		                    break;
		            }
		
					// Skips the length byte, the basic block, the two length bytes and the detail
					// chars.
					p = p + nLength + nStringLength + 3;
	            }
				// Raised once, after all four records have been parsed.
				EventWindowsUpdate(this, null);
			}
			catch(Exception e)
			{
			    ErrorLog.Error(string.Format("[Windows]---[ProcessWindowsCommand] Exception Error: {0}", e.Message));
			}
        }
        /// <summary>
        /// Reads offsets 0, 1 and 10–13 of the basic block. The other offsets are not used here.
        /// </summary>
        private void processWindowBasic(byte[] array, int nWindowNumber)
        {
			try
			{
		        windowType[nWindowNumber] = array[0];
				windowScreen[nWindowNumber] = array[1];
				windowMute[nWindowNumber] = array[10];
				windowVolume[nWindowNumber] = array[11];
				windowAux[nWindowNumber] = array[12];
				windowRecordStream[nWindowNumber] = array[13];
			}
			catch(Exception e)
			{
			    ErrorLog.Error(string.Format("[Windows]---[processWindowBasic] Exception Error: {0}", e.Message));
			}
        }
        /// <summary>
        /// The first four bytes are a big-endian port index: 0 means HDMI 1 and 1 means HDMI 2. The
        /// configured device type for that port picks the window type. For example, port 1 with
        /// gnHDMI2Type = 3 stores type 99 and the name gsHDMI2Name. Payloads of 5 bytes or fewer,
        /// or other port values, leave the window unchanged.
        /// </summary>
        private void ProcessWindowsInput(byte[] array, int nWindowNumber) //input
        {
            if (array.Length > 5)
            {
                int type = (array[0] << 24) + (array[1] << 16) + (array[2] << 8) + array[3];
                
                switch (type)
                {
                    case 0:
                    	switch (gnHDMI1Type)
                        {
                            case 0:	// NONE
                                windowType[nWindowNumber] = 1;
								break;
							case 1:	// TSW
								windowType[nWindowNumber] = 98;
								break;
                            case 2:	// CODECOSD
                                windowType[nWindowNumber] = 2;
								break;
							case 3:	// VC300
								windowType[nWindowNumber] = 99;
								break;
							case 4:	// MX3
								windowType[nWindowNumber] = 96;
								break;
							default:
								windowType[nWindowNumber] = 98; // TSW		
								break;
                        }
                        windowSourceName[nWindowNumber] = gsHDMI1Name;
                        break;
                    case 1:
                        switch (gnHDMI2Type)
                        {
                            case 0:	// NONE
                                windowType[nWindowNumber] = 1;
								break;
							case 1:	// TSW
								windowType[nWindowNumber] = 98;
								break;
                            case 2:	// CODECOSD
                                windowType[nWindowNumber] = 2;
								break;
							case 3:	// VC300
								windowType[nWindowNumber] = 99;
								break;
							case 4:	// MX3
								windowType[nWindowNumber] = 96;
								break;
							default:
								windowType[nWindowNumber] = 98; // TSW		
								break;
                        }
                        windowSourceName[nWindowNumber] = gsHDMI2Name;
                        break;
                }
            }
            else
            {
            }
        }
        /// <summary>
        /// The layout is a two-byte URL length, the URL, a two-byte title length, and the UTF-8
        /// title. One byte follows that is not read, then the PDF flag at len1 + len2 + 5, then
        /// 4-byte scroll and zoom values. For example, len1 = 10 and len2 = 5 put the title at
        /// 14–18, skip 19, read the flag at 20 and then scroll/zoom at 21–28. These are stored as
        /// "scroll/zoom".
        /// </summary>
        private void ProcessWindowsBrowser(byte[] array, int nWindowNumber)
        {
            int i;
            int len1 = (array[0] << 8) + array[1];
            string url1 = string.Empty;
            if (len1 > 0)
            {
                url1 = Encoding.GetEncoding(28591).GetString(array, 2, len1);
            }
            else
                url1 = "";
            int len2 = (array[len1 + 2] << 8) + array[len1 + 3];
            string title1 = string.Empty;
            if (len2 > 0)
            {
            	string name = Encoding.GetEncoding(28591).GetString(array, len1 + 4, len2);
            	title1 = DecodeFromUtf8(name);
            }
            else
                title1 = "";
            i = len1 + len2 + 5;
            windowBrowserPDFActive[nWindowNumber] = array[i];
                
            windowBrowserURL[nWindowNumber] = url1;
            windowBrowserTitle[nWindowNumber] = title1;
            
            int nScroll = (array[i + 1] << 24) + (array[i + 2] << 16) + (array[i + 3] << 8) + array[i + 4];
            int nZoom = (array[i + 5] << 24) + (array[i + 6] << 16) + (array[i + 7] << 8) + array[i + 8];
            windowExtraData[nWindowNumber] = nScroll + "/" + nZoom;
		}
        /// <summary>
        /// The payload is a two-byte big-endian length followed by a percent-encoded name, which
        /// Uri.UnescapeDataString decodes. The mirroring and vConnect parsers read the same layout.
        /// </summary>
        private void ProcessWindowsvMatrix(byte[] array, int nWindowNumber)
        {
            int i = (array[0] << 8) + array[1];
            windowSourceName[nWindowNumber] = Uri.UnescapeDataString(Encoding.GetEncoding(28591).GetString(array, 2, i));
		}
		private void ProcessWindowsMirroring(byte[] array, int nWindowNumber)
		{
            int i = (array[0] << 8) + array[1];
            windowSourceName[nWindowNumber] = Uri.UnescapeDataString(Encoding.GetEncoding(28591).GetString(array, 2, i));
        }
        /// <summary>
        /// Two big-endian 4-byte times, then play/pause at byte 8 and loop at byte 9. A current
        /// time of 30 and a total of 120 are stored as "30/120".
        /// </summary>
        private void ProcessWindowsVideo(byte[] array, int nWindowNumber)
        {
            int nCurrentTime = (array[0] << 24) + (array[1] << 16) + (array[2] << 8) + array[3];
            int nTotalTime = (array[4] << 24) + (array[5] << 16) + (array[6] << 8) + array[7];
            windowExtraData[nWindowNumber] = nCurrentTime + "/" + nTotalTime;
            windowLoopState[nWindowNumber] = array[9];
            windowPlayPause[nWindowNumber] = array[8];
        }
        private void ProcessWindowsvConnect(byte[] array, int nWindowNumber)
		{
            int i = (array[0] << 8) + array[1];
            windowSourceName[nWindowNumber] = Uri.UnescapeDataString(Encoding.GetEncoding(28591).GetString(array, 2, i));
        }
        /// <summary>
        /// Two 4-byte values, stored as "scroll/zoom" in the same slot that browser windows use.
        /// </summary>
        private void ProcessWindowsImage(byte[] array, int nWindowNumber)
        {
            int nScroll = (array[0] << 24) + (array[1] << 16) + (array[2] << 8) + array[3];
            int nZoom = (array[4] << 24) + (array[5] << 16) + (array[6] << 8) + array[7];
            windowExtraData[nWindowNumber] = nScroll + "/" + nZoom;
        }
        /// <summary>
        /// Page and page count, stored as "page/total". ProcessWindowsOffice uses the same layout.
        /// </summary>
        private void ProcessWindowsPDF(byte[] array, int nWindowNumber)
        {
            int nPage = (array[0] << 24) + (array[1] << 16) + (array[2] << 8) + array[3];
            int nPageTotal = (array[4] << 24) + (array[5] << 16) + (array[6] << 8) + array[7];
            windowExtraData[nWindowNumber] = nPage + "/" + nPageTotal;
		}
		private void ProcessWindowsOffice(byte[] array, int nWindowNumber)
        {
            int nPage = (array[0] << 24) + (array[1] << 16) + (array[2] << 8) + array[3];
            int nPageTotal = (array[4] << 24) + (array[5] << 16) + (array[6] << 8) + array[7];
            windowExtraData[nWindowNumber] = nPage + "/" + nPageTotal;        
        }
        private void ProcessWindowsWhiteboard(byte[] array, int nWindowNumber)
        {
		}
		/// <summary>
		/// Same layout as ProcessWindowsVideo: times, then play/pause and loop bytes.
		/// </summary>
		private void ProcessWindowsAudio(byte[] array, int nWindowNumber)
        {
            int nCurrentTime = (array[0] << 24) + (array[1] << 16) + (array[2] << 8) + array[3];
            int nTotalTime = (array[4] << 24) + (array[5] << 16) + (array[6] << 8) + array[7];
            windowExtraData[nWindowNumber] = nCurrentTime + "/" + nTotalTime;
            windowLoopState[nWindowNumber] = array[9];
            windowPlayPause[nWindowNumber] = array[8];
        }
		private void ProcessWindowsWebRTC(byte[] array, int nWindowNumber)
		{
		}
		/// <summary>
		/// Byte 0 is the camera kind mapped to a sub-type, bytes 1–2 are a big-endian name length,
		/// and the percent-encoded name starts at byte 3. Kind 12 and unknown kinds keep the
		/// earlier sub-type but still update the name.
		/// </summary>
		private void ProcessWindowsWebCam(byte[] array, int nWindowNumber)
        {
      		short camType = array[0];
            int len = (array[1] << 8) + array[2];
            switch (camType)
            {
                case 0:     //tsw camera
                    windowSubType[nWindowNumber] = 98;
                    break;
                case 1:     // codecOSD camera
                	windowSubType[nWindowNumber] = 1;
                    break;
                case 2:     // vc300 camera
                    windowSubType[nWindowNumber] = 99;
                    break;
                case 3:     // codec camera
                    windowSubType[nWindowNumber] = 2;
                    break;
                case 10:    // codecOSD hdmi
                    windowSubType[nWindowNumber] = 16;
                    break;
                case 11:	// codec hdmi
                    windowSubType[nWindowNumber] = 17;
                    break;
				case 13:
					windowSubType[nWindowNumber] = 97;
					break;
                case 12:
                    break;
			}
            windowSourceName[nWindowNumber] = Uri.UnescapeDataString(Encoding.GetEncoding(28591).GetString(array, 3, len));
		}
        /// <summary>
        /// Same layout and sub-type mapping as ProcessWindowsWebCam, keyed on the stream kind in
        /// byte 0.
        /// </summary>
        private void ProcessWindowsStream(byte[] array, int nWindowNumber)
        {
        	short streamType = array[0];
            int len = (array[1] << 8) + array[2];
            switch (streamType)
            {
                case 0:     // tsw
                    windowSubType[nWindowNumber] = 98;
                    break;
                case 1:     // codecOSD
                	windowSubType[nWindowNumber] = 1;
                    break;
                case 2:     // vc300
                    windowSubType[nWindowNumber] = 99;
                    break;
                case 3:     // codec
                    windowSubType[nWindowNumber] = 2;
                    break;
                case 10:    // codecOSD hdmi
                    windowSubType[nWindowNumber] = 16;
                    break;
                case 11:	// codec hdmi
                    windowSubType[nWindowNumber] = 17;
                    break;
				case 13:
					windowSubType[nWindowNumber] = 97;
					break;
                case 12:
                    break;
			}
            windowSourceName[nWindowNumber] = Uri.UnescapeDataString(Encoding.GetEncoding(28591).GetString(array, 3, len));
		}
        private void ProcessWindowsSkype(byte[] array, int nWindowNumber)
        {
		}
		private void ProcessWindowsOffice365(byte[] array, int nWindowNumber)
        {
		}
		private void ProcessWindowsTeams(byte[] array, int nWindowNumber)
        {
		}
		private void ProcessWindowsZoom(byte[] array, int nWindowNumber)
        {
		}
        /// <summary>
        /// Byte 4 holds the free-window value; the rest of the message is ignored.
        /// </summary>
        private void ProcessWindowsFreeCommand(string sData) // Proccess Windows Free Results
        {
            if (sData.Length < 5) return;

            byte[] bytes = Encoding.GetEncoding(28591).GetBytes(sData.ToCharArray());

            gnWindowsFree = bytes[4];
            EventWindowsFreeUpdate(this, null);
        }
        /// <summary>
        /// Keeps the status byte and the whole raw message, prefix included, so handlers of
        /// EventVisualizerUpdate can read further fields from gsVisualizerData.
        /// </summary>
        private void ProcessVisualizerCommand(string sData)
        {
            if (sData.Length < 5) return;

            byte[] bytes = Encoding.GetEncoding(28591).GetBytes(sData.ToCharArray());

            gnVisualizerStatus = bytes[4];
            gsVisualizerData = sData;
            EventVisualizerUpdate(this, null);
        }
		/// <summary>
		/// Byte 3 is a length that counts the port and type bytes, so the name is nLength − 2 chars
		/// from offset 6. For example, nLength = 7 gives a 5-char name at 6–10. If nLength is below
		/// 2, or the message is shorter than the name, Substring throws, and this method does not
		/// catch it. No event is raised here.
		/// </summary>
		private void ProcessWindowsHDMICommand(string sData) // Proccess Windows HDMI source Results
        {
            if (sData.Length < 5) return;
            byte[] bytes = Encoding.GetEncoding(28591).GetBytes(sData.ToCharArray());
            
            int nLength = bytes[3];
            short nHDMINumber = bytes[4];
            short nProperty = bytes[5];
            string sHDMIName = sData.Substring(6, nLength-2);
            
            switch(nHDMINumber)
            {
            	case 0: // Port 1
            	        gnHDMI1Type = nProperty;
            	        gsHDMI1Name = sHDMIName;
            		break;
            	case 1: // Port 2
            	        gnHDMI2Type = nProperty;
            	        gsHDMI2Name = sHDMIName;
            		break;
            	default:
				// An unknown port index clears the settings of both ports.
				gnHDMI1Type = 0;
            	gsHDMI1Name = "";
            	gnHDMI2Type = 0;
            	gsHDMI2Name = "";
            		break;
            }
        }
        private void ProcessWindowsAUXModeCommand(string sData) // Proccess Windows Room AUX State
        {
            if (sData.Length < 5) return;

            byte[] bytes = Encoding.GetEncoding(28591).GetBytes(sData.ToCharArray());
            gnAuxModeStatus = bytes[4];
            EventWindowsAUXModeUpdate(this, null);
        }
        /// <summary>
        /// Byte 3 holds the status value. ProcessUserData reads the same position into
        /// gnUserDataBookmarks.
        /// </summary>
        private void ProcessUserDataStatus(string sData) // Proccess User Data Command
        {
            if (sData.Length < 4) return;

            byte[] bytes = Encoding.GetEncoding(28591).GetBytes(sData.ToCharArray());
            gnUserDataStatus = bytes[3];
            EventUserDataStatusUpdate(this, null);
        }
        private void ProcessUserData(string sData) // Proccess User Data Command
        {
            if (sData.Length < 4) return;

            byte[] bytes = Encoding.GetEncoding(28591).GetBytes(sData.ToCharArray());
 
            gnUserDataBookmarks = bytes[3];
            EventUserDataUpdate(this, null);
        }
        /// <summary>
        /// The first 8 chars are the prefix and header. The rest is wrapped in brackets so that a
        /// single JSON object parses as List&lt;BookmarksData&gt;, for example {"bookmarks":[...]}
        /// becomes [{"bookmarks":[...]}].
        /// </summary>
        private void ProcessBookmarks(string sData) // Proccess Bookmarks Command
        {
            if (sData.Length > 8)
            {
                string sBookmarksData = "[" + sData.Substring(8, sData.Length - 8) + "]";
                BookmarksJSON(sBookmarksData);
                EventBookmarksUpdate(this, null);
            }
        }
        /// <summary>
        /// Takes the low 8 bits of each char as a byte and decodes the result as UTF-8. This undoes
        /// code-page-28591 text that carries UTF-8 bytes: "Ã©" (0xC3 0xA9) becomes "é".
        /// </summary>
        private string DecodeFromUtf8(string utf8String)
        {
            byte[] bytes = new byte[utf8String.Length];
            for (int i = 0; i < utf8String.Length; ++i)
            {
                bytes[i] = (byte)utf8String[i];
            }

            return Encoding.UTF8.GetString(bytes, 0, bytes.Length);
        }
        // Raisesevent for Programmer
        public void setShowUserData()
        {
            // The text goes to the queue with code 21 rather than to the remote unit as a byte
            // command.
            PassToMainQueue("show user data popup", 21);
        }
		/// <summary>
		/// Window numbers are 1-based here and sent as a 0-based char. Close queues the status
		/// query twice, each after a delay entry, while the other window commands queue it once.
		/// </summary>
		public void setWindowsClose(int nWindowNumber)
		{
			nWindowNumber -= 1;
			string sData = SET_WINDOW_CONTROL + (char)nWindowNumber + "\x00";
            PassToMainQueue(sData, 12);
			PassToMainQueue(delayDefault, 15);
            PassToMainQueue(GET_WINDOW_STATUS, 12);
			PassToMainQueue(delayDefault, 15);
            PassToMainQueue(GET_WINDOW_STATUS, 12);
		}
		public void setWindowsModeFullscreen(int nWindowNumber)
		{
			nWindowNumber -= 1;
			string sData = SET_WINDOW_CONTROL + (char)nWindowNumber + "\x01";
            PassToMainQueue(sData, 12);
			PassToMainQueue(delayDefault, 15);
            PassToMainQueue(GET_WINDOW_STATUS, 12);
		}
		public void setWindowsModeNormal(int nWindowNumber)
		{
			nWindowNumber -= 1;
			string sData = SET_WINDOW_CONTROL + (char)nWindowNumber + "\x02";
            PassToMainQueue(sData, 12);
			PassToMainQueue(delayDefault, 15);
            PassToMainQueue(GET_WINDOW_STATUS, 12);
		}
		/// <summary>
		/// The volume is placed as one char, so values 0–255 fit a single byte position.
		/// </summary>
		public void setWindowsVolumeIn(int nWindowNumber, int nWindowVolume)
		{
			nWindowNumber -= 1;
			string sData = SET_WINDOW_VOLUME + (char)nWindowNumber + "\x04" + (char)nWindowVolume;
            PassToMainQueue(sData, 12);
			PassToMainQueue(delayDefault, 15);
            PassToMainQueue(GET_WINDOW_STATUS, 12);
		}
		/// <summary>
		/// Mute uses the volume prefix with sub-command char 3 followed by 1 (on) or 0 (off).
		/// </summary>
		public void setWindowsMuteOn(int nWindowNumber)
		{
			nWindowNumber -= 1;
			string sData = SET_WINDOW_VOLUME + (char)nWindowNumber + "\x03" + "\x01";
            PassToMainQueue(sData, 12);
			PassToMainQueue(delayDefault, 15);
            PassToMainQueue(GET_WINDOW_STATUS, 12);
		}
		public void setWindowsMuteOff(int nWindowNumber)
		{
			nWindowNumber -= 1;
			string sData = SET_WINDOW_VOLUME + (char)nWindowNumber + "\x03" + "\x00";
            PassToMainQueue(sData, 12);
			PassToMainQueue(delayDefault, 15);
            PassToMainQueue(GET_WINDOW_STATUS, 12);
		}
        /// <summary>
        /// Dual-screen on, off and toggle differ only in the action char (6, 7 and 8).
        /// </summary>
        public void setWindowsDualScreenmodeOn(int nWindowNumber)
		{
			nWindowNumber -= 1;
			
			string sData = SET_WINDOW_CONTROL + (char)nWindowNumber + "\x06";
        	PassToMainQueue(sData, 12);
			PassToMainQueue(delayDefault, 15);
            PassToMainQueue(GET_WINDOW_STATUS, 12);
	    }
	    public void setWindowsDualScreenmodeOff(int nWindowNumber)
		{
			nWindowNumber -= 1;
			
			string sData = SET_WINDOW_CONTROL + (char)nWindowNumber + "\x07";
        	PassToMainQueue(sData, 12);
			PassToMainQueue(delayDefault, 15);
            PassToMainQueue(GET_WINDOW_STATUS, 12);
	    }
		public void setWindowsDualScreenmodeToggle(int nWindowNumber)
		{
			nWindowNumber -= 1;
			
			string sData = SET_WINDOW_CONTROL + (char)nWindowNumber + "\x08";
        	PassToMainQueue(sData, 12);
			PassToMainQueue(delayDefault, 15);
            PassToMainQueue(GET_WINDOW_STATUS, 12);
		}		
		/// <summary>
		/// These commands queue no status query afterward, so window state updates only when
		/// another status frame arrives.
		/// </summary>
		public void setVisualizerControlCommand(int nWindowNumber, string sAction)
        {
			nWindowNumber -= 1;
			
			string sData = SET_VISUALIZER_CONTROL + "\x02" + (char)nWindowNumber + sAction;
            PassToMainQueue(sData, 12);
        }
        public void setVisualizerControlExtraCommand(int nWindowNumber, string sAction)
		{
			nWindowNumber -= 1;
			
			string sData = SET_VISUALIZER_CONTROL + "\x04" + (char)nWindowNumber + sAction;
            PassToMainQueue(sData, 12);
        }
        /// <summary>
        /// The two chars after the prefix occupy the position that setBrowserControlExtraCommand
        /// fills with the count of chars that follow. Here the count is fixed at 2, for the window
        /// char and a one-char sAction.
        /// </summary>
        public void setBrowserControlCommand(int nWindowNumber, string sAction)
        {
			nWindowNumber -= 1;
			
			string sData = SET_BROWSER_CONTROL + "\x00" + "\x02" + (char)nWindowNumber + sAction;
            PassToMainQueue(sData, 12);
        }
        public void setBrowserControlExtraCommand(int nWindowNumber, string sBrowserURL) // Window Number, Browser URL
        {
 			int len = sBrowserURL.Length + 2;
			nWindowNumber -= 1;
			string sData;
            byte[] bytes = BitConverter.GetBytes(len);
			sData = SET_BROWSER_CONTROL + (char)bytes[1] + (char)bytes[0] + (char)nWindowNumber + "\x00" + sBrowserURL;
            PassToMainQueue(sData, 12);
        }
        /// <summary>
        /// The image, video, PDF, office, audio and Office365 commands share this layout: prefix,
        /// fixed length 2, window char, then one action char.
        /// </summary>
        public void setImageControlCommand(int nWindowNumber, string sAction)
        {
			nWindowNumber -= 1;
			
			string sData = SET_IMAGE_CONTROL + "\x00" + "\x02" + (char)nWindowNumber + sAction;
            PassToMainQueue(sData, 12);
        }
        public void setVideoControlCommand(int nWindowNumber, string sAction)
        {
			nWindowNumber -= 1;
			
			string sData = SET_VIDEO_CONTROL + "\x00" + "\x02" + (char)nWindowNumber + sAction;
            PassToMainQueue(sData, 12);
        }
        public void setPDFControlCommand(int nWindowNumber, string sAction)
        {
			nWindowNumber -= 1;
			
			string sData = SET_PDF_CONTROL + "\x00" + "\x02" + (char)nWindowNumber + sAction;
            PassToMainQueue(sData, 12);
        }
        public void setOfficeControlCommand(int nWindowNumber, string sAction)
        {
			nWindowNumber -= 1;
			
			string sData = SET_OFFICE_CONTROL + "\x00" + "\x02" + (char)nWindowNumber + sAction;
            PassToMainQueue(sData, 12);
        }
        public void setAudioControlCommand(int nWindowNumber, string sAction)
        {
			nWindowNumber -= 1;
			
			string sData = SET_AUDIO_CONTROL + "\x00" + "\x02" + (char)nWindowNumber + sAction;
            PassToMainQueue(sData, 12);
        }
        public void setOffice365ControlCommand(int nWindowNumber, string sAction)
        {
			nWindowNumber -= 1;
			
			string sData = SET_OFFICE365_CONTROL + "\x00" + "\x02" + (char)nWindowNumber + sAction;
            PassToMainQueue(sData, 12);
        }
		/// <summary>
		/// A 4-byte big-endian length is written before the JSON text; 300 chars gives 0, 0, 1, 44
		/// on little-endian hardware. The list is re-requested after a delay, so ProcessBookmarks
		/// reloads Bookmarks from the unit's reply.
		/// </summary>
		public void setBookmarksCommand(string sData)
		{
			int len = sData.Length;
			string sCommand;
            byte[] bytes = BitConverter.GetBytes(len);
			sCommand = SET_BOOKMARK_LIST + (char)bytes[3] + (char)bytes[2] + (char)bytes[1] + (char)bytes[0] + sData;
            PassToMainQueue(sCommand, 12);
       		PassToMainQueue(delayDefault, 15);
       		PassToMainQueue(GET_BOOKMARK_LIST, 12);
		}
		/// <summary>
		/// nIndex is 1-based; 0 or a value past the list end throws, and this method does not catch
		/// it.
		/// </summary>
		public void BookmarksRefresh(int nIndex)
		{
			BookmarksName = Bookmarks[0].BookmarksList[nIndex-1].NAME;
			BookmarksURL = Bookmarks[0].BookmarksList[nIndex-1].URL;
		}
        /// <summary>
        /// Replaces Bookmarks with the parsed list, counts the entries of element 0, and re-decodes
        /// each NAME from UTF-8. An empty array or malformed JSON is logged. If parsing itself
        /// failed, the previous list stays in place.
        /// </summary>
        public void BookmarksJSON(string sJSONBookmarksData)
        {
            if (sJSONBookmarksData != null)
            {
				try
				{
	                JsonSerializerSettings settings = new JsonSerializerSettings();
	                settings.NullValueHandling = NullValueHandling.Ignore;
	
	                Bookmarks = JsonConvert.DeserializeObject<List<BookmarksData>>(sJSONBookmarksData);
	                
	                gnNumberOfBookmarks = Convert.ToInt16(Bookmarks[0].BookmarksList.Count);
	                for (int i = 0; i < gnNumberOfBookmarks; i++)
	                {
	                    Bookmarks[0].BookmarksList[i].NAME = DecodeFromUtf8(Bookmarks[0].BookmarksList[i].NAME);
	                }
				}
				catch(Exception e)
				{
				    ErrorLog.Error(string.Format("[BookmarksJSON] Exception Error: {0}", e.Message));
				}
            }
            else
            {
            }
        }
        /// <summary>
        /// Appends to element 0 and then sends the whole list back. This fails, and is logged, if
        /// no list has been parsed yet.
        /// </summary>
        public void AddBookmark(string sName, string sURL)
        {
			try
			{
				CrestronConsole.PrintLine("[AddBookmark] sName: {0}\n\r", sName);
				CrestronConsole.PrintLine("[AddBookmark] sURL: {0}\n\r", sURL);
	            Bookmarks[0].BookmarksList.Add(new Bookmark { NAME = sName, URL = sURL });
				WriteBookmarksJSONFile();
	        }
			catch(Exception e)
			{
			    ErrorLog.Error(string.Format("[AddBookmark]Exception Error: {0}", e.Message));
			}
		}		
		/// <summary>
		/// nIndex is 1-based, like BookmarksRefresh; out-of-range values are logged.
		/// </summary>
		public void DeleteBookmark(short nIndex)
        {
			try
			{
				Bookmarks[0].BookmarksList.RemoveAt(nIndex - 1);
                WriteBookmarksJSONFile();
			}
			catch(Exception e)
			{
			    ErrorLog.Error(string.Format("[DeleteBookmark]Exception Error: {0}", e.Message));
			}
        }
        /// <summary>
        /// Serializes the list, sends it with setBookmarksCommand and writes no file.
        /// </summary>
        public void WriteBookmarksJSONFile()
        {	
             string str = string.Empty;
			try
			{
	            JsonSerializerSettings settings = new JsonSerializerSettings();
	            settings.NullValueHandling = NullValueHandling.Ignore;
	
	            str = JsonConvert.SerializeObject(Bookmarks);
	            // ProcessBookmarks adds these brackets back, so the unit receives the single
	            // object it sent.
	            str = str.Substring(1, str.Length - 2); // removes first and last character of string
            
	            byte[] buffer = System.Text.Encoding.UTF8.GetBytes(str);
	
	            str = string.Empty;
	            // Each UTF-8 byte becomes one char, so that a one-byte-per-char channel carries
	            // the UTF-8 bytes unchanged. DecodeFromUtf8 reverses this for names on the way
	            // back in.
	            foreach (byte b in buffer)
	            {
	                str += (char)b;
	            }
            
	            setBookmarksCommand(str);
			}
			catch(Exception e)
			{
			    ErrorLog.Error(string.Format("[WriteBookmarksJSONFile]Exception Error: {0}", e.Message));
			}
        }
    }
}
