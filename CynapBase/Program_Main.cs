/*
 * Drives one networked presentation device over a WebSocket that carries binary frames, and relays
 * the device's state to feature modules registered under the same device number. Init registers
 * this instance's publishers, fills the poll lists, starts the connection timer and links
 * listeners to the feature modules' publishers. Timers run in a chain: connection attempts every 5
 * s, then login retries every 3 s, then, once a login reply arrives, a 10 s heartbeat and a 100 ms
 * dequeue tick. Each tick sends one command, from the user queue or else from a poll queue rebuilt
 * from three priority lists, and a blocking receive of one reply follows each send. Replies are
 * dispatched by their leading characters either to Process methods that update public fields and
 * raise events, or unchanged to feature publishers; feature modules send requests back through
 * PollDataHandeling.
 */
using System;
using System.Collections.Generic;
using Crestron.SimplSharp;                          			// For Basic SIMPL# Classes
using Crestron.SimplSharpPro;                       			// For Basic SIMPL#Pro classes
using Crestron.SimplSharpPro.CrestronThread;        			// For Threading
using Crestron.SimplSharpPro.Diagnostics;		    			// For System Monitoring
using Crestron.SimplSharpPro.DeviceSupport;         			// For Generic Device Support
using Crestron.SimplSharp.CrestronWebSocketClient;              // For WebSocketClient Program
using System.Text;
using Crestron.SimplSharpPro.EthernetCommunication;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Linq;
using System.Runtime.CompilerServices;

namespace CynapBase
{
    public class ProgramMain
    {
         #region Config

        /// <summary>
        /// Tick period of tDequeue in milliseconds. CustomSocketSend also re-arms the timer with
        /// this value after each good reply, so the next tick is counted from the moment a reply
        /// has been handled rather than from the previous tick.
        /// </summary>
        private const int DeQueueDelay          = 100;
        #endregion

        #region NoWaitStates
        /// <summary>
        /// Passed to addToUserQueue when no DELAY entries should follow a command; any other value
        /// n appends 2n DELAY entries after the command.
        /// </summary>
        private const int NO_WAIT_STATES                = 0;
        #endregion

        #region SocketCommandsBase
        /// <summary>
        /// Prefix of the login frame that LoginCycle builds. ProcessFeedback also treats any reply
        /// starting with these characters as a successful login.
        /// </summary>
        private const string LOGINHEADER                        = "\x09\xCB\x42";
        #endregion

        #region PollCommands
        /// <summary>
        /// Except GET_WINDOW_STATUS, which is queued only by sendCloseWindows, every poll command
        /// here is placed in one of the three poll lists by initSetupPollLists. Several of them are
        /// also queued as read-backs after user commands.
        /// </summary>
        private const string GET_WINDOW_STATUS                  = "\x08\xCB\xBA\x00";
        private const string GET_BOXNAME                        = "\x08\xCB\x03\x00";
        /// <summary>
        /// Besides regular medium-priority polling, DequeueToSend sends this on every tick while
        /// gnPowerStatus is 0, and the power commands queue it afterwards so the state is read
        /// again.
        /// </summary>
        private const string GET_POWER_STATUS                   = "\x08\xCB\x0C\x00";
        private const string GET_PIN_ROOM                       = "\x08\xCB\x54\x00";
        private const string GET_PIN_BYOD                       = "\x08\xCB\xE4\x00";
        private const string GET_USER_DATA_STATUS               = "\x08\xCB\x8B\x00";
        private const string GET_USER_DATA_SETTINGS_USB         = "\x08\xF9\x6E\x00";
        private const string GET_USER_DATA_SETTINGS_INT         = "\x08\xCC\x6F\x00";
        private const string GET_FIRMWARE_STATUS                = "\x08\xCC\x1A\x00";
        private const string GET_SKYPE_ACCOUNTS                 = "\x08\xCC\x55\x00";
        private const string GET_OFFICE365_ACCOUNT_STATE        = "\x08\xCC\x8F\x00";
        private const string GET_SPLASHSCREEN_MODE              = "\x08\xCC\xEF\x00";
        private const string GET_PIP_MODE                       = "\x08\xCD\x06\x00";
        private const string GET_PIP_STATE                      = "\x08\xCD\x07\x00";
        #endregion

        #region Setters
        /// <summary>
        /// User command methods queue these setters through addToUserQueue. The ..._CONNECT ones
        /// are instead staged through addToFrontOfQueue by PollDataHandeling, and sendPowerOn sends
        /// SET_POWER_ON directly without queueing.
        /// </summary>
        private const string SET_POWER_ON                       = "\x09\xCB\x0C\x01\x01";
        private const string SET_POWER_OFF                      = "\x09\xCB\x0C\x01\x00";
        private const string SET_SNAPSHOT                       = "\x09\xCB\x32\x00";
        private const string SET_LOAD_USER_SETTINGS             = "\x09\xF9\x6A\x00";
        private const string SET_CANCEL_USER_SETTINGS           = "\x09\xCB\x8B\x01\x00";
        private const string SET_SAVE_USER_SETTINGS             = "\x09\xCB\x48\x00";
        private const string SET_SKYPE_USE_LOCAL_SETTINGS       = "\x09\xCC\x54\x01\x00";
        private const string SET_SKYPE_DONT_USE_LOCAL_SETTINGS  = "\x09\xCC\x54\x01\x01";
        private const string SET_FIRMWARE_SKIP                  = "\x09\xCC\x1B\x00";
        private const string SET_WINDOW_OFFICE365_LOCAL         = "\x09\xCC\x8F\x01\x00";
        private const string SET_WINDOW_OFFICE365_USER          = "\x09\xCC\x8F\x01\x01";
        private const string SET_CLOSE_WINDOW1                  = "\x09\xCB\x28\x02\x00\x00";
        private const string SET_CLOSE_WINDOW2                  = "\x09\xCB\x28\x02\x01\x00";
        private const string SET_CLOSE_WINDOW3                  = "\x09\xCB\x28\x02\x02\x00";
        private const string SET_CLOSE_WINDOW4                  = "\x09\xCB\x28\x02\x03\x00";
        private const string SET_DROPBOX_CONNECT                = "\x09\xCB\x45\x02\x00\x01";
        private const string SET_GOOGLEDRIVE_CONNECT            = "\x09\x45\x46\x02\x00\x01";
        private const string SET_BOX_CONNECT                    = "\x09\x45\x47\x02\x00\x01";
        private const string SET_JIANGUOYUN_CONNECT             = "\x09\x45\x48\x02\x00\x01";
        private const string SET_ONEDRIVE_CONNECT               = "\x09\x45\x49\x02\x00\x01";
        private const string SET_WEBDAV_CONNECT                 = "\x09\x45\x50\x02\x00\x01";
        private const string SET_SPLASH_SCREEN_SHOW             = "\x09\xCC\xEE\x01\x00";
        private const string SET_PIP_ON                         = "\x09\xCD\x07\x01\x01";
        private const string SET_PIP_OFF                        = "\x09\xCD\x07\x01\x00";
        #endregion

        #region Queue Defines
        /// <summary>
        /// Priority codes accepted by pollAdd and pollRemove; both methods do nothing for any other
        /// value.
        /// </summary>
        const int QUEUE_HIGH                                    = 1;
        const int QUEUE_MEDIUM                                  = 2;
        const int QUEUE_LOW                                     = 3;
        #endregion
        

        /// <summary>
        /// Static registries shared by every ProgramMain in the process, keyed by device number.
        /// Init adds this instance's publishers with Dictionary.Add, so calling Init twice with the
        /// same number, or using one number for two instances, throws ArgumentException.
        /// </summary>
        public static Dictionary<int, Publisher> mainAudio = new Dictionary<int, Publisher>();
        public static Dictionary<int, Publisher> mainBrowsing = new Dictionary<int, Publisher>();
        public static Dictionary<int, Publisher> mainCloudServices = new Dictionary<int, Publisher>();
        public static Dictionary<int, Publisher> mainFreeze = new Dictionary<int, Publisher>();
        public static Dictionary<int, Publisher> mainMirroring = new Dictionary<int, Publisher>();
        public static Dictionary<int, Publisher> mainPresentation = new Dictionary<int, Publisher>();
        public static Dictionary<int, Publisher> mainRecording = new Dictionary<int, Publisher>();
        public static Dictionary<int, Publisher> mainRemoteControls = new Dictionary<int, Publisher>();
        public static Dictionary<int, Publisher> mainSources = new Dictionary<int, Publisher>();
        public static Dictionary<int, Publisher> mainStreaming = new Dictionary<int, Publisher>();
        public static Dictionary<int, Publisher> mainvMeeting = new Dictionary<int, Publisher>();
        public static Dictionary<int, Publisher> mainWindows = new Dictionary<int, Publisher>();

        /// <summary>
        /// Raised after each change of SocketGetStatus and again when SocketStatusTrigger catches
        /// an exception. Like the other events here it carries null arguments, so handlers read the
        /// public fields for the new values.
        /// </summary>
        public event EventHandler CustomSocketStatus;

        /// <summary>
        /// Each of the following events is raised by one Process method right after it stores its
        /// new value in a public field; EventLoginUpdate is the exception, raised by
        /// ProcessFeedback after a login reply has started the dequeue and heartbeat timers.
        /// </summary>
        public event EventHandler EventPowerUpdate;

        public event EventHandler EventLoginUpdate;

        public event EventHandler EventUserDataStatusUpdate;

        public event EventHandler EventUserDataUpdate;

        public event EventHandler EventBoxnameUpdate;

        public event EventHandler EventFirmwareUpdate;

        public event EventHandler EventPINRoomUpdate;

        public event EventHandler EventPINBYODUpdate;

        public event EventHandler EventSkypAccountsUpdate;

        public event EventHandler EventOffice365AccountsUpdate;

        public event EventHandler EventSplashScreenUpdate;

        public event EventHandler EventPIPEnabledUpdate;

        public event EventHandler EventPIPFBUpdate;

        #region WaitStates
        #endregion

        #region Head Pub Sub

        /// <summary>
        /// Outgoing channels to the feature modules. ProcessFeedback forwards raw replies through
        /// them, and the Process and send methods push short internally built messages; Init places
        /// them in the static registries under the device number.
        /// </summary>
        private Publisher publisherAudio                     = new Publisher();
        private Publisher publisherBrowsing                  = new Publisher();
        private Publisher publisherCloudServices             = new Publisher();
        private Publisher publisherFreeze                    = new Publisher();
        private Publisher publisherMirroring                 = new Publisher();
        private Publisher publisherPresentation              = new Publisher();
        private Publisher publisherRecording                 = new Publisher();
        private Publisher publisherRemoteControls            = new Publisher();
        private Publisher publisherSources                   = new Publisher();
        private Publisher publisherStreaming                 = new Publisher();
        private Publisher publishervMeeting                  = new Publisher();
        private Publisher publisherWindows                   = new Publisher();

        /// <summary>
        /// Set in Init only when a feature module with the same device number was found. Every
        /// RaiseEvent on a publisher is guarded by its flag, so replies and messages for absent
        /// modules are dropped.
        /// </summary>
        private bool amAudio                = false;
        private bool amBrowsing             = false;
        private bool amCloudServices        = false;
        private bool amFreeze               = false;
        private bool amMirroring            = false;
        private bool amPresentation         = false;
        private bool amRecording            = false;
        private bool amSources              = false;
        private bool amStreaming            = false;
        private bool amvMeeting             = false;
        private bool amWindows              = false;
        #endregion

