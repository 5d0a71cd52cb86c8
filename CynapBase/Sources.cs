/*
 * Keeps one instance's copy of a Cynap device's source list, HDMI input names, WebRTC and stream
 * lists and a few status values, and turns panel actions into window and mirroring commands. Init
 * registers this instance's own publisher in the shared subSources table under its number.
 * Subscribe then attaches the listener to the publisher with the same number in
 * ProgramMain.mainSources, so replies reach ReceiveDataHandler, and it queues the first GET
 * requests. ReceiveDataHandler picks a Process method by each message's leading bytes; that method
 * writes the public fields and then raises its event, so subscribers should read the fields inside
 * the event. The stream and WebRTC lists are exposed one entry at a time, copied into the public
 * fields by refreshSourceListStructure and WebRTCListRefresh.
 */
using Crestron.SimplSharp;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text;

namespace CynapBase
{
    public class Sources
    {
        /// <summary>
        /// Every event is raised with null EventArgs and only after the fields it covers have been
        /// written. For example, EventSourceListUpdate fires once gnTotalSources and all five
        /// 1-based source arrays hold the new list.
        /// </summary>
        public event EventHandler EventSourceListUpdate;
        public event EventHandler EventHDMIInputUpdate;
        public event EventHandler EventUserDataUpdate;
        public event EventHandler EventOffice365ModeUpdate;
        public event EventHandler EventSkypeModeUpdate;
        public event EventHandler EventSkypeStateUpdate;
        public event EventHandler EventWebRTCListUpdate;
        public event EventHandler EventMirroringUpdate;
        public event EventHandler EventStreamSourceListUpdate;

        // source list, reply 0A 01 CC A6 <len 4> <JSON array>
        private const string GET_SOURCE_LIST = "\x08\xCC\xA6\x00";
        // WebRTC client list, reply 0A 01 CC 19 <len 4> <JSON array>
        private const string GET_WEBRTC_LIST = "\x08\xCC\x19\x00";
        // stream source list, reply 0C CB 90 <len 2> <JSON array>
        private const string GET_STREAM_SOURCE_LIST = "\x08\xCB\x90\x00";
        // Office365 mode, reply 08 CC 27 01 v
        private const string GET_OFFICE365_MODE = "\x08\xCC\x27\x00";
        // Skype mode, reply 08 CC 2B 01 v
        private const string GET_SKYPE_MODE = "\x08\xCC\x2B\x00";
        // Skype state, reply 08 CC 50 01 v
        private const string GET_SKYPE_STATE = "\x08\xCC\x50\x00";
        // mirroring status, reply 08 CB D8 01 v
        private const string GET_MIRRORING_STATUS = "\x08\xCB\xD8\x00";
        // HDMI input info of port 0, reply 08 CB 79 n port type <name>
        private const string GET_HDMI1_INFO = "\x08\xCB\x79\x01\x00";
        // HDMI input info of port 1, reply 08 CB 79 n port type <name>
        private const string GET_HDMI2_INFO = "\x08\xCB\x79\x01\x01";
        // window status, as Windows sends after its window commands
        private const string GET_WINDOW_STATUS = "\x08\xCB\xBA\x00";

        // mirroring on
        private const string SET_MIRRORING_ON = "\x09\xCB\xD8\x01\x01";
        // mirroring off
        private const string SET_MIRRORING_OFF = "\x09\xCB\xD8\x01\x00";
        // open a new window: 0D CB 27 <len 2> <window type> <index> or <window type> <URL>
        private const string SET_OPEN_WINDOW = "\x0D\xCB\x27";

        // window types of the window status (Windows.ProcessWindowsCommand)
        private const short WINDOW_INPUT = 1;
        private const short WINDOW_HDMI = 2;
        private const short WINDOW_BROWSER = 3;
        private const short WINDOW_WHITEBOARD = 13;
        private const short WINDOW_WEBRTC = 15;
        private const short WINDOW_WEBCAM = 16;
        private const short WINDOW_STREAM = 17;
        private const short WINDOW_SKYPE = 18;
        private const short WINDOW_OUTLOOK = 19;
        private const short WINDOW_WORD = 20;
        private const short WINDOW_EXCEL = 21;
        private const short WINDOW_POWERPOINT = 22;
        private const short WINDOW_ONENOTE = 23;
        private const short WINDOW_TEAMS = 27;
        private const short WINDOW_MSWHITEBOARD = 30;

