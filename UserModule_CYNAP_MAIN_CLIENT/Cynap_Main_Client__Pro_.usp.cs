/*
 * Connects the control system's signals to a single ProgramMain client object held in CYNAP, which
 * does the actual device communication. Commands flow inward: push and change handlers on the
 * digital and serial inputs call CYNAP's send methods. Feedback flows outward: INIT subscribes to
 * CYNAP's events, and each event handler copies state from the sender into the module's G* fields
 * and drives the matching outputs. Startup order matters: CYNAP is created in
 * LogosSimplSharpInitialize, and FunctionMain then runs INIT, waits for initialization, sets the
 * connection type and, after a delay, calls CYNAP.Init with the parameters. The user-data presence
 * outputs come from one of two cached sets of fields, the plain set or the INT set, and
 * USER_SETTINGS_POLL_TYPE chooses between them.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;

using CynapBase;
namespace UserModule_CYNAP_MAIN_CLIENT
{
    /// <summary>
    /// Module class whose signal handlers and event handlers all share the instance fields below.
    /// No handler takes a lock around that state, so handlers running on different threads can
    /// interleave their reads and writes.
    /// </summary>
    public class UserModuleClass_CYNAP_MAIN_CLIENT : SplusObject
    {
        /// <summary>
        /// Static lock, so every instance of this module class shares it. It serializes only the
        /// event subscriptions made in INIT and guards no other state.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        /// <summary>
        /// Indexes of the digital inputs. LogosSplusInitialize keys each input by its index in
        /// m_DigitalInputList, so each value must match the signal's position in the module's input
        /// list.
        /// </summary>
        const uint POWER_ON__DigitalInput__ = 0;
        const uint POWER_OFF__DigitalInput__ = 1;
        const uint POWER_TOGGLE__DigitalInput__ = 2;
        const uint USER_SETTINGS_POLL_TYPE__DigitalInput__ = 3;
        const uint LOAD_USER_SETTINGS__DigitalInput__ = 4;
        const uint CANCEL_USER_SETTINGS__DigitalInput__ = 5;
        const uint SAVE_USER_SETTINGS__DigitalInput__ = 6;
        const uint HIDE_FIRMWARE_UPDATE__DigitalInput__ = 7;
        const uint CLOSE_ALL_WINDOWS__DigitalInput__ = 8;
        const uint TAKE_SNAPSHOT__DigitalInput__ = 9;
        const uint OFFICE365_SKYPE_USE_LOCAL_ACCOUNT__DigitalInput__ = 10;
        const uint OFFICE365_SKYPE_DONT_USE_LOCAL_ACCOUNT__DigitalInput__ = 11;
        const uint OFFICE365_SKYPE_TOGGLE_LOCAL_ACCOUNT__DigitalInput__ = 12;
        const uint OFFICE365_USE_LOCAL_ACCOUNT__DigitalInput__ = 13;
        const uint OFFICE365_DONT_USE_LOCAL_ACCOUNT__DigitalInput__ = 14;
        const uint OFFICE365_TOGGLE_LOCAL_ACCOUNT__DigitalInput__ = 15;
        const uint SHOW_SPLASH_SCREEN__DigitalInput__ = 16;
        const uint PIP_ON__DigitalInput__ = 17;
        const uint PIP_OFF__DigitalInput__ = 18;
        const uint PIP_TOGGLE__DigitalInput__ = 19;
        /// <summary>
        /// Indexes for the serial and analog inputs. SENDCOMMAND and CONNECTION both use 0 but go
        /// into separate lists, one for strings and one for analogs, so the two keys do not
        /// collide.
        /// </summary>
        const uint SENDCOMMAND__AnalogSerialInput__ = 0;
        const uint CONNECTION__AnalogSerialInput__ = 1;
        /// <summary>
        /// Indexes of the digital feedback outputs, used as keys into m_DigitalOutputList in
        /// LogosSplusInitialize.
        /// </summary>
        const uint LINK_ESTABLISHED_FB__DigitalOutput__ = 0;
        const uint VALID_LOGIN__DigitalOutput__ = 1;
        const uint USERDATA_SHOW_SETTINGS_FB__DigitalOutput__ = 2;
        const uint USERDATA_DROPBOX_PRESENT__DigitalOutput__ = 3;
        const uint USERDATA_GOOGLEDRIVE_PRESENT__DigitalOutput__ = 4;
        const uint USERDATA_BOX_PRESENT__DigitalOutput__ = 5;
        const uint USERDATA_JIANGUOYUN_PRESENT__DigitalOutput__ = 6;
        const uint USERDATA_ONEDRIVE_PRESENT__DigitalOutput__ = 7;
        const uint USERDATA_WEBDAV_PRESENT__DigitalOutput__ = 8;
        const uint USERDATA_OFFICE365_PRESENT__DigitalOutput__ = 9;
        const uint USERDATA_BOOKMARKS_PRESENT__DigitalOutput__ = 10;
        const uint SHOW_FIRMWARE_UPDATE__DigitalOutput__ = 11;
        const uint OFFICE365_SKYPE_SHOW_LOCAL_ACCOUNT_SETTING__DigitalOutput__ = 12;
        const uint OFFICE365_SKYPE_USE_LOCAL_ACCOUNT_FB__DigitalOutput__ = 13;
        const uint OFFICE365_SKYPE_DONT_USE_LOCAL_ACCOUNT_FB__DigitalOutput__ = 14;
        const uint OFFICE365_SHOW_LOCAL_ACCOUNT_SETTING__DigitalOutput__ = 15;
        const uint OFFICE365_USE_LOCAL_ACCOUNT_FB__DigitalOutput__ = 16;
        const uint OFFICE365_DONT_USE_LOCAL_ACCOUNT_FB__DigitalOutput__ = 17;
        const uint SHOW_PIN_CODE__DigitalOutput__ = 18;
        const uint SHOW_PIN_BYOD__DigitalOutput__ = 19;
        const uint POWER_ON_FB__DigitalOutput__ = 20;
        const uint POWER_OFF_FB__DigitalOutput__ = 21;
        const uint SPLASH_SCREEN_ENABLED__DigitalOutput__ = 22;
        const uint PIP_ENABLED__DigitalOutput__ = 23;
        const uint PIP_ON_FB__DigitalOutput__ = 24;
        const uint PIP_OFF_FB__DigitalOutput__ = 25;
        /// <summary>
        /// Indexes for the analog and serial outputs. LINK_STATUS is stored in the analog output
        /// list and the rest in the string output list, so each list's keys are unique within that
        /// list.
        /// </summary>
        const uint LINK_STATUS__AnalogSerialOutput__ = 0;
        const uint ERROR__AnalogSerialOutput__ = 1;
        const uint DEBUG_OUT__AnalogSerialOutput__ = 2;
        const uint BOX_NAME__AnalogSerialOutput__ = 3;
        const uint PIN_CODE__AnalogSerialOutput__ = 4;
        const uint PIN_BYOD__AnalogSerialOutput__ = 5;
        /// <summary>
        /// Parameter indexes start at 10. They key m_ParameterList and are read only in the delayed
        /// callback, where they are passed to CYNAP.Init, and in SEND_WOL, which reads MAC_ADDRESS.
        /// </summary>
        const uint GROUP_ID__Parameter__ = 10;
        const uint SERVER_IP__Parameter__ = 11;
        const uint CYNAP_RMS_PASSWORD__Parameter__ = 12;
        const uint MAC_ADDRESS__Parameter__ = 13;
        
        Crestron.Logos.SplusObjects.DigitalInput POWER_ON;
        Crestron.Logos.SplusObjects.DigitalInput POWER_OFF;
        Crestron.Logos.SplusObjects.DigitalInput POWER_TOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput USER_SETTINGS_POLL_TYPE;
        Crestron.Logos.SplusObjects.DigitalInput LOAD_USER_SETTINGS;
        Crestron.Logos.SplusObjects.DigitalInput CANCEL_USER_SETTINGS;
        Crestron.Logos.SplusObjects.DigitalInput SAVE_USER_SETTINGS;
        Crestron.Logos.SplusObjects.DigitalInput HIDE_FIRMWARE_UPDATE;
        Crestron.Logos.SplusObjects.DigitalInput CLOSE_ALL_WINDOWS;
        Crestron.Logos.SplusObjects.DigitalInput TAKE_SNAPSHOT;
        Crestron.Logos.SplusObjects.DigitalInput OFFICE365_SKYPE_USE_LOCAL_ACCOUNT;
        Crestron.Logos.SplusObjects.DigitalInput OFFICE365_SKYPE_DONT_USE_LOCAL_ACCOUNT;
        Crestron.Logos.SplusObjects.DigitalInput OFFICE365_SKYPE_TOGGLE_LOCAL_ACCOUNT;
        Crestron.Logos.SplusObjects.DigitalInput OFFICE365_USE_LOCAL_ACCOUNT;
        Crestron.Logos.SplusObjects.DigitalInput OFFICE365_DONT_USE_LOCAL_ACCOUNT;
        Crestron.Logos.SplusObjects.DigitalInput OFFICE365_TOGGLE_LOCAL_ACCOUNT;
        Crestron.Logos.SplusObjects.DigitalInput SHOW_SPLASH_SCREEN;
        Crestron.Logos.SplusObjects.DigitalInput PIP_ON;
        Crestron.Logos.SplusObjects.DigitalInput PIP_OFF;
        Crestron.Logos.SplusObjects.DigitalInput PIP_TOGGLE;
        Crestron.Logos.SplusObjects.StringInput SENDCOMMAND;
        Crestron.Logos.SplusObjects.AnalogInput CONNECTION;
        Crestron.Logos.SplusObjects.DigitalOutput LINK_ESTABLISHED_FB;
        Crestron.Logos.SplusObjects.DigitalOutput VALID_LOGIN;
        Crestron.Logos.SplusObjects.DigitalOutput USERDATA_SHOW_SETTINGS_FB;
        Crestron.Logos.SplusObjects.DigitalOutput USERDATA_DROPBOX_PRESENT;
        Crestron.Logos.SplusObjects.DigitalOutput USERDATA_GOOGLEDRIVE_PRESENT;
        Crestron.Logos.SplusObjects.DigitalOutput USERDATA_BOX_PRESENT;
        Crestron.Logos.SplusObjects.DigitalOutput USERDATA_JIANGUOYUN_PRESENT;
        Crestron.Logos.SplusObjects.DigitalOutput USERDATA_ONEDRIVE_PRESENT;
        Crestron.Logos.SplusObjects.DigitalOutput USERDATA_WEBDAV_PRESENT;
        Crestron.Logos.SplusObjects.DigitalOutput USERDATA_OFFICE365_PRESENT;
        Crestron.Logos.SplusObjects.DigitalOutput USERDATA_BOOKMARKS_PRESENT;
        Crestron.Logos.SplusObjects.DigitalOutput SHOW_FIRMWARE_UPDATE;
        Crestron.Logos.SplusObjects.DigitalOutput OFFICE365_SKYPE_SHOW_LOCAL_ACCOUNT_SETTING;
        Crestron.Logos.SplusObjects.DigitalOutput OFFICE365_SKYPE_USE_LOCAL_ACCOUNT_FB;
        Crestron.Logos.SplusObjects.DigitalOutput OFFICE365_SKYPE_DONT_USE_LOCAL_ACCOUNT_FB;
        Crestron.Logos.SplusObjects.DigitalOutput OFFICE365_SHOW_LOCAL_ACCOUNT_SETTING;
        Crestron.Logos.SplusObjects.DigitalOutput OFFICE365_USE_LOCAL_ACCOUNT_FB;
        Crestron.Logos.SplusObjects.DigitalOutput OFFICE365_DONT_USE_LOCAL_ACCOUNT_FB;
        Crestron.Logos.SplusObjects.DigitalOutput SHOW_PIN_CODE;
        Crestron.Logos.SplusObjects.DigitalOutput SHOW_PIN_BYOD;
        Crestron.Logos.SplusObjects.DigitalOutput POWER_ON_FB;
        Crestron.Logos.SplusObjects.DigitalOutput POWER_OFF_FB;
        Crestron.Logos.SplusObjects.DigitalOutput SPLASH_SCREEN_ENABLED;
        Crestron.Logos.SplusObjects.DigitalOutput PIP_ENABLED;
        Crestron.Logos.SplusObjects.DigitalOutput PIP_ON_FB;
        Crestron.Logos.SplusObjects.DigitalOutput PIP_OFF_FB;
        Crestron.Logos.SplusObjects.AnalogOutput LINK_STATUS;
        Crestron.Logos.SplusObjects.StringOutput ERROR;
        Crestron.Logos.SplusObjects.StringOutput DEBUG_OUT;
        Crestron.Logos.SplusObjects.StringOutput BOX_NAME;
        Crestron.Logos.SplusObjects.StringOutput PIN_CODE;
        Crestron.Logos.SplusObjects.StringOutput PIN_BYOD;
        /// <summary>
        /// UDP socket used only by SEND_WOL and RECONNECTUDP. SEND_WOL enables it, sends through it
        /// and disables it within one call, so it holds no open state between calls.
        /// </summary>
        SplusUdpSocket UDP_BROADCAST;
        UShortParameter GROUP_ID;
        StringParameter SERVER_IP;
        StringParameter CYNAP_RMS_PASSWORD;
        StringParameter MAC_ADDRESS;
        /// <summary>
        /// Scalar state shared between handlers. GNETHERNETSTATUS holds the last socket status, and
        /// GNLOGINVALID is set to 1 by a login event and reset to 0 by any socket status other than
        /// 2.
        /// </summary>
        ushort GNPROCESSINGBUFFER = 0;
        ushort GNSENDING = 0;
        ushort GNHEARTBEATCOUNTER = 0;
        ushort GNETHERNETSTATUS = 0;
        ushort GNLOGINVALID = 0;
        /// <summary>
        /// Bounded string buffers, created in LogosSplusInitialize with room for 64, 8 and 8
        /// characters. Each is refreshed from CYNAP before its value is copied to the matching
        /// serial output.
        /// </summary>
        CrestronString GSBOXNAME;
        CrestronString GSPINCODE;
        CrestronString GSPINBYOD;
        /// <summary>
        /// Cached power and firmware status. GNPOWERSTATUS feeds both power feedbacks.
        /// SHOW_FIRMWARE_UPDATE is written straight from the sender and never passes through
        /// GNFIRMWARESTATUS.
        /// </summary>
        ushort GNPOWERSTATUS = 0;
        ushort GNFIRMWARESTATUS = 0;
        ushort GNUSERDATANOTLOADED = 0;
        ushort GNUSERDATASTATUS = 0;
        /// <summary>
        /// Plain user-data presence flags, refreshed by CYNAP_USERDATA_UPDATE. They are published
        /// to the presence outputs when the status becomes 1 and when USER_SETTINGS_POLL_TYPE is
        /// released.
        /// </summary>
        ushort GNUSERDATADROPBOX = 0;
        ushort GNUSERDATAGOOGLEDRIVE = 0;
        ushort GNUSERDATABOX = 0;
        ushort GNUSERDATAJIANGUOYUN = 0;
        ushort GNUSERDATAONEDRIVE = 0;
        ushort GNUSERDATAWEBDAV = 0;
        ushort GNUSERDATABOOKMARKS = 0;
        ushort GNUSERDATAOFFICE365 = 0;
        ushort GNUSERDATAOFFICE365LOCAL = 0;
        /// <summary>
        /// INT user-data presence flags, refreshed together with the plain set. They are published
        /// to the presence outputs only while USER_SETTINGS_POLL_TYPE is pushed.
        /// GNUSERDATAOFFICE365LOCALINT also decides whether the Office 365 local-account setting is
        /// shown.
        /// </summary>
        ushort GNUSERDATADROPBOXINT = 0;
        ushort GNUSERDATAGOOGLEDRIVEINT = 0;
        ushort GNUSERDATABOXINT = 0;
        ushort GNUSERDATAJIANGUOYUNINT = 0;
        ushort GNUSERDATAONEDRIVEINT = 0;
        ushort GNUSERDATAWEBDAVINT = 0;
        ushort GNUSERDATABOOKMARKSINT = 0;
        ushort GNUSERDATAOFFICE365INT = 0;
        ushort GNUSERDATAOFFICE365LOCALINT = 0;
        /// <summary>
        /// The load and save flags are set in opposite pairs by the two edges of
        /// USER_SETTINGS_POLL_TYPE. The status handler also clears or sets GNUSERSETTINGLOAD_ACTIVE
        /// alongside the show-settings feedback.
        /// </summary>
        ushort GNUSERSETTINGLOAD_ACTIVE = 0;
        ushort GNUSERSETTINGSAVE_ACTIVE = 0;
        ushort GNUSERSETTINGTYPEINT = 0;
        ushort GNUSERDATACALLBACK = 0;
        /// <summary>
        /// Local Skype choice: 1 means use the local account and 0 means do not. Only the three
        /// Skype account inputs change it, and LOAD_USER_SETTINGS passes it to CYNAP.
        /// GNSKYPESETTINGS and GNSKYPEOFFICE365 cache the two values from the Skype accounts event.
        /// </summary>
        ushort GNSKYPELOCALSETTINGS = 0;
        ushort GNSKYPESETTINGS = 0;
        ushort GNSKYPEOFFICE365 = 0;
        ushort GNUSERDATA_OFFICE365_ACCOUNT_PRESENT = 0;
        /// <summary>
        /// Last Office 365 account state reported by CYNAP. Nonzero selects the user-account
        /// feedback, and it also decides which command OFFICE365_TOGGLE_LOCAL_ACCOUNT sends.
        /// </summary>
        ushort GNOFFICE365ACCOUNT = 0;
        ushort GNSPLASHSCREENSTATUS = 0;
        /// <summary>
        /// The single client object that every command goes through and every feedback event comes
        /// from. Event handlers compare their sender with it, so it must stay the same instance
        /// once INIT has subscribed to its events.
        /// </summary>
        ProgramMain CYNAP;
        /// <summary>
        /// Delegate for the one-shot wait started in FunctionMain. It is bound to
        /// __SPLS_TMPVAR__WAITLABEL_20___CallbackFn in LogosSplusInitialize, so it must be built
        /// before FunctionMain runs.
        /// </summary>
        WaitFunction __SPLS_TMPVAR__WAITLABEL_20___Callback;
        /// <summary>
        /// Retained-storage structure for the module. It declares no members, so nothing is kept
        /// across restarts.
        /// </summary>
        SplusNVRAM _SplusNVRAM;
        
        /// <summary>
        /// Subscribes a handler to each of CYNAP's events and then writes a banner to the trace
        /// output. It runs first in FunctionMain, so the handlers are attached before CYNAP.Init
        /// can start raising events. If INIT were called twice, each handler would be attached
        /// twice and would run twice per event.
        /// </summary>
        private void INIT (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 263;
            __context__.SourceCodeLine = 268;
            // Each subscription takes and releases the shared static lock on its own, so
            // subscriptions from several module instances never run at the same time.
            g_criticalSection.Enter();
            try { CYNAP . CustomSocketStatus  += new EventHandler(CYNAP_SSL_SOCKETSTATUS); }
            finally { g_criticalSection.Leave(); }
            ;
            __context__.SourceCodeLine = 270;
            g_criticalSection.Enter();
            try { CYNAP . EventPowerUpdate  += new EventHandler(CYNAP_POWER_UPDATE); }
            finally { g_criticalSection.Leave(); }
            ;
            __context__.SourceCodeLine = 271;
            g_criticalSection.Enter();
            try { CYNAP . EventLoginUpdate  += new EventHandler(CYNAP_LOGIN_UPDATE); }
            finally { g_criticalSection.Leave(); }
            ;
            __context__.SourceCodeLine = 272;
            g_criticalSection.Enter();
            try { CYNAP . EventUserDataStatusUpdate  += new EventHandler(CYNAP_USERDATASTATUS_UPDATE); }
            finally { g_criticalSection.Leave(); }
            ;
            __context__.SourceCodeLine = 273;
            g_criticalSection.Enter();
            try { CYNAP . EventUserDataUpdate  += new EventHandler(CYNAP_USERDATA_UPDATE); }
            finally { g_criticalSection.Leave(); }
            ;
            __context__.SourceCodeLine = 274;
            g_criticalSection.Enter();
            try { CYNAP . EventBoxnameUpdate  += new EventHandler(CYNAP_BOXNAME_UPDATE); }
            finally { g_criticalSection.Leave(); }
            ;
            __context__.SourceCodeLine = 275;
            g_criticalSection.Enter();
            try { CYNAP . EventFirmwareUpdate  += new EventHandler(CYNAP_FIRMWARE_UPDATE); }
            finally { g_criticalSection.Leave(); }
            ;
            __context__.SourceCodeLine = 276;
            g_criticalSection.Enter();
            try { CYNAP . EventPINRoomUpdate  += new EventHandler(CYNAP_PINROOM_UPDATE); }
            finally { g_criticalSection.Leave(); }
            ;
            __context__.SourceCodeLine = 277;
            g_criticalSection.Enter();
            try { CYNAP . EventPINBYODUpdate  += new EventHandler(CYNAP_PINBYOD_UPDATE); }
            finally { g_criticalSection.Leave(); }
            ;
            __context__.SourceCodeLine = 278;
            g_criticalSection.Enter();
            try { CYNAP . EventSkypAccountsUpdate  += new EventHandler(CYNAP_SKYPEACCOUNTS_UPDATE); }
            finally { g_criticalSection.Leave(); }
            ;
            __context__.SourceCodeLine = 279;
            g_criticalSection.Enter();
            try { CYNAP . EventOffice365AccountsUpdate  += new EventHandler(CYNAP_OFFICE365ACCOUNTS_UPDATE); }
            finally { g_criticalSection.Leave(); }
            ;
            __context__.SourceCodeLine = 281;
            g_criticalSection.Enter();
            try { CYNAP . EventSplashScreenUpdate  += new EventHandler(CYNAP_SPLASHSCREEN_UPDATE); }
            finally { g_criticalSection.Leave(); }
            ;
            __context__.SourceCodeLine = 282;
            g_criticalSection.Enter();
            try { CYNAP . EventPIPEnabledUpdate  += new EventHandler(CYNAP_PIP_ENABLED_UPDATE); }
            finally { g_criticalSection.Leave(); }
            ;
            __context__.SourceCodeLine = 283;
            g_criticalSection.Enter();
            try { CYNAP . EventPIPFBUpdate  += new EventHandler(CYNAP_PIP_FB_UPDATE); }
            finally { g_criticalSection.Leave(); }
            ;
            // Writes the module name and the version numbers 3.4.0 to the trace output, using
            // zero-padding-free decimal formatting.
            __context__.SourceCodeLine = 285;
            Trace( "Cynap Main Client ver. {0:d}.{1:d}.{2:d}. Lorvirio GmbH.\r\n", (ushort)( 3 ), (ushort)( 4 ), (ushort)( 0 )) ;
            
            
        }
        
    /// <summary>
    /// Resets the broadcast socket by disabling it and then enabling it again on the same broadcast
    /// destination and port that SEND_WOL uses.
    /// </summary>
    private void RECONNECTUDP (  SplusExecutionContext __context__ ) 
        { 
        
        __context__.SourceCodeLine = 301;
        __context__.SourceCodeLine = 305;
        // Disabling first means the enable call that follows starts from a closed socket, whether
        // or not the socket was already open.
        Functions.SocketUDP_Disable ( UDP_BROADCAST ) ; 
        __context__.SourceCodeLine = 306;
        // The socket is enabled toward the limited-broadcast destination, so anything sent reaches
        // every host on the local segment.
        Functions.SocketUDP_Enable ( UDP_BROADCAST , "255.255.255.255", (ushort)( 50913 )) ; 
        
        }
        
    /// <summary>
    /// Builds a packet from the MAC_ADDRESS parameter, sends it as a broadcast and closes the
    /// socket again, all in one call. POWER_ON runs it just before sendPowerOn, and it needs no
    /// CYNAP link to reach the network.
    /// </summary>
    private void SEND_WOL (  SplusExecutionContext __context__ ) 
        { 
        short nStatus = 0;
        
        short usBytesSent = 0;
        
        // The local buffer holds up to 256 characters, matching the socket's buffer size set in
        // LogosSplusInitialize.
        CrestronString MAGICPACKET;
        MAGICPACKET  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 256, this );
        
        
        __context__.SourceCodeLine = 326;
        __context__.SourceCodeLine = 329;
        ; 
        __context__.SourceCodeLine = 334;
        // The packet is a fixed six-character prefix followed by the MAC_ADDRESS parameter
        // repeated sixteen times. For example, a 6-character parameter value gives 6 + 16 × 6 =
        // 102 characters, which fits in the 256-character buffer.
        MakeString ( MAGICPACKET , "ÿÿÿÿÿÿ{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}{10}{11}{12}{13}{14}{15}", MAC_ADDRESS , MAC_ADDRESS , MAC_ADDRESS , MAC_ADDRESS , MAC_ADDRESS , MAC_ADDRESS , MAC_ADDRESS , MAC_ADDRESS , MAC_ADDRESS , MAC_ADDRESS , MAC_ADDRESS , MAC_ADDRESS , MAC_ADDRESS , MAC_ADDRESS , MAC_ADDRESS , MAC_ADDRESS ) ; 
        __context__.SourceCodeLine = 336;
        // The enable result goes into nStatus, and a value of 0 is treated as success by the test
        // that follows.
        nStatus = (short) Functions.SocketUDP_Enable( UDP_BROADCAST, "255.255.255.255" , (ushort)( 50913 ) ) ; 
        __context__.SourceCodeLine = 338;
        // A packet is sent only when the socket opened. Otherwise usBytesSent keeps its initial 0
        // and nothing goes out on the network.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( nStatus == 0 ))  ) ) 
            {
            __context__.SourceCodeLine = 338;
            usBytesSent = (short) Functions.SocketSend( UDP_BROADCAST, MAGICPACKET ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 341;
            ; 
            }
        
        // Both branches of this check are empty, so the send result does not change what happens
        // next.
        __context__.SourceCodeLine = 346;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( usBytesSent >= 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 348;
            ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 354;
            ; 
            }
        
        // The socket is disabled whether or not the enable and send succeeded, so each call to
        // SEND_WOL leaves it closed.
        __context__.SourceCodeLine = 363;
        Functions.SocketUDP_Disable ( UDP_BROADCAST ) ; 
        
        }
        
    /// <summary>
    /// Passes a packet to CYNAP at the back of its outgoing queue, so it goes out after everything
    /// already queued. The CrestronString is converted to a plain string first.
    /// </summary>
    private void SENDDATA (  SplusExecutionContext __context__, CrestronString SPACKET ) 
        { 
        __context__.SourceCodeLine = 377;
        CYNAP . addToEndOfQueue ( SPACKET . ToString() ) ; 
        
        }
        
    /// <summary>
    /// Passes a packet to CYNAP at the front of its outgoing queue, so it goes out ahead of
    /// anything already waiting. SENDCOMMAND uses this path.
    /// </summary>
    private void SENDDATANOW (  SplusExecutionContext __context__, CrestronString SPACKET ) 
        { 
        __context__.SourceCodeLine = 389;
        CYNAP . addToFrontOfQueue ( SPACKET . ToString() ) ; 
        
        }
        
    /// <summary>
    /// Handles CYNAP's socket status event by copying the status to LINK_STATUS and deriving the
    /// link and login feedback from it. Like every CYNAP_* handler, it has try/finally but no
    /// catch, so an exception escapes to whatever raised the event.
    /// </summary>
    public void CYNAP_SSL_SOCKETSTATUS ( Object __sender__, EventArgs E )
        {
        // The sender is cast straight to ProgramMain, so a sender of any other type throws
        // InvalidCastException before the try block is entered.
        ProgramMain __d__ = (ProgramMain)__sender__;
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 411;
            ; 
            __context__.SourceCodeLine = 415;
            // Only events from this module's own CYNAP instance are handled. A different
            // ProgramMain that happened to raise the event would fall into the empty else branch
            // and be ignored.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __d__ == CYNAP ))  ) ) 
                { 
                __context__.SourceCodeLine = 417;
                // SocketGetStatus is read when the handler runs rather than taken from the event
                // arguments, so a status that changes between the event and the read is reported
                // as its newer value.
                GNETHERNETSTATUS = (ushort) ( CYNAP.SocketGetStatus ) ; 
                __context__.SourceCodeLine = 419;
                ; 
                __context__.SourceCodeLine = 423;
                LINK_STATUS  .Value = (ushort) ( (ushort)( GNETHERNETSTATUS ) ) ; 
                __context__.SourceCodeLine = 425;
                // Only status 2 raises LINK_ESTABLISHED_FB. Any other value, for example 5, sets
                // LINK_STATUS to 5, clears LINK_ESTABLISHED_FB and clears VALID_LOGIN. A lost link
                // therefore always ends a valid login until the next login event.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GNETHERNETSTATUS == 2 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 425;
                    LINK_ESTABLISHED_FB  .Value = (ushort) ( 1 ) ; 
                    }
                
                else 
                    { 
                    // The login flag is cleared before the link flag, so VALID_LOGIN drops no
                    // later than LINK_ESTABLISHED_FB does.
                    __context__.SourceCodeLine = 428;
                    GNLOGINVALID = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 429;
                    VALID_LOGIN  .Value = (ushort) ( GNLOGINVALID ) ; 
                    __context__.SourceCodeLine = 430;
                    LINK_ESTABLISHED_FB  .Value = (ushort) ( 0 ) ; 
                    } 
                
                }
            
            else 
                { 
                __context__.SourceCodeLine = 435;
                ; 
                } 
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        
    /// <summary>
    /// Handles CYNAP's power event by mirroring its power status into a pair of opposite feedbacks.
    /// </summary>
    public void CYNAP_POWER_UPDATE ( Object __sender__, EventArgs E )
        {
        ProgramMain __d__ = (ProgramMain)__sender__;
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 457;
            ; 
            __context__.SourceCodeLine = 461;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __d__ == CYNAP ))  ) ) 
                { 
                __context__.SourceCodeLine = 464;
                // The status is cached in GNPOWERSTATUS before the outputs are written, so both
                // outputs come from the same reading.
                GNPOWERSTATUS = (ushort) ( __d__.gnPowerStatus ) ; 
                __context__.SourceCodeLine = 466;
                ; 
                __context__.SourceCodeLine = 470;
                POWER_ON_FB  .Value = (ushort) ( GNPOWERSTATUS ) ; 
                __context__.SourceCodeLine = 471;
                // Functions.Not gives 1 for a status of 0 and 0 for any nonzero status. A status
                // of 1 therefore gives ON 1 / OFF 0, and a status of 0 gives ON 0 / OFF 1.
                POWER_OFF_FB  .Value = (ushort) ( Functions.Not( GNPOWERSTATUS ) ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 475;
                ; 
                } 
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        
    /// <summary>
    /// Handles CYNAP's login event. Every event from CYNAP sets VALID_LOGIN to 1 without looking at
    /// any login field. Only a socket status other than 2 clears it again.
    /// </summary>
    public void CYNAP_LOGIN_UPDATE ( Object __sender__, EventArgs E )
        {
        ProgramMain __d__ = (ProgramMain)__sender__;
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 494;
            ; 
            __context__.SourceCodeLine = 498;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __d__ == CYNAP ))  ) ) 
                { 
                __context__.SourceCodeLine = 500;
                // The login is held in GNLOGINVALID as well as written to the output, so the
                // socket handler can clear both together.
                GNLOGINVALID = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 501;
                VALID_LOGIN  .Value = (ushort) ( GNLOGINVALID ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 505;
                ; 
                } 
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        
    /// <summary>
    /// Handles CYNAP's user-data status event by choosing whether the settings view feedback is
    /// shown and, when it is shown, publishing the plain presence flags.
    /// </summary>
    public void CYNAP_USERDATASTATUS_UPDATE ( Object __sender__, EventArgs E )
        {
        ProgramMain __d__ = (ProgramMain)__sender__;
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 525;
            ; 
            __context__.SourceCodeLine = 529;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __d__ == CYNAP ))  ) ) 
                { 
                __context__.SourceCodeLine = 532;
                GNUSERDATASTATUS = (ushort) ( __d__.gnUserDataStatus ) ; 
                __context__.SourceCodeLine = 534;
                // When gnvMeetingDisplayCalander is 1, the settings view is hidden whatever the
                // status value is, and the switch below is skipped entirely.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __d__ . gnvMeetingDisplayCalander == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 534;
                    USERDATA_SHOW_SETTINGS_FB  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 534;
                    GNUSERSETTINGLOAD_ACTIVE = (ushort) ( 0 ) ; 
                    }
                
                else 
                    { 
                    __context__.SourceCodeLine = 537;
                    // Status 1 shows the settings. Statuses 0, 2 and any other value hide them.
                    // Status 3 hides them only when GNUSERDATANOTLOADED is 0.
                    switch ( GNUSERDATASTATUS )
                        { 
                        case (0 ) : 
                            { 
                            __context__.SourceCodeLine = 539;
                            USERDATA_SHOW_SETTINGS_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 539;
                            GNUSERSETTINGLOAD_ACTIVE = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 539;
                            break ; 
                            } 
                        
                        // Shows the settings and publishes the plain presence flags as they were
                        // cached by the last user-data event, so that event must have arrived
                        // first for the outputs to be current.
                        case (1 ) : 
                            { 
                            __context__.SourceCodeLine = 542;
                            USERDATA_SHOW_SETTINGS_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 543;
                            GNUSERSETTINGLOAD_ACTIVE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 545;
                            // This path always publishes the plain set. While
                            // USER_SETTINGS_POLL_TYPE is held, its push handler has already shown
                            // the INT set, and this overwrites it.
                            USERDATA_DROPBOX_PRESENT  .Value = (ushort) ( GNUSERDATADROPBOX ) ; 
                            __context__.SourceCodeLine = 546;
                            USERDATA_GOOGLEDRIVE_PRESENT  .Value = (ushort) ( GNUSERDATAGOOGLEDRIVE ) ; 
                            __context__.SourceCodeLine = 547;
                            USERDATA_BOX_PRESENT  .Value = (ushort) ( GNUSERDATABOX ) ; 
                            __context__.SourceCodeLine = 548;
                            USERDATA_JIANGUOYUN_PRESENT  .Value = (ushort) ( GNUSERDATAJIANGUOYUN ) ; 
                            __context__.SourceCodeLine = 549;
                            USERDATA_ONEDRIVE_PRESENT  .Value = (ushort) ( GNUSERDATAONEDRIVE ) ; 
                            __context__.SourceCodeLine = 550;
                            USERDATA_WEBDAV_PRESENT  .Value = (ushort) ( GNUSERDATAWEBDAV ) ; 
                            __context__.SourceCodeLine = 551;
                            USERDATA_OFFICE365_PRESENT  .Value = (ushort) ( GNUSERDATAOFFICE365 ) ; 
                            __context__.SourceCodeLine = 552;
                            USERDATA_BOOKMARKS_PRESENT  .Value = (ushort) ( GNUSERDATABOOKMARKS ) ; 
                            __context__.SourceCodeLine = 554;
                            // The local-account setting needs the plain Office 365 flag and the
                            // INT local flag both above 0. For example, 1 and 0 gives 0, while 1
                            // and 1 gives 1. CYNAP_USERDATA_UPDATE applies the same rule while the
                            // settings are shown.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GNUSERDATAOFFICE365 > 0 ))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt ( GNUSERDATAOFFICE365LOCALINT > 0 ))  )) ))  ) 
                                {
                                __context__.SourceCodeLine = 554;
                                OFFICE365_SHOW_LOCAL_ACCOUNT_SETTING  .Value = (ushort) ( 1 ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 555;
                                OFFICE365_SHOW_LOCAL_ACCOUNT_SETTING  .Value = (ushort) ( 0 ) ; 
                                }
                            
                            __context__.SourceCodeLine = 557;
                            break ; 
                            } 
                        
                        // Status 2 hides the settings view and marks loading as inactive, the same
                        // result as status 0 and the default case.
                        case (2 ) : 
                            { 
                            __context__.SourceCodeLine = 559;
                            USERDATA_SHOW_SETTINGS_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 559;
                            GNUSERSETTINGLOAD_ACTIVE = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 559;
                            break ; 
                            } 
                        
                        // For status 3, a nonzero GNUSERDATANOTLOADED leaves the outputs as they
                        // are. In the code shown, that field is only ever set to 0, by
                        // LOAD_USER_SETTINGS and CANCEL_USER_SETTINGS.
                        case (3 ) : 
                            { 
                            __context__.SourceCodeLine = 562;
                            // This break leaves the switch, not the handler, so nothing else in
                            // the status branch runs.
                            if ( Functions.TestForTrue  ( ( GNUSERDATANOTLOADED)  ) ) 
                                {
                                __context__.SourceCodeLine = 562;
                                break ; 
                                }
                            
                            __context__.SourceCodeLine = 563;
                            USERDATA_SHOW_SETTINGS_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 563;
                            GNUSERSETTINGLOAD_ACTIVE = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 563;
                            break ; 
                            } 
                        
                        // Any status value not listed above hides the settings, so values outside
                        // 0–3 behave like 0.
                        default : 
                            { 
                            __context__.SourceCodeLine = 565;
                            USERDATA_SHOW_SETTINGS_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 565;
                            GNUSERSETTINGLOAD_ACTIVE = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 565;
                            break ; 
                            } 
                        
                        } 
                    
                    } 
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 571;
                ; 
                } 
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        
    /// <summary>
    /// Handles CYNAP's user-data event by caching both presence sets, nine plain and nine INT, and
    /// then recomputing only the Office 365 local-account setting. The presence outputs themselves
    /// are not written here.
    /// </summary>
    public void CYNAP_USERDATA_UPDATE ( Object __sender__, EventArgs E )
        {
        ProgramMain __d__ = (ProgramMain)__sender__;
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 591;
            ; 
            __context__.SourceCodeLine = 595;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __d__ == CYNAP ))  ) ) 
                { 
                __context__.SourceCodeLine = 597;
                ; 
                __context__.SourceCodeLine = 601;
                // The plain set is copied first, then the INT set. Each value is narrowed to
                // ushort by the cast.
                GNUSERDATADROPBOX = (ushort) ( __d__.gnUserDataDropbox ) ; 
                __context__.SourceCodeLine = 602;
                GNUSERDATAGOOGLEDRIVE = (ushort) ( __d__.gnUserDataGoogleDrive ) ; 
                __context__.SourceCodeLine = 603;
                GNUSERDATABOX = (ushort) ( __d__.gnUserDataBox ) ; 
                __context__.SourceCodeLine = 604;
                GNUSERDATAJIANGUOYUN = (ushort) ( __d__.gnUserDataJianguoyun ) ; 
                __context__.SourceCodeLine = 605;
                GNUSERDATAONEDRIVE = (ushort) ( __d__.gnUserDataOneDrive ) ; 
                __context__.SourceCodeLine = 606;
                GNUSERDATAWEBDAV = (ushort) ( __d__.gnUserDataWebDAV ) ; 
                __context__.SourceCodeLine = 607;
                GNUSERDATAOFFICE365 = (ushort) ( __d__.gnUserDataOffice365 ) ; 
                __context__.SourceCodeLine = 608;
                GNUSERDATAOFFICE365LOCAL = (ushort) ( __d__.gnUserDataOffice365Local ) ; 
                __context__.SourceCodeLine = 609;
                GNUSERDATABOOKMARKS = (ushort) ( __d__.gnUserDataBookmarks ) ; 
                __context__.SourceCodeLine = 611;
                // The INT set feeds the presence outputs only while USER_SETTINGS_POLL_TYPE is
                // pushed, and each push reads these cached values.
                GNUSERDATADROPBOXINT = (ushort) ( __d__.gnUserDataDropboxINT ) ; 
                __context__.SourceCodeLine = 612;
                GNUSERDATAGOOGLEDRIVEINT = (ushort) ( __d__.gnUserDataGoogleDriveINT ) ; 
                __context__.SourceCodeLine = 613;
                GNUSERDATABOXINT = (ushort) ( __d__.gnUserDataBoxINT ) ; 
                __context__.SourceCodeLine = 614;
                GNUSERDATAJIANGUOYUNINT = (ushort) ( __d__.gnUserDataJianguoyunINT ) ; 
                __context__.SourceCodeLine = 615;
                GNUSERDATAONEDRIVEINT = (ushort) ( __d__.gnUserDataOneDriveINT ) ; 
                __context__.SourceCodeLine = 616;
                GNUSERDATAWEBDAVINT = (ushort) ( __d__.gnUserDataWebDAVINT ) ; 
                __context__.SourceCodeLine = 617;
                GNUSERDATAOFFICE365INT = (ushort) ( __d__.gnUserDataOffice365INT ) ; 
                __context__.SourceCodeLine = 618;
                GNUSERDATAOFFICE365LOCALINT = (ushort) ( __d__.gnUserDataOffice365LocalINT ) ; 
                __context__.SourceCodeLine = 619;
                GNUSERDATABOOKMARKSINT = (ushort) ( __d__.gnUserDataBookmarksINT ) ; 
                // Uses the current value of the settings-view output to pick between two rules for
                // showing the local-account setting.
                __context__.SourceCodeLine = 621;
                if ( Functions.TestForTrue  ( ( USERDATA_SHOW_SETTINGS_FB  .Value)  ) ) 
                    { 
                    __context__.SourceCodeLine = 623;
                    // While the settings are shown, both the plain Office 365 flag and the INT
                    // local flag must be above 0, matching status case 1. Example: OFFICE365 = 0
                    // and LOCALINT = 1 gives 0 here.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GNUSERDATAOFFICE365 > 0 ))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt ( GNUSERDATAOFFICE365LOCALINT > 0 ))  )) ))  ) 
                        {
                        __context__.SourceCodeLine = 623;
                        OFFICE365_SHOW_LOCAL_ACCOUNT_SETTING  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 624;
                        OFFICE365_SHOW_LOCAL_ACCOUNT_SETTING  .Value = (ushort) ( 0 ) ; 
                        }
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 628;
                    // While the settings are hidden, only the INT local flag counts. Example:
                    // OFFICE365 = 0 and LOCALINT = 1 gives 1 here, the opposite of the shown case.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GNUSERDATAOFFICE365LOCALINT > 0 ))  ) ) 
                        {
                        __context__.SourceCodeLine = 628;
                        OFFICE365_SHOW_LOCAL_ACCOUNT_SETTING  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 629;
                        OFFICE365_SHOW_LOCAL_ACCOUNT_SETTING  .Value = (ushort) ( 0 ) ; 
                        }
                    
                    } 
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 634;
                ; 
                } 
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        
    /// <summary>
    /// Handles CYNAP's firmware event by copying its firmware status straight to
    /// SHOW_FIRMWARE_UPDATE. HIDE_FIRMWARE_UPDATE only sends a request, so the output drops only
    /// when CYNAP reports a new status.
    /// </summary>
    public void CYNAP_FIRMWARE_UPDATE ( Object __sender__, EventArgs E )
        {
        ProgramMain __d__ = (ProgramMain)__sender__;
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 654;
            ; 
            __context__.SourceCodeLine = 658;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __d__ == CYNAP ))  ) ) 
                { 
                __context__.SourceCodeLine = 660;
                // The value is passed through unchanged, so any nonzero status drives the output.
                SHOW_FIRMWARE_UPDATE  .Value = (ushort) ( __d__.gnFirmwareStatus ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 664;
                ; 
                } 
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        
    /// <summary>
    /// Handles CYNAP's box name event by copying the name into the 64-character buffer and then to
    /// BOX_NAME.
    /// </summary>
    public void CYNAP_BOXNAME_UPDATE ( Object __sender__, EventArgs E )
        {
        ProgramMain __d__ = (ProgramMain)__sender__;
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 684;
            ; 
            __context__.SourceCodeLine = 688;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __d__ == CYNAP ))  ) ) 
                { 
                __context__.SourceCodeLine = 690;
                // The value is copied into GSBOXNAME before BOX_NAME is updated, so the output is
                // fed from the bounded module buffer rather than straight from the sender.
                GSBOXNAME  .UpdateValue ( __d__ . gsBoxname  ) ; 
                __context__.SourceCodeLine = 691;
                BOX_NAME  .UpdateValue ( GSBOXNAME  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 695;
                ; 
                } 
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        
    /// <summary>
    /// Handles CYNAP's room PIN event by updating the show flag and the PIN text.
    /// </summary>
    public void CYNAP_PINROOM_UPDATE ( Object __sender__, EventArgs E )
        {
        ProgramMain __d__ = (ProgramMain)__sender__;
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 715;
            ; 
            __context__.SourceCodeLine = 719;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __d__ == CYNAP ))  ) ) 
                { 
                __context__.SourceCodeLine = 721;
                // SHOW_PIN_CODE is written only when its value differs from gnShowPINRoom, so a
                // repeated event does not write the same value again.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (SHOW_PIN_CODE  .Value != __d__.gnShowPINRoom) )  ) ) 
                    {
                    __context__.SourceCodeLine = 721;
                    SHOW_PIN_CODE  .Value = (ushort) ( __d__.gnShowPINRoom ) ; 
                    }
                
                __context__.SourceCodeLine = 723;
                // The PIN goes through the 8-character GSPINCODE buffer before it reaches
                // PIN_CODE. The text is updated even when the show flag did not change.
                GSPINCODE  .UpdateValue ( __d__ . gsPINRoom  ) ; 
                __context__.SourceCodeLine = 724;
                PIN_CODE  .UpdateValue ( GSPINCODE  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 728;
                ; 
                } 
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        
    /// <summary>
    /// Handles CYNAP's BYOD PIN event. Unlike the room PIN handler, it writes the show flag on
    /// every event, and the PIN text passes through the 8-character GSPINBYOD buffer.
    /// </summary>
    public void CYNAP_PINBYOD_UPDATE ( Object __sender__, EventArgs E )
        {
        ProgramMain __d__ = (ProgramMain)__sender__;
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 747;
            ; 
            __context__.SourceCodeLine = 751;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __d__ == CYNAP ))  ) ) 
                { 
                __context__.SourceCodeLine = 753;
                // Written unconditionally, so a repeated event writes the same value to
                // SHOW_PIN_BYOD again.
                SHOW_PIN_BYOD  .Value = (ushort) ( __d__.gnShowPINBYOD ) ; 
                __context__.SourceCodeLine = 754;
                GSPINBYOD  .UpdateValue ( __d__ . gsPINBYOD  ) ; 
                __context__.SourceCodeLine = 755;
                PIN_BYOD  .UpdateValue ( GSPINBYOD  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 759;
                ; 
                } 
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        
    /// <summary>
    /// Handles CYNAP's Skype accounts event by caching both values and deciding whether the Skype
    /// local-account setting is shown.
    /// </summary>
    public void CYNAP_SKYPEACCOUNTS_UPDATE ( Object __sender__, EventArgs E )
        {
        ProgramMain __d__ = (ProgramMain)__sender__;
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 779;
            ; 
            __context__.SourceCodeLine = 783;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __d__ == CYNAP ))  ) ) 
                { 
                __context__.SourceCodeLine = 785;
                // Both values are cached before the test, so the test reads the values from this
                // same event.
                GNSKYPESETTINGS = (ushort) ( __d__.gnSkypeSettings ) ; 
                __context__.SourceCodeLine = 786;
                GNSKYPEOFFICE365 = (ushort) ( __d__.gnSkypeOffice365 ) ; 
                __context__.SourceCodeLine = 788;
                // The setting is shown only when both values are above 0. For example, 1 and 0
                // hides it, while 2 and 1 shows it.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GNSKYPESETTINGS > 0 ))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt ( GNSKYPEOFFICE365 > 0 ))  )) ))  ) 
                    {
                    __context__.SourceCodeLine = 788;
                    OFFICE365_SKYPE_SHOW_LOCAL_ACCOUNT_SETTING  .Value = (ushort) ( 1 ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 789;
                    OFFICE365_SKYPE_SHOW_LOCAL_ACCOUNT_SETTING  .Value = (ushort) ( 0 ) ; 
                    }
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 793;
                ; 
                } 
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        
    /// <summary>
    /// Handles CYNAP's Office 365 account event by caching the state and setting one of the two
    /// opposite feedbacks.
    /// </summary>
    public void CYNAP_OFFICE365ACCOUNTS_UPDATE ( Object __sender__, EventArgs E )
        {
        ProgramMain __d__ = (ProgramMain)__sender__;
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 812;
            ; 
            __context__.SourceCodeLine = 816;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __d__ == CYNAP ))  ) ) 
                { 
                __context__.SourceCodeLine = 818;
                // The cached state also decides which command OFFICE365_TOGGLE_LOCAL_ACCOUNT
                // sends.
                GNOFFICE365ACCOUNT = (ushort) ( __d__.gnOffice365AccountState ) ; 
                __context__.SourceCodeLine = 820;
                // A nonzero state sets USE_LOCAL 0 / DONT_USE_LOCAL 1, and zero sets the reverse.
                // Exactly one of the two feedbacks is high after each event.
                if ( Functions.TestForTrue  ( ( GNOFFICE365ACCOUNT)  ) ) 
                    { 
                    __context__.SourceCodeLine = 822;
                    OFFICE365_USE_LOCAL_ACCOUNT_FB  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 823;
                    OFFICE365_DONT_USE_LOCAL_ACCOUNT_FB  .Value = (ushort) ( 1 ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 827;
                    OFFICE365_USE_LOCAL_ACCOUNT_FB  .Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 828;
                    OFFICE365_DONT_USE_LOCAL_ACCOUNT_FB  .Value = (ushort) ( 0 ) ; 
                    } 
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 833;
                ; 
                } 
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        
    /// <summary>
    /// Handles CYNAP's splash screen event by caching the status and mirroring it to
    /// SPLASH_SCREEN_ENABLED. SHOW_SPLASH_SCREEN only sends a request, and this event is what
    /// updates the feedback.
    /// </summary>
    public void CYNAP_SPLASHSCREEN_UPDATE ( Object __sender__, EventArgs E )
        {
        ProgramMain __d__ = (ProgramMain)__sender__;
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 852;
            ; 
            __context__.SourceCodeLine = 856;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __d__ == CYNAP ))  ) ) 
                { 
                __context__.SourceCodeLine = 858;
                // The status is stored in GNSPLASHSCREENSTATUS first, so the output and the field
                // match after the handler runs.
                GNSPLASHSCREENSTATUS = (ushort) ( __d__.gnSplashScreenStatus ) ; 
                __context__.SourceCodeLine = 859;
                SPLASH_SCREEN_ENABLED  .Value = (ushort) ( GNSPLASHSCREENSTATUS ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 863;
                ; 
                } 
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        
    /// <summary>
    /// Handles CYNAP's PiP-enabled event by passing gnPiPEnabled straight to PIP_ENABLED without
    /// caching it.
    /// </summary>
    public void CYNAP_PIP_ENABLED_UPDATE ( Object __sender__, EventArgs E )
        {
        ProgramMain __d__ = (ProgramMain)__sender__;
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 881;
            ; 
            __context__.SourceCodeLine = 885;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __d__ == CYNAP ))  ) ) 
                { 
                __context__.SourceCodeLine = 887;
                // The double cast only narrows the value to ushort. Any nonzero value drives the
                // output.
                PIP_ENABLED  .Value = (ushort) ( (ushort)( __d__.gnPiPEnabled ) ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 891;
                ; 
                } 
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        
    /// <summary>
    /// Handles CYNAP's PiP feedback event. ON and OFF are copied separately from the sender, not
    /// derived from each other, so both can be high or both low if CYNAP reports them that way.
    /// </summary>
    public void CYNAP_PIP_FB_UPDATE ( Object __sender__, EventArgs E )
        {
        ProgramMain __d__ = (ProgramMain)__sender__;
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 909;
            ; 
            __context__.SourceCodeLine = 913;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __d__ == CYNAP ))  ) ) 
                { 
                __context__.SourceCodeLine = 915;
                // PiP commands from the PIP_* inputs change these outputs only after CYNAP raises
                // this event.
                PIP_ON_FB  .Value = (ushort) ( (ushort)( __d__.gnPiPOnFB ) ) ; 
                __context__.SourceCodeLine = 916;
                PIP_OFF_FB  .Value = (ushort) ( (ushort)( __d__.gnPiPOffFB ) ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 920;
                ; 
                } 
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        
    /// <summary>
    /// Handles each change on SENDCOMMAND by queuing the new string at the front of CYNAP's queue.
    /// Exceptions are passed to ObjectCatchHandler instead of leaving the handler.
    /// </summary>
    object SENDCOMMAND_OnChange_0 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eInfo__ );
            __context__.SourceCodeLine = 943;
            
            __context__.SourceCodeLine = 947;
            // Using SENDDATANOW means a raw command goes out before any packets CYNAP has already
            // queued. If several commands are queued this way, the newest one is placed ahead of
            // the earlier ones.
            SENDDATANOW (  __context__ , SENDCOMMAND ) ; 
            
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Sends CYNAP's hide-firmware request. SHOW_FIRMWARE_UPDATE changes only when CYNAP next
    /// raises its firmware event.
    /// </summary>
    object HIDE_FIRMWARE_UPDATE_OnPush_1 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eInfo__ );
            __context__.SourceCodeLine = 961;
            CYNAP . sendHideFirmware ( ) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Switches the presence outputs to the INT set while the input is held, and flips the load and
    /// save flags to save.
    /// </summary>
    object USER_SETTINGS_POLL_TYPE_OnPush_2 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eInfo__ );
            __context__.SourceCodeLine = 965;
            // Save becomes active and load inactive. The release handler restores the opposite
            // pair.
            GNUSERSETTINGLOAD_ACTIVE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 966;
            GNUSERSETTINGSAVE_ACTIVE = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 968;
            // Publishes the INT values cached by the last user-data event. If no such event has
            // arrived yet, every output is 0.
            USERDATA_DROPBOX_PRESENT  .Value = (ushort) ( GNUSERDATADROPBOXINT ) ; 
            __context__.SourceCodeLine = 969;
            USERDATA_GOOGLEDRIVE_PRESENT  .Value = (ushort) ( GNUSERDATAGOOGLEDRIVEINT ) ; 
            __context__.SourceCodeLine = 970;
            USERDATA_BOX_PRESENT  .Value = (ushort) ( GNUSERDATABOXINT ) ; 
            __context__.SourceCodeLine = 971;
            USERDATA_JIANGUOYUN_PRESENT  .Value = (ushort) ( GNUSERDATAJIANGUOYUNINT ) ; 
            __context__.SourceCodeLine = 972;
            USERDATA_ONEDRIVE_PRESENT  .Value = (ushort) ( GNUSERDATAONEDRIVEINT ) ; 
            __context__.SourceCodeLine = 973;
            USERDATA_WEBDAV_PRESENT  .Value = (ushort) ( GNUSERDATAWEBDAVINT ) ; 
            __context__.SourceCodeLine = 974;
            USERDATA_OFFICE365_PRESENT  .Value = (ushort) ( GNUSERDATAOFFICE365INT ) ; 
            __context__.SourceCodeLine = 975;
            USERDATA_BOOKMARKS_PRESENT  .Value = (ushort) ( GNUSERDATABOOKMARKSINT ) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
        }
        
    /// <summary>
    /// On release, restores the plain presence set and the load-active state. This means a push
    /// followed by a release always ends by showing the plain flags.
    /// </summary>
    object USER_SETTINGS_POLL_TYPE_OnRelease_3 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eInfo__ );
            __context__.SourceCodeLine = 979;
            // Load becomes active again and save inactive, mirroring the push handler.
            GNUSERSETTINGLOAD_ACTIVE = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 980;
            GNUSERSETTINGSAVE_ACTIVE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 982;
            USERDATA_DROPBOX_PRESENT  .Value = (ushort) ( GNUSERDATADROPBOX ) ; 
            __context__.SourceCodeLine = 983;
            USERDATA_GOOGLEDRIVE_PRESENT  .Value = (ushort) ( GNUSERDATAGOOGLEDRIVE ) ; 
            __context__.SourceCodeLine = 984;
            USERDATA_BOX_PRESENT  .Value = (ushort) ( GNUSERDATABOX ) ; 
            __context__.SourceCodeLine = 985;
            USERDATA_JIANGUOYUN_PRESENT  .Value = (ushort) ( GNUSERDATAJIANGUOYUN ) ; 
            __context__.SourceCodeLine = 986;
            USERDATA_ONEDRIVE_PRESENT  .Value = (ushort) ( GNUSERDATAONEDRIVE ) ; 
            __context__.SourceCodeLine = 987;
            USERDATA_WEBDAV_PRESENT  .Value = (ushort) ( GNUSERDATAWEBDAV ) ; 
            __context__.SourceCodeLine = 988;
            USERDATA_OFFICE365_PRESENT  .Value = (ushort) ( GNUSERDATAOFFICE365 ) ; 
            __context__.SourceCodeLine = 989;
            USERDATA_BOOKMARKS_PRESENT  .Value = (ushort) ( GNUSERDATABOOKMARKS ) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Sends the user-settings load request to CYNAP together with the local Skype choice, then
    /// clears the not-loaded flag and hides the settings view.
    /// </summary>
    object LOAD_USER_SETTINGS_OnPush_4 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eInfo__ );
            __context__.SourceCodeLine = 1005;
            // The short cast passes the Skype choice as 0 or 1, whatever the three Skype account
            // inputs last set it to.
            CYNAP . sendUserSettingsLoad ( (short)( GNSKYPELOCALSETTINGS )) ; 
            __context__.SourceCodeLine = 1006;
            // Clearing this flag lets a later status 3 hide the settings view instead of being
            // skipped.
            GNUSERDATANOTLOADED = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 1007;
            USERDATA_SHOW_SETTINGS_FB  .Value = (ushort) ( 0 ) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Sends the cancel request to CYNAP and then hides the settings view and clears the not-loaded
    /// flag, the same local effect as a load.
    /// </summary>
    object CANCEL_USER_SETTINGS_OnPush_5 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eInfo__ );
            __context__.SourceCodeLine = 1022;
            // The request is sent before the local outputs change. An exception from CYNAP
            // therefore skips the local steps and goes to ObjectCatchHandler.
            CYNAP . sendUserSettingsCancel ( ) ; 
            __context__.SourceCodeLine = 1023;
            GNUSERDATANOTLOADED = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 1024;
            USERDATA_SHOW_SETTINGS_FB  .Value = (ushort) ( 0 ) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Sends only the save request. The settings view feedback stays as it is until CYNAP reports a
    /// new user-data status.
    /// </summary>
    object SAVE_USER_SETTINGS_OnPush_6 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eInfo__ );
            __context__.SourceCodeLine = 1037;
            // No local state changes here, so the outputs stay unchanged until CYNAP's events
            // report the result.
            CYNAP . sendUserSettingsSave ( ) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Powers on in two steps: first a SEND_WOL broadcast, then CYNAP's power-on command.
    /// </summary>
    object POWER_ON_OnPush_7 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eInfo__ );
            __context__.SourceCodeLine = 1053;
            // The broadcast goes out before the command, and it does not depend on the CYNAP link.
            SEND_WOL (  __context__  ) ; 
            __context__.SourceCodeLine = 1054;
            // This runs after SEND_WOL returns, so the socket is already disabled again when the
            // command is queued.
            CYNAP . sendPowerOn ( ) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Sends CYNAP's power-off command. Unlike power-on, it sends no broadcast first. The power
    /// feedbacks change only when CYNAP raises its power event.
    /// </summary>
    object POWER_OFF_OnPush_8 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eInfo__ );
            __context__.SourceCodeLine = 1067;
            CYNAP . sendPowerOff ( ) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Sends CYNAP's power toggle. This module does not choose the direction, so it does not read
    /// GNPOWERSTATUS.
    /// </summary>
    object POWER_TOGGLE_OnPush_9 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eInfo__ );
            __context__.SourceCodeLine = 1080;
            CYNAP . sendPowerToggle ( ) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Sends CYNAP's close-windows command. It changes no local state.
    /// </summary>
    object CLOSE_ALL_WINDOWS_OnPush_10 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eInfo__ );
            __context__.SourceCodeLine = 1094;
            CYNAP . sendCloseWindows ( ) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Sends CYNAP's snapshot command. It changes no local state.
    /// </summary>
    object TAKE_SNAPSHOT_OnPush_11 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eInfo__ );
            __context__.SourceCodeLine = 1108;
            CYNAP . sendTakeSnapshot ( ) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Chooses the local Skype account on this side only. Nothing is sent until LOAD_USER_SETTINGS
    /// passes GNSKYPELOCALSETTINGS to CYNAP, and the two feedbacks change at once.
    /// </summary>
    object OFFICE365_SKYPE_USE_LOCAL_ACCOUNT_OnPush_12 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eInfo__ );
            __context__.SourceCodeLine = 1122;
            // The field is set before the feedbacks, so a later toggle reads 1 and switches back
            // to 0.
            GNSKYPELOCALSETTINGS = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 1123;
            OFFICE365_SKYPE_USE_LOCAL_ACCOUNT_FB  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 1124;
            OFFICE365_SKYPE_DONT_USE_LOCAL_ACCOUNT_FB  .Value = (ushort) ( 0 ) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Chooses not to use the local Skype account on this side only. It sets the field to 0, shows
    /// DONT_USE_LOCAL, and nothing is sent until a load.
    /// </summary>
    object OFFICE365_SKYPE_DONT_USE_LOCAL_ACCOUNT_OnPush_13 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eInfo__ );
            __context__.SourceCodeLine = 1138;
            GNSKYPELOCALSETTINGS = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 1139;
            OFFICE365_SKYPE_USE_LOCAL_ACCOUNT_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 1140;
            OFFICE365_SKYPE_DONT_USE_LOCAL_ACCOUNT_FB  .Value = (ushort) ( 1 ) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Flips the local Skype choice and its two feedbacks. Like the direct choices, it sends
    /// nothing until LOAD_USER_SETTINGS.
    /// </summary>
    object OFFICE365_SKYPE_TOGGLE_LOCAL_ACCOUNT_OnPush_14 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eInfo__ );
            __context__.SourceCodeLine = 1154;
            // Only exactly 1 counts as set. Any other value, including 0, becomes 1 on this push.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GNSKYPELOCALSETTINGS == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 1156;
                GNSKYPELOCALSETTINGS = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 1157;
                OFFICE365_SKYPE_USE_LOCAL_ACCOUNT_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 1158;
                OFFICE365_SKYPE_DONT_USE_LOCAL_ACCOUNT_FB  .Value = (ushort) ( 1 ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 1162;
                GNSKYPELOCALSETTINGS = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 1163;
                OFFICE365_SKYPE_USE_LOCAL_ACCOUNT_FB  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 1164;
                OFFICE365_SKYPE_DONT_USE_LOCAL_ACCOUNT_FB  .Value = (ushort) ( 0 ) ; 
                } 
            
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Asks CYNAP to use the local Office 365 account. The feedbacks change only when CYNAP reports
    /// the new account state.
    /// </summary>
    object OFFICE365_USE_LOCAL_ACCOUNT_OnPush_15 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eInfo__ );
            __context__.SourceCodeLine = 1177;
            CYNAP . sendOffice365AccountLocal ( ) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Asks CYNAP to use the user's Office 365 account. As with the local choice, the feedback
    /// waits for CYNAP's account event.
    /// </summary>
    object OFFICE365_DONT_USE_LOCAL_ACCOUNT_OnPush_16 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eInfo__ );
            __context__.SourceCodeLine = 1178;
            CYNAP . sendOffice365AccountUser ( ) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Sends whichever Office 365 account command is the opposite of the cached state, so each push
    /// alternates as long as CYNAP reports each change.
    /// </summary>
    object OFFICE365_TOGGLE_LOCAL_ACCOUNT_OnPush_17 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eInfo__ );
            __context__.SourceCodeLine = 1181;
            // A nonzero state, which shows the DONT_USE_LOCAL feedback, sends the local command. A
            // zero state sends the user command. Two quick pushes before CYNAP reports back both
            // send the same command.
            if ( Functions.TestForTrue  ( ( GNOFFICE365ACCOUNT)  ) ) 
                { 
                __context__.SourceCodeLine = 1183;
                CYNAP . sendOffice365AccountLocal ( ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 1187;
                CYNAP . sendOffice365AccountUser ( ) ; 
                } 
            
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Sends CYNAP's splash screen command. The feedback is updated by CYNAP's splash screen event.
    /// </summary>
    object SHOW_SPLASH_SCREEN_OnPush_18 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eInfo__ );
            __context__.SourceCodeLine = 1201;
            CYNAP . sendSplahScreenOn ( ) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Sends CYNAP's PiP-on command. PIP_ON_FB and PIP_OFF_FB follow CYNAP's PiP feedback event.
    /// </summary>
    object PIP_ON_OnPush_19 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eInfo__ );
            __context__.SourceCodeLine = 1214;
            CYNAP . sendPiPOn ( ) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Sends CYNAP's PiP-off command, with feedback arriving the same way as for PiP-on.
    /// </summary>
    object PIP_OFF_OnPush_20 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eInfo__ );
            __context__.SourceCodeLine = 1215;
            CYNAP . sendPiPOff ( ) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Sends CYNAP's PiP toggle. The direction is left to CYNAP, and this module's cached state is
    /// not read.
    /// </summary>
    object PIP_TOGGLE_OnPush_21 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eInfo__ );
            __context__.SourceCodeLine = 1216;
            CYNAP . sendPiPToggle ( ) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Starts the module in a fixed order: subscribe to CYNAP's events, wait for initialization,
    /// set the connection type, then schedule CYNAP.Init. Exceptions go to ObjectCatchHandler, and
    /// the passed object is returned unchanged.
    /// </summary>
    public override object FunctionMain (  object __obj__ ) 
        { 
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            __context__.SourceCodeLine = 1236;
            // Events are subscribed before CYNAP.Init runs, so no status or login event raised by
            // Init is missed.
            INIT (  __context__  ) ; 
            __context__.SourceCodeLine = 1237;
            // Blocks until the platform reports initialization complete, so CONNECTION holds its
            // settled value when it is read next.
            WaitForInitializationComplete ( ) ; 
            __context__.SourceCodeLine = 1238;
            // CONNECTION is read only here. No change handler is registered for it, so later
            // changes to the input are not passed to CYNAP.
            CYNAP . ConnectionType( (ushort)( CONNECTION  .UshortValue )) ; 
            __context__.SourceCodeLine = 1240;
            // Schedules CYNAP.Init to run once after 100 wait ticks (hundredths of a second, so
            // about one second) on the wait callback. FunctionMain returns without waiting for it.
            CreateWait ( "__SPLS_TMPVAR__WAITLABEL_20__" , 100 , __SPLS_TMPVAR__WAITLABEL_20___Callback ) ;
            
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( ); }
        return __obj__;
        }
        
    /// <summary>
    /// One-shot wait callback. It removes its own wait from the active list and then starts CYNAP
    /// with the module's parameters.
    /// </summary>
    public void __SPLS_TMPVAR__WAITLABEL_20___CallbackFn( object stateInfo )
    {
    
        try
        {
            Wait __LocalWait__ = (Wait)stateInfo;
            SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
            // Removes the wait before Init is called, so the wait is gone from the list even if
            // Init throws.
            __LocalWait__.RemoveFromList();
            
                __context__.SourceCodeLine = 1240;
                // GROUP_ID is cast from ushort to short, so values above 32767 wrap to negative
                // numbers. For example, 40000 becomes 40000 − 65536 = −25536. The server and
                // password parameters are passed as plain strings.
                CYNAP . Init( (short)( GROUP_ID  .Value ) , SERVER_IP  .ToString() , CYNAP_RMS_PASSWORD  .ToString()) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( ); }
    
    }
    
    public override void LogosSplusInitialize()
    {
        // The retained-storage object is created first and assigned to NVRAM at the end of this
        // method, after its attribute list has been filled.
        _SplusNVRAM = new SplusNVRAM( this );
        
        // Buffer capacities: 64 characters for the box name and 8 for each PIN. The event handlers
        // copy CYNAP's strings through these buffers.
        GSBOXNAME  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
        GSPINCODE  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 8, this );
        GSPINBYOD  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 8, this );
        // The socket's 256-byte buffer matches the capacity of SEND_WOL's packet buffer.
        UDP_BROADCAST  = new SplusUdpSocket (256, this);
        
        // Each signal is built with its index constant and added to its list under the same index.
        // A duplicate index within one list would make the Add call fail.
        POWER_ON = new Crestron.Logos.SplusObjects.DigitalInput( POWER_ON__DigitalInput__, this );
        m_DigitalInputList.Add( POWER_ON__DigitalInput__, POWER_ON );
        
        POWER_OFF = new Crestron.Logos.SplusObjects.DigitalInput( POWER_OFF__DigitalInput__, this );
        m_DigitalInputList.Add( POWER_OFF__DigitalInput__, POWER_OFF );
        
        POWER_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( POWER_TOGGLE__DigitalInput__, this );
        m_DigitalInputList.Add( POWER_TOGGLE__DigitalInput__, POWER_TOGGLE );
        
        USER_SETTINGS_POLL_TYPE = new Crestron.Logos.SplusObjects.DigitalInput( USER_SETTINGS_POLL_TYPE__DigitalInput__, this );
        m_DigitalInputList.Add( USER_SETTINGS_POLL_TYPE__DigitalInput__, USER_SETTINGS_POLL_TYPE );
        
        LOAD_USER_SETTINGS = new Crestron.Logos.SplusObjects.DigitalInput( LOAD_USER_SETTINGS__DigitalInput__, this );
        m_DigitalInputList.Add( LOAD_USER_SETTINGS__DigitalInput__, LOAD_USER_SETTINGS );
        
        CANCEL_USER_SETTINGS = new Crestron.Logos.SplusObjects.DigitalInput( CANCEL_USER_SETTINGS__DigitalInput__, this );
        m_DigitalInputList.Add( CANCEL_USER_SETTINGS__DigitalInput__, CANCEL_USER_SETTINGS );
        
        SAVE_USER_SETTINGS = new Crestron.Logos.SplusObjects.DigitalInput( SAVE_USER_SETTINGS__DigitalInput__, this );
        m_DigitalInputList.Add( SAVE_USER_SETTINGS__DigitalInput__, SAVE_USER_SETTINGS );
        
        HIDE_FIRMWARE_UPDATE = new Crestron.Logos.SplusObjects.DigitalInput( HIDE_FIRMWARE_UPDATE__DigitalInput__, this );
        m_DigitalInputList.Add( HIDE_FIRMWARE_UPDATE__DigitalInput__, HIDE_FIRMWARE_UPDATE );
        
        CLOSE_ALL_WINDOWS = new Crestron.Logos.SplusObjects.DigitalInput( CLOSE_ALL_WINDOWS__DigitalInput__, this );
        m_DigitalInputList.Add( CLOSE_ALL_WINDOWS__DigitalInput__, CLOSE_ALL_WINDOWS );
        
        TAKE_SNAPSHOT = new Crestron.Logos.SplusObjects.DigitalInput( TAKE_SNAPSHOT__DigitalInput__, this );
        m_DigitalInputList.Add( TAKE_SNAPSHOT__DigitalInput__, TAKE_SNAPSHOT );
        
        OFFICE365_SKYPE_USE_LOCAL_ACCOUNT = new Crestron.Logos.SplusObjects.DigitalInput( OFFICE365_SKYPE_USE_LOCAL_ACCOUNT__DigitalInput__, this );
        m_DigitalInputList.Add( OFFICE365_SKYPE_USE_LOCAL_ACCOUNT__DigitalInput__, OFFICE365_SKYPE_USE_LOCAL_ACCOUNT );
        
        OFFICE365_SKYPE_DONT_USE_LOCAL_ACCOUNT = new Crestron.Logos.SplusObjects.DigitalInput( OFFICE365_SKYPE_DONT_USE_LOCAL_ACCOUNT__DigitalInput__, this );
        m_DigitalInputList.Add( OFFICE365_SKYPE_DONT_USE_LOCAL_ACCOUNT__DigitalInput__, OFFICE365_SKYPE_DONT_USE_LOCAL_ACCOUNT );
        
        OFFICE365_SKYPE_TOGGLE_LOCAL_ACCOUNT = new Crestron.Logos.SplusObjects.DigitalInput( OFFICE365_SKYPE_TOGGLE_LOCAL_ACCOUNT__DigitalInput__, this );
        m_DigitalInputList.Add( OFFICE365_SKYPE_TOGGLE_LOCAL_ACCOUNT__DigitalInput__, OFFICE365_SKYPE_TOGGLE_LOCAL_ACCOUNT );
        
        OFFICE365_USE_LOCAL_ACCOUNT = new Crestron.Logos.SplusObjects.DigitalInput( OFFICE365_USE_LOCAL_ACCOUNT__DigitalInput__, this );
        m_DigitalInputList.Add( OFFICE365_USE_LOCAL_ACCOUNT__DigitalInput__, OFFICE365_USE_LOCAL_ACCOUNT );
        
        OFFICE365_DONT_USE_LOCAL_ACCOUNT = new Crestron.Logos.SplusObjects.DigitalInput( OFFICE365_DONT_USE_LOCAL_ACCOUNT__DigitalInput__, this );
        m_DigitalInputList.Add( OFFICE365_DONT_USE_LOCAL_ACCOUNT__DigitalInput__, OFFICE365_DONT_USE_LOCAL_ACCOUNT );
        
        OFFICE365_TOGGLE_LOCAL_ACCOUNT = new Crestron.Logos.SplusObjects.DigitalInput( OFFICE365_TOGGLE_LOCAL_ACCOUNT__DigitalInput__, this );
        m_DigitalInputList.Add( OFFICE365_TOGGLE_LOCAL_ACCOUNT__DigitalInput__, OFFICE365_TOGGLE_LOCAL_ACCOUNT );
        
        SHOW_SPLASH_SCREEN = new Crestron.Logos.SplusObjects.DigitalInput( SHOW_SPLASH_SCREEN__DigitalInput__, this );
        m_DigitalInputList.Add( SHOW_SPLASH_SCREEN__DigitalInput__, SHOW_SPLASH_SCREEN );
        
        PIP_ON = new Crestron.Logos.SplusObjects.DigitalInput( PIP_ON__DigitalInput__, this );
        m_DigitalInputList.Add( PIP_ON__DigitalInput__, PIP_ON );
        
        PIP_OFF = new Crestron.Logos.SplusObjects.DigitalInput( PIP_OFF__DigitalInput__, this );
        m_DigitalInputList.Add( PIP_OFF__DigitalInput__, PIP_OFF );
        
        PIP_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( PIP_TOGGLE__DigitalInput__, this );
        m_DigitalInputList.Add( PIP_TOGGLE__DigitalInput__, PIP_TOGGLE );
        
        LINK_ESTABLISHED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( LINK_ESTABLISHED_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( LINK_ESTABLISHED_FB__DigitalOutput__, LINK_ESTABLISHED_FB );
        
        VALID_LOGIN = new Crestron.Logos.SplusObjects.DigitalOutput( VALID_LOGIN__DigitalOutput__, this );
        m_DigitalOutputList.Add( VALID_LOGIN__DigitalOutput__, VALID_LOGIN );
        
        USERDATA_SHOW_SETTINGS_FB = new Crestron.Logos.SplusObjects.DigitalOutput( USERDATA_SHOW_SETTINGS_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( USERDATA_SHOW_SETTINGS_FB__DigitalOutput__, USERDATA_SHOW_SETTINGS_FB );
        
        USERDATA_DROPBOX_PRESENT = new Crestron.Logos.SplusObjects.DigitalOutput( USERDATA_DROPBOX_PRESENT__DigitalOutput__, this );
        m_DigitalOutputList.Add( USERDATA_DROPBOX_PRESENT__DigitalOutput__, USERDATA_DROPBOX_PRESENT );
        
        USERDATA_GOOGLEDRIVE_PRESENT = new Crestron.Logos.SplusObjects.DigitalOutput( USERDATA_GOOGLEDRIVE_PRESENT__DigitalOutput__, this );
        m_DigitalOutputList.Add( USERDATA_GOOGLEDRIVE_PRESENT__DigitalOutput__, USERDATA_GOOGLEDRIVE_PRESENT );
        
        USERDATA_BOX_PRESENT = new Crestron.Logos.SplusObjects.DigitalOutput( USERDATA_BOX_PRESENT__DigitalOutput__, this );
        m_DigitalOutputList.Add( USERDATA_BOX_PRESENT__DigitalOutput__, USERDATA_BOX_PRESENT );
        
        USERDATA_JIANGUOYUN_PRESENT = new Crestron.Logos.SplusObjects.DigitalOutput( USERDATA_JIANGUOYUN_PRESENT__DigitalOutput__, this );
        m_DigitalOutputList.Add( USERDATA_JIANGUOYUN_PRESENT__DigitalOutput__, USERDATA_JIANGUOYUN_PRESENT );
        
        USERDATA_ONEDRIVE_PRESENT = new Crestron.Logos.SplusObjects.DigitalOutput( USERDATA_ONEDRIVE_PRESENT__DigitalOutput__, this );
        m_DigitalOutputList.Add( USERDATA_ONEDRIVE_PRESENT__DigitalOutput__, USERDATA_ONEDRIVE_PRESENT );
        
        USERDATA_WEBDAV_PRESENT = new Crestron.Logos.SplusObjects.DigitalOutput( USERDATA_WEBDAV_PRESENT__DigitalOutput__, this );
        m_DigitalOutputList.Add( USERDATA_WEBDAV_PRESENT__DigitalOutput__, USERDATA_WEBDAV_PRESENT );
        
        USERDATA_OFFICE365_PRESENT = new Crestron.Logos.SplusObjects.DigitalOutput( USERDATA_OFFICE365_PRESENT__DigitalOutput__, this );
        m_DigitalOutputList.Add( USERDATA_OFFICE365_PRESENT__DigitalOutput__, USERDATA_OFFICE365_PRESENT );
        
        USERDATA_BOOKMARKS_PRESENT = new Crestron.Logos.SplusObjects.DigitalOutput( USERDATA_BOOKMARKS_PRESENT__DigitalOutput__, this );
        m_DigitalOutputList.Add( USERDATA_BOOKMARKS_PRESENT__DigitalOutput__, USERDATA_BOOKMARKS_PRESENT );
        
        SHOW_FIRMWARE_UPDATE = new Crestron.Logos.SplusObjects.DigitalOutput( SHOW_FIRMWARE_UPDATE__DigitalOutput__, this );
        m_DigitalOutputList.Add( SHOW_FIRMWARE_UPDATE__DigitalOutput__, SHOW_FIRMWARE_UPDATE );
        
        OFFICE365_SKYPE_SHOW_LOCAL_ACCOUNT_SETTING = new Crestron.Logos.SplusObjects.DigitalOutput( OFFICE365_SKYPE_SHOW_LOCAL_ACCOUNT_SETTING__DigitalOutput__, this );
        m_DigitalOutputList.Add( OFFICE365_SKYPE_SHOW_LOCAL_ACCOUNT_SETTING__DigitalOutput__, OFFICE365_SKYPE_SHOW_LOCAL_ACCOUNT_SETTING );
        
        OFFICE365_SKYPE_USE_LOCAL_ACCOUNT_FB = new Crestron.Logos.SplusObjects.DigitalOutput( OFFICE365_SKYPE_USE_LOCAL_ACCOUNT_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( OFFICE365_SKYPE_USE_LOCAL_ACCOUNT_FB__DigitalOutput__, OFFICE365_SKYPE_USE_LOCAL_ACCOUNT_FB );
        
        OFFICE365_SKYPE_DONT_USE_LOCAL_ACCOUNT_FB = new Crestron.Logos.SplusObjects.DigitalOutput( OFFICE365_SKYPE_DONT_USE_LOCAL_ACCOUNT_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( OFFICE365_SKYPE_DONT_USE_LOCAL_ACCOUNT_FB__DigitalOutput__, OFFICE365_SKYPE_DONT_USE_LOCAL_ACCOUNT_FB );
        
        OFFICE365_SHOW_LOCAL_ACCOUNT_SETTING = new Crestron.Logos.SplusObjects.DigitalOutput( OFFICE365_SHOW_LOCAL_ACCOUNT_SETTING__DigitalOutput__, this );
        m_DigitalOutputList.Add( OFFICE365_SHOW_LOCAL_ACCOUNT_SETTING__DigitalOutput__, OFFICE365_SHOW_LOCAL_ACCOUNT_SETTING );
        
        OFFICE365_USE_LOCAL_ACCOUNT_FB = new Crestron.Logos.SplusObjects.DigitalOutput( OFFICE365_USE_LOCAL_ACCOUNT_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( OFFICE365_USE_LOCAL_ACCOUNT_FB__DigitalOutput__, OFFICE365_USE_LOCAL_ACCOUNT_FB );
        
        OFFICE365_DONT_USE_LOCAL_ACCOUNT_FB = new Crestron.Logos.SplusObjects.DigitalOutput( OFFICE365_DONT_USE_LOCAL_ACCOUNT_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( OFFICE365_DONT_USE_LOCAL_ACCOUNT_FB__DigitalOutput__, OFFICE365_DONT_USE_LOCAL_ACCOUNT_FB );
        
        SHOW_PIN_CODE = new Crestron.Logos.SplusObjects.DigitalOutput( SHOW_PIN_CODE__DigitalOutput__, this );
        m_DigitalOutputList.Add( SHOW_PIN_CODE__DigitalOutput__, SHOW_PIN_CODE );
        
        SHOW_PIN_BYOD = new Crestron.Logos.SplusObjects.DigitalOutput( SHOW_PIN_BYOD__DigitalOutput__, this );
        m_DigitalOutputList.Add( SHOW_PIN_BYOD__DigitalOutput__, SHOW_PIN_BYOD );
        
        POWER_ON_FB = new Crestron.Logos.SplusObjects.DigitalOutput( POWER_ON_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( POWER_ON_FB__DigitalOutput__, POWER_ON_FB );
        
        POWER_OFF_FB = new Crestron.Logos.SplusObjects.DigitalOutput( POWER_OFF_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( POWER_OFF_FB__DigitalOutput__, POWER_OFF_FB );
        
        SPLASH_SCREEN_ENABLED = new Crestron.Logos.SplusObjects.DigitalOutput( SPLASH_SCREEN_ENABLED__DigitalOutput__, this );
        m_DigitalOutputList.Add( SPLASH_SCREEN_ENABLED__DigitalOutput__, SPLASH_SCREEN_ENABLED );
        
        PIP_ENABLED = new Crestron.Logos.SplusObjects.DigitalOutput( PIP_ENABLED__DigitalOutput__, this );
        m_DigitalOutputList.Add( PIP_ENABLED__DigitalOutput__, PIP_ENABLED );
        
        PIP_ON_FB = new Crestron.Logos.SplusObjects.DigitalOutput( PIP_ON_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( PIP_ON_FB__DigitalOutput__, PIP_ON_FB );
        
        PIP_OFF_FB = new Crestron.Logos.SplusObjects.DigitalOutput( PIP_OFF_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( PIP_OFF_FB__DigitalOutput__, PIP_OFF_FB );
        
        // The analog input and output share index 0 with string signals, but they are kept in
        // separate lists.
        CONNECTION = new Crestron.Logos.SplusObjects.AnalogInput( CONNECTION__AnalogSerialInput__, this );
        m_AnalogInputList.Add( CONNECTION__AnalogSerialInput__, CONNECTION );
        
        LINK_STATUS = new Crestron.Logos.SplusObjects.AnalogOutput( LINK_STATUS__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( LINK_STATUS__AnalogSerialOutput__, LINK_STATUS );
        
        // SENDCOMMAND accepts up to 1024 characters per change, more than any other string buffer
        // in this module.
        SENDCOMMAND = new Crestron.Logos.SplusObjects.StringInput( SENDCOMMAND__AnalogSerialInput__, 1024, this );
        m_StringInputList.Add( SENDCOMMAND__AnalogSerialInput__, SENDCOMMAND );
        
        ERROR = new Crestron.Logos.SplusObjects.StringOutput( ERROR__AnalogSerialOutput__, this );
        m_StringOutputList.Add( ERROR__AnalogSerialOutput__, ERROR );
        
        DEBUG_OUT = new Crestron.Logos.SplusObjects.StringOutput( DEBUG_OUT__AnalogSerialOutput__, this );
        m_StringOutputList.Add( DEBUG_OUT__AnalogSerialOutput__, DEBUG_OUT );
        
        BOX_NAME = new Crestron.Logos.SplusObjects.StringOutput( BOX_NAME__AnalogSerialOutput__, this );
        m_StringOutputList.Add( BOX_NAME__AnalogSerialOutput__, BOX_NAME );
        
        PIN_CODE = new Crestron.Logos.SplusObjects.StringOutput( PIN_CODE__AnalogSerialOutput__, this );
        m_StringOutputList.Add( PIN_CODE__AnalogSerialOutput__, PIN_CODE );
        
        PIN_BYOD = new Crestron.Logos.SplusObjects.StringOutput( PIN_BYOD__AnalogSerialOutput__, this );
        m_StringOutputList.Add( PIN_BYOD__AnalogSerialOutput__, PIN_BYOD );
        
        // GROUP_ID is an unsigned parameter, while the three string parameters feed CYNAP.Init and
        // SEND_WOL.
        GROUP_ID = new Crestron.Logos.SplusObjects.UShortParameter( GROUP_ID__Parameter__, this );
        m_ParameterList.Add( GROUP_ID__Parameter__, GROUP_ID );
        
        SERVER_IP = new Crestron.Logos.SplusObjects.StringParameter( SERVER_IP__Parameter__, this );
        m_ParameterList.Add( SERVER_IP__Parameter__, SERVER_IP );
        
        CYNAP_RMS_PASSWORD = new Crestron.Logos.SplusObjects.StringParameter( CYNAP_RMS_PASSWORD__Parameter__, this );
        m_ParameterList.Add( CYNAP_RMS_PASSWORD__Parameter__, CYNAP_RMS_PASSWORD );
        
        MAC_ADDRESS = new Crestron.Logos.SplusObjects.StringParameter( MAC_ADDRESS__Parameter__, this );
        m_ParameterList.Add( MAC_ADDRESS__Parameter__, MAC_ADDRESS );
        
        // The wait delegate must be built here, before FunctionMain calls CreateWait with it.
        __SPLS_TMPVAR__WAITLABEL_20___Callback = new WaitFunction( __SPLS_TMPVAR__WAITLABEL_20___CallbackFn );
        
        // Attaches the command handlers. Most react only to a push, SENDCOMMAND reacts to each
        // serial change, and POWER_ON's broadcast runs only through its push handler.
        SENDCOMMAND.OnSerialChange.Add( new InputChangeHandlerWrapper( SENDCOMMAND_OnChange_0, false ) );
        HIDE_FIRMWARE_UPDATE.OnDigitalPush.Add( new InputChangeHandlerWrapper( HIDE_FIRMWARE_UPDATE_OnPush_1, false ) );
        USER_SETTINGS_POLL_TYPE.OnDigitalPush.Add( new InputChangeHandlerWrapper( USER_SETTINGS_POLL_TYPE_OnPush_2, false ) );
        // USER_SETTINGS_POLL_TYPE has both a push handler and a release handler, so holding it
        // shows the INT set and letting go returns to the plain set.
        USER_SETTINGS_POLL_TYPE.OnDigitalRelease.Add( new InputChangeHandlerWrapper( USER_SETTINGS_POLL_TYPE_OnRelease_3, false ) );
        LOAD_USER_SETTINGS.OnDigitalPush.Add( new InputChangeHandlerWrapper( LOAD_USER_SETTINGS_OnPush_4, false ) );
        CANCEL_USER_SETTINGS.OnDigitalPush.Add( new InputChangeHandlerWrapper( CANCEL_USER_SETTINGS_OnPush_5, false ) );
        SAVE_USER_SETTINGS.OnDigitalPush.Add( new InputChangeHandlerWrapper( SAVE_USER_SETTINGS_OnPush_6, false ) );
        POWER_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( POWER_ON_OnPush_7, false ) );
        POWER_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( POWER_OFF_OnPush_8, false ) );
        POWER_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( POWER_TOGGLE_OnPush_9, false ) );
        CLOSE_ALL_WINDOWS.OnDigitalPush.Add( new InputChangeHandlerWrapper( CLOSE_ALL_WINDOWS_OnPush_10, false ) );
        TAKE_SNAPSHOT.OnDigitalPush.Add( new InputChangeHandlerWrapper( TAKE_SNAPSHOT_OnPush_11, false ) );
        OFFICE365_SKYPE_USE_LOCAL_ACCOUNT.OnDigitalPush.Add( new InputChangeHandlerWrapper( OFFICE365_SKYPE_USE_LOCAL_ACCOUNT_OnPush_12, false ) );
        OFFICE365_SKYPE_DONT_USE_LOCAL_ACCOUNT.OnDigitalPush.Add( new InputChangeHandlerWrapper( OFFICE365_SKYPE_DONT_USE_LOCAL_ACCOUNT_OnPush_13, false ) );
        OFFICE365_SKYPE_TOGGLE_LOCAL_ACCOUNT.OnDigitalPush.Add( new InputChangeHandlerWrapper( OFFICE365_SKYPE_TOGGLE_LOCAL_ACCOUNT_OnPush_14, false ) );
        OFFICE365_USE_LOCAL_ACCOUNT.OnDigitalPush.Add( new InputChangeHandlerWrapper( OFFICE365_USE_LOCAL_ACCOUNT_OnPush_15, false ) );
        OFFICE365_DONT_USE_LOCAL_ACCOUNT.OnDigitalPush.Add( new InputChangeHandlerWrapper( OFFICE365_DONT_USE_LOCAL_ACCOUNT_OnPush_16, false ) );
        OFFICE365_TOGGLE_LOCAL_ACCOUNT.OnDigitalPush.Add( new InputChangeHandlerWrapper( OFFICE365_TOGGLE_LOCAL_ACCOUNT_OnPush_17, false ) );
        SHOW_SPLASH_SCREEN.OnDigitalPush.Add( new InputChangeHandlerWrapper( SHOW_SPLASH_SCREEN_OnPush_18, false ) );
        PIP_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( PIP_ON_OnPush_19, false ) );
        PIP_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( PIP_OFF_OnPush_20, false ) );
        PIP_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( PIP_TOGGLE_OnPush_21, false ) );
        
        // The storage structure has no members, so filling its attribute list registers nothing to
        // retain.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        
    }
    
    /// <summary>
    /// Creates the single ProgramMain before FunctionMain runs INIT. INIT subscribes to CYNAP's
    /// events, so CYNAP must not be null by then.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        CYNAP  = new ProgramMain();
        
        
    }
    
    /// <summary>
    /// The constructor only forwards the instance name, reference ID and encoding to the
    /// SplusObject base.
    /// </summary>
    public UserModuleClass_CYNAP_MAIN_CLIENT ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    
    /// <summary>
    /// Returns 1 when obj is null and 0 otherwise, giving an integer result instead of a bool.
    /// </summary>
    public int IsNull(object obj)
    {
        if (obj == null) return 1;
        return 0;
    }
    
    /// <summary>
    /// Empty retained-storage structure, passed to the base with this module as its caller.
    /// </summary>
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
        
        
        
    };
    
    /// <summary>
    /// Wraps CEvent so that Reset, Set and Wait return 1 for true and 0 for false instead of bool.
    /// Close passes straight through to the base.
    /// </summary>
    public class __CEvent__ : CEvent
    {
        public __CEvent__() : base() {}
        public new void Close() { base.Close(); }
        public new int Reset() { return base.Reset() ? 1 : 0; }
        public new int Set() { return base.Set() ? 1 : 0; }
        public new int Wait( int timeOutInMs ){ return base.Wait( timeOutInMs) ? 1 : 0; }
    }

    /// <summary>
    /// Wraps CMutex so that WaitForMutex returns 1 or 0 instead of bool. ReleaseMutex and Close
    /// pass straight through to the base.
    /// </summary>
    public class __CMutex__ : CMutex
    {
        public __CMutex__() : base() {}
        public new void Close() { base.Close(); }
        public new void ReleaseMutex() { base.ReleaseMutex(); }
        public new int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
    }
}
}