        #region Head Pub Sub Listeners
        /// <summary>
        /// Incoming channels: Init subscribes each to the publisher of the matching feature module,
        /// and its Response event delivers that module's requests to PollDataHandeling through a
        /// Receive handler.
        /// </summary>
        private Listener listenerAudio                       = new Listener();
        private Listener listenerBrowsing                    = new Listener();
        private Listener listenerCloudServices               = new Listener();
        private Listener listenerFreeze                      = new Listener();
        private Listener listenerMirroring                   = new Listener();
        private Listener listenerPresentation                = new Listener();
        private Listener listenerRecording                   = new Listener();
        private Listener listenerRemoteControls              = new Listener();
        private Listener listenerSources                     = new Listener();
        private Listener listenerStreaming                   = new Listener();
        private Listener listenervMeeting                    = new Listener();
        private Listener listenerWindows                     = new Listener();
        #endregion

        #region Dequeue Thread Lock
        /// <summary>
        /// Locker object for dequeue thread
        /// </summary>
        private object gnQueueBlock = new object();
        #endregion
        #region Feedback Thread Lock
        /// <summary>
        /// Locker object for feedback thread
        /// </summary>
        private object gnUserQueueBlock = new object();
        #endregion
        #region Global Variables

        /// <summary>
        /// Read by SocketConnectClient on each connection attempt: 1 selects a secure WebSocket on
        /// port 443, and any other value a plain one on port 80.
        /// </summary>
        public ushort gnConnectionType = 0;

        /// <summary>
        /// gnLoginValid Variables - Valid Login
        /// </summary>
        private bool gnLoginValid = false;

        /// <summary>
        /// gsBoxname Variables - Boardname
        /// </summary>
        public string gsBoxname = "";
        /// <summary>
        /// gnPowerStatus State Variables - Power status
        /// </summary>
        public ushort gnPowerStatus = 0;
        /// <summary>
        /// gnUserDataBool State Variables - UserData Exists on embedded storage
        /// </summary>
        public short gnUserDataBool = 0;
        /// <summary>
        /// gnUserDataStatus State Variables - UserData Status
        /// </summary>
        public ushort gnUserDataStatus = 0;
        /// <summary>
        /// gsUserData State Variables - UserData String
        /// </summary>
        public string gsUserData = "";
        /// <summary>
        /// gnUserDataDropbox State Variables - UserData Dropbox state
        /// </summary>
        public short gnUserDataDropbox = -1;
        /// <summary>
        /// gnUserDataGoogleDrive State Variables - UserData GoogleDrive state
        /// </summary>
        public short gnUserDataGoogleDrive = -1;
        /// <summary>
        /// gnUserDataBox State Variables - UserData Box state
        /// </summary>
        public short gnUserDataBox = -1;
        /// <summary>
        /// gnUserDataJianguoyun State Variables - UserData Jianguoyun state
        /// </summary>
        public short gnUserDataJianguoyun = -1;
        /// <summary>
        /// gnUserDataOneDrive State Variables - UserData OneDrive state
        /// </summary>
        public short gnUserDataOneDrive = -1;
        /// <summary>
        /// gnUserDataWebDAV State Variables - UserData WebDAV state
        /// </summary>
        public short gnUserDataWebDAV = -1;
        /// <summary>
        /// gnUserDataBookmarks State Variables - UserData Bookmarks state
        /// </summary>
        public short gnUserDataBookmarks = -1;
        /// <summary>
        /// gnUserDataOffice365 State Variables - UserData Office 365 state
        /// </summary>
        public short gnUserDataOffice365 = -1;
        /// <summary>
        /// gnUserDataOffice365Local State Variables - UserData Office 365 local state
        /// </summary>
        public short gnUserDataOffice365Local = -1;
        /// <summary>
        /// gnUserDataDropboxINT State Variables - UserData Dropbox state
        /// </summary>
        public short gnUserDataDropboxINT = -1;
        /// <summary>
        /// gnUserDataGoogleDriveINT State Variables - UserData GoogleDrive state
        /// </summary>
        public short gnUserDataGoogleDriveINT = -1;
        /// <summary>
        /// gnUserDataBoxINT State Variables - UserData Box state
        /// </summary>
        public short gnUserDataBoxINT = -1;
        /// <summary>
        /// gnUserDataJianguoyunINT State Variables - UserData Jianguoyun state
        /// </summary>
        public short gnUserDataJianguoyunINT = -1;
        /// <summary>
        /// gnUserDataOneDriveINT State Variables - UserData OneDrive state
        /// </summary>
        public short gnUserDataOneDriveINT = -1;
        /// <summary>
        /// gnUserDataWebDAVINT State Variables - UserData WebDAV state
        /// </summary>
        public short gnUserDataWebDAVINT = -1;
        /// <summary>
        /// gnUserDataBookmarksINT State Variables - UserData Bookmarks state
        /// </summary>
        public short gnUserDataBookmarksINT = -1;
        /// <summary>
        /// gnUserDataOffice365INT State Variables - UserData Office 365 state
        /// </summary>
        public short gnUserDataOffice365INT = -1;
        /// <summary>
        /// gnUserDataOffice365LocalINT State Variables - UserData Office 365 local state
        /// </summary>
        public short gnUserDataOffice365LocalINT = -1;

        /// <summary>
        /// gnSkypeSettings Variables - Skype settings status
        /// </summary>
        public short gnSkypeSettings = -1;
        /// <summary>
        /// gnSkypeOffice365 Variables - Skype Office 365 settings status
        /// </summary>
        public short gnSkypeOffice365 = -1;
        /// <summary>
        /// gnSkypeOffice365Accounts Variables - Skype Office 365 accounts
        /// </summary>
        public short gnSkypeOffice365Accounts = -1;
        /// <summary>
        /// gnOffice365AccountState Variables - Skype Office 365 account in use
        /// </summary>
        public short gnOffice365AccountState = -1;
        /// <summary>
        /// gnFirmwareStatus Variables - Firmware status
        /// </summary>
        public ushort gnFirmwareStatus = 0;
        /// <summary>
        /// gnShowPINRoom Variables - Is the Room PIN visiable
        /// </summary>
        public ushort gnShowPINRoom = 0;
        /// <summary>
        /// gsPINRoom Variables - Room PIN
        /// </summary>
        public string gsPINRoom = "";
        /// <summary>
        /// gnShowPINBYOD Variables - Is the Bring you own device PIN visiable
        /// </summary>
        public ushort gnShowPINBYOD = 0;
        /// <summary>
        /// gsPINBYOD Variables - Bring you own device PIN
        /// </summary>
        public string gsPINBYOD = "";
        /// <summary>
        /// gnvMeetingDisplayCalander Variables - Display Calander
        /// </summary>
        public short gnvMeetingDisplayCalander = 0;

        /// <summary>
        /// Set by PollDataHandeling type 21 and cleared by sendUserSettingsCancel,
        /// sendUserSettingsLoad and sendUserSettingsSave. While it is set,
        /// ProcessUserDataStatusCommand reports status 1 whatever the device replies.
        /// </summary>
        private bool gnUserDataBypassFlag       = false;

        /// <summary>
        /// All four stay -1 until their first reply. gnSplashScreenStatus and gnPiPEnabled take
        /// byte 4 of their replies, gnPiPEnabled only while RecordingState or StreamingState is 1,
        /// and gnPiPOnFB and gnPiPOffFB are always set as an opposite pair.
        /// </summary>
        public short gnSplashScreenStatus       = -1;
        public short gnPiPEnabled               = -1;
        public short gnPiPOnFB                  = -1;
        public short gnPiPOffFB                 = -1;

        #endregion
        #region Global Variables for internal use
        /// <summary>
        /// Byte 4 of the latest reply routed to the recording module with the \x08\xCB\x92 prefix.
        /// ProcessPiPModeCommand reads it to decide whether PiP may be reported as enabled.
        /// </summary>
        private short RecordingState = 0;
        /// <summary>
        /// Byte 4 of the latest \x08\xCB\x93 reply, but held at 0 while vMatrixState is 1;
        /// ProcessPiPModeCommand reads it together with RecordingState.
        /// </summary>
        private short StreamingState = 0;
        #endregion

        #region Socket 
        /// <summary>
        /// Client object for socket
        /// </summary>
        private WebSocketClient client;
        /// <summary>
        /// result of socket connection
        /// </summary>
        private WebSocketClient.WEBSOCKET_RESULT_CODES response;
        /// <summary>
        /// Get Socket Status
        /// </summary>
        public ushort SocketGetStatus = new ushort();
        /// <summary>
        /// Buffer for socket receive data
        /// </summary>
        private string ReceiveBuffer;
        /// <summary>
        /// Login command
        /// </summary>
        private string LoginCommand;
        /// <summary>
        /// IP Address of device
        /// </summary>
        private string ipAddress;
        /// <summary>
        /// rmsPassword of device
        /// </summary>

        private string rmsPassword;

        #endregion
        #region Threads

        /// <summary>
        /// Connection-attempt timer. StartConnection replaces it, ConnectionCycle disposes it once
        /// the client is connected, and StartLogin disposes it again when login retries begin.
        /// </summary>
        private CTimer tConnection;
        /// <summary>
        /// For login timer watchdog
        /// </summary>
        private CTimer tLogin;
        /// <summary>
        /// For timer heartbeat
        /// </summary>
        private CTimer tHeartbeat;
        /// <summary>
        /// Number of connection cycles
        /// </summary>
        private int gnConnectionCycleCounter = 0;
        /// <summary>
        /// Number of heartbeat cycles
        /// </summary>
        private int gnHeartbeatCycleCounter = 0;

        #endregion
        #region POLL/User Queues
        /// <summary>
        /// Drives DequeueToSend. CustomSocketSend stops it while a send and its receive are in
        /// progress and re-arms it after a good reply, so the next tick is not scheduled while a
        /// transfer waits.
        /// </summary>
        public CTimer tDequeue;

        //------------------
        //-- POLL results --
        //------------------
        
        /// <summary>
        /// POLL results for cloud services
        /// </summary>
        public short nDropBoxState = -1;
        /// <summary>
        /// POLL results for cloud services
        /// </summary>
        public short nGDriveState = -1;
        /// <summary>
        /// POLL results for cloud services
        /// </summary>
        public short nBoxState = -1;
        /// <summary>
        /// POLL results for cloud services
        /// </summary>
        public short nJianguoyunState = -1;
        /// <summary>
        /// POLL results for cloud services
        /// </summary>
        public short nOnedriveState = -1;
        /// <summary>
        /// POLL results for cloud services
        /// </summary>
        public short nWebDAVState = -1;
        /// <summary>
        /// POLL results for cloud services
        /// </summary>
        public short nOffice365State = -1;
        /// <summary>
        /// POLL results for cloud services
        /// </summary>
        public short nOffice365LocalState = -1;
        /// <summary>
        /// POLL results for cloud services
        /// </summary>
        public short nBookmarksState = -1;
        /// <summary>
        /// Byte 4 of the latest \x08\xCC\x89 reply; while it equals 1 the \x08\xCB\x93 branch of
        /// ProcessFeedback stores 0 in StreamingState instead of the received byte.
        /// </summary>
        private short vMatrixState = 0;

        //--------------
        //-- Vairables --
        //--------------

        public String sAccountName = "";
        public String sAccountType = "";
        /// <summary>
        /// Number of entries in the accounts list from the last successful sAccountsJSON parse.
        /// </summary>
        public short gnNumberOfAccounts = 0;

        //-- Queues --