        /// <summary>
        /// Caps on what is kept. Source entries past 30 are dropped, and the WebRTC count that is
        /// reported never goes above 10.
        /// </summary>
        private const int MAX_SOURCES = 30;
        private const int MAX_WEBRTC_CLIENTS = 10;

        /// <summary>
        /// _publisher is the shared publisher from ProgramMain.mainSources that the listener
        /// subscribes to for replies. SourcesPublisher belongs to this instance, is registered in
        /// subSources by Init, and carries every outgoing request.
        /// </summary>
        private Publisher _publisher;   //internal publisher
        private Publisher SourcesPublisher = new Publisher();
        private Listener _listener = new Listener();

        /// <summary>
        /// Static, so every Sources instance shares it, keyed by the number passed to Init.
        /// Dictionary.Add throws ArgumentException if two instances call Init with the same number.
        /// </summary>
        public static Dictionary<int, Publisher> subSources = new Dictionary<int, Publisher>();
        private short gnNumber;
        /// <summary>
        /// 0 before Subscribe and after Unsubscribe, 1 in between. It stops a repeated Subscribe
        /// from attaching ReceiveDataHandler twice or sending the requests again.
        /// </summary>
        private short gnSubscribingStatus;
        /// <summary>
        /// App code stored by setShowUserData and used once by ProcessUserDataLoad; 0 means nothing
        /// is pending.
        /// </summary>
        private int gnUserDataApp;

        // source list, 1-based
        public short gnTotalSources;
        /// <summary>
        /// Sized MAX_SOURCES + 1 so that slot n holds source n and slot 0 stays cleared. Example: a
        /// list of 3 fills slots 1 to 3, clears slots 0 and 4 to 30, and sets gnTotalSources to 3.
        /// </summary>
        public short[] gnSourceAvailable = new short[MAX_SOURCES + 1];
        public short[] gnSourceType = new short[MAX_SOURCES + 1];
        /// <summary>
        /// Filled through NewStrings, so unused slots read as empty strings, never null.
        /// </summary>
        public string[] gsSourceName = NewStrings(MAX_SOURCES + 1);
        public short[] gnSourceIndex = new short[MAX_SOURCES + 1];
        public short[] gnSourceTypeIcon = new short[MAX_SOURCES + 1];

        // HDMI inputs
        public short gnInput1Type;
        public short gnInput2Type;
        public string gsInput1Name = "";
        public string gsInput2Name = "";

        // user data
        public short gnUserDataStatus;
        public short gnUserDataOffice365;

        // status
        public short gnOffice365Mode;
        public short gnSkypeMode;
        public short gnSkypeState;
        public short gnMirroringStatus;

        // WebRTC list, item loaded by WebRTCListRefresh
        public short gnNumberOfWebRTCClients;
        /// <summary>
        /// Hold only the entry last chosen through WebRTCListRefresh, and are reset to empty when
        /// that index does not match an entry.
        /// </summary>
        public string WebRTCName = "";
        public string WebRTCURL = "";

        // stream source list, item loaded by refreshSourceListStructure
        public short gnStreamSourceType;
        public short gnStreamSourceMode;
        public short gnStreamSourceInUse;
        /// <summary>
        /// Name of the stream entry last chosen through refreshSourceListStructure; empty when none
        /// matched.
        /// </summary>
        public string gnStreamSourceName = "";

        /// <summary>
        /// Complete deserialized lists, each replaced as a whole on every reply. A null result is
        /// swapped for an empty list, so these are never null.
        /// </summary>
        private List<WebRTCData> WebRTCClients = new List<WebRTCData>();
        private List<StreamSourceData> StreamSources = new List<StreamSourceData>();