        LinkedList<string> Queue = new LinkedList<string>();
        /// <summary>
        /// Queue, declared just above, holds poll commands plus staged commands merged from
        /// QueueTemp. UserQueue holds user commands and DELAY markers and is served first on each
        /// dequeue tick.
        /// </summary>
        LinkedList<string> UserQueue = new LinkedList<string>();
        /// <summary>
        /// Staging list filled by addToEndOfQueue and addToFrontOfQueue. DequeueToSend appends its
        /// whole content to the tail of Queue at the end of each powered tick and then empties it.
        /// </summary>
        LinkedList<string> QueueTemp = new LinkedList<string>();
        
        //-----------
        //-- POLLS --
        //-----------

        List<string> pollHigh = new List<string>();
        /// <summary>
        /// Commands taken from pollHigh on each rebuild; nMed and nLow do the same for the other
        /// two lists, so with 6, 3 and 1 one rebuild adds ten commands to Queue.
        /// </summary>
        int nHigh = 6;
        /// <summary>
        /// Round-robin position in pollHigh, kept between rebuilds so each rebuild continues where
        /// the previous one stopped.
        /// </summary>
        int nHighQueIndex = 0;
        /// <summary>
        /// Set when a rebuild has added high-priority commands. DequeueToSend clears all three
        /// flags together when Queue next runs empty, which costs one tick before the following
        /// rebuild.
        /// </summary>
        bool nPollHighSR = false;

        List<string> pollMed = new List<string>();
        int nMed = 3;
        int nMedQueIndex = 0;
        bool nPollMedSR = false;

        List<string> pollLow = new List<string>();
        int nLow = 1;
        int nLowQueIndex = 0;
        bool nPollLowSR = false;

        #region Skype Account differate for JSON
        /// <summary>
        /// Replaced as a whole by each call to sAccountsJSON; gnSkypeSettings and gnSkypeOffice365
        /// are indexes into this list.
        /// </summary>
        public List<SkypeAccounts> sAccounts = new List<SkypeAccounts>();
        #endregion

        #endregion

        public ProgramMain()
        {
            //---------------------------
            //-- Initial vMeeting Calander --
            //---------------------------
            gnvMeetingDisplayCalander = 0;
        }

        /// <summary>
        /// Call once per device number. Publishers are registered first, then the poll lists are
        /// filled and connection attempts start, and finally listeners are linked to feature
        /// modules that have already registered under nNumber. A feature module that registers
        /// after Init has run is never linked and its am flag stays false.
        /// </summary>
        public void Init (short nNumber, String sipAddress, String password)
        {
            //-------------------
            //-- Add To Device --
            //-------------------

            mainAudio.Add(nNumber, publisherAudio);
            mainBrowsing.Add(nNumber, publisherBrowsing);
            mainCloudServices.Add(nNumber, publisherCloudServices);
            mainFreeze.Add(nNumber, publisherFreeze);
            mainMirroring.Add(nNumber, publisherMirroring);
            mainPresentation.Add(nNumber, publisherPresentation);
            mainRecording.Add(nNumber, publisherRecording);
            mainRemoteControls.Add(nNumber, publisherRemoteControls);
            mainSources.Add(nNumber, publisherSources);
            mainStreaming.Add(nNumber, publisherStreaming);
            mainvMeeting.Add(nNumber, publishervMeeting);
            mainWindows.Add(nNumber, publisherWindows);

            //---------------------
            //-- Init Connection --
            //---------------------
            ipAddress = sipAddress;
            // Kept for LoginCycle, which builds the login frame from it on each retry.
            rmsPassword = password;

            // Must run before polling starts, because ReBuildPollQueue reduces each index modulo
            // its list's count and needs each list to hold at least one command.
            initSetupPollLists();

            // The first attempt fires at once on the timer thread and uses whatever
            // gnConnectionType holds at that moment, so ConnectionType should be called before
            // Init for the first attempt to use it.
            StartConnection();

            //----------------
            //-- Subscribes --
            //----------------
            #region Subscribes
            if (Audio.subAudio.ContainsKey(nNumber)) {
                // The blocks below follow one pattern: subscribe to the feature module's publisher
                // with the same number, route its Response event to a Receive handler, and set the
                // am flag that lets replies flow back to that module.
                listenerAudio.Subscribe(Audio.subAudio[nNumber]);
                listenerAudio.Response += new EventHandler<RaiseArgs>(ReceiveAudioData);
                amAudio = true;
            }

            if (Browsing.subBrowsing.ContainsKey(nNumber)) {
                listenerBrowsing.Subscribe(Browsing.subBrowsing[nNumber]);
                listenerBrowsing.Response += new EventHandler<RaiseArgs>(ReceiveBrowsingData);
                amBrowsing = true;
            }

            if (CloudServices.subCloudServices.ContainsKey(nNumber)) {
                listenerCloudServices.Subscribe(CloudServices.subCloudServices[nNumber]);
                listenerCloudServices.Response += new EventHandler<RaiseArgs>(ReceiveCloudServicesData);
                amCloudServices = true;
            }

            if (Freeze.subFreeze.ContainsKey(nNumber)) {
                listenerFreeze.Subscribe(Freeze.subFreeze[nNumber]);
                listenerFreeze.Response += new EventHandler<RaiseArgs>(ReceiveFreezeData);
                amFreeze = true;
            }

            if (Mirroring.subMirroring.ContainsKey(nNumber)) {
                listenerMirroring.Subscribe(Mirroring.subMirroring[nNumber]);
                listenerMirroring.Response += new EventHandler<RaiseArgs>(ReceiveMirroringData);
                amMirroring = true;
            }

            if (Presentation.subPresentation.ContainsKey(nNumber)) {
                listenerPresentation.Subscribe(Presentation.subPresentation[nNumber]);
                listenerPresentation.Response += new EventHandler<RaiseArgs>(ReceivePresentationData);
                amPresentation = true;
            }

            if (Recording.subRecording.ContainsKey(nNumber)) {
                listenerRecording.Subscribe(Recording.subRecording[nNumber]);
                listenerRecording.Response += new EventHandler<RaiseArgs>(ReceiveRecordingData);
                amRecording = true;
            }

            if (RemoteControl.subRemoteControls.ContainsKey(nNumber)) {
                listenerRemoteControls.Subscribe(RemoteControl.subRemoteControls[nNumber]);
                listenerRemoteControls.Response += new EventHandler<RaiseArgs>(ReceiveRemoteControlData);
            }

            if (Sources.subSources.ContainsKey(nNumber)) {
                listenerSources.Subscribe(Sources.subSources[nNumber]);
                listenerSources.Response += new EventHandler<RaiseArgs>(ReceiveSourcesData);
                amSources = true;
            }

            if (Streaming.subStreaming.ContainsKey(nNumber)) {
                listenerStreaming.Subscribe(Streaming.subStreaming[nNumber]);
                listenerStreaming.Response += new EventHandler<RaiseArgs>(ReceiveStreamingData);
                amStreaming = true;
            }

            if (vMeeting.subvMeeting.ContainsKey(nNumber)) {
                listenervMeeting.Subscribe(vMeeting.subvMeeting[nNumber]);
                listenervMeeting.Response += new EventHandler<RaiseArgs>(ReceivevMeetingData);
                amvMeeting = true;
            }

            if (Windows.subWindows.ContainsKey(nNumber)) {
                listenerWindows.Subscribe(Windows.subWindows[nNumber]);
                listenerWindows.Response += new EventHandler<RaiseArgs>(ReceiveWindowsData);
                amWindows = true;
            }
            #endregion
        }

        #region Interface Data handeling

        /// <summary>
        /// Single entry point for requests from all feature modules; CommandType picks the action
        /// and Message carries a command, a delay count or nothing. Types 1-3 add to and 4-6 remove
        /// from the high, medium and low poll lists; 10 and 11 stage a command; 12 queues a user
        /// command; 15 moves poll commands into the user queue; 21 bypasses the user-data status;
        /// 30-38 and 60-61 echo internal messages; 70-71 set the calendar flag. Any other type
        /// sends Message to the device as a raw command.
        /// </summary>
        private void PollDataHandeling(short CommandType, string Message)
        {
            //----------
            //-- Poll --
            //----------
            if (CommandType == 1)//-- addPollHigh --
            {
                pollAdd(Message, QUEUE_HIGH);
            }
            else if (CommandType == 2)//-- addPollMed --
            {
                pollAdd(Message, QUEUE_MEDIUM);
            }
            else if (CommandType == 3)//-- addPollLow --
            {
                pollAdd(Message, QUEUE_LOW);
            }
            else if (CommandType == 4)//-- removePollHigh --
            {
                pollRemove(Message, QUEUE_HIGH);
            }
            else if (CommandType == 5)//-- removePollMed --
            {
                pollRemove(Message, QUEUE_MEDIUM);
            }
            else if (CommandType == 6)//-- removePollLow --
            {
                pollRemove(Message, QUEUE_LOW);
            }
            //--------------
            //-- Commands --
            //--------------
            else if (CommandType == 11)//-- SetCommandEnd --
            {
                // Types 10 and 11 both go through QueueTemp, so they differ only in their order
                // relative to other staged commands, not relative to poll commands already in
                // Queue.
                addToEndOfQueue(Message);
            }
            else if (CommandType == 10)//-- SetCommandFront --
            {
                addToFrontOfQueue(Message);
            }
            else if (CommandType == 12)//-- UserSettingsUpdate --
            {
                // addToUserQueue ignores the request if the same command is still waiting in
                // UserQueue.
                addToUserQueue(Message,NO_WAIT_STATES );
            }
            else if (CommandType == 15)//-- DelayCommands --
            {
                // Message must be a decimal number within Int16 range; Int16.Parse throws
                // otherwise and nothing in this method catches it. A count of zero or less is
                // ignored by delayUserQueue.
                Int16 delay = Int16.Parse(Message);
                delayUserQueue(delay);
            }
            else if (CommandType == 21)//-- UserSettingsBypass --
            {
                // The five-character string only has to pass ProcessUserDataStatusCommand's length
                // check; with the bypass flag already set its byte 4 is ignored and status 1 is
                // published to the windows module.
                gnUserDataBypassFlag = true;
                ProcessUserDataStatusCommand("\x00\x00\x00\x00\x00");
            }
            //--------------
            //-- Commands --
            //--------------
            else if (CommandType == 30)//-- ConnectDropbox --
            {
                // With a cloud services module present, types 30 to 38 only echo an internal
                // message to it. Without one, types 31, 33, 35, 36, 37 and 38 each stage one of
                // the SET_..._CONNECT commands for the device, while 30, 32 and 34 do nothing.
                if (amCloudServices) { publisherCloudServices.RaiseEvent("\xFF\xFF\xFF\x1E"); }
            }
            else if (CommandType == 31)//-- DisconnectDropbox --
            {
                if (amCloudServices) { publisherCloudServices.RaiseEvent("\xFF\xFF\xFF\x1F"); }
                else addToFrontOfQueue(SET_BOX_CONNECT);
            }
            else if (CommandType == 32)//-- ConnectGoogleDrive --
            {
                if (amCloudServices) { publisherCloudServices.RaiseEvent("\xFF\xFF\xFF\x20"); }
            }
            else if (CommandType == 33)//-- DisconnectGoogleDrive --
            {
                if (amCloudServices) { publisherCloudServices.RaiseEvent("\xFF\xFF\xFF\x21"); }
                else addToFrontOfQueue(SET_JIANGUOYUN_CONNECT);
            }
            else if (CommandType == 34)//-- ConnectBox --
            {
                if (amCloudServices) { publisherCloudServices.RaiseEvent("\xFF\xFF\xFF\x22"); }
            }
            else if (CommandType == 35)//-- DisconnectBox --
            {
                if (amCloudServices) { publisherCloudServices.RaiseEvent("\xFF\xFF\xFF\x23"); }
                else addToFrontOfQueue(SET_WEBDAV_CONNECT);
            }
            else if (CommandType == 36)//-- ConnectJianguoyun --
            {
                if (amCloudServices) { publisherCloudServices.RaiseEvent("\xFF\xFF\xFF\x24"); }
                else addToFrontOfQueue(SET_DROPBOX_CONNECT);
            }
            else if (CommandType == 37)//-- DisconnectJianguoyun --
            {
                if (amCloudServices) { publisherCloudServices.RaiseEvent("\xFF\xFF\xFF\x25"); }
                else addToFrontOfQueue(SET_GOOGLEDRIVE_CONNECT);
            }
            else if (CommandType == 38)//-- ConnectOnedrive --
            {
                if (amCloudServices) { publisherCloudServices.RaiseEvent("\xFF\xFF\xFF\x26"); }
                else addToFrontOfQueue(SET_ONEDRIVE_CONNECT);
            }
            else if (CommandType == 60)//-- LoadBookmarks --
            {
                // Bookmark load and cancel are only echoed to the browsing module; nothing is sent
                // to the device.
                if (amBrowsing) { publisherBrowsing.RaiseEvent("\xFF\xFF\xFE\x01"); }
            }
            else if (CommandType == 61)//-- CancelBookmarks --
            {
                if (amBrowsing) { publisherBrowsing.RaiseEvent("\xFF\xFF\xFE\x02"); }
            }
            else if (CommandType == 70)//-- vMeetingEnableCalander --
            {
                // Only stored in the public field for readers of this class; no command is sent.
                gnvMeetingDisplayCalander = 1;
            }
            else if (CommandType == 71)//-- vMeetingDisableCalander --
            {
                gnvMeetingDisplayCalander = 0;
            }
            else addToFrontOfQueue(Message);
        }