        /// <summary>
        /// Must run before Subscribe, because Subscribe uses gnNumber to look up the publisher in
        /// ProgramMain.mainSources.
        /// </summary>
        public void Init(short nNumber)
        {
            gnNumber = nNumber;
            // add publisher to list
            subSources.Add(gnNumber, SourcesPublisher);
        }

        public void Subscribe()
        {
            // Acts only from the unsubscribed state. The handler is attached before the requests
            // are raised so that their replies reach ReceiveDataHandler.
            if (gnSubscribingStatus == 0)
            {
                try
                {
                    //add to <Publisher>
                    _publisher = ProgramMain.mainSources[gnNumber];
                    _listener.Subscribe(_publisher);
                    //set event receive data
                    _listener.Response += new EventHandler<RaiseArgs>(ReceiveDataHandler);
                    // Initial requests: the three lists, then the four status values, then both
                    // HDMI ports. The HDMI requests pass 3 where the others pass 2.
                    SourcesPublisher.RaiseEvent(GET_SOURCE_LIST, 2);
                    SourcesPublisher.RaiseEvent(GET_WEBRTC_LIST, 2);
                    SourcesPublisher.RaiseEvent(GET_STREAM_SOURCE_LIST, 2);
                    SourcesPublisher.RaiseEvent(GET_OFFICE365_MODE, 2);
                    SourcesPublisher.RaiseEvent(GET_SKYPE_MODE, 2);
                    SourcesPublisher.RaiseEvent(GET_SKYPE_STATE, 2);
                    SourcesPublisher.RaiseEvent(GET_MIRRORING_STATUS, 2);
                    SourcesPublisher.RaiseEvent(GET_HDMI1_INFO, 3);
                    SourcesPublisher.RaiseEvent(GET_HDMI2_INFO, 3);
                }
                catch (Exception e)
                {
                    ErrorLog.Error(string.Format("[Sources]---[Subscribe] Receive exception Error: {0}\n", e.Message));
                }

                // Set after the try block, so the state becomes 1 even when a step inside threw
                // and was only logged. A later Subscribe then does nothing until Unsubscribe runs.
                gnSubscribingStatus = 1;
            }
        }

        public void Unsubscribe()
        {
            if (gnSubscribingStatus == 1)
            {
                try
                {
                    // Detaches the handler first, then sends the same requests again with 5 and 6
                    // in place of the 2 and 3 that Subscribe used.
                    _listener.Unsubscribe(_publisher);
                    _listener.Response -= new EventHandler<RaiseArgs>(ReceiveDataHandler);
                    SourcesPublisher.RaiseEvent(GET_SOURCE_LIST, 5);
                    SourcesPublisher.RaiseEvent(GET_WEBRTC_LIST, 5);
                    SourcesPublisher.RaiseEvent(GET_STREAM_SOURCE_LIST, 5);
                    SourcesPublisher.RaiseEvent(GET_OFFICE365_MODE, 5);
                    SourcesPublisher.RaiseEvent(GET_SKYPE_MODE, 5);
                    SourcesPublisher.RaiseEvent(GET_SKYPE_STATE, 5);
                    SourcesPublisher.RaiseEvent(GET_MIRRORING_STATUS, 5);
                    SourcesPublisher.RaiseEvent(GET_HDMI1_INFO, 6);
                    SourcesPublisher.RaiseEvent(GET_HDMI2_INFO, 6);
                }
                catch (Exception e)
                {
                    ErrorLog.Error(string.Format("[Sources]---[Unsubscribe] Receive exception Error: {0}\n", e.Message));
                }
                // As in Subscribe, the state changes even when an exception was logged.
                gnSubscribingStatus = 0;
            }
        }

        void PassToMainQueue(string sData)
        {
            SourcesPublisher.RaiseEvent(sData);
        }

        /// <summary>
        /// The numbered form passes a second value to the publisher along with the data; every
        /// device frame built in this class uses 12.
        /// </summary>
        void PassToMainQueue(string sData, short nNumber)
        {
            SourcesPublisher.RaiseEvent(sData, nNumber);
        }