        /// <summary>
        /// interface handeling
        /// </summary>
        private void ReceivePresentationData(object sender, RaiseArgs e)
        {
            // The Receive handlers are identical and only unwrap RaiseArgs, so the module a
            // request comes from does not change how it is handled.
            PollDataHandeling(e.CommandType, Message: e.Message);
        }

        private void ReceiveRecordingData(object sender, RaiseArgs e)
        {
            PollDataHandeling(e.CommandType, Message: e.Message);
        }

        private void ReceiveStreamingData(object sender, RaiseArgs e)
        {
            PollDataHandeling(e.CommandType, Message: e.Message);
        }

        private void ReceiveWindowsData(object sender, RaiseArgs e)
        {
            PollDataHandeling(e.CommandType, Message: e.Message);
        }

        private void ReceiveSourcesData(object sender, RaiseArgs e)
        {
            PollDataHandeling(e.CommandType, Message: e.Message);
        }

        private void ReceiveBrowsingData(object sender, RaiseArgs e)
        {
            PollDataHandeling(e.CommandType, Message: e.Message);
        }

        private void ReceiveCloudServicesData(object sender, RaiseArgs e)
        {
            PollDataHandeling(e.CommandType, Message: e.Message);
        }

        private void ReceivevMeetingData(object sender, RaiseArgs e)
        {
            PollDataHandeling(e.CommandType, Message: e.Message);
        }

        private void ReceiveFreezeData(object sender, RaiseArgs e)
        {
            PollDataHandeling(e.CommandType, Message: e.Message);
        }

        private void ReceiveMirroringData(object sender, RaiseArgs e)
        {
            PollDataHandeling(e.CommandType, Message: e.Message);
        }

        private void ReceiveAudioData(object sender, RaiseArgs e)
        {
            PollDataHandeling(e.CommandType, Message: e.Message);
        }

        private void ReceiveRemoteControlData(object sender, RaiseArgs e)
        {
            PollDataHandeling(e.CommandType, Message: e.Message);
        }

        #endregion
        #region Socket Command's

        #region ConnectionType

        public void ConnectionType(ushort ConnType)
        {
            // Takes effect on the next SocketConnectClient call; an open connection keeps the type
            // it was made with.
            gnConnectionType = ConnType;
        }
        #endregion
        #region Start Connection Cycle

        public void StartConnection()
        {
            // Any previous connection timer is replaced; the new one calls ConnectionCycle at once
            // and then every 5000 ms until a connection succeeds.
            if (tConnection == null)
            {
                tConnection = new CTimer(ConnectionCycle, null, 0, 5000);
            }
            else
            {
                tConnection.Dispose();
                tConnection = new CTimer(ConnectionCycle, null, 0, 5000);
            }
        }
        #endregion
        #region Stop Connection Cycle
        private void ConnectionCycle(object obj)
        {
            gnConnectionCycleCounter++;

            // Once the client is connected the timer stops itself; otherwise a fresh client is
            // built and connected on each tick. A successful connect reports status 2, which leads
            // to StartLogin.
            if ((client != null) && (client.Connected))
            {
                tConnection.Dispose();
            }
            else
            {
                SocketConnectClient();

            }
        }
        #endregion
        #region Start Login Cycle

        public void StartLogin()
        {
            // Connection attempts end before login retries start; ConnectionCycle may already have
            // disposed this timer.
            tConnection.Dispose();
            if (tLogin == null)
            {
                // First login attempt after 500 ms, then a retry every 3000 ms until a login reply
                // has set gnLoginValid.
                tLogin = new CTimer(LoginCycle, null, 500, 3000);
            }
            else
            {
                tLogin.Dispose();
                tLogin = new CTimer(LoginCycle, null, 500, 3000);
            }
        }
        #endregion
        #region Stop Login Cycle

        private void LoginCycle(object obj)
        {
            // Three outcomes per tick: logged in stops the timer and resets the cycle count,
            // connected without login resends the login frame, and not connected hands back to
            // StartConnection.
            if ((client != null) && (client.Connected) && (gnLoginValid == true))
            {
                gnConnectionCycleCounter = 0;
                tLogin.Dispose();
            }
            else if ((client != null) && (client.Connected) && (gnLoginValid == false))
            {
                // Frame layout: LOGINHEADER, one character holding the password length plus 2, a
                // fixed \x01, one character holding the password length, then the password. A
                // 6-character password gives the length characters \x08 and \x06; up to 253
                // characters keeps both within one Latin-1 byte.
                LoginCommand = LOGINHEADER + (char)(rmsPassword.Length + 2) + '\x01' + (char)rmsPassword.Length + rmsPassword;

                // CustomSocketSend receives and processes the reply before returning, so a login
                // reply has already set gnLoginValid and started polling when this call ends.
                CustomSocketSend(LoginCommand);
            }
            else
            {
                tLogin.Dispose();
                StartConnection();
            }
        }

        #endregion 
        #region Start Heartbeat Cycle
        public void StartHeartbeat()
        {
            // Called from ProcessFeedback on a login reply: login retries end, and the heartbeat
            // first checks after 5000 ms and then every 10000 ms.
            tLogin.Dispose();

            if (tHeartbeat == null)
            {
                tHeartbeat = new CTimer(HeartbeatCycle, null, 5000, 10000);
            }
            else
            {
                tHeartbeat.Dispose();
                tHeartbeat = new CTimer(HeartbeatCycle, null, 5000, 10000);
            }
        }
        #endregion
        #region Stop Heartbeat Cycle
        private void HeartbeatCycle(object obj)
        {
            // Every good receive in CustomSocketSend resets gnHeartbeatCycleCounter to 0. Without
            // a good reply the counter goes 1, 2, 3 on successive ticks and the fourth tick
            // disconnects, between 30 and 40 s after the last good reply.
            if ((client != null) && (client.Connected) && (gnLoginValid == true))
            {
                if (gnHeartbeatCycleCounter > 2)
                {
                    Disconnect();
                }
                else gnHeartbeatCycleCounter++;
            }
            else if ((client != null) && (client.Connected) && (gnLoginValid == false))
            {
                // The socket is up but login has been lost, so polling and heartbeat stop and
                // login restarts. tDequeue exists here because ProcessFeedback starts the dequeue
                // timer before the heartbeat.
                gnHeartbeatCycleCounter = 0;
                tHeartbeat.Dispose();
                tDequeue.Dispose();
                StartLogin();
            }
            else
            {
                // Socket down: polling and heartbeat stop and connection attempts start again.
                gnHeartbeatCycleCounter = 0;
                tHeartbeat.Dispose();
                tDequeue.Dispose();
                StartConnection();
            }
        }
        #endregion
        #region SocketStatus

        /// <summary>
        /// Trigger Socket Status Cahnge event
        /// </summary>
        public void SocketStatusTrigger(ushort Status)
        {
            // Only a change of status is acted on; a repeated value skips the switch and reaches
            // only the login check at the end.
            ushort oldStatus = SocketGetStatus;

            SocketGetStatus = Status;

            try
            {
                if (oldStatus != SocketGetStatus)
                {
                    // Statuses 0, 3, 4, 5, 7 and 9 tear the client down and restart connection
                    // attempts, 10 only restarts them, 2 starts login, and 1, 6 and 8 change
                    // nothing beyond the stored value.
                    switch (SocketGetStatus)
                    {
                        case 0:  //Unknown
                            // Disconnect ends with its own SocketStatusTrigger(10), so this call
                            // runs a nested pass through the switch before the StartConnection on
                            // the next line.
                            Disconnect();
                            StartConnection();
                            break;
                        case 1:  //Disconnected
                            break;
                        case 2:  //Connected
                            StartLogin();
                            break;
                        case 3:  //Connection Failed
                            Disconnect();
                            StartConnection();
                            break;
                        case 4:  //Can Not Resolve Hostname
                            Disconnect();
                            StartConnection();
                            break;
                        case 5:  //Socket Closed by Remote Device
                            Disconnect();
                            StartConnection();
                            break;
                        case 6:  //Connecting
                            break;
                        case 7:  //Connection timed out
                            Disconnect();
                            StartConnection();
                            break;
                        case 8:  //No route to the address specified
                            break;
                        case 9:  //Network error
                            Disconnect();
                            StartConnection();
                            break;
                        case 10:  //Disconnect triggered by program logic
                            StartConnection();
                            break;
                    }
                    // Raised once per change, after the switch has acted on it.
                    CustomSocketStatus(this, null);
                }

                // Handles a second connected report while login is still pending: the status did
                // not change, so the switch was skipped, but login retries are restarted.
                if ((oldStatus == 2) && (SocketGetStatus == 2)) { if (gnLoginValid == false) StartLogin(); }
            }
            catch (Exception e)
            {
                // Listeners still hear about the new SocketGetStatus when the handling above
                // threw.
                CustomSocketStatus(this, null);
                ErrorLog.Error("[ProgramMain]---[SocketStatusTrigger] Exception Error: {0}", e.Message);
            }
        }
        #endregion
        #region Client Connect