        void ReceiveDataHandler(object sender, RaiseArgs e)
        {
            String sData = e.Message;
            // Prefixes are compared in order, and a message that matches none is ignored. Frames
            // starting 0A 01 CC A6 and 0E 01 CC A6 both go to the source list parser, which reads
            // either one with the same 8-byte header.
            if (sData.StartsWith("\x0A\x01\xCC\xA6") || sData.StartsWith("\x0E\x01\xCC\xA6"))
            {
                //source list
                ProcessSourceListCommand(sData);
            }
            else if (sData.StartsWith("\x0A\x01\xCC\x19"))
            {
                //WebRTC list
                ProcessWebRTCListCommand(sData);
            }
            else if (sData.StartsWith("\x0C\xCB\x90"))
            {
                //stream source list
                ProcessStreamSourceListCommand(sData);
            }
            else if (sData.StartsWith("\x08\xCB\x79"))
            {
                //HDMI input info
                ProcessHDMIInputCommand(sData);
            }
            else if (sData.StartsWith("\x08\xCC\x27"))
            {
                //Office365 mode
                ProcessOffice365ModeCommand(sData);
            }
            else if (sData.StartsWith("\x08\xCC\x2B"))
            {
                //Skype mode
                ProcessSkypeModeCommand(sData);
            }
            else if (sData.StartsWith("\x08\xCC\x50"))
            {
                //Skype state
                ProcessSkypeStateCommand(sData);
            }
            else if (sData.StartsWith("\x08\xCB\xD8"))
            {
                //mirroring status
                ProcessMirroringStatusCommand(sData);
            }
            else if (sData.StartsWith("\xFF\xFF\xEB"))
            {
                //user data status and Office365 flag from ProgramMain
                ProcessUserData(sData);
            }
            else if (sData.StartsWith("\xFF\xFF\xFA"))
            {
                //user data popup loaded (01) or cancelled (00)
                ProcessUserDataLoad(sData);
            }
            // 08 CB 3B (source scroll string) and 0C 01 00 are not used
        }

        void ProcessSourceListCommand(string sData)
        {
            // A message must be longer than the 8-byte header, so it carries at least one payload
            // byte. The arrays are cleared only after deserialization succeeds, so malformed JSON
            // leaves the previous list in place and raises no event.
            if (sData.Length > 8)
            {
                try
                {
                    List<SourceData> list = JsonConvert.DeserializeObject<List<SourceData>>(GetExtendedPayload(sData));

                    for (int i = 0; i <= MAX_SOURCES; i++)
                    {
                        gnSourceAvailable[i] = 0;
                        gnSourceType[i] = 0;
                        gsSourceName[i] = "";
                        gnSourceIndex[i] = 0;
                        gnSourceTypeIcon[i] = 0;
                    }

                    // A JSON null gives 0 sources, and more than MAX_SOURCES items are cut to 30.
                    // A null item leaves its slot cleared but still counts toward gnTotalSources.
                    int nCount = (list == null) ? 0 : Math.Min(list.Count, MAX_SOURCES);
                    for (int i = 0; i < nCount; i++)
                    {
                        if (list[i] == null) continue;
                        gnSourceAvailable[i + 1] = list[i].Available;
                        gnSourceType[i + 1] = list[i].Type;
                        gsSourceName[i + 1] = list[i].Name ?? "";
                        gnSourceIndex[i + 1] = list[i].Index;
                        // A missing subtype becomes -1, which GetTypeIcon turns into 0.
                        gnSourceTypeIcon[i + 1] = GetTypeIcon(list[i].SubType ?? (short)-1);
                    }
                    gnTotalSources = (short)nCount;
                    EventSourceListUpdate?.Invoke(this, null);
                }
                catch (Exception e)
                {
                    ErrorLog.Error(string.Format("[Sources]---[ProcessSourceListCommand] Exception Error: {0}", e.Message));
                }
            }
        }

        void ProcessWebRTCListCommand(string sData)
        {
            if (sData.Length > 8)
            {
                try
                {
                    // The whole list is stored, even past MAX_WEBRTC_CLIENTS; only the count is
                    // capped. With 12 clients the count reads 10, while WebRTCListRefresh still
                    // accepts indexes up to 12.
                    WebRTCClients = JsonConvert.DeserializeObject<List<WebRTCData>>(GetExtendedPayload(sData)) ?? new List<WebRTCData>();
                    gnNumberOfWebRTCClients = (short)Math.Min(WebRTCClients.Count, MAX_WEBRTC_CLIENTS);
                    EventWebRTCListUpdate?.Invoke(this, null);
                }
                catch (Exception e)
                {
                    ErrorLog.Error(string.Format("[Sources]---[ProcessWebRTCListCommand] Exception Error: {0}", e.Message));
                }
            }
        }

        void ProcessStreamSourceListCommand(string sData)
        {
            if (sData.Length > 5)
            {
                try
                {
                    // The stream frame has a 3-byte prefix and a 2-byte big-endian length at
                    // offsets 3 and 4; the payload starts at 5. Example: length bytes 01 00 give
                    // 256, but if the message is only 200 characters long, 195 are taken.
                    byte[] lBytes = Encoding.GetEncoding("latin1").GetBytes(sData);
                    int nLength = (lBytes[3] << 8) + lBytes[4];
                    string sJSON = DecodeFromUtf8(sData.Substring(5, Math.Min(nLength, sData.Length - 5)));
                    StreamSources = JsonConvert.DeserializeObject<List<StreamSourceData>>(sJSON) ?? new List<StreamSourceData>();
                    EventStreamSourceListUpdate?.Invoke(this, null);
                }
                catch (Exception e)
                {
                    ErrorLog.Error(string.Format("[Sources]---[ProcessStreamSourceListCommand] Exception Error: {0}", e.Message));
                }
            }
        }

        void ProcessHDMIInputCommand(string sData)
        {
            // Needs bytes through offset 5 for the port and type. The length byte counts the port,
            // the type and the name, so the name is nLength - 2 characters starting at offset 6.
            // Example: 08 CB 79 06 01 02 plus four name bytes stores type 2 and that name for the
            // second input.
            if (sData.Length >= 6)
            {
                try
                {
                    byte[] lBytes = Encoding.GetEncoding("latin1").GetBytes(sData);
                    int nLength = lBytes[3];
                    short nPort = lBytes[4];
                    short nType = lBytes[5];
                    string sName = "";
                    // A length of 2 or less means there is no name, so the stored name becomes
                    // empty.
                    if (nLength > 2)
                        sName = DecodeFromUtf8(sData.Substring(6, Math.Min(nLength - 2, sData.Length - 6)));

                    switch (nPort)
                    {
                        case 0: // Port 1
                            gnInput1Type = nType;
                            gsInput1Name = sName;
                            break;
                        case 1: // Port 2
                            gnInput2Type = nType;
                            gsInput2Name = sName;
                            break;
                        // Ports other than 0 and 1 return without changing any field or raising
                        // the event.
                        default:
                            return;
                    }
                    EventHDMIInputUpdate?.Invoke(this, null);
                }
                catch (Exception e)
                {
                    ErrorLog.Error(string.Format("[Sources]---[ProcessHDMIInputCommand] Exception Error: {0}", e.Message));
                }
            }
        }

        void ProcessOffice365ModeCommand(string sData)
        {
            // The value is the byte after the 01 length byte, at offset 4; shorter replies are
            // ignored. Converting through latin1 gives the raw byte value, 0 to 255.
            if (sData.Length >= 5)
            {
                byte[] lBytes = Encoding.GetEncoding("latin1").GetBytes(sData);
                gnOffice365Mode = lBytes[4];
                EventOffice365ModeUpdate?.Invoke(this, null);
            }
        }

        void ProcessSkypeModeCommand(string sData)
        {
            if (sData.Length >= 5)
            {
                // Same layout as the Office365 reply, with the value at offset 4.
                byte[] lBytes = Encoding.GetEncoding("latin1").GetBytes(sData);
                gnSkypeMode = lBytes[4];
                EventSkypeModeUpdate?.Invoke(this, null);
            }
        }