        /// <summary>
        /// Connect to the device as a client
        /// </summary>
        public void SocketConnectClient()
        {
            // Connect to Socket as a client
            client = new WebSocketClient();

            // A new client object is created on every attempt. Only gnConnectionType 1 selects the
            // secure variant; both variants target ipAddress with a matching Origin header.
            if (gnConnectionType == 1) ///-- SSL IAS --///
            {
                client.Host = ipAddress;
                client.URL = "wss://" + ipAddress + "/xxx";
                client.Port = 443;// do not change port from 443
                client.SSL = true;
                client.Origin = "https://" + ipAddress;
                client.VerifyServerCertificate = false;
            }
            else ///-- Non-SSL IAS --///
            {
                client.Host = ipAddress;
                client.URL = "ws://" + ipAddress + "/xxx";
                client.Port = 80;
                client.SSL = false;
                client.Origin = "http://" + ipAddress;
                client.VerifyServerCertificate = false;
            }

            try
            {
                response = client.ConnectEx();
                // A zero result code counts as connected and reports status 2; any other code
                // reports status 3, which tears down and restarts attempts.
                if (response == 0)
                {
                    SocketStatusTrigger(2);
                }
                else
                {
                    SocketStatusTrigger(3);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.Error("[ProgramMain]---[SocketConnectClient] Exception Error: {0}", ex.Message);
                SocketStatusTrigger(3);
            }
        }
        #endregion
        #region Socket Send

        /// <summary>
        /// Send out data
        /// </summary>
        /// <param name="data"></param>
        public short CustomSocketSend(string data)
        {
            // Sends one binary frame and then receives one reply, which ProcessFeedback handles
            // before this method returns. Returns 0 after a processed reply or a receive
            // exception, -10 when sending throws, and -5 when not connected or when the receive
            // result is non-zero.
            WebSocketClient.WEBSOCKET_RESULT_CODES SendReturn;
            WebSocketClient.WEBSOCKET_PACKET_TYPES pType = new WebSocketClient.WEBSOCKET_PACKET_TYPES();
            byte[] SendData = null;
            byte[] ReceiveData = null;

            if ((client != null) && (client.Connected))
            {
                // Latin-1 maps each character 0-255 to the byte of the same value, so command
                // strings built from \x escapes go out byte for byte.
                SendData = Encoding.GetEncoding("latin1").GetBytes(data);
                // Convert.ToUInt16 limits the frame to 65535 bytes; a longer payload throws
                // OverflowException here, before the try block.
                uint nSendDataLength = Convert.ToUInt16(SendData.Length);
                
                try
                {
                    if (tDequeue != null)
                    {
                        // Pausing the dequeue timer stops a new tick from starting while this send
                        // waits for its reply.
                        tDequeue.Stop();
                    }

                    SendReturn = client.Send(SendData, nSendDataLength, WebSocketClient.WEBSOCKET_PACKET_TYPES.LWS_WS_OPCODE_07__BINARY_FRAME);
                }
                catch (Exception nSendException)
                {
                    ErrorLog.Error("[ProgramMain]---[CustomSocketSend] Send exception Error: {0}", nSendException.Message);
                    // A send failure reports status 0, which disconnects and restarts connection
                    // attempts.
                    SocketStatusTrigger(0);

                    return -10;
                }

                if (!client.Connected) SocketStatusTrigger(0);

                try
                {
                    SendReturn = client.Receive(ref ReceiveData, out pType);

                    if (SendReturn == 0)
                    {
                        // Any good reply counts as a sign of life for HeartbeatCycle, so steady
                        // polling keeps the heartbeat from disconnecting.
                        gnHeartbeatCycleCounter = 0;

                        ProcessFeedback(ReceiveData);
                        Array.Clear(ReceiveData, 0, ReceiveData.Length);

                        if (tDequeue != null)
                        {
                            // Restarts the tick interval from now, so the next command leaves
                            // DeQueueDelay ms after this reply was handled.
                            tDequeue.Reset(DeQueueDelay, DeQueueDelay);
                        }

                        return 0;
                    }
                    else
                    {
                        // A non-zero receive code is handled like a lost socket.
                        SocketStatusTrigger(0);
                        return -5;
                    }
                }
                catch (Exception nReceiveException)
                {
                    ErrorLog.Error("[ProgramMain]---[CustomSocketSend]Receive exception Error: {0}", nReceiveException.Message);
                    return 0;
                }

            }
            else
            {
                if (!client.Connected) SocketStatusTrigger(0);
                return -5;
            }
        }
        #endregion
        #region Disconnect

        private void Disconnect()
        {
            // Cleared first so LoginCycle and HeartbeatCycle see the login as lost even if the
            // teardown below throws.
            gnLoginValid = false;

            try
            {
                // Disconnect the client
                if ((client != null) && (client.Connected))
                {
                    client.Disconnect();

                    client.Dispose(); 
                    // Polling and heartbeat stop with the connection. gnPowerStatus 0 makes the
                    // restarted dequeue timer only poll power until a power reply reports a
                    // non-zero state.
                    tHeartbeat.Dispose();
                    tDequeue.Dispose();
                    gnPowerStatus = 0;

                    // Reset so the SocketStatusTrigger(10) below counts as a change and restarts
                    // connection attempts.
                    SocketGetStatus = 0;

                    WebSocketClient.WEBSOCKET_RESULT_CODES status = new WebSocketClient.WEBSOCKET_RESULT_CODES();

                    if (status == 0)
                    {
                        SocketStatusTrigger(10);
                    }
                    else
                    {
                        if (!client.Connected) SocketStatusTrigger(10);
                    }
                }
                else
                {
                    // Not connected: the client is still torn down and status 10 restarts
                    // connection attempts.
                    client.Disconnect();
                    client.Dispose();
                    SocketGetStatus = 0;

                    SocketStatusTrigger(10);
                }
            }
            catch (Exception e)
            {
                // Repeats the teardown of the connected branch and still reports status 10.
                ErrorLog.Error("[ProgramMain]---[Disconnect] Exception Error: {0}", e.Message);

                client.Disconnect();
                client.Dispose(); 
                tHeartbeat.Dispose();
                tDequeue.Dispose();
                gnPowerStatus = 0;
                SocketGetStatus = 0;
                SocketStatusTrigger(10);
            }
        }
        #endregion
        #region Process Feedback
        /// <summary>
        /// Process received feedback
        /// </summary>
        /// <param name="ReceiveData"></param>
        private void ProcessFeedback(byte[] ReceiveData)
        {
            // Decoded with Latin-1 so each received byte becomes one character and the prefix
            // tests below compare raw byte values; ReceiveBuffer is overwritten by every reply.
            ReceiveBuffer = Encoding.GetEncoding("latin1").GetString(ReceiveData, 0, ReceiveData.Length);
            try
            {
                // Prefixes are tested in order and only the first match is handled; a reply
                // matching none of them is dropped without notice.
                if (ReceiveBuffer.StartsWith("\x08\xCB\x0C"))//POWER
                {
                    ProcessPowerCommand(ReceiveBuffer);
                }
                else if (ReceiveBuffer.StartsWith(LOGINHEADER))//LOGIN
                {
                    // Any reply starting with LOGINHEADER is taken as a successful login. Polling
                    // begins 1000 ms later, and StartHeartbeat disposes the login timer.
                    StartDequeue();
                    StartHeartbeat();
                    gnLoginValid = true;
                    gnConnectionCycleCounter = 0;
                    EventLoginUpdate(this, null);
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCB\x8B"))//USER DATA STATUS
                {
                    ProcessUserDataStatusCommand(ReceiveBuffer);
                }
                else if (ReceiveBuffer.StartsWith("\x0C\xCB\xEB"))//User Data
                {
                    // Both user-data prefixes go to the same parser, which checks the frame's own
                    // length bytes before reading the JSON.
                    ProcessUserDataCommand(ReceiveBuffer);
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCB\xEB"))//User Data
                {
                    ProcessUserDataCommand(ReceiveBuffer);
                }

                else if (ReceiveBuffer.StartsWith("\x08\xCC\x1A"))//FIRMWARE STATUS
                {
                    ProcessFirmwareStatusCommand(ReceiveBuffer);
                }


                else if (ReceiveBuffer.StartsWith("\x08\xCB\x03"))//BOXNAME
                {
                    ProcessBoxNameCommand(ReceiveBuffer);
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCB\x54"))//PIN ROOM
                {
                    ProcessPINRoomCommand(ReceiveBuffer);
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCB\xE4"))
                {
                    ProcessPINBYODCommand(ReceiveBuffer);
                }
                else if (ReceiveBuffer.StartsWith("\x0C\xCC\x55"))//Skype Accounts
                {
                    ProcessSkypeAccountsCommand(ReceiveBuffer);
                }

                else if (ReceiveBuffer.StartsWith("\x08\xCC\x8F"))//OFFICE 365 ACCOUNT
                {
                    ProcessOffice365AccountStateCommand(ReceiveBuffer);
                }
                else if (ReceiveBuffer.StartsWith("\x0C\xCC\x8F"))
                {
                    ProcessOffice365AccountStateCommand(ReceiveBuffer);
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCC\xEF"))//SplashScreen
                {
                    ProcessSplashScreenCommand(ReceiveBuffer);
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCD\x06"))//PiP Mode
                {
                    ProcessPiPModeCommand(ReceiveBuffer);
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCD\x07"))//PiP States
                {
                    ProcessPiPStateCommand(ReceiveBuffer);
                }

                //---------------------
                //-- Pub/Sub Routing --
                //---------------------
                #region Pub/Sub Routing

                else if (ReceiveBuffer.StartsWith("\x0C\xCB\xBA"))
                {
                    // From here on replies are forwarded unchanged to one or more feature
                    // publishers, each only while its am flag is set.
                    if (amWindows) { publisherWindows.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCB\x68"))
                {
                    if (amWindows) { publisherWindows.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCB\x8D"))
                {
                    if (amWindows) { publisherWindows.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x0A\x01\xCC\x66"))
                {
                    if (amWindows) { publisherWindows.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCB\x5B")) //Location
                {
                    // Some prefixes are forwarded to several modules, in the order written.
                    if (amWindows) { publisherWindows.RaiseEvent(ReceiveBuffer); }
                    if (amMirroring) { publisherMirroring.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCB\xD7"))
                {
                    if (amWindows) { publisherWindows.RaiseEvent(ReceiveBuffer); }
                    if (amMirroring) { publisherMirroring.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCB\xD8"))
                {
                    if (amWindows) { publisherWindows.RaiseEvent(ReceiveBuffer); }
                    if (amMirroring) { publisherMirroring.RaiseEvent(ReceiveBuffer); }
                    if (amSources) { publisherSources.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCB\x79")) //Input
                {
                    if (amSources) { publisherSources.RaiseEvent(ReceiveBuffer); }
                    if (amWindows) { publisherWindows.RaiseEvent(ReceiveBuffer); }
                    
                }
                else if (ReceiveBuffer.StartsWith("\x0A\x01\xCC\xA6"))
                {
                    if (amSources) { publisherSources.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x0E\x01\xCC\xA6"))
                {
                    if (amSources) { publisherSources.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x0A\x01\xCC\x19"))
                {
                    if (amSources) { publisherSources.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x0C\x01\x00"))
                {
                    if (amSources) { publisherSources.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCC\x27"))
                {
                    if (amSources) { publisherSources.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCC\x2B"))
                {
                    if (amSources) { publisherSources.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCC\x50"))
                {
                    if (amSources) { publisherSources.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x0C\xCB\x90"))
                {
                    if (amSources) { publisherSources.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCB\x3B"))//Source Scroll String
                {
                    if (amSources) { publisherSources.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCB\x38")) //Ident
                {
                    if (amPresentation) { publisherPresentation.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCC\x76"))
                {
                    if (amPresentation) { publisherPresentation.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x0A\x01\xCC\x72"))
                {
                    if (amPresentation) { publisherPresentation.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCC\xC7"))
                {
                    if (amPresentation) { publisherPresentation.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCB\x92")) //Recording
                {
                    // Byte 4 is read before forwarding; a reply shorter than five bytes throws
                    // here, goes to the catch below and is not forwarded.
                    RecordingState = ReceiveData[4];
                    if (amRecording) { publisherRecording.RaiseEvent(ReceiveBuffer); }
               }
                else if (ReceiveBuffer.StartsWith("\x08\xCB\x25"))
                {
                    if (amRecording) { publisherRecording.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCB\x20")) //Streaming
                {
                    if (amStreaming) { publisherStreaming.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCB\x93"))
                {
                    // StreamingState ignores the received byte while vMatrixState is 1, which
                    // keeps ProcessPiPModeCommand from counting streaming as active.
                    if (vMatrixState == 1)
                    {
                        StreamingState = 0;
                    }
                    else StreamingState = ReceiveData[4];

                    if (amStreaming) { publisherStreaming.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCB\xD4"))
                {
                    if (amStreaming) { publisherStreaming.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCB\xD5"))
                {
                    if (amStreaming) { publisherStreaming.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCB\x88"))
                {
                    if (amStreaming) { publisherStreaming.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCC\x25"))
                {
                    if (amStreaming) { publisherStreaming.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCC\x5C"))
                {
                    if (amStreaming) { publisherStreaming.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCC\x57"))
                {
                    if (amStreaming) { publisherStreaming.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCC\x08"))
                {
                    if (amStreaming) { publisherStreaming.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCC\x4F"))
                {
                    if (amStreaming) { publisherStreaming.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCC\x58"))
                {
                    if (amStreaming) { publisherStreaming.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCC\x89"))
                {
                    // Stored for the \x08\xCB\x93 branch above, which reads it on later replies.
                    vMatrixState = ReceiveData[4];
                    if (amStreaming) { publisherStreaming.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCB\x5A"))
                {
                    if (amFreeze) { publisherFreeze.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCB\x56"))//System Audio Mute
                {
                    if (amAudio) { publisherAudio.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCB\x58"))
                {
                    if (amAudio) { publisherAudio.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCB\x59"))
                {
                    if (amAudio) { publisherAudio.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCB\xEA"))
                {
                    if (amAudio) { publisherAudio.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x0C\xCB\x7B"))//Browsing Address
                {
                    if (amBrowsing) { publisherBrowsing.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x0C\xCB\xC1"))//Browsing Routing/Presentation
                {
                    if (amBrowsing) { publisherBrowsing.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCB\xBE"))
                {
                    if (amBrowsing) { publisherBrowsing.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCC\x2E"))
                {
                    if (amBrowsing) { publisherBrowsing.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x0C\xCB\x3D"))
                {
                    if (amBrowsing) { publisherBrowsing.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x0C\xCB\x3E"))
                {
                    if (amBrowsing) { publisherBrowsing.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x0A\x01\xCB\x3E"))
                {
                    if (amBrowsing) { publisherBrowsing.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCB\x8F"))
                {
                    if (amCloudServices) { publisherCloudServices.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCB\x4C"))//Home Web
                {
                    if (amCloudServices) { publisherCloudServices.RaiseEvent(ReceiveBuffer); }
                    if (amBrowsing) { publisherBrowsing.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x09\xCB\x49"))
                {
                    if (amvMeeting) { publishervMeeting.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x09\xCC\xCB"))
                {
                    if (amvMeeting) { publishervMeeting.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCC\xCD"))
                {
                    if (amvMeeting) { publishervMeeting.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCC\xD7"))
                {
                    if (amvMeeting) { publishervMeeting.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCC\xD8"))
                {
                    if (amvMeeting) { publishervMeeting.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCC\xCC"))
                {
                    if (amvMeeting) { publishervMeeting.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x08\xCB\x1E"))
                {
                    if (amvMeeting) { publishervMeeting.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x0A\x01\xCC\xC9"))
                {
                    if (amvMeeting) { publishervMeeting.RaiseEvent(ReceiveBuffer); }
                }
                else if (ReceiveBuffer.StartsWith("\x09\xCD\x28\x00"))
                {
                    
                }
                #endregion
            }
            catch (Exception e)
            {
                ErrorLog.Error("[ProgramMain]---[ProcessFeedback] Exception Error: {0}", e.Message);
                // Besides logging, the whole reply is printed to the console as one hex byte per
                // line.
                CrestronConsole.PrintLine("[ProgramMain]---[ProcessFeedback] Received data:");
                foreach (byte b in ReceiveData)
                {
                    CrestronConsole.PrintLine("0x{0:X2} ", b);
                }
                CrestronConsole.PrintLine("\r\n");
            }
        }
        #endregion
        #endregion
        #region Pollling System
        #region Poll add and remove from lists
        private void pollRemove(string sCommand, ushort Priority)
        {
            // List.Remove deletes only the first equal entry, so a command added twice must be
            // removed twice; removing a command that is not in the list does nothing.
            if (Priority == QUEUE_HIGH)
            {
                pollHigh.Remove(sCommand);
            }
            else if (Priority == QUEUE_MEDIUM)
            {
                pollMed.Remove(sCommand);
            }
            else if (Priority == QUEUE_LOW)
            {
                pollLow.Remove(sCommand);
            }
        }

        private void pollAdd(string sCommand, ushort Priority)
        {
            // Duplicates are allowed, and a command listed twice gets twice the share of its
            // list's turns.
            if (Priority == QUEUE_HIGH)
            {
                pollHigh.Add(sCommand);
            }
            else if (Priority == QUEUE_MEDIUM)
            {
                pollMed.Add(sCommand);
            }
            else if (Priority == QUEUE_LOW)
            {
                pollLow.Add(sCommand);
            }
        }
        #endregion
        #region Build poll queue

        private void ReBuildPollQueue()
        {
            // Appends nHigh, nMed and nLow commands to Queue, continuing round-robin from the
            // saved indexes. With 4 high commands the first rebuild takes indexes 0,1,2,3,0,1 and
            // the next starts at 2; the 7 medium commands go 0-2, 3-5, then 6,0,1; the 2 low
            // commands alternate.
            lock (gnQueueBlock)
            {
                for (int i = 0; i < nHigh; i++)
                {
                    // The %= pulls a stored index back inside a list that pollRemove has shortened
                    // since the last rebuild, so index 3 on a list cut to 2 entries becomes 1. A
                    // list with no commands makes the modulo throw, which DequeueToSend's catch
                    // logs.
                    Queue.AddLast(pollHigh[nHighQueIndex %= pollHigh.Count()]);
                    nHighQueIndex++;
                    // Wraps to 0 right after the last element, so the stored index always stays
                    // below Count.
                    if ((nHighQueIndex + 1) > pollHigh.Count()) nHighQueIndex = 0;
                    nPollHighSR = true;
                }
                //--------------------------------------
                for (int i = 0; i < nMed; i++)
                {
                    Queue.AddLast(pollMed[nMedQueIndex %= pollMed.Count()]);
                    nMedQueIndex++;
                    if ((nMedQueIndex + 1) > pollMed.Count()) nMedQueIndex = 0;
                    nPollMedSR = true;
                }
                //--------------------------------------
                for (int i = 0; i < nLow; i++)
                {
                    Queue.AddLast(pollLow[nLowQueIndex %= pollLow.Count()]);
                    nLowQueIndex++;
                    if ((nLowQueIndex + 1) > pollLow.Count()) nLowQueIndex = 0;
                    nPollLowSR = true;
                }
            }
        }
        #endregion
        #region Dequeue Command String and send
        void DequeueToSend(object obj)
        {
            // One step per tick: while power reads 0 only power is polled; otherwise the next user
            // command is sent or, if UserQueue was empty or yielded a DELAY, the next poll
            // command, and then QueueTemp is moved onto Queue.
            bool blUserQueue = true;

            try
            {
                // While gnPowerStatus is 0 all three queues are emptied on each tick and only
                // GET_POWER_STATUS goes out, so commands queued meanwhile are discarded; regular
                // polling resumes once a power reply sets a non-zero state.
                if (gnPowerStatus == 0)
                {
                    lock (gnQueueBlock) 
                    { 
                        QueueTemp.Clear();
                        UserQueue.Clear();
                        Queue.Clear();
                        CustomSocketSend(GET_POWER_STATUS);
                    }
                }
                else
                {

                    if (UserQueue.Count > 0)
                    {
                        if (UserQueue.First() != null)
                        {
                            lock (gnUserQueueBlock)
                            {
                                string sQueueData = UserQueue.First();
                        
                                UserQueue.RemoveFirst();

                                // A DELAY marker uses up this tick's user slot without sending,
                                // leaving blUserQueue true so a poll command still goes out; n
                                // wait states therefore hold the next user command back by 2n
                                // ticks.
                                if (sQueueData == "DELAY")
                                {
                                    blUserQueue = true;
                                }
                                else
                                {
                                    CustomSocketSend(sQueueData);
                                    blUserQueue = false;
                                }
                            }
                        }
                    }
                
                    if (blUserQueue)
                    {
                        if (Queue.Count == 0)
                        {
                            // After a rebuild all three flags are true, so the first empty-queue
                            // tick only clears them and the next one rebuilds; each poll cycle
                            // thus ends with two ticks that send nothing from Queue.
                            if ((nPollHighSR) && (nPollMedSR) && (nPollLowSR))
                            {
                                nPollHighSR = false;
                                nPollMedSR = false;
                                nPollLowSR = false;
                            }
                            else
                            {
                                ReBuildPollQueue();
                            }
                        }
                        else if (Queue.Count != 0)
                        {
                            if (Queue.First() != null)
                            {
                                lock (gnQueueBlock)
                                {
                                    string sQueueData = Queue.First();

                                    Queue.RemoveFirst();

                                    CustomSocketSend(sQueueData);
                                }
                            }
                        }
                    }

                    // Staged commands join the tail of Queue only here, once per tick and only
                    // while power is on, so addToFrontOfQueue orders a command ahead of other
                    // staged ones but after poll commands already in Queue.
                    lock (gnQueueBlock) { foreach (string s in QueueTemp) Queue.AddLast(s); QueueTemp.Clear(); }
                }
            }
            catch (Exception ex)
            {
                ErrorLog.Error("[ProgramMain]---[DequeueToSend] Exception Error: {0}", ex.Message);
            }
        }
        #endregion
        #region Start Dequeue Command String Cycle

        public void StartDequeue()
        {
            // Any running dequeue timer is replaced by one that first fires after 1000 ms and then
            // every DeQueueDelay ms.
            if (tDequeue == null)
            {
                tDequeue = new CTimer(DequeueToSend, null, 1000, DeQueueDelay);
            }
            else
            {
                tDequeue.Dispose();
                tDequeue = new CTimer(DequeueToSend, null, 1000, DeQueueDelay);
            }
        }
        #endregion
        #region user Queue
        public void addToUserQueue(string sData, int iWaitStates)
        {
            try
            {
                // A command still waiting in UserQueue is dropped together with its wait states,
                // while DELAY is always accepted. An accepted command with n wait states is
                // followed by 2n DELAY entries, so 4 gives 8; iWaitStates is expected to be zero
                // or positive, as the loop counts down to exactly 0.
                lock (gnUserQueueBlock)
                {
                    if (!UserQueue.Contains(sData) || (sData == "DELAY"))
                    {
                        UserQueue.AddLast(sData);

                        #region Set WaitStates
                        if (iWaitStates != 0)
                        {
                            iWaitStates = iWaitStates * 2;

                        }
                        while (iWaitStates != 0)
                        {
                            UserQueue.AddLast("DELAY");
                            iWaitStates--;
                        }

                        #endregion
                    }
                }
            }
            catch (Exception e)
            {
                ErrorLog.Error("[ProgramMain]---[addToUserQueue] Exception Error: {0}", e.Message);
            }
        }

        public void delayUserQueue(int nDelays)
        {
            try
            {
                // Moves the next nDelays poll commands from the head of Queue into UserQueue,
                // where they go ahead of later user commands, and pads with DELAY once Queue is
                // empty; nDelays 3 with one command in Queue gives that command plus two DELAYs. A
                // moved command that is already waiting in UserQueue is dropped. addToUserQueue
                // takes the user lock again on the same thread, which Monitor allows.
                if (nDelays > 0)
                {
                    lock (gnUserQueueBlock)
                    {
                        lock (gnQueueBlock)
                        {
                            for (int i = 1; i <= nDelays; i++)
                            {
                                if (Queue.Count > 0)
                                {
                                    addToUserQueue(Queue.First(), NO_WAIT_STATES);
                                    Queue.RemoveFirst();
                                }
                                else addToUserQueue("DELAY", NO_WAIT_STATES);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ErrorLog.Error("[ProgramMain]---[addToUserQueue] Exception Error: {0}", e.Message);
            }
        }
        #endregion
        public void addToEndOfQueue(string sData)
        {
            try
            {
                // Staged only; the command reaches Queue at the end of the next powered dequeue
                // tick.
                lock (gnQueueBlock)
                {
                    QueueTemp.AddLast(sData);
                }
            }
            catch (Exception e)
            {
                ErrorLog.Error("[ProgramMain]---[addToEndOfQueue] Exception Error: {0}", e.Message);
            }
        }
        public void addToFrontOfQueue(string sData)
        {
            try
            {
                // Places the command ahead of other staged commands; the merge in DequeueToSend
                // keeps that order when it appends them to Queue.
                lock (gnQueueBlock)
                {
                    QueueTemp.AddFirst(sData);
                }
            }
            catch (Exception e)
            {
                ErrorLog.Error("[ProgramMain]---[addToFrontOfQueue] Exception Error: {0}", e.Message);
            }
        }

        private void initSetupPollLists()
        {
            //-------------------
            //-- Setup Polling --
            //-------------------

            #region Poll High
            pollAdd(GET_USER_DATA_STATUS, QUEUE_HIGH);
            // The lists get 4 high, 7 medium and 2 low commands. With nHigh 6, nMed 3 and nLow 1,
            // each rebuild of ten entries gives every high command 1.5 turns on average, every
            // medium command 3/7 of a turn and every low command half a turn.
            pollAdd(GET_PIN_ROOM, QUEUE_HIGH);
            pollAdd(GET_PIN_BYOD, QUEUE_HIGH);
            pollAdd(GET_USER_DATA_SETTINGS_USB, QUEUE_HIGH);
            #endregion
            #region Poll Med


            pollAdd(GET_POWER_STATUS, QUEUE_MEDIUM);
            pollAdd(GET_SKYPE_ACCOUNTS, QUEUE_MEDIUM);
            pollAdd(GET_OFFICE365_ACCOUNT_STATE, QUEUE_MEDIUM);
            pollAdd(GET_SPLASHSCREEN_MODE, QUEUE_MEDIUM);
            pollAdd(GET_USER_DATA_SETTINGS_INT, QUEUE_MEDIUM);

            pollAdd(GET_PIP_MODE, QUEUE_MEDIUM);
            pollAdd(GET_PIP_STATE, QUEUE_MEDIUM);
            #endregion
            #region Poll Low
            pollAdd(GET_BOXNAME, QUEUE_LOW);
            pollAdd(GET_FIRMWARE_STATUS, QUEUE_LOW);
            #endregion

        }

        #endregion
        #region CommandMethods

        #region Dequeue Commands

        public void ProcessPowerCommand(string sData)
        {
            // Replies shorter than five characters are ignored. Otherwise byte 4 becomes
            // gnPowerStatus, which gates DequeueToSend and decides what sendPowerToggle queues.
            if (!(sData.Length < 5))
            {
                byte[] sTemp = Encoding.GetEncoding("latin1").GetBytes(sData);
                gnPowerStatus = sTemp[4];
                EventPowerUpdate(this, null);
            }
        }

        public void ProcessUserDataStatusCommand(string sData)
        {
            // Byte 4 is the status unless the bypass flag forces 1; the value goes to the windows
            // module as a short internal message before the event is raised.
            if (!(sData.Length < 5))
            {
                string responseString;
                byte[] sTemp = Encoding.GetEncoding("latin1").GetBytes(sData);
                if (gnUserDataBypassFlag == true)
                {
                    gnUserDataStatus = 1;
                }
                else
                {
                    gnUserDataStatus = sTemp[4];
                }

                if (amWindows)
                {
                    responseString = "\xFF\xFF\x8B" + (char)gnUserDataStatus;
                    publisherWindows.RaiseEvent(responseString);
                }

                EventUserDataStatusUpdate(this, null);
            }
        }
        public void ProcessUserDataCommand(string sData)
        {
            // Parses the user-data JSON that follows an 8-character header. Byte 4 must equal byte
            // 7 plus 3, for instance 0x2B with 0x28, or the reply is ignored; byte 5 decides which
            // set of public fields receives the parsed states.
            try { 
            if (!(sData.Length < 7))
            {
                    short sSetting;
                    string sTemp;
                    string sKey;

                    byte[] xTemp = Encoding.GetEncoding("latin1").GetBytes(sData);

                    sSetting = xTemp[5];


                    if (xTemp[4] == xTemp[7] + 3)
                    {

                        // Everything from index 8 to the end is parsed as one JSON object.
                        gsUserData =  sData.Remove(0, 8);

                        var jsonLinq = JObject.Parse(gsUserData);

                        // Expects the path browser[0].bookmarks.status. A missing path throws, the
                        // catch only logs it, and fields assigned before that point keep their new
                        // values.
                        nBookmarksState = Convert.ToInt16(jsonLinq["browser"][0]["bookmarks"]["status"]);

                        // Only the first two office365 entries are read; each entry's first
                        // property name, credentials or localAccount, picks the state it sets, and
                        // any other name is skipped.
                        for (int i = 0; i < 2; i++)
                        {
                            sTemp= jsonLinq["office365"][i].ToString();

                            var officeJSON = JObject.Parse(sTemp);

                            string theObjectName = officeJSON.Properties()
                                .Select(p => p.Name)
                                .FirstOrDefault();

                            if (theObjectName == ("credentials"))
                            {
                                nOffice365State = Convert.ToInt16(officeJSON["credentials"]["status"]);
                            }
                            else if (theObjectName == ("localAccount"))
                            {
                                nOffice365LocalState = Convert.ToInt16(officeJSON["localAccount"]["status"]);
                            }
                        }

                        // Same scheme for the first six cloud_services entries. An entry whose
                        // first key is none of the six names changes nothing, so a state whose
                        // entry is absent keeps the value from an earlier reply.
                        for (int i = 0; i < 6; i++)
                        {
                            sTemp = jsonLinq["cloud_services"][i].ToString();

                            var cloudJSON = JObject.Parse(sTemp);

                            string theObjectName = cloudJSON.Properties()
                                .Select(p => p.Name)
                                .FirstOrDefault();

                            if (theObjectName == ("dropbox"))
                            {
                                nDropBoxState = Convert.ToInt16(cloudJSON["dropbox"]["status"]);
                            }
                            else if (theObjectName == ("gdrive"))
                            {
                                nGDriveState = Convert.ToInt16(cloudJSON["gdrive"]["status"]);
                            }
                            else if (theObjectName == ("box"))
                            {
                                nBoxState = Convert.ToInt16(cloudJSON["box"]["status"]);
                            }
                            else if (theObjectName == ("jianguoyun"))
                            {
                                nJianguoyunState = Convert.ToInt16(cloudJSON["jianguoyun"]["status"]);
                            }
                            else if (theObjectName == ("onedrive"))
                            {
                                nOnedriveState = Convert.ToInt16(cloudJSON["onedrive"]["status"]);
                            }
                            else if (theObjectName == ("webdav"))
                            {
                                nWebDAVState = Convert.ToInt16(cloudJSON["webdav"]["status"]);
                            }
                        }

                        // Byte 5 value 6 copies the states into the plain gnUserData fields and 7
                        // into the ...INT fields. Any other value updates only the n...State
                        // fields, yet the messages below are still built from the plain fields.
                        if (sSetting == 6)
                        {
                            gnUserDataDropbox = nDropBoxState;
                            gnUserDataGoogleDrive = nGDriveState;
                            gnUserDataBox = nBoxState;
                            gnUserDataJianguoyun = nJianguoyunState;
                            gnUserDataOneDrive = nOnedriveState;
                            gnUserDataWebDAV = nWebDAVState;
                            gnUserDataBookmarks = nBookmarksState;
                            gnUserDataOffice365 = nOffice365State;
                            gnUserDataOffice365Local = nOffice365LocalState;

                        }
                        else if (sSetting == 7)
                        {
                            gnUserDataDropboxINT = nDropBoxState;
                            gnUserDataGoogleDriveINT = nGDriveState;
                            gnUserDataBoxINT = nBoxState;
                            gnUserDataJianguoyunINT = nJianguoyunState;
                            gnUserDataOneDriveINT = nOnedriveState;
                            gnUserDataWebDAVINT = nWebDAVState;
                            gnUserDataBookmarksINT = nBookmarksState;
                            gnUserDataOffice365INT = nOffice365State;
                            gnUserDataOffice365LocalINT = nOffice365LocalState;
                        }

                        if (amSources)
                        {
                            sKey = "\xFF\xFF\xEB" + (char)(gnUserDataStatus) + (char)(gnUserDataOffice365);
                            publisherSources.RaiseEvent(sKey);
                        }

                        if (amWindows)
                        {
                            sKey = "\xFF\xFF\xEB" + (char)(gnUserDataBookmarks);
                            publisherWindows.RaiseEvent(sKey);
                        }

                        if (amBrowsing)
                        {
                            sKey = "\xFF\xFF\xEB" + (char)(gnUserDataDropbox) + (char)(gnUserDataGoogleDrive) + (char)(gnUserDataBox) + (char)(gnUserDataJianguoyun) + (char)(gnUserDataOneDrive) + (char)(gnUserDataWebDAV);
                            publisherBrowsing.RaiseEvent(sKey);
                        }

                        EventUserDataUpdate(this, null);
                    }
            }
            }
            catch (Exception e)
            {
                ErrorLog.Error(string.Format("[ProgramMain]---[ProcessUserDataCommand] Exception Error: {0}]", e.Message));
            }
        }

        public void ProcessFirmwareStatusCommand(string sData)
        {
            // Byte 4 of a reply of at least five characters becomes gnFirmwareStatus.
            if (!(sData.Length < 5))
            {
                byte[] sTemp = Encoding.GetEncoding("latin1").GetBytes(sData);
                gnFirmwareStatus = sTemp[4];
                EventFirmwareUpdate(this, null);
            }
        }
        public void ProcessBoxNameCommand(string sData)
        {
            if (!(sData.Length < 5))
            {
                // The name is everything after the first four characters, so a 12-character reply
                // yields an 8-character name.
                gsBoxname = sData.Remove(0, 4);
                EventBoxnameUpdate(this, null);
            }
        }

        public void ProcessPINRoomCommand(string sData)
        {
            if (!(sData.Length < 5))
            {
                byte[] xTemp = Encoding.GetEncoding("latin1").GetBytes(sData);
                int leading = xTemp[3];

                // Fields are filled only when byte 3 equals 5: byte 4 is then the show flag and
                // the PIN starts at index 5. Any other byte 3 clears both fields, and the event is
                // raised either way.
                if (leading == 5)
                {
                    gnShowPINRoom = xTemp[4];
                    gsPINRoom = sData.Remove(0, leading);
                }
                else
                {
                    gnShowPINRoom = 0;
                    gsPINRoom = "";
                }

                EventPINRoomUpdate(this, null);
            }
        }
        public void ProcessPINBYODCommand(string sData)
        {
            if (!(sData.Length < 5))
            {
                byte[] xTemp = Encoding.GetEncoding("latin1").GetBytes(sData);
                // Same layout and rules as ProcessPINRoomCommand, applied to the BYOD fields.
                int leading = xTemp[3];
                if (leading == 5)
                {
                    gnShowPINBYOD = xTemp[4];
                    gsPINBYOD = sData.Remove(0, leading);
                }
                else
                {
                    gnShowPINBYOD = 0;
                    gsPINBYOD = "";
                }

                EventPINBYODUpdate(this, null);
            }
        }

        public void ProcessSkypeAccountsCommand(string sData)
        {
            if (!(sData.Length < 5))
            {
                // The accounts JSON starts at index 5. The event below is raised even when
                // sAccountsJSON could only log a parse error.
                string sJSONSkype = sData.Substring(5, sData.Length - 5);

                sAccountsJSON(sJSONSkype);
                
                EventSkypAccountsUpdate(this, null);
            }
        }

        public void ProcessOffice365AccountStateCommand(string sData)
        {
            if (!(sData.Length < 5))
            {
                byte[] sTemp = Encoding.GetEncoding("latin1").GetBytes(sData);
                // sendOffice365AccountToggle reads this value to decide which account command to
                // queue.
                gnOffice365AccountState = sTemp[4];
                EventOffice365AccountsUpdate(this, null);
            }
        }
        public void ProcessSplashScreenCommand(string sData)
        {
            if (!(sData.Length < 5))
            {
                byte[] sTemp = Encoding.GetEncoding("latin1").GetBytes(sData);
                // Byte 4 of a reply of at least five characters becomes gnSplashScreenStatus.
                gnSplashScreenStatus = sTemp[4];
                EventSplashScreenUpdate(this, null);
            }
        }
        public void ProcessPiPModeCommand(string sData)
        {
            if (!(sData.Length < 5))
            {
                byte[] sTemp = Encoding.GetEncoding("latin1").GetBytes(sData);
                // PiP is reported as enabled only while RecordingState or StreamingState is 1;
                // otherwise gnPiPEnabled is 0 whatever byte 4 says. Both states come from earlier
                // replies, so the result follows the last ones seen.
                if ((StreamingState == 1) || (RecordingState == 1))
                {
                    gnPiPEnabled = sTemp[4];
                }
                else gnPiPEnabled = 0;

                EventPIPEnabledUpdate(this, null);
            }
        }
        public void ProcessPiPStateCommand(string sData)
        {
            if (!(sData.Length < 5))
            {
                byte[] sTemp = Encoding.GetEncoding("latin1").GetBytes(sData);

                // Only byte 4 equal to 1 sets gnPiPOnFB; every other value, 0 included, sets
                // gnPiPOffFB.
                if (sTemp[4] == 1)
                {
                    gnPiPOnFB = 1;
                    gnPiPOffFB = 0;
                }
                else
                {
                    gnPiPOnFB = 0;
                    gnPiPOffFB = 1;
                }
                EventPIPFBUpdate(this, null);
            }
        }

        #endregion

        #region User Commands

        public void sendHideFirmware()
        {
            // This and the following user command methods queue their commands for DequeueToSend,
            // except sendPowerOn, which sends directly; a command still waiting in UserQueue is
            // not added again.
            addToUserQueue(SET_FIRMWARE_SKIP, NO_WAIT_STATES);
        }

        public void sendUserSettingsCancel()
        {

            // Clearing the bypass lets the status read queued below be reported as the device
            // sends it.
            gnUserDataBypassFlag = false;
            //--------------
            //-- Send UI  --
            //--------------
            if (amSources) { publisherSources.RaiseEvent("\xFF\xFF\xFA\x00"); }

            addToUserQueue(SET_CANCEL_USER_SETTINGS, NO_WAIT_STATES);
            addToUserQueue(GET_USER_DATA_STATUS, NO_WAIT_STATES);
        }

        public void sendUserSettingsLoad(short nSkypeLocalSettings)
        {
            gnUserDataBypassFlag = false;

            addToUserQueue(SET_LOAD_USER_SETTINGS, NO_WAIT_STATES);

            // The local-settings choice is honoured only when gnUserDataOffice365 is 1; in every
            // other case SET_SKYPE_DONT_USE_LOCAL_SETTINGS is queued.
            if (gnUserDataOffice365 == 1)
            {
                if (nSkypeLocalSettings == 1)
                {
                    addToUserQueue(SET_SKYPE_USE_LOCAL_SETTINGS, NO_WAIT_STATES);
                }
                else
                {
                    addToUserQueue(SET_SKYPE_DONT_USE_LOCAL_SETTINGS, NO_WAIT_STATES);
                }
            }
            else
            {
                addToUserQueue(SET_SKYPE_DONT_USE_LOCAL_SETTINGS, NO_WAIT_STATES);
            }

            //--------------
            //-- Send UI  --
            //--------------
            if (amCloudServices) { publisherCloudServices.RaiseEvent("\xFF\xFF\xFA"); }
            if (amSources) { publisherSources.RaiseEvent("\xFF\xFF\xFA\x01"); }

            // Read back after loading, now that the bypass flag no longer masks the reply.
            addToUserQueue(GET_USER_DATA_STATUS, NO_WAIT_STATES);
        }

        public void sendUserSettingsSave()
        {
            gnUserDataBypassFlag = false;
            addToUserQueue(SET_SAVE_USER_SETTINGS, NO_WAIT_STATES);
        }

        public void sendCloseWindows()
        {
            addToUserQueue(SET_CLOSE_WINDOW1, NO_WAIT_STATES);
            addToUserQueue(SET_CLOSE_WINDOW2, NO_WAIT_STATES);
            addToUserQueue(SET_CLOSE_WINDOW3, NO_WAIT_STATES);
            // The last close carries 4 wait states, so 8 DELAY ticks pass before the window status
            // is read back.
            addToUserQueue(SET_CLOSE_WINDOW4, 4);
            addToUserQueue(GET_WINDOW_STATUS, NO_WAIT_STATES);
        }

        public void sendTakeSnapshot()
        {
            addToUserQueue(SET_SNAPSHOT, NO_WAIT_STATES);
        }

        public void sendPowerOn()
        {
            // Sent directly because, while gnPowerStatus is 0, DequeueToSend empties UserQueue on
            // every tick and a queued power-on would be discarded; the status poll queued next
            // meets the same fate, while the power poll sent on those ticks updates the state.
            CustomSocketSend(SET_POWER_ON);
            addToUserQueue(GET_POWER_STATUS, NO_WAIT_STATES);
        }

        public void sendPowerOff()
        {
            addToUserQueue(SET_POWER_OFF, 4);
            addToUserQueue(GET_POWER_STATUS, NO_WAIT_STATES);
        }

        public void sendPowerToggle()
        {
            // Power 1 queues SET_POWER_OFF with 4 wait states (8 DELAYs); anything else queues
            // SET_POWER_ON with 5 (10 DELAYs) before the status read-back.
            if (gnPowerStatus == 1)
            {
                addToUserQueue(SET_POWER_OFF, 4);
            }
            else
            {
                addToUserQueue(SET_POWER_ON, 5);
            }
            addToUserQueue(GET_POWER_STATUS, NO_WAIT_STATES);
        }

        public void sendSplahScreenOn()
        {
            addToUserQueue(SET_SPLASH_SCREEN_SHOW, NO_WAIT_STATES);
        }

        public void sendPiPOn()
        {
            addToUserQueue(SET_PIP_ON, NO_WAIT_STATES);
            addToUserQueue(GET_PIP_STATE, NO_WAIT_STATES);
        }

        public void sendPiPOff()
        {
            // One wait state gives 2 DELAY ticks before the PiP state is read back.
            addToUserQueue(SET_PIP_OFF, 1);
            addToUserQueue(GET_PIP_STATE, NO_WAIT_STATES);
        }

        public void sendPiPToggle()
        {
            // Chooses by the last PiP state feedback; before any reply gnPiPOnFB is -1, so the
            // first toggle queues SET_PIP_ON.
            if (gnPiPOnFB == 1)
            {
                addToUserQueue(SET_PIP_OFF, 1);
            }
            else
            {
                addToUserQueue(SET_PIP_ON, 1);
            }
            addToUserQueue(GET_PIP_STATE, NO_WAIT_STATES);
        }

        public void sendOffice365AccountLocal()
        {
            addToUserQueue(SET_WINDOW_OFFICE365_LOCAL, 1);
            addToUserQueue(GET_OFFICE365_ACCOUNT_STATE, NO_WAIT_STATES);
        }

        public void sendOffice365AccountUser()
        {
            addToUserQueue(SET_WINDOW_OFFICE365_USER, 1);
            addToUserQueue(GET_OFFICE365_ACCOUNT_STATE, NO_WAIT_STATES);
        }

        public void sendOffice365AccountToggle()
        {
            // State 1 queues SET_WINDOW_OFFICE365_USER; anything else, including -1 before the
            // first reply, queues SET_WINDOW_OFFICE365_LOCAL.
            if (gnOffice365AccountState == 1)
            {
                addToUserQueue(SET_WINDOW_OFFICE365_USER, 1);
            }
            else
            {
                addToUserQueue(SET_WINDOW_OFFICE365_LOCAL, 1);
            }
            addToUserQueue(GET_OFFICE365_ACCOUNT_STATE, NO_WAIT_STATES);
        }
        

        #endregion
        #region Calculations

        public void sAccountsJSON(string sJSONAccountsData)
        {
            // Null input changes nothing. Otherwise both indexes are reset to 0, the array is
            // deserialized into SkypeAccounts, and the indexes of the last entries typed settings
            // and office365 are kept; a type that never appears leaves its index at 0, the same as
            // a match at index 0. After a deserialization exception the indexes stay 0.
            if (sJSONAccountsData != null)
            {
                gnSkypeSettings = 0;
                gnSkypeOffice365 = 0;

                try
                {
                    var jSerializerSettings = new JsonSerializerSettings() { NullValueHandling = NullValueHandling.Ignore };
                    sAccounts = JsonConvert.DeserializeObject<List<SkypeAccounts>>(sJSONAccountsData);
                    gnNumberOfAccounts = Convert.ToInt16(sAccounts.Count);

                    for (int i = 0; i < sAccounts.Count; i++)
                    {
                        // Later matches overwrite earlier ones, so types settings, office365,
                        // settings give gnSkypeSettings 2 and gnSkypeOffice365 1.
                        if (sAccounts[i].Type == "settings")
                        {
                            gnSkypeSettings = ((short)i);
                        }
                        if (sAccounts[i].Type == "office365")
                        {
                            gnSkypeOffice365 = ((short)i);
                        }
                    }
                }
                catch (Exception e)
                {
                    ErrorLog.Error(string.Format("[sAccountsJSON] Exception Error: {0}", e.Message));
                }
            }
        }

        /// <summary>
        /// Unique Skype Account details
        /// </summary>
        public class SkypeAccounts
        {
            /// <summary>
            /// The JSON keys type and name fill Type and Name; under Json.NET's default settings
            /// other keys in an entry are ignored.
            /// </summary>
            [JsonProperty("type")]
            public string Type { get; set; }
            [JsonProperty("name")]
            public string Name { get; set; }
        }

        #endregion

        #endregion
    }
}