        void ProcessSkypeStateCommand(string sData)
        {
            if (sData.Length >= 5)
            {
                // Same layout again; only the prefix tells Skype state apart from Skype mode.
                byte[] lBytes = Encoding.GetEncoding("latin1").GetBytes(sData);
                gnSkypeState = lBytes[4];
                EventSkypeStateUpdate?.Invoke(this, null);
            }
        }

        void ProcessMirroringStatusCommand(string sData)
        {
            if (sData.Length >= 5)
            {
                // This also runs after setMirroringOn and setMirroringOff, because each sends this
                // GET right after its set command.
                byte[] lBytes = Encoding.GetEncoding("latin1").GetBytes(sData);
                gnMirroringStatus = lBytes[4];
                EventMirroringUpdate?.Invoke(this, null);
            }
        }

        void ProcessUserData(string sData)
        {
            if (sData.Length >= 5)
            {
                // No length byte follows the 3-byte prefix: the status is at offset 3 and the
                // Office365 flag at offset 4.
                byte[] lBytes = Encoding.GetEncoding("latin1").GetBytes(sData);
                gnUserDataStatus = lBytes[3];
                gnUserDataOffice365 = lBytes[4];
                EventUserDataUpdate?.Invoke(this, null);
            }
        }

        void ProcessUserDataLoad(string sData)
        {
            if (sData.Length >= 4)
            {
                byte[] lBytes = Encoding.GetEncoding("latin1").GetBytes(sData);
                // The pending app is read and cleared before the flag is checked, so it is used at
                // most once. A 00 reply drops it, and a second 01 reply opens nothing.
                int nApp = gnUserDataApp;
                gnUserDataApp = 0;
                if (lBytes[3] == 1)
                {
                    // Codes 1 to 6 open Outlook, Word, Excel, PowerPoint, OneNote and Whiteboard
                    // windows; any other stored value opens nothing.
                    switch (nApp)
                    {
                        case 1: openNewWindowWithOutlook365Outlook(); break;
                        case 2: openNewWindowWithOutlook365Word(); break;
                        case 3: openNewWindowWithOutlook365Excel(); break;
                        case 4: openNewWindowWithOutlook365Powerpoint(); break;
                        case 5: openNewWindowWithOutlook365Onenote(); break;
                        case 6: openNewWindowWithOutlook365Whiteboard(); break;
                    }
                }
            }
        }

        // payload of a 0A 01 id id <len 4> frame
        string GetExtendedPayload(string sData)
        {
            byte[] lBytes = Encoding.GetEncoding("latin1").GetBytes(sData);
            // Reads a big-endian 32-bit length at offsets 4 to 7; the top byte is widened to long
            // first so that a value of 0x80 or more stays positive. Example: 00 00 01 2C is 300,
            // but a 208-character message gives only 200 characters to decode.
            long nLength = ((long)lBytes[4] << 24) + (lBytes[5] << 16) + (lBytes[6] << 8) + lBytes[7];
            return DecodeFromUtf8(sData.Substring(8, (int)Math.Min(nLength, sData.Length - 8)));
        }

        // Windows' subtype mapping (ProcessWindowsWebCam / ProcessWindowsStream), InputTypes codes
        short GetTypeIcon(short nType)
        {
            // Codes not listed, including -1 for a missing subtype, give 0. Example: subtype 10
            // gives 16.
            switch (nType)
            {
                case 0: return 98;  // tsw
                case 1: return 1;   // codecOSD
                case 2: return 99;  // vc300
                case 3: return 2;   // codec
                case 10: return 16; // codecOSD hdmi
                case 11: return 17; // codec hdmi
                case 13: return 97;
                default: return 0;
            }
        }

        string DecodeFromUtf8(string utf8String)
        {
            // latin1 maps each character from 0 to 255 to the same byte value, so this recovers
            // the raw received bytes and then reads them as UTF-8. Example: the two characters C3
            // A9 become é.
            byte[] bytes = Encoding.GetEncoding("latin1").GetBytes(utf8String);
            return Encoding.UTF8.GetString(bytes, 0, bytes.Length);
        }

        string EncodeToUtf8(string sText)
        {
            // The reverse of DecodeFromUtf8. Each UTF-8 byte becomes one character, so é becomes
            // the two characters C3 A9 and a later length count gives bytes.
            byte[] bytes = Encoding.UTF8.GetBytes(sText);
            return Encoding.GetEncoding("latin1").GetString(bytes, 0, bytes.Length);
        }

        static string[] NewStrings(int nCount)
        {
            // Used by the field initializers so that every name slot starts as an empty string
            // rather than null.
            string[] array = new string[nCount];
            for (int i = 0; i < nCount; i++)
                array[i] = "";
            return array;
        }

        // sends the open window command then the window status GET, as Windows does
        void OpenWindow(string sPayload)
        {
            int len = sPayload.Length;
            // The frame is SET_OPEN_WINDOW, then a 2-byte big-endian payload length, then the
            // payload. Example: OpenWindow(WINDOW_HDMI, 1) has the payload 02 01 and produces 0D
            // CB 27 00 02 02 01.
            string sData = SET_OPEN_WINDOW + (char)((len >> 8) & 0xFF) + (char)(len & 0xFF) + sPayload;
            PassToMainQueue(sData, 12);
            PassToMainQueue(GET_WINDOW_STATUS, 12);
        }

        void OpenWindow(short nWindowType, int nIndex)
        {
            // Only the low byte of the index is kept, so 256 would be sent as 0; the payload is
            // always two characters.
            OpenWindow("" + (char)nWindowType + (char)(nIndex & 0xFF));
        }

        public void refreshSourceListStructure(int nIndex)
        {
            // nIndex is 1-based. An index of 0, one past the list or one pointing at a null entry
            // clears all four outputs instead of throwing.
            if (nIndex >= 1 && nIndex <= StreamSources.Count && StreamSources[nIndex - 1] != null)
            {
                StreamSourceData item = StreamSources[nIndex - 1];
                // The type goes through GetTypeIcon like a source subtype, so unknown types read
                // as 0.
                gnStreamSourceType = GetTypeIcon(item.Type);
                gnStreamSourceMode = item.Mode;
                gnStreamSourceInUse = item.InUse;
                gnStreamSourceName = item.Name ?? "";
            }
            else
            {
                gnStreamSourceType = 0;
                gnStreamSourceMode = 0;
                gnStreamSourceInUse = 0;
                gnStreamSourceName = "";
            }
        }

        public void WebRTCListRefresh(int nIndex)
        {
            // Same 1-based rule as refreshSourceListStructure, checked against the full list
            // rather than gnNumberOfWebRTCClients.
            if (nIndex >= 1 && nIndex <= WebRTCClients.Count && WebRTCClients[nIndex - 1] != null)
            {
                WebRTCName = WebRTCClients[nIndex - 1].Name ?? "";
                WebRTCURL = WebRTCClients[nIndex - 1].URL ?? "";
            }
            else
            {
                WebRTCName = "";
                WebRTCURL = "";
            }
        }

        public void openNewWindowWithInput1Vizualiser()
        {
            // Index 0 selects the first input; the Input2 methods pass 1.
            OpenWindow(WINDOW_INPUT, 0);
        }

        public void openNewWindowWithInput1HDMI()
        {
            OpenWindow(WINDOW_HDMI, 0);
        }

        public void openNewWindowWithInput2Vizualiser()
        {
            OpenWindow(WINDOW_INPUT, 1);
        }

        public void openNewWindowWithInput2HDMI()
        {
            OpenWindow(WINDOW_HDMI, 1);
        }

        public void openNewWindowWithBrowser()
        {
            OpenWindow(WINDOW_BROWSER, 0);
        }

        public void pressSourceLocal()
        {
            // Sends a plain text string with its own number, 60 here and 61 for cloud, instead of
            // a binary frame with 12.
            PassToMainQueue("source local", 60);
        }

        public void pressSourceCloud()
        {
            PassToMainQueue("source cloud", 61);
        }

        public void setMirroringOn()
        {
            // The status GET sent right after the set leads to a new reply, which
            // ProcessMirroringStatusCommand stores and announces.
            PassToMainQueue(SET_MIRRORING_ON, 12);
            PassToMainQueue(GET_MIRRORING_STATUS, 12);
        }

        public void setMirroringOff()
        {
            PassToMainQueue(SET_MIRRORING_OFF, 12);
            PassToMainQueue(GET_MIRRORING_STATUS, 12);
        }

        public void openNewWindowWithWhiteboard()
        {
            OpenWindow(WINDOW_WHITEBOARD, 0);
        }

        public void openNewWindowWithWebRTC()
        {
            OpenWindow(WINDOW_WEBRTC, 0);
        }

        public void openNewWindowWithWebRTCSpecial(string sURL)
        {
            // The payload is the WebRTC type character followed by the URL as UTF-8 bytes, with no
            // index byte. A null URL sends the type character alone.
            OpenWindow("" + (char)WINDOW_WEBRTC + EncodeToUtf8(sURL ?? ""));
        }

        public void openNewWindowWithWebCam1()
        {
            OpenWindow(WINDOW_WEBCAM, 0);
        }

        public void openNewWindowWithWebCam2()
        {
            OpenWindow(WINDOW_WEBCAM, 1);
        }

        public void setShowUserData(int nApp)
        {
            // Stores which app to open; ProcessUserDataLoad acts on it when an FF FF FA message
            // arrives.
            gnUserDataApp = nApp;
            PassToMainQueue("show user data popup", 21);
        }

        public void openNewWindowWithOutlook365Outlook()
        {
            OpenWindow(WINDOW_OUTLOOK, 0);
        }

        public void openNewWindowWithOutlook365Word()
        {
            OpenWindow(WINDOW_WORD, 0);
        }

        public void openNewWindowWithOutlook365Excel()
        {
            OpenWindow(WINDOW_EXCEL, 0);
        }

        public void openNewWindowWithOutlook365Powerpoint()
        {
            OpenWindow(WINDOW_POWERPOINT, 0);
        }

        public void openNewWindowWithOutlook365Onenote()
        {
            OpenWindow(WINDOW_ONENOTE, 0);
        }

        public void openNewWindowWithOutlook365Whiteboard()
        {
            OpenWindow(WINDOW_MSWHITEBOARD, 0);
        }

        public void openNewWindowWithOutlook365Skype()
        {
            OpenWindow(WINDOW_SKYPE, 0);
        }

        public void openNewWindowWithOutlook365Teams()
        {
            OpenWindow(WINDOW_TEAMS, 0);
        }

        public void openNewWindowWithStream(int nStream)
        {
            // nStream is 1-based and is sent as a 0-based index, so stream 3 sends index 2; 0 or a
            // negative value does nothing.
            if (nStream >= 1)
                OpenWindow(WINDOW_STREAM, nStream - 1);
        }

        private class SourceData
        {
            /// <summary>
            /// SubType is nullable, so a missing "subtype" key stays null and maps to icon 0 rather
            /// than to the icon for subtype 0.
            /// </summary>
            [JsonProperty("available")]
            public short Available { get; set; }
            [JsonProperty("type")]
            public short Type { get; set; }
            [JsonProperty("name")]
            public string Name { get; set; }
            [JsonProperty("index")]
            public short Index { get; set; }
            [JsonProperty("subtype")]
            public short? SubType { get; set; }
        }

        private class WebRTCData
        {
            [JsonProperty("name")]
            public string Name { get; set; }
            [JsonProperty("url")]
            public string URL { get; set; }
        }

        private class StreamSourceData
        {
            [JsonProperty("type")]
            public short Type { get; set; }
            [JsonProperty("mode")]
            public short Mode { get; set; }
            /// <summary>
            /// Property names must match the JSON keys exactly; this one is "inUse" in camel case.
            /// </summary>
            [JsonProperty("inUse")]
            public short InUse { get; set; }
            [JsonProperty("name")]
            public string Name { get; set; }
        }
    }
}
