/*
 * Bridges a CynapBase.Sources object to the module's digital, analog and string signals. Pushes on
 * the digital inputs call the matching Sources methods to open a window or switch mirroring.
 * Events raised by Sources are copied into local tables and turned into enable flags, type numbers
 * and names on the outputs. FunctionMain waits for initialization, calls Init with the ID
 * parameter and then INIT, which attaches the nine event handlers and fills the fixed label table.
 * Source-list events feed SOURCELIST, which PROCESSSOURCELISTDATA scans into the outputs, while
 * stream-source events feed STREAMSOURCELIST, which STREAMLISTSETUP shows or blanks in the 20-slot
 * popup list. Event handlers leave state in fields (input types, user-data status, count of WebRTC
 * slots with a URL) that the push handlers read later, so a push acts on the last event received.
 */
using System;
using Crestron.SimplSharp; // For Basic SIMPL# Classes
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;

namespace UserModule_CYNAP_SOURCES_CLIENT
{
    /// <summary>
    /// Holds the module's signals, the tables copied from CYNAPSOURCES and all handlers. The signal
    /// lists such as m_DigitalInputList, the thread start helpers and the catch and finally
    /// handlers used throughout are not declared here and come from SplusObject.
    /// </summary>
    public class UserModuleClass_CYNAP_SOURCES_CLIENT : SplusObject
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this class in the program. INIT takes
        /// it around each event subscription on its own, with Leave in a finally so the lock is
        /// released even if an add throws.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();



        /// <summary>
        /// Empty non-volatile structure with no fields; LogosSplusInitialize only creates it,
        /// populates its attribute list and assigns it to NVRAM.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {

            public SplusNVRAM(SplusObject __caller__) : base(__caller__) {}
            
        }
        
        SplusNVRAM _SplusNVRAM;

        // -- Constants --
        const uint SUBSCRIBE__DigitalInput__ = 0;
        /// <summary>
        /// Digital input numbers: single inputs take 0 to 24, and each input array takes a run of
        /// consecutive numbers starting at its constant.
        /// </summary>
        const uint UNSUBSCRIBE__DigitalInput__ = 1;
        const uint SOURCE_INPUT1__DigitalInput__ = 2;
        const uint SOURCE_INPUT2__DigitalInput__ = 3;
        const uint SOURCE_BROWSER__DigitalInput__ = 4;
        const uint SOURCE_LOCALFILE__DigitalInput__ = 5;
        const uint SOURCE_CLOUDFILE__DigitalInput__ = 6;
        const uint SOURCE_MIRROR__DigitalInput__ = 7;
        const uint SOURCE_WHITEBOARD__DigitalInput__ = 8;
        const uint SOURCE_WEBRTC__DigitalInput__ = 9;
        const uint SOURCE_STREAM_LIST__DigitalInput__ = 10;
        const uint SOURCE_WEBCAM1__DigitalInput__ = 11;
        const uint SOURCE_WEBCAM2__DigitalInput__ = 12;
        const uint SOURCE_OFFICE365__DigitalInput__ = 13;
        const uint SOURCE_OFFICE365_OUTLOOK__DigitalInput__ = 14;
        const uint SOURCE_OFFICE365_WORD__DigitalInput__ = 15;
        const uint SOURCE_OFFICE365_EXCEL__DigitalInput__ = 16;
        const uint SOURCE_OFFICE365_POWERPOINT__DigitalInput__ = 17;
        const uint SOURCE_OFFICE365_ONENOTE__DigitalInput__ = 18;
        const uint SOURCE_OFFICE365_WHITEBOARD__DigitalInput__ = 19;
        const uint SOURCE_OFFICE365_SKYPE__DigitalInput__ = 20;
        const uint SOURCE_OFFICE365_TEAMS__DigitalInput__ = 21;
        const uint CLOSE_STREAMLIST_POPUP__DigitalInput__ = 22;
        const uint CLOSE_WEBRTC_POPUP__DigitalInput__ = 23;
        const uint SOURCE_MIRRORING_CLOSE__DigitalInput__ = 24;
        /// <summary>
        /// SOURCE_STREAM has 4 members and takes 25 to 28; SOURCE_WEBRTC_SPECIAL, with 10 members,
        /// starts right after at 29 and ends at 38; SOURCE_STREAMLIST then takes 39 to 58 for its
        /// 20 members. Growing one array means moving every base after it so the runs do not
        /// overlap.
        /// </summary>
        const uint SOURCE_STREAM__DigitalInput__ = 25;
        const uint SOURCE_WEBRTC_SPECIAL__DigitalInput__ = 29;
        const uint SOURCE_STREAMLIST__DigitalInput__ = 39;
        /// <summary>
        /// Digital outputs follow the same scheme: single outputs take 0 to 11, then
        /// SOURCE_STREAM_ENABLED takes 12 to 15, WEBRTC_SPECIAL_ENABLED 16 to 25 and
        /// STREAMLIST_ENABLED 26 to 45.
        /// </summary>
        const uint INPUT1_ENABLED__DigitalOutput__ = 0;
        const uint INPUT2_ENABLED__DigitalOutput__ = 1;
        const uint SOURCE_MIRROR_WAITING__DigitalOutput__ = 2;
        const uint SOURCE_WEBRTC_ENABLED__DigitalOutput__ = 3;
        const uint SOURCE_STREAM_LIST_ENABLED__DigitalOutput__ = 4;
        const uint SOURCE_WEBCAM1_ENABLED__DigitalOutput__ = 5;
        const uint SOURCE_WEBCAM2_ENABLED__DigitalOutput__ = 6;
        const uint SOURCE_OFFICE365_ENABLED__DigitalOutput__ = 7;
        const uint SOURCE_STREAMLIST_POPUP_SHOW__DigitalOutput__ = 8;
        const uint SOURCE_WEBRTC_POPUP_SHOW__DigitalOutput__ = 9;
        const uint SOURCE_WEBRTC_PULSE__DigitalOutput__ = 10;
        const uint SOURCE_OFFICE365_SKYPE_ENABLED__DigitalOutput__ = 11;
        const uint SOURCE_STREAM_ENABLED__DigitalOutput__ = 12;
        const uint WEBRTC_SPECIAL_ENABLED__DigitalOutput__ = 16;
        const uint STREAMLIST_ENABLED__DigitalOutput__ = 26;
        /// <summary>
        /// Analog and string outputs share one numbering: SKYPESTATUS 0 through INPUT_WEBCAM2_NAME
        /// 8, then INPUT_STREAM_TYPE 9 to 12, INPUT_STREAM_NAME 13 to 16, STREAMLIST_TYPE 17 to 36,
        /// STREAMLIST_NAME 37 to 56 and WEBRTC_SPECIAL_NAME 57 to 66. Each gap between bases equals
        /// the size of the array it holds.
        /// </summary>
        const uint SKYPESTATUS__AnalogSerialOutput__ = 0;
        const uint INPUT1_TYPE__AnalogSerialOutput__ = 1;
        const uint INPUT1_NAME__AnalogSerialOutput__ = 2;
        const uint INPUT2_TYPE__AnalogSerialOutput__ = 3;
        const uint INPUT2_NAME__AnalogSerialOutput__ = 4;
        const uint INPUT_WEBCAM1_TYPE__AnalogSerialOutput__ = 5;
        const uint INPUT_WEBCAM2_TYPE__AnalogSerialOutput__ = 6;
        const uint INPUT_WEBCAM1_NAME__AnalogSerialOutput__ = 7;
        const uint INPUT_WEBCAM2_NAME__AnalogSerialOutput__ = 8;
        const uint INPUT_STREAM_TYPE__AnalogSerialOutput__ = 9;
        const uint INPUT_STREAM_NAME__AnalogSerialOutput__ = 13;
        const uint STREAMLIST_TYPE__AnalogSerialOutput__ = 17;
        const uint STREAMLIST_NAME__AnalogSerialOutput__ = 37;
        const uint WEBRTC_SPECIAL_NAME__AnalogSerialOutput__ = 57;
        /// <summary>
        /// Parameter number of ID. FunctionMain reads it once and passes it to CYNAPSOURCES.Init.
        /// </summary>
        const uint ID__Parameter__ = 10;
        
        
        // -- Global Variables --
        CrestronString[] GSSOURCETEXT;
        /// <summary>
        /// GSSOURCETEXTWEBCAM keeps, in slots 1 and 2, the last names seen for type 10 sources with
        /// SOURCEINDEX 0 and 1. PROCESSSOURCELISTDATA writes it alongside INPUT_WEBCAM1_NAME and
        /// INPUT_WEBCAM2_NAME.
        /// </summary>
        CrestronString[] GSSOURCETEXTWEBCAM;
        ushort GNSTREAMLIST = 0;
        /// <summary>
        /// Local copy of the source list. CYNAP_SOURCELIST_UPDATE fills slots 1 to GNTOTALSOURCES
        /// and PROCESSSOURCELISTDATA scans them. 31 entries are allocated, so slot numbers run 1 to
        /// 30 and slot 0 is never touched by these loops.
        /// </summary>
        SLIST[] SOURCELIST;
        /// <summary>
        /// WebRTC entries by slot. CYNAP_WEBRTCLIST_UPDATE fills SNAME and SURL, and both WebRTC
        /// push handlers read SURL of the chosen slot. The 11 allocated entries give slots 1 to 10,
        /// matching the 10 WEBRTC_SPECIAL signals.
        /// </summary>
        WLIST[] WEBRTCLIST;
        /// <summary>
        /// Stream-source entries for the popup list. 21 are allocated so slots 1 to 20 line up with
        /// STREAMLIST_ENABLED, STREAMLIST_TYPE and STREAMLIST_NAME. CYNAP_STREAMSOURCELIST_UPDATE
        /// fills them and STREAMLISTSETUP reads them.
        /// </summary>
        SSLIST[] STREAMSOURCELIST;
        CrestronString GSINPUT1NAME;
        CrestronString GSINPUT2NAME;
        /// <summary>
        /// Upper bound of every loop over SOURCELIST. It is set from gnTotalSources before both the
        /// copy and the scan, so a value of 0 makes both loops run no passes.
        /// </summary>
        ushort GNTOTALSOURCES = 0;
        /// <summary>
        /// Number of WebRTC slots refreshed by the last list event. SOURCE_WEBRTC_OnPush loops over
        /// the same count when it looks for the single enabled slot.
        /// </summary>
        ushort GNTOTALWEBRTCCLIENTS = 0;
        /// <summary>
        /// Count of WebRTC slots whose URL is non-empty, rebuilt from 0 on each WebRTC list event.
        /// SOURCE_WEBRTC_OnPush branches on it being exactly 1, more than 1, or 0.
        /// </summary>
        ushort GNWEBRTCEXTRAAVAILABLE = 0;
        /// <summary>
        /// Both user-data values are only stored here. The six document push handlers call
        /// setShowUserData instead of opening a window when the status is 3 and the Office365 value
        /// is 1.
        /// </summary>
        ushort GNUSERDATASTATUS = 0;
        ushort GNUSERDATAOFFICE365 = 0;
        ushort GNOFFICE365MODE = 0;
        ushort GNSKYPEMODE = 0;
        ushort GNSKYPESTATE = 0;
        ushort GNOFFICE365CALLBACK = 0;
        ushort GNMIRRORINGSTATUS = 0;
        /// <summary>
        /// For stream positions 1 to 4, holds the SOURCEINDEX plus one of the matching type 11
        /// source. SOURCE_STREAM_OnPush passes this value straight to openNewWindowWithStream.
        /// </summary>
        ushort[] GNSTREAMINDEX;
        /// <summary>
        /// Raw input types as received, kept apart from the remapped INPUT1_TYPE and INPUT2_TYPE
        /// outputs. The SOURCE_INPUT1 and SOURCE_INPUT2 pushes test the raw value against 0 to
        /// choose which open call to make.
        /// </summary>
        ushort GNINPUT1TYPE = 0;
        ushort GNINPUT2TYPE = 0;
        UShortParameter ID;
        /// <summary>
        /// Push handlers for these inputs are attached in LogosSplusInitialize through
        /// OnDigitalPush, so each one acts on the press only and nothing runs on release.
        /// </summary>
        DigitalInput SUBSCRIBE;
        DigitalInput UNSUBSCRIBE;
        DigitalInput SOURCE_INPUT1;
        DigitalInput SOURCE_INPUT2;
        DigitalInput SOURCE_BROWSER;
        DigitalInput SOURCE_LOCALFILE;
        DigitalInput SOURCE_CLOUDFILE;
        DigitalInput SOURCE_MIRROR;
        DigitalInput SOURCE_WHITEBOARD;
        DigitalInput SOURCE_WEBRTC;
        DigitalInput SOURCE_STREAM_LIST;
        DigitalInput SOURCE_WEBCAM1;
        DigitalInput SOURCE_WEBCAM2;
        DigitalInput SOURCE_OFFICE365;
        DigitalInput SOURCE_OFFICE365_OUTLOOK;
        DigitalInput SOURCE_OFFICE365_WORD;
        DigitalInput SOURCE_OFFICE365_EXCEL;
        DigitalInput SOURCE_OFFICE365_POWERPOINT;
        DigitalInput SOURCE_OFFICE365_ONENOTE;
        DigitalInput SOURCE_OFFICE365_WHITEBOARD;
        DigitalInput SOURCE_OFFICE365_SKYPE;
        DigitalInput SOURCE_OFFICE365_TEAMS;
        DigitalInput CLOSE_STREAMLIST_POPUP;
        DigitalInput CLOSE_WEBRTC_POPUP;
        DigitalInput SOURCE_MIRRORING_CLOSE;
        /// <summary>
        /// Input arrays are 1-based. The pushed member's index comes from GetLastModifiedArrayIndex
        /// and is used directly as a slot number in the handlers.
        /// </summary>
        InOutArray<DigitalInput> SOURCE_STREAM;
        InOutArray<DigitalInput> SOURCE_WEBRTC_SPECIAL;
        InOutArray<DigitalInput> SOURCE_STREAMLIST;
        /// <summary>
        /// Outputs are written only by the event and push handlers and keep their value until the
        /// next write, so each shows the result of the last event that touched it.
        /// </summary>
        DigitalOutput INPUT1_ENABLED;
        DigitalOutput INPUT2_ENABLED;
        DigitalOutput SOURCE_MIRROR_WAITING;
        DigitalOutput SOURCE_WEBRTC_ENABLED;
        DigitalOutput SOURCE_STREAM_LIST_ENABLED;
        DigitalOutput SOURCE_WEBCAM1_ENABLED;
        DigitalOutput SOURCE_WEBCAM2_ENABLED;
        DigitalOutput SOURCE_OFFICE365_ENABLED;
        /// <summary>
        /// SOURCE_STREAMLIST_POPUP_SHOW is toggled by SOURCE_STREAM_LIST and cleared by
        /// CLOSE_STREAMLIST_POPUP or by a list choice. SOURCE_WEBRTC_POPUP_SHOW is set only when
        /// more than one WebRTC slot has a URL.
        /// </summary>
        DigitalOutput SOURCE_STREAMLIST_POPUP_SHOW;
        DigitalOutput SOURCE_WEBRTC_POPUP_SHOW;
        /// <summary>
        /// Pulsed, not held. It fires when SOURCE_WEBRTC opens the plain window with no URL-bearing
        /// slots, and on every SOURCE_WEBRTC_SPECIAL push. The single-slot path of SOURCE_WEBRTC
        /// does not pulse it.
        /// </summary>
        DigitalOutput SOURCE_WEBRTC_PULSE;
        DigitalOutput SOURCE_OFFICE365_SKYPE_ENABLED;
        InOutArray<DigitalOutput> SOURCE_STREAM_ENABLED;
        InOutArray<DigitalOutput> WEBRTC_SPECIAL_ENABLED;
        InOutArray<DigitalOutput> STREAMLIST_ENABLED;
        AnalogOutput SKYPESTATUS;
        AnalogOutput INPUT1_TYPE;
        StringOutput INPUT1_NAME;
        AnalogOutput INPUT2_TYPE;
        StringOutput INPUT2_NAME;
        AnalogOutput INPUT_WEBCAM1_TYPE;
        AnalogOutput INPUT_WEBCAM2_TYPE;
        StringOutput INPUT_WEBCAM1_NAME;
        StringOutput INPUT_WEBCAM2_NAME;
        /// <summary>
        /// Stream positions 1 to 4 are filled in the order type 11 sources appear in SOURCELIST,
        /// not by their SOURCEINDEX.
        /// </summary>
        InOutArray<AnalogOutput> INPUT_STREAM_TYPE;
        InOutArray<StringOutput> INPUT_STREAM_NAME;
        InOutArray<AnalogOutput> STREAMLIST_TYPE;
        InOutArray<StringOutput> STREAMLIST_NAME;
        InOutArray<StringOutput> WEBRTC_SPECIAL_NAME;
        /// <summary>
        /// The single Sources object this module drives. It is created in LogosSimplSharpInitialize
        /// and initialized with ID in FunctionMain. Every event handler compares the sender against
        /// it by reference.
        /// </summary>
        CynapBase.Sources CYNAPSOURCES;
        /// <summary>
        /// Runs once from FunctionMain after CYNAPSOURCES.Init. It attaches the nine event handlers
        /// and then fills the fixed labels in GSSOURCETEXT.
        /// </summary>
        private void INIT (  SplusExecutionContext __context__ ) 
            { 
            __context__.SourceCodeLine = 244;
            
                {
                __context__.SourceCodeLine = 248;
                // Writes a fixed identification line to the trace output, filling its three
                // numeric placeholders with constants.
                Trace( "Cynap Sources Client ver. {0:d}.{1:d}.{2:d}. Lorvirio GmbH.\r\n", (ushort)( 3 ), (ushort)( 4 ), (ushort)( 0 )) ;
                __context__.SourceCodeLine = 250;
                // Each subscription takes and releases the shared static lock on its own. Events
                // raised by CYNAPSOURCES before its handler is attached here never reach this
                // module.
                try { g_criticalSection.Enter();
                CYNAPSOURCES .EventSourceListUpdate += new EventHandler(CYNAP_SOURCELIST_UPDATE); } finally { g_criticalSection.Leave(); }
                __context__.SourceCodeLine = 251;
                try { g_criticalSection.Enter();
                CYNAPSOURCES .EventHDMIInputUpdate += new EventHandler(CYNAP_HDMIINPUT_UPDATE); } finally { g_criticalSection.Leave(); }
                __context__.SourceCodeLine = 252;
                try { g_criticalSection.Enter();
                CYNAPSOURCES .EventUserDataUpdate += new EventHandler(CYNAP_USERDATA_UPDATE); } finally { g_criticalSection.Leave(); }
                __context__.SourceCodeLine = 253;
                try { g_criticalSection.Enter();
                CYNAPSOURCES .EventOffice365ModeUpdate += new EventHandler(CYNAP_OFFICE365MODE_UPDATE); } finally { g_criticalSection.Leave(); }
                __context__.SourceCodeLine = 254;
                try { g_criticalSection.Enter();
                CYNAPSOURCES .EventSkypeModeUpdate += new EventHandler(CYNAP_SKYPEMODE_UPDATE); } finally { g_criticalSection.Leave(); }
                __context__.SourceCodeLine = 255;
                try { g_criticalSection.Enter();
                CYNAPSOURCES .EventSkypeStateUpdate += new EventHandler(CYNAP_SKYPESTATUS_UPDATE); } finally { g_criticalSection.Leave(); }
                __context__.SourceCodeLine = 256;
                try { g_criticalSection.Enter();
                CYNAPSOURCES .EventWebRTCListUpdate += new EventHandler(CYNAP_WEBRTCLIST_UPDATE); } finally { g_criticalSection.Leave(); }
                __context__.SourceCodeLine = 257;
                try { g_criticalSection.Enter();
                CYNAPSOURCES .EventMirroringUpdate += new EventHandler(CYNAP_MIRRORING_UPDATE); } finally { g_criticalSection.Leave(); }
                __context__.SourceCodeLine = 258;
                try { g_criticalSection.Enter();
                CYNAPSOURCES .EventStreamSourceListUpdate += new EventHandler(CYNAP_STREAMSOURCELIST_UPDATE); } finally { g_criticalSection.Leave(); }
                // Fixed labels go into slots 3 to 15, 18 to 25 and 30. Slots 1 and 2 are left for
                // the HDMI input names written by CYNAP_HDMIINPUT_UPDATE, which
                // PROCESSSOURCELISTDATA compares with source names. Slots 4 and 5 get the same
                // label, and slots 24 and 25 are set to empty strings.
                __context__.SourceCodeLine = 263;
                (GSSOURCETEXT[ 3] as CrestronString).UpdateValue  ( "Web Browser"  ) ; 
                __context__.SourceCodeLine = 264;
                (GSSOURCETEXT[ 4] as CrestronString).UpdateValue  ( "Mirroring"  ) ; 
                __context__.SourceCodeLine = 265;
                (GSSOURCETEXT[ 5] as CrestronString).UpdateValue  ( "Mirroring"  ) ; 
                __context__.SourceCodeLine = 266;
                (GSSOURCETEXT[ 6] as CrestronString).UpdateValue  ( "Video"  ) ; 
                __context__.SourceCodeLine = 267;
                (GSSOURCETEXT[ 7] as CrestronString).UpdateValue  ( "vSolution"  ) ; 
                __context__.SourceCodeLine = 268;
                (GSSOURCETEXT[ 8] as CrestronString).UpdateValue  ( "Image"  ) ; 
                __context__.SourceCodeLine = 269;
                (GSSOURCETEXT[ 9] as CrestronString).UpdateValue  ( "PDF"  ) ; 
                __context__.SourceCodeLine = 270;
                (GSSOURCETEXT[ 10] as CrestronString).UpdateValue  ( "Presentation"  ) ; 
                __context__.SourceCodeLine = 271;
                (GSSOURCETEXT[ 11] as CrestronString).UpdateValue  ( "Text"  ) ; 
                __context__.SourceCodeLine = 272;
                (GSSOURCETEXT[ 12] as CrestronString).UpdateValue  ( "Calc"  ) ; 
                __context__.SourceCodeLine = 273;
                (GSSOURCETEXT[ 13] as CrestronString).UpdateValue  ( "Whiteboard"  ) ; 
                __context__.SourceCodeLine = 274;
                (GSSOURCETEXT[ 14] as CrestronString).UpdateValue  ( "Audio"  ) ; 
                __context__.SourceCodeLine = 275;
                (GSSOURCETEXT[ 15] as CrestronString).UpdateValue  ( "WebRTC"  ) ; 
                __context__.SourceCodeLine = 278;
                (GSSOURCETEXT[ 18] as CrestronString).UpdateValue  ( "Skype"  ) ; 
                __context__.SourceCodeLine = 279;
                (GSSOURCETEXT[ 19] as CrestronString).UpdateValue  ( "Outlook"  ) ; 
                __context__.SourceCodeLine = 280;
                (GSSOURCETEXT[ 20] as CrestronString).UpdateValue  ( "Word"  ) ; 
                __context__.SourceCodeLine = 281;
                (GSSOURCETEXT[ 21] as CrestronString).UpdateValue  ( "Excel"  ) ; 
                __context__.SourceCodeLine = 282;
                (GSSOURCETEXT[ 22] as CrestronString).UpdateValue  ( "Powerpoint"  ) ; 
                __context__.SourceCodeLine = 283;
                (GSSOURCETEXT[ 23] as CrestronString).UpdateValue  ( "OneNote"  ) ; 
                __context__.SourceCodeLine = 284;
                (GSSOURCETEXT[ 24] as CrestronString).UpdateValue  ( ""  ) ; 
                __context__.SourceCodeLine = 285;
                (GSSOURCETEXT[ 25] as CrestronString).UpdateValue  ( ""  ) ; 
                __context__.SourceCodeLine = 286;
                (GSSOURCETEXT[ 30] as CrestronString).UpdateValue  ( "MSWhiteboard"  ) ; 
                }
            
            
            }
            
        /// <summary>
        /// Refreshes the 20 popup-list slots from STREAMSOURCELIST, gated on the current value of
        /// the SOURCE_STREAM_LIST_ENABLED output, so that output must be set first.
        /// PROCESSSOURCELISTDATA sets it just before calling here. The stream-source event and the
        /// popup toggle call here with whatever value the output already holds.
        /// </summary>
        private void STREAMLISTSETUP (  SplusExecutionContext __context__ ) 
            { 
            ushort I = 0;
            
            
            __context__.SourceCodeLine = 309;
            
                {
                __context__.SourceCodeLine = 313;
                // With the stream list enabled, a slot is shown only when its SSMODE is above 0
                // and its SSINUSE is non-zero. For example, SSMODE 2 with SSINUSE 0 is blanked
                // just like an empty slot.
                if ( Functions.TestForTrue  ( ( SOURCE_STREAM_LIST_ENABLED  .Value)  ) ) 
                    { 
                    __context__.SourceCodeLine = 315;
                    ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
                    ushort __FN_FOREND_VAL__1 = (ushort) ( 20 ) ;
                    int __FN_FORSTEP_VAL__1 = (int)1; 
                    // Counting loop over slots 1 to 20. The step is fixed at +1, so only the first
                    // half of the conditional test ever applies.
                    for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I >= __FN_FORSTART_VAL__1) && (I <= __FN_FOREND_VAL__1) ) : ( (I <= __FN_FORSTART_VAL__1) && (I >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
                        { 
                        __context__.SourceCodeLine = 317;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue  ( ( Functions.BoolToInt( (STREAMSOURCELIST[ I ].SSMODE > 0) ) )  ) && Functions.TestForTrue  ( ( STREAMSOURCELIST[ I ].SSINUSE )  ))))  ) ) 
                            { 
                            __context__.SourceCodeLine = 319;
                            STREAMLIST_ENABLED[ I ]  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 320;
                            STREAMLIST_TYPE[ I ]  .Value = (ushort) ( STREAMSOURCELIST[ I ].SSTYPEICON ) ; 
                            __context__.SourceCodeLine = 321;
                            (STREAMLIST_NAME[ I ] as CrestronString).UpdateValue  ( STREAMSOURCELIST[ I ].SSNAME  ) ; 
                            }
                        
                        else 
                            { 
                            // Disabled, empty or idle slots get enable 0, type 0 and an empty
                            // name, so a slot that was in use earlier is fully cleared on the next
                            // call.
                            __context__.SourceCodeLine = 325;
                            STREAMLIST_ENABLED[ I ]  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 326;
                            STREAMLIST_TYPE[ I ]  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 327;
                            (STREAMLIST_NAME[ I ] as CrestronString).UpdateValue  ( ""  ) ; 
                            }
                        
                        __context__.SourceCodeLine = 315;
                        }
                    
                    }
                    
                
                else 
                    { 
                    // When the stream list is off, all 20 slots are cleared whatever
                    // STREAMSOURCELIST holds.
                    __context__.SourceCodeLine = 333;
                    ushort __FN_FORSTART_VAL__2 = (ushort) ( 1 ) ;
                    ushort __FN_FOREND_VAL__2 = (ushort) ( 20 ) ;
                    int __FN_FORSTEP_VAL__2 = (int)1; 
                    for ( I  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (I >= __FN_FORSTART_VAL__2) && (I <= __FN_FOREND_VAL__2) ) : ( (I <= __FN_FORSTART_VAL__2) && (I >= __FN_FOREND_VAL__2) ) ; I  += (ushort)__FN_FORSTEP_VAL__2) 
                        { 
                        __context__.SourceCodeLine = 335;
                        STREAMLIST_ENABLED[ I ]  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 336;
                        STREAMLIST_TYPE[ I ]  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 337;
                        (STREAMLIST_NAME[ I ] as CrestronString).UpdateValue  ( ""  ) ; 
                        __context__.SourceCodeLine = 333;
                        }
                    
                    }
                    
                }
            
            
            }
            
        /// <summary>
        /// Scans SOURCELIST slots 1 to GNTOTALSOURCES and turns them into the input, WebRTC, webcam
        /// and stream outputs. Flags are built in locals that start at 0 and are written to the
        /// outputs only after the scan. A source missing from the new list therefore turns its
        /// output off instead of keeping an old 1.
        /// </summary>
        private void PROCESSSOURCELISTDATA (  SplusExecutionContext __context__ ) 
            { 
            ushort I = 0;
            ushort AUDIOPOS = 0;
            
            ushort NINPUT1ENABLED = 0;
            ushort NINPUT2ENABLED = 0;
            ushort NWEBRTCENABLED = 0;
            ushort NWEBCAM1ENABLED = 0;
            ushort NWEBCAM2ENABLED = 0;
            ushort NSTREAMDEVICESENABLED = 0;
            
            // Local enable flags for stream positions 1 to 4. The array has size 5 so indices 1 to
            // 4 can be used directly.
            ushort[] NSTREAMENABLED;
            NSTREAMENABLED = new ushort[ 5 ];
            
            
            __context__.SourceCodeLine = 364;
              
            __context__.SourceCodeLine = 367;
            
                {
                __context__.SourceCodeLine = 371;
                NINPUT1ENABLED = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 372;
                NINPUT2ENABLED = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 373;
                NWEBRTCENABLED = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 374;
                NSTREAMENABLED[ 1] = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 375;
                NSTREAMENABLED[ 2] = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 376;
                NSTREAMENABLED[ 3] = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 377;
                NSTREAMENABLED[ 4] = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 378;
                NWEBCAM1ENABLED = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 379;
                NWEBCAM2ENABLED = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 380;
                NSTREAMDEVICESENABLED = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 381;
                // AUDIOPOS is the next free stream position. It starts at 1 and advances after
                // each type 11 source.
                AUDIOPOS = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 384;
                ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
                ushort __FN_FOREND_VAL__1 = (ushort)( GNTOTALSOURCES ) ;
                int __FN_FORSTEP_VAL__1 = (int)1; 
                for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I >= __FN_FORSTART_VAL__1) && (I <= __FN_FOREND_VAL__1) ) : ( (I <= __FN_FORSTART_VAL__1) && (I >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
                    { 
                    __context__.SourceCodeLine = 386;
                    __context__.SourceCodeLine = 394;
                    // Input 1 and 2 availability comes from matching source names against
                    // GSSOURCETEXT slots 1 and 2. Those slots hold the names from the last HDMI
                    // event, and that event does not rescan, so new names only affect these flags
                    // on the next source-list event. If several entries match, the last one in the
                    // list sets the flag.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (GSSOURCETEXT[ 1 ] == SOURCELIST[ I ].SOURCENAME) ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 396;
                        NINPUT1ENABLED = (ushort) (SOURCELIST[ I ].SOURCEAVAILABLE) ; 
                        }
                    
                    __context__.SourceCodeLine = 399;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (GSSOURCETEXT[ 2 ] == SOURCELIST[ I ].SOURCENAME) ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 401;
                        NINPUT2ENABLED = (ushort) (SOURCELIST[ I ].SOURCEAVAILABLE) ; 
                        }
                    
                    __context__.SourceCodeLine = 405;
                    // Type 9 entries set the WebRTC flag. As with the inputs, the last type 9
                    // entry in the list decides it.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (SOURCELIST[ I ].SOURCETYPE == 9) ) )  ) ) 
                        {
                        __context__.SourceCodeLine = 405;
                        NWEBRTCENABLED = (ushort) (SOURCELIST[ I ].SOURCEAVAILABLE) ; }
                    
                    __context__.SourceCodeLine = 406;
                    // Type 10 entries are split by SOURCEINDEX: 0 goes to webcam 1, 1 goes to
                    // webcam 2, and any other index is ignored. Names and type numbers go to the
                    // outputs at once inside the loop, while the enable flags wait until the end
                    // of the scan. Names are not cleared when a webcam leaves the list.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (SOURCELIST[ I ].SOURCETYPE == 10) ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 408;
                        int __SPLS_TMPVAR__SWTCH_1__2 = ((int)SOURCELIST[ I ].SOURCEINDEX);
                        
                            { 
                            if (__SPLS_TMPVAR__SWTCH_1__2 == 0)
                                {
                                __context__.SourceCodeLine = 412;
                                NWEBCAM1ENABLED = (ushort) (SOURCELIST[ I ].SOURCEAVAILABLE) ; 
                                __context__.SourceCodeLine = 413;
                                (GSSOURCETEXTWEBCAM[ 1 ] as CrestronString).UpdateValue  ( SOURCELIST[ I ].SOURCENAME  ) ; 
                                __context__.SourceCodeLine = 414;
                                (INPUT_WEBCAM1_NAME  as CrestronString).UpdateValue  ( SOURCELIST[ I ].SOURCENAME  ) ; 
                                __context__.SourceCodeLine = 415;
                                INPUT_WEBCAM1_TYPE . Value = (ushort) ( SOURCELIST[ I ].SOURCETYPEICON ) ; 
                                __context__.SourceCodeLine = 416;
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_1__2 == 1)
                                {
                                __context__.SourceCodeLine = 420;
                                NWEBCAM2ENABLED = (ushort) (SOURCELIST[ I ].SOURCEAVAILABLE) ; 
                                __context__.SourceCodeLine = 421;
                                (GSSOURCETEXTWEBCAM[ 2 ] as CrestronString).UpdateValue  ( SOURCELIST[ I ].SOURCENAME  ) ; 
                                __context__.SourceCodeLine = 422;
                                (INPUT_WEBCAM2_NAME  as CrestronString).UpdateValue  ( SOURCELIST[ I ].SOURCENAME  ) ; 
                                __context__.SourceCodeLine = 423;
                                INPUT_WEBCAM2_TYPE . Value = (ushort) ( SOURCELIST[ I ].SOURCETYPEICON ) ; 
                                __context__.SourceCodeLine = 424;
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 426;
                                }
                            
                            }
                            
                        }
                        
                    __context__.SourceCodeLine = 429;
                    // Type 11 entries are packed into stream positions in list order. For example,
                    // if the first type 11 source sits in slot 3 with SOURCEINDEX 2, position 1
                    // gets GNSTREAMINDEX 3 plus its availability, name and icon, and AUDIOPOS
                    // moves to 2. Names and icons at positions not reached keep their earlier
                    // values; only the enable flags are reset.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (SOURCELIST[ I ].SOURCETYPE == 11) ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 431;
                        GNSTREAMINDEX [ AUDIOPOS]  = (ushort) ( (SOURCELIST[ I ].SOURCEINDEX + 1) ) ; 
                        __context__.SourceCodeLine = 432;
                        NSTREAMENABLED [ AUDIOPOS]  = (ushort) ( SOURCELIST[ I ].SOURCEAVAILABLE ) ; 
                        __context__.SourceCodeLine = 433;
                        (INPUT_STREAM_NAME[ AUDIOPOS ] as CrestronString).UpdateValue  ( SOURCELIST[ I ].SOURCENAME  ) ; 
                        __context__.SourceCodeLine = 434;
                        INPUT_STREAM_TYPE[ AUDIOPOS ]  .Value = (ushort) ( SOURCELIST[ I ].SOURCETYPEICON ) ; 
                        __context__.SourceCodeLine = 436;
                        AUDIOPOS = (ushort) ( (AUDIOPOS + 1) ) ; 
                        }
                    
                    __context__.SourceCodeLine = 448;
                    // Type 16 entries decide SOURCE_STREAM_LIST_ENABLED, which in turn gates the
                    // popup list below and in STREAMLISTSETUP.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (SOURCELIST[ I ].SOURCETYPE == 16) ) )  ) ) 
                        {
                        __context__.SourceCodeLine = 448;
                        NSTREAMDEVICESENABLED = (ushort) (SOURCELIST[ I ].SOURCEAVAILABLE) ; }
                    
                    __context__.SourceCodeLine = 384;
                    }
                
                __context__.SourceCodeLine = 452;
                // All enable outputs are written together after the scan, from the locals that
                // were reset at the top.
                INPUT1_ENABLED . Value = (ushort) ( NINPUT1ENABLED ) ; 
                __context__.SourceCodeLine = 453;
                INPUT2_ENABLED . Value = (ushort) ( NINPUT2ENABLED ) ; 
                __context__.SourceCodeLine = 454;
                SOURCE_WEBRTC_ENABLED . Value = (ushort) ( NWEBRTCENABLED ) ; 
                __context__.SourceCodeLine = 455;
                SOURCE_WEBCAM1_ENABLED . Value = (ushort) ( NWEBCAM1ENABLED ) ; 
                __context__.SourceCodeLine = 456;
                SOURCE_WEBCAM2_ENABLED . Value = (ushort) ( NWEBCAM2ENABLED ) ; 
                __context__.SourceCodeLine = 457;
                SOURCE_STREAM_LIST_ENABLED . Value = (ushort) ( NSTREAMDEVICESENABLED ) ; 
                __context__.SourceCodeLine = 458;
                SOURCE_STREAM_ENABLED[ 1 ]  .Value = (ushort) ( NSTREAMENABLED[ 1 ] ) ; 
                __context__.SourceCodeLine = 459;
                SOURCE_STREAM_ENABLED[ 2 ]  .Value = (ushort) ( NSTREAMENABLED[ 2 ] ) ; 
                __context__.SourceCodeLine = 460;
                SOURCE_STREAM_ENABLED[ 3 ]  .Value = (ushort) ( NSTREAMENABLED[ 3 ] ) ; 
                __context__.SourceCodeLine = 461;
                SOURCE_STREAM_ENABLED[ 4 ]  .Value = (ushort) ( NSTREAMENABLED[ 4 ] ) ; 
                __context__.SourceCodeLine = 465;
                // The popup list is refreshed here only when the stream list is enabled. When it
                // turns off, the 20 slots keep their contents until the next stream-source event
                // or popup open calls STREAMLISTSETUP.
                if ( Functions.TestForTrue  ( ( SOURCE_STREAM_LIST_ENABLED  .Value)  ) ) 
                    {
                    __context__.SourceCodeLine = 465;
                    STREAMLISTSETUP (  __context__ ) ; }
                
                __context__.SourceCodeLine = 467;
                }
            
            
            }
            
        /// <summary>
        /// Handles EventSourceListUpdate. It copies the total and the per-source arrays of
        /// CYNAPSOURCES into SOURCELIST slots 1 to the total, then scans them with
        /// PROCESSSOURCELISTDATA. The try has only a finally, so an exception is not caught here;
        /// ObjectFinallyHandler still runs before it leaves.
        /// </summary>
        public void CYNAP_SOURCELIST_UPDATE(object __sender__, EventArgs E)
        {
            CynapBase.Sources __situational_sender__ = (CynapBase.Sources)__sender__;
            ushort I = 0;
            
            try
            {
            // SplusSimplSharpDelegateThreadStartCode prepares the execution context for a call
            // that comes from CYNAPSOURCES rather than from a signal. The push handlers use
            // SplusThreadStartCode with their event args instead.
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 490;
            
                {
                __context__.SourceCodeLine = 494;
                // Reference check against CYNAPSOURCES. An event from any other Sources instance
                // falls to the empty else and changes nothing.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (__situational_sender__ == CYNAPSOURCES))  ) ) 
                    { 
                    __context__.SourceCodeLine = 496;
                    // The total is stored before the copy because both the copy loop and the scan
                    // use it as their upper bound. Slots above it keep what an earlier, longer
                    // list left there, but they are not read.
                    GNTOTALSOURCES = (ushort) ( CYNAPSOURCES.gnTotalSources ) ; 
                    __context__.SourceCodeLine = 498;
                    ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
                    ushort __FN_FOREND_VAL__1 = (ushort)( GNTOTALSOURCES ) ;
                    int __FN_FORSTEP_VAL__1 = (int)1; 
                    for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I >= __FN_FORSTART_VAL__1) && (I <= __FN_FOREND_VAL__1) ) : ( (I <= __FN_FORSTART_VAL__1) && (I >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
                        { 
                        __context__.SourceCodeLine = 500;
                        SOURCELIST [ I] . SOURCEAVAILABLE  = (ushort) ( CYNAPSOURCES.gnSourceAvailable[ I ] ) ; 
                        __context__.SourceCodeLine = 501;
                        SOURCELIST [ I] . SOURCETYPE  = (ushort) ( CYNAPSOURCES.gnSourceType[ I ] ) ; 
                        __context__.SourceCodeLine = 502;
                        (SOURCELIST[ I ] .SOURCENAME  as CrestronString).UpdateValue  ( CYNAPSOURCES.gsSourceName [ I ]  ) ; 
                        __context__.SourceCodeLine = 503;
                        SOURCELIST [ I] . SOURCEINDEX  = (ushort) ( CYNAPSOURCES.gnSourceIndex[ I ] ) ; 
                        __context__.SourceCodeLine = 504;
                        SOURCELIST [ I] . SOURCETYPEICON  = (ushort) ( CYNAPSOURCES.gnSourceTypeIcon[ I ] ) ; 
                        __context__.SourceCodeLine = 498;
                        }
                    
                    __context__.SourceCodeLine = 506;
                    // The scan runs only after every slot has been copied, so
                    // PROCESSSOURCELISTDATA never sees a half-updated table.
                    PROCESSSOURCELISTDATA (  __context__ ) ; 
                    }
                
                else 
                    { 
                    __context__.SourceCodeLine = 510;
                    }
                
                }
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Handles EventHDMIInputUpdate. For each of the two inputs, it stores the raw type, maps
        /// it to the value put on INPUT1_TYPE or INPUT2_TYPE, and copies the input name both to its
        /// output and to GSSOURCETEXT slot 1 or 2. It does not rescan the source list itself.
        /// </summary>
        public void CYNAP_HDMIINPUT_UPDATE(object __sender__, EventArgs E)
        {
            CynapBase.Sources __situational_sender__ = (CynapBase.Sources)__sender__;
            
            try
            {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 529;
            
                {
                __context__.SourceCodeLine = 533;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (__situational_sender__ == CYNAPSOURCES))  ) ) 
                    { 
                    __context__.SourceCodeLine = 535;
                    GNINPUT1TYPE = (ushort) ( CYNAPSOURCES.gnInput1Type ) ; 
                    __context__.SourceCodeLine = 537;
                    // Raw type to output value: 0 gives 1, 1 gives 0, 2 gives 3, 3 gives 2, 4
                    // gives 16, and any other value gives 0. So raw 0 and raw 5 differ on the
                    // output (1 and 0), while raw 1 and raw 5 both show 0.
                    int __SPLS_TMPVAR__SWTCH_2__3 = ((int)GNINPUT1TYPE);
                    
                        { 
                        if (__SPLS_TMPVAR__SWTCH_2__3 == 0)
                            {
                            __context__.SourceCodeLine = 539;
                            INPUT1_TYPE . Value = (ushort) ( 1 ) ; 
                            }
                        
                        else if (__SPLS_TMPVAR__SWTCH_2__3 == 1)
                            {
                            __context__.SourceCodeLine = 540;
                            INPUT1_TYPE . Value = (ushort) ( 0 ) ; 
                            }
                        
                        else if (__SPLS_TMPVAR__SWTCH_2__3 == 2)
                            {
                            __context__.SourceCodeLine = 541;
                            INPUT1_TYPE . Value = (ushort) ( 3 ) ; 
                            }
                        
                        else if (__SPLS_TMPVAR__SWTCH_2__3 == 3)
                            {
                            __context__.SourceCodeLine = 542;
                            INPUT1_TYPE . Value = (ushort) ( 2 ) ; 
                            }
                        
                        else if (__SPLS_TMPVAR__SWTCH_2__3 == 4)
                            {
                            __context__.SourceCodeLine = 543;
                            INPUT1_TYPE . Value = (ushort) ( 16 ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 544;
                            INPUT1_TYPE . Value = (ushort) ( 0 ) ; 
                            }
                        
                        }
                        
                    __context__.SourceCodeLine = 547;
                    (INPUT1_NAME  as CrestronString).UpdateValue  ( CYNAPSOURCES.gsInput1Name  ) ; 
                    // Slot 1 of GSSOURCETEXT is the name PROCESSSOURCELISTDATA matches against
                    // when it sets INPUT1_ENABLED.
                    __context__.SourceCodeLine = 548;
                    (GSSOURCETEXT[ 1 ] as CrestronString).UpdateValue  ( CYNAPSOURCES.gsInput1Name  ) ; 
                    __context__.SourceCodeLine = 552;
                    GNINPUT2TYPE = (ushort) ( CYNAPSOURCES.gnInput2Type ) ; 
                    __context__.SourceCodeLine = 554;
                    // Input 2 uses a separate copy of the same mapping, so a change to one table
                    // leaves the other as it was.
                    int __SPLS_TMPVAR__SWTCH_3__4 = ((int)GNINPUT2TYPE);
                    
                        { 
                        if (__SPLS_TMPVAR__SWTCH_3__4 == 0)
                            {
                            __context__.SourceCodeLine = 556;
                            INPUT2_TYPE . Value = (ushort) ( 1 ) ; 
                            }
                        
                        else if (__SPLS_TMPVAR__SWTCH_3__4 == 1)
                            {
                            __context__.SourceCodeLine = 557;
                            INPUT2_TYPE . Value = (ushort) ( 0 ) ; 
                            }
                        
                        else if (__SPLS_TMPVAR__SWTCH_3__4 == 2)
                            {
                            __context__.SourceCodeLine = 558;
                            INPUT2_TYPE . Value = (ushort) ( 3 ) ; 
                            }
                        
                        else if (__SPLS_TMPVAR__SWTCH_3__4 == 3)
                            {
                            __context__.SourceCodeLine = 559;
                            INPUT2_TYPE . Value = (ushort) ( 2 ) ; 
                            }
                        
                        else if (__SPLS_TMPVAR__SWTCH_3__4 == 4)
                            {
                            __context__.SourceCodeLine = 560;
                            INPUT2_TYPE . Value = (ushort) ( 16 ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 561;
                            INPUT2_TYPE . Value = (ushort) ( 0 ) ; 
                            }
                        
                        }
                        
                    __context__.SourceCodeLine = 564;
                    (INPUT2_NAME  as CrestronString).UpdateValue  ( CYNAPSOURCES.gsInput2Name  ) ; 
                    __context__.SourceCodeLine = 565;
                    (GSSOURCETEXT[ 2 ] as CrestronString).UpdateValue  ( CYNAPSOURCES.gsInput2Name  ) ; 
                    }
                
                else 
                    { 
                    __context__.SourceCodeLine = 569;
                    }
                
                }
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Stores the user-data status and the Office365 value for the six document push handlers.
        /// No output changes here.
        /// </summary>
        public void CYNAP_USERDATA_UPDATE(object __sender__, EventArgs E)
        {
            CynapBase.Sources __situational_sender__ = (CynapBase.Sources)__sender__;
            
            try
            {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 588;
            
                {
                __context__.SourceCodeLine = 592;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (__situational_sender__ == CYNAPSOURCES))  ) ) 
                    { 
                    __context__.SourceCodeLine = 594;
                    GNUSERDATASTATUS = (ushort) ( CYNAPSOURCES.gnUserDataStatus ) ; 
                    __context__.SourceCodeLine = 595;
                    GNUSERDATAOFFICE365 = (ushort) ( CYNAPSOURCES.gnUserDataOffice365 ) ; 
                    }
                
                else 
                    { 
                    __context__.SourceCodeLine = 599;
                    }
                
                }
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Office365 mode is stored and sent unchanged to SOURCE_OFFICE365_ENABLED.
        /// </summary>
        public void CYNAP_OFFICE365MODE_UPDATE(object __sender__, EventArgs E)
        {
            CynapBase.Sources __situational_sender__ = (CynapBase.Sources)__sender__;
            
            try
            {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 617;
            
                {
                __context__.SourceCodeLine = 621;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (__situational_sender__ == CYNAPSOURCES))  ) ) 
                    { 
                    __context__.SourceCodeLine = 623;
                    GNOFFICE365MODE = (ushort) ( CYNAPSOURCES.gnOffice365Mode ) ; 
                    __context__.SourceCodeLine = 624;
                    SOURCE_OFFICE365_ENABLED . Value = (ushort) ( GNOFFICE365MODE ) ; 
                    }
                
                else 
                    { 
                    __context__.SourceCodeLine = 628;
                    }
                
                }
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Same pattern for Skype mode, copied unchanged to SOURCE_OFFICE365_SKYPE_ENABLED.
        /// </summary>
        public void CYNAP_SKYPEMODE_UPDATE(object __sender__, EventArgs E)
        {
            CynapBase.Sources __situational_sender__ = (CynapBase.Sources)__sender__;
            
            try
            {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 646;
            
                {
                __context__.SourceCodeLine = 650;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (__situational_sender__ == CYNAPSOURCES))  ) ) 
                    { 
                    __context__.SourceCodeLine = 652;
                    GNSKYPEMODE = (ushort) ( CYNAPSOURCES.gnSkypeMode ) ; 
                    __context__.SourceCodeLine = 653;
                    SOURCE_OFFICE365_SKYPE_ENABLED . Value = (ushort) ( GNSKYPEMODE ) ; 
                    }
                
                else 
                    { 
                    __context__.SourceCodeLine = 657;
                    }
                
                }
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Skype state goes unchanged to the analog SKYPESTATUS output, so any 16-bit value passes
        /// through.
        /// </summary>
        public void CYNAP_SKYPESTATUS_UPDATE(object __sender__, EventArgs E)
        {
            CynapBase.Sources __situational_sender__ = (CynapBase.Sources)__sender__;
            
            try
            {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 675;
            
                {
                __context__.SourceCodeLine = 679;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (__situational_sender__ == CYNAPSOURCES))  ) ) 
                    { 
                    __context__.SourceCodeLine = 681;
                    GNSKYPESTATE = (ushort) ( CYNAPSOURCES.gnSkypeState ) ; 
                    __context__.SourceCodeLine = 682;
                    SKYPESTATUS . Value = (ushort) ( GNSKYPESTATE ) ; 
                    }
                
                else 
                    { 
                    __context__.SourceCodeLine = 686;
                    }
                
                }
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Mirroring status goes unchanged to SOURCE_MIRROR_WAITING. This is the only place that
        /// output is written.
        /// </summary>
        public void CYNAP_MIRRORING_UPDATE(object __sender__, EventArgs E)
        {
            CynapBase.Sources __situational_sender__ = (CynapBase.Sources)__sender__;
            
            try
            {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 704;
            
                {
                __context__.SourceCodeLine = 708;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (__situational_sender__ == CYNAPSOURCES))  ) ) 
                    { 
                    __context__.SourceCodeLine = 710;
                    GNMIRRORINGSTATUS = (ushort) ( CYNAPSOURCES.gnMirroringStatus ) ; 
                    __context__.SourceCodeLine = 711;
                    SOURCE_MIRROR_WAITING . Value = (ushort) ( GNMIRRORINGSTATUS ) ; 
                    }
                
                else 
                    { 
                    __context__.SourceCodeLine = 715;
                    }
                
                }
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Handles EventWebRTCListUpdate. For each client slot 1 to gnNumberOfWebRTCClients, it
        /// asks CYNAPSOURCES to refresh that slot, copies its name and URL into WEBRTCLIST, and
        /// copies the name to WEBRTC_SPECIAL_NAME. A slot counts as available, and its
        /// WEBRTC_SPECIAL_ENABLED goes on, when its URL is non-empty.
        /// </summary>
        public void CYNAP_WEBRTCLIST_UPDATE(object __sender__, EventArgs E)
        {
            CynapBase.Sources __situational_sender__ = (CynapBase.Sources)__sender__;
            ushort I = 0;
            
            try
            {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 735;
            
                {
                __context__.SourceCodeLine = 739;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (__situational_sender__ == CYNAPSOURCES))  ) ) 
                    { 
                    __context__.SourceCodeLine = 741;
                    // Reset before the loop so the count reflects only this list. For example,
                    // three slots with URLs of length 20, 0 and 15 give GNWEBRTCEXTRAAVAILABLE 2
                    // and enable slots 1 and 3.
                    GNWEBRTCEXTRAAVAILABLE = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 742;
                    GNTOTALWEBRTCCLIENTS = (ushort) ( CYNAPSOURCES.gnNumberOfWebRTCClients ) ; 
                    __context__.SourceCodeLine = 744;
                    ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
                    // Slots above the new client count are not touched, so their names, URLs and
                    // enable outputs keep earlier values.
                    ushort __FN_FOREND_VAL__1 = (ushort)( GNTOTALWEBRTCCLIENTS ) ;
                    int __FN_FORSTEP_VAL__1 = (int)1; 
                    for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I >= __FN_FORSTART_VAL__1) && (I <= __FN_FOREND_VAL__1) ) : ( (I <= __FN_FORSTART_VAL__1) && (I >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
                        { 
                        __context__.SourceCodeLine = 746;
                        // The single WebRTCName and WebRTCURL fields are read right after the
                        // refresh for slot I. Each copy takes whatever those fields hold after
                        // that call, so the refresh must stay before the reads for every slot.
                        CYNAPSOURCES . WebRTCListRefresh ( (int)( I )) ; 
                        __context__.SourceCodeLine = 748;
                        (WEBRTCLIST[ I ] .SNAME  as CrestronString).UpdateValue  ( CYNAPSOURCES.WebRTCName  ) ; 
                        __context__.SourceCodeLine = 749;
                        (WEBRTCLIST[ I ] .SURL  as CrestronString).UpdateValue  ( CYNAPSOURCES.WebRTCURL  ) ; 
                        __context__.SourceCodeLine = 751;
                        (WEBRTC_SPECIAL_NAME[ I ] as CrestronString).UpdateValue  ( CYNAPSOURCES.WebRTCName  ) ; 
                        __context__.SourceCodeLine = 752;
                        // Length, not content, decides availability, so any URL of at least one
                        // character counts.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.Length( CYNAPSOURCES.WebRTCURL ) > 0) ) )  ) ) 
                            { 
                            __context__.SourceCodeLine = 754;
                            WEBRTC_SPECIAL_ENABLED[ I ]  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 755;
                            GNWEBRTCEXTRAAVAILABLE = (ushort) ( (GNWEBRTCEXTRAAVAILABLE + 1) ) ; 
                            }
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 757;
                            WEBRTC_SPECIAL_ENABLED[ I ]  .Value = (ushort) ( 0 ) ; 
                            }
                        
                        __context__.SourceCodeLine = 744;
                        }
                    
                    }
                
                else 
                    { 
                    __context__.SourceCodeLine = 762;
                    }
                
                }
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Handles EventStreamSourceListUpdate. It walks all 20 slots whatever the list size,
        /// refreshing each through refreshSourceListStructure and copying the single gnStreamSource
        /// fields into STREAMSOURCELIST. It then rebuilds the popup list with STREAMLISTSETUP.
        /// </summary>
        public void CYNAP_STREAMSOURCELIST_UPDATE(object __sender__, EventArgs E)
        {
            CynapBase.Sources __situational_sender__ = (CynapBase.Sources)__sender__;
            ushort I = 0;
            
            try
            {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 782;
            
                {
                __context__.SourceCodeLine = 786;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (__situational_sender__ == CYNAPSOURCES))  ) ) 
                    { 
                    __context__.SourceCodeLine = 788;
                    ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
                    ushort __FN_FOREND_VAL__1 = (ushort) ( 20 ) ;
                    int __FN_FORSTEP_VAL__1 = (int)1; 
                    for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I >= __FN_FORSTART_VAL__1) && (I <= __FN_FOREND_VAL__1) ) : ( (I <= __FN_FORSTART_VAL__1) && (I >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
                        { 
                        __context__.SourceCodeLine = 790;
                        // As with the WebRTC list, the fields are read straight after the refresh
                        // for index I, so the call must stay before the four copies.
                        CYNAPSOURCES . refreshSourceListStructure ( (int)( I )) ; 
                        __context__.SourceCodeLine = 792;
                        // The gnStreamSourceType field feeds SSTYPEICON, which STREAMLISTSETUP
                        // puts on STREAMLIST_TYPE. The name arrives in gnStreamSourceName and is
                        // copied as a string into SSNAME.
                        STREAMSOURCELIST [ I] . SSTYPEICON  = (ushort) ( CYNAPSOURCES.gnStreamSourceType ) ; 
                        __context__.SourceCodeLine = 793;
                        STREAMSOURCELIST [ I] . SSMODE  = (ushort) ( CYNAPSOURCES.gnStreamSourceMode ) ; 
                        __context__.SourceCodeLine = 794;
                        (STREAMSOURCELIST[ I ] .SSNAME  as CrestronString).UpdateValue  ( CYNAPSOURCES.gnStreamSourceName  ) ; 
                        __context__.SourceCodeLine = 795;
                        STREAMSOURCELIST [ I] . SSINUSE  = (ushort) ( CYNAPSOURCES.gnStreamSourceInUse ) ; 
                        __context__.SourceCodeLine = 788;
                        }
                    
                    __context__.SourceCodeLine = 797;
                    // The rebuild runs after all 20 slots are copied, so STREAMLISTSETUP sees one
                    // consistent table.
                    STREAMLISTSETUP (  __context__ ) ; 
                    }
                
                else 
                    { 
                    __context__.SourceCodeLine = 801;
                    }
                
                }
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Push handler that asks CYNAPSOURCES to subscribe. Every push handler follows this form:
        /// exceptions go to ObjectCatchHandler, the finally passes the event args to
        /// ObjectFinallyHandler, and the handler returns this.
        /// </summary>
        object SUBSCRIBE_OnPush_0 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
                __context__.SourceCodeLine = 811;
                CYNAPSOURCES . Subscribe ( ) ; 
                
            }
            catch (Exception __e__)
            {
                ObjectCatchHandler(__e__);
            }
            finally
            {
                ObjectFinallyHandler( __SignalEventArg__ );
            }
            return this;
            
        }
        
    /// <summary>
    /// Push handler that calls Unsubscribe. No local table or output is cleared, so outputs keep
    /// their last values.
    /// </summary>
    object UNSUBSCRIBE_OnPush_1 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            __context__.SourceCodeLine = 812;
            CYNAPSOURCES . Unsubscribe ( ) ; 
            
        }
        catch (Exception __e__)
        {
            ObjectCatchHandler(__e__);
        }
        finally
        {
            ObjectFinallyHandler( __SignalEventArg__ );
        }
        return this;
        
    }
    
/// <summary>
/// Chooses between two open calls by the raw type from the last HDMI event. Raw 0 opens the
/// Vizualiser variant, and any other value opens HDMI. GNINPUT1TYPE starts at 0, so before any HDMI
/// event the Vizualiser call is made.
/// </summary>
object SOURCE_INPUT1_OnPush_2 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 828;
        // The test uses the raw GNINPUT1TYPE, not the remapped INPUT1_TYPE output, where raw 0
        // shows as 1.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (GNINPUT1TYPE == 0))  ) ) 
            {
            __context__.SourceCodeLine = 828;
            CYNAPSOURCES . openNewWindowWithInput1Vizualiser ( ) ; }
        
        else 
            {
            __context__.SourceCodeLine = 829;
            CYNAPSOURCES . openNewWindowWithInput1HDMI ( ) ; }
        
        
    }
    catch (Exception __e__)
    {
        ObjectCatchHandler(__e__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// Same choice for input 2, driven by GNINPUT2TYPE.
/// </summary>
object SOURCE_INPUT2_OnPush_3 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 844;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (GNINPUT2TYPE == 0))  ) ) 
            {
            __context__.SourceCodeLine = 844;
            CYNAPSOURCES . openNewWindowWithInput2Vizualiser ( ) ; }
        
        else 
            {
            __context__.SourceCodeLine = 845;
            CYNAPSOURCES . openNewWindowWithInput2HDMI ( ) ; }
        
        
    }
    catch (Exception __e__)
    {
        ObjectCatchHandler(__e__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// Forwards the press to openNewWindowWithBrowser without reading or changing local state.
/// </summary>
object SOURCE_BROWSER_OnPush_4 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 858;
        CYNAPSOURCES . openNewWindowWithBrowser ( ) ; 
        
    }
    catch (Exception __e__)
    {
        ObjectCatchHandler(__e__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// Forwards the local-file press to pressSourceLocal.
/// </summary>
object SOURCE_LOCALFILE_OnPush_5 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 874;
        CYNAPSOURCES . pressSourceLocal ( ) ; 
        
    }
    catch (Exception __e__)
    {
        ObjectCatchHandler(__e__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// Forwards the cloud-file press to pressSourceCloud.
/// </summary>
object SOURCE_CLOUDFILE_OnPush_6 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 890;
        CYNAPSOURCES . pressSourceCloud ( ) ; 
        
    }
    catch (Exception __e__)
    {
        ObjectCatchHandler(__e__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// Turns mirroring on. SOURCE_MIRROR_WAITING changes only later, through CYNAP_MIRRORING_UPDATE,
/// not here.
/// </summary>
object SOURCE_MIRROR_OnPush_7 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 902;
        CYNAPSOURCES . setMirroringOn ( ) ; 
        
    }
    catch (Exception __e__)
    {
        ObjectCatchHandler(__e__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// Turns mirroring off, the counterpart of SOURCE_MIRROR.
/// </summary>
object SOURCE_MIRRORING_CLOSE_OnPush_8 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 903;
        CYNAPSOURCES . setMirroringOff ( ) ; 
        
    }
    catch (Exception __e__)
    {
        ObjectCatchHandler(__e__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// Forwards the press to openNewWindowWithWhiteboard.
/// </summary>
object SOURCE_WHITEBOARD_OnPush_9 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 916;
        CYNAPSOURCES . openNewWindowWithWhiteboard ( ) ; 
        
    }
    catch (Exception __e__)
    {
        ObjectCatchHandler(__e__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// Chooses what the WebRTC button does from the count of URL-bearing slots. Exactly 1 opens that
/// slot's URL at once; more than 1 shows the popup so a WEBRTC_SPECIAL button can choose; 0 hides
/// the popup, pulses SOURCE_WEBRTC_PULSE and opens the plain WebRTC window.
/// </summary>
object SOURCE_WEBRTC_OnPush_10 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        
        ushort I = 0;
        
        
        __context__.SourceCodeLine = 932;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (GNWEBRTCEXTRAAVAILABLE == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 934;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort)( GNTOTALWEBRTCCLIENTS ) ;
            int __FN_FORSTEP_VAL__1 = (int)1; 
            // Finds the first slot whose enable output reads 1 and stops there with break. With a
            // count of 1, that is the one slot the last WebRTC event enabled. For example, a count
            // of 1 with slot 3 enabled opens the URL in WEBRTCLIST slot 3.
            for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I >= __FN_FORSTART_VAL__1) && (I <= __FN_FOREND_VAL__1) ) : ( (I <= __FN_FORSTART_VAL__1) && (I >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 936;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (WEBRTC_SPECIAL_ENABLED[ I ].Value == 1) ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 938;
                    CYNAPSOURCES . openNewWindowWithWebRTCSpecial ( WEBRTCLIST [ I] . SURL .ToString( ) ) ; 
                    __context__.SourceCodeLine = 939;
                    break ; 
                    }
                
                __context__.SourceCodeLine = 934;
                }
            
            }
            
        
        else 
            { 
            __context__.SourceCodeLine = 943;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (GNWEBRTCEXTRAAVAILABLE > 1) ) )  ) ) 
                { 
                __context__.SourceCodeLine = 945;
                // Several URL-bearing slots: only the popup is shown here, and the choice is
                // handled by SOURCE_WEBRTC_SPECIAL_OnPush.
                SOURCE_WEBRTC_POPUP_SHOW . Value = (ushort) ( 1 ) ; 
                }
            
            else 
                { 
                __context__.SourceCodeLine = 949;
                // No URL-bearing slots: the popup is hidden, so one shown after an earlier list
                // with several URLs is closed.
                SOURCE_WEBRTC_POPUP_SHOW . Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 950;
                // Pulse drives SOURCE_WEBRTC_PULSE high and back low after a duration of 5,
                // instead of holding it.
                Functions.Pulse ( 5, SOURCE_WEBRTC_PULSE ) ; 
                __context__.SourceCodeLine = 951;
                CYNAPSOURCES . openNewWindowWithWebRTC ( ) ; 
                }
            
            }
            
        
    }
    catch (Exception __e__)
    {
        ObjectCatchHandler(__e__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// Only hides the WebRTC popup; no window is opened.
/// </summary>
object CLOSE_WEBRTC_POPUP_OnPush_11 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 954;
        SOURCE_WEBRTC_POPUP_SHOW . Value = (ushort) ( 0 ) ; 
        
    }
    catch (Exception __e__)
    {
        ObjectCatchHandler(__e__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// Forwards the press to openNewWindowWithWebCam1 without reading any local state.
/// </summary>
object SOURCE_WEBCAM1_OnPush_12 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 967;
        CYNAPSOURCES . openNewWindowWithWebCam1 ( ) ; 
        
    }
    catch (Exception __e__)
    {
        ObjectCatchHandler(__e__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// Forwards the press to openNewWindowWithWebCam2 without reading any local state.
/// </summary>
object SOURCE_WEBCAM2_OnPush_13 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 968;
        CYNAPSOURCES . openNewWindowWithWebCam2 ( ) ; 
        
    }
    catch (Exception __e__)
    {
        ObjectCatchHandler(__e__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// When GNUSERDATASTATUS is 3 and GNUSERDATAOFFICE365 is 1, sends setShowUserData with this
/// button's code 1 instead of opening the window. The other document buttons use codes 2 to 6 in
/// the order Word, Excel, PowerPoint, OneNote, Whiteboard. Any other pair, including the starting 0
/// and 0, opens the window directly.
/// </summary>
object SOURCE_OFFICE365_OUTLOOK_OnPush_14 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 982;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue( Functions.BoolToInt(GNUSERDATASTATUS == 3) ) && Functions.TestForTrue( Functions.BoolToInt(GNUSERDATAOFFICE365 == 1) )))  ) ) 
            {
            __context__.SourceCodeLine = 982;
            CYNAPSOURCES . setShowUserData ( (int)( 1 )) ; }
        
        else 
            {
            __context__.SourceCodeLine = 983;
            CYNAPSOURCES . openNewWindowWithOutlook365Outlook ( ) ; }
        
        
    }
    catch (Exception __e__)
    {
        ObjectCatchHandler(__e__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// Word follows the same rule, using code 2 in the user-data path.
/// </summary>
object SOURCE_OFFICE365_WORD_OnPush_15 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 987;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue( Functions.BoolToInt(GNUSERDATASTATUS == 3) ) && Functions.TestForTrue( Functions.BoolToInt(GNUSERDATAOFFICE365 == 1) )))  ) ) 
            {
            __context__.SourceCodeLine = 987;
            CYNAPSOURCES . setShowUserData ( (int)( 2 )) ; }
        
        else 
            {
            __context__.SourceCodeLine = 988;
            CYNAPSOURCES . openNewWindowWithOutlook365Word ( ) ; }
        
        
    }
    catch (Exception __e__)
    {
        ObjectCatchHandler(__e__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// Excel follows the same rule, using code 3.
/// </summary>
object SOURCE_OFFICE365_EXCEL_OnPush_16 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 992;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue( Functions.BoolToInt(GNUSERDATASTATUS == 3) ) && Functions.TestForTrue( Functions.BoolToInt(GNUSERDATAOFFICE365 == 1) )))  ) ) 
            {
            __context__.SourceCodeLine = 992;
            CYNAPSOURCES . setShowUserData ( (int)( 3 )) ; }
        
        else 
            {
            __context__.SourceCodeLine = 993;
            CYNAPSOURCES . openNewWindowWithOutlook365Excel ( ) ; }
        
        
    }
    catch (Exception __e__)
    {
        ObjectCatchHandler(__e__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// PowerPoint follows the same rule, using code 4.
/// </summary>
object SOURCE_OFFICE365_POWERPOINT_OnPush_17 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 997;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue( Functions.BoolToInt(GNUSERDATASTATUS == 3) ) && Functions.TestForTrue( Functions.BoolToInt(GNUSERDATAOFFICE365 == 1) )))  ) ) 
            {
            __context__.SourceCodeLine = 997;
            CYNAPSOURCES . setShowUserData ( (int)( 4 )) ; }
        
        else 
            {
            __context__.SourceCodeLine = 998;
            CYNAPSOURCES . openNewWindowWithOutlook365Powerpoint ( ) ; }
        
        
    }
    catch (Exception __e__)
    {
        ObjectCatchHandler(__e__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// OneNote follows the same rule, using code 5.
/// </summary>
object SOURCE_OFFICE365_ONENOTE_OnPush_18 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 1002;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue( Functions.BoolToInt(GNUSERDATASTATUS == 3) ) && Functions.TestForTrue( Functions.BoolToInt(GNUSERDATAOFFICE365 == 1) )))  ) ) 
            {
            __context__.SourceCodeLine = 1002;
            CYNAPSOURCES . setShowUserData ( (int)( 5 )) ; }
        
        else 
            {
            __context__.SourceCodeLine = 1003;
            CYNAPSOURCES . openNewWindowWithOutlook365Onenote ( ) ; }
        
        
    }
    catch (Exception __e__)
    {
        ObjectCatchHandler(__e__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// Whiteboard follows the same rule, using code 6.
/// </summary>
object SOURCE_OFFICE365_WHITEBOARD_OnPush_19 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 1008;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue( Functions.BoolToInt(GNUSERDATASTATUS == 3) ) && Functions.TestForTrue( Functions.BoolToInt(GNUSERDATAOFFICE365 == 1) )))  ) ) 
            {
            __context__.SourceCodeLine = 1008;
            CYNAPSOURCES . setShowUserData ( (int)( 6 )) ; }
        
        else 
            {
            __context__.SourceCodeLine = 1009;
            CYNAPSOURCES . openNewWindowWithOutlook365Whiteboard ( ) ; }
        
        
    }
    catch (Exception __e__)
    {
        ObjectCatchHandler(__e__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// Opens the Skype window directly, with no user-data check.
/// </summary>
object SOURCE_OFFICE365_SKYPE_OnPush_20 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 1013;
        CYNAPSOURCES . openNewWindowWithOutlook365Skype ( ) ; 
        
    }
    catch (Exception __e__)
    {
        ObjectCatchHandler(__e__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// Opens the Teams window directly, with no user-data check.
/// </summary>
object SOURCE_OFFICE365_TEAMS_OnPush_21 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 1014;
        CYNAPSOURCES . openNewWindowWithOutlook365Teams ( ) ; 
        
    }
    catch (Exception __e__)
    {
        ObjectCatchHandler(__e__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// The pushed button's index selects the WEBRTCLIST slot with the same number, filled by
/// CYNAP_WEBRTCLIST_UPDATE; button 4 opens the URL in slot 4. The pulse is sent and the popup
/// hidden before the open call.
/// </summary>
object SOURCE_WEBRTC_SPECIAL_OnPush_22 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        
        ushort I = 0;
        
        
        __context__.SourceCodeLine = 1021;
        // GetLastModifiedArrayIndex gives the member of SOURCE_WEBRTC_SPECIAL that was pushed,
        // from 1 to 10.
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 1023;
        Functions.Pulse ( 5, SOURCE_WEBRTC_PULSE ) ; 
        __context__.SourceCodeLine = 1024;
        SOURCE_WEBRTC_POPUP_SHOW . Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 1025;
        CYNAPSOURCES . openNewWindowWithWebRTCSpecial ( WEBRTCLIST [ I] . SURL . ToString() ) ; 
        
    }
    catch (Exception __e__)
    {
        ObjectCatchHandler(__e__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// Maps stream buttons 1 to 4 through GNSTREAMINDEX. The call therefore gets the SOURCEINDEX plus
/// one that PROCESSSOURCELISTDATA stored for that position, not the button number.
/// </summary>
object SOURCE_STREAM_OnPush_23 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 1039;
        CYNAPSOURCES . openNewWindowWithStream ( (int)( GNSTREAMINDEX[ Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ] )) ; 
        
    }
    catch (Exception __e__)
    {
        ObjectCatchHandler(__e__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// Hides the popup and passes the pushed slot number, 1 to 20, unchanged to
/// openNewWindowWithStream, unlike SOURCE_STREAM, which maps through GNSTREAMINDEX.
/// </summary>
object SOURCE_STREAMLIST_OnPush_24 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 1043;
        SOURCE_STREAMLIST_POPUP_SHOW . Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 1044;
        CYNAPSOURCES . openNewWindowWithStream ( (int)( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) )) ; 
        
    }
    catch (Exception __e__)
    {
        ObjectCatchHandler(__e__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// Toggles the stream-list popup from the current output value. Opening it also refreshes the 20
/// slots through STREAMLISTSETUP, so the list shown reflects the latest STREAMSOURCELIST and enable
/// flag. Closing does not touch the slots.
/// </summary>
object SOURCE_STREAM_LIST_OnPush_25 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 1049;
        if ( Functions.TestForTrue  ( ( SOURCE_STREAMLIST_POPUP_SHOW  .Value)  ) ) 
            {
            __context__.SourceCodeLine = 1049;
            SOURCE_STREAMLIST_POPUP_SHOW . Value = (ushort) ( 0 ) ; }
        
        else 
            { 
            __context__.SourceCodeLine = 1052;
            SOURCE_STREAMLIST_POPUP_SHOW . Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 1053;
            STREAMLISTSETUP (  __context__ ) ; 
            }
        
        
    }
    catch (Exception __e__)
    {
        ObjectCatchHandler(__e__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// Hides the stream-list popup without changing its slots.
/// </summary>
object CLOSE_STREAMLIST_POPUP_OnPush_26 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 1056;
        SOURCE_STREAMLIST_POPUP_SHOW . Value = (ushort) ( 0 ) ; 
        
    }
    catch (Exception __e__)
    {
        ObjectCatchHandler(__e__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// Startup order: wait for initialization, call Init on CYNAPSOURCES with ID, then call INIT to
/// attach handlers and fill labels. Exceptions go to ObjectCatchHandler.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        __context__.SourceCodeLine = 1076;
        // Waits for initialization to complete before CYNAPSOURCES is touched.
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 1077;
        // ID is cast to short, so values above 32767 wrap to negative numbers; for example, 40000
        // becomes -25536.
        CYNAPSOURCES . Init ( (short)( ID  .Value )) ; 
        __context__.SourceCodeLine = 1078;
        INIT (  __context__ ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return __obj__;
    
}

    /// <summary>
    /// Allocates the tables and strings, creates every signal with its number and registers it in
    /// the matching list, attaches the push handlers, and sets up the empty NVRAM structure. Signal
    /// arrays are filled at [i+1], so their members are addressed 1 to n.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        _SplusNVRAM = new SplusNVRAM( this );
        
        GNSTREAMINDEX  = new ushort[ 5 ];
        // Each of these string buffers is created with a capacity of 128.
        GSINPUT1NAME  = new CrestronString( 128, this );
        GSINPUT2NAME  = new CrestronString( 128, this );
        // GSSOURCETEXT has 31 slots. INIT fills the fixed labels, and slots 1 and 2 take the HDMI
        // names.
        GSSOURCETEXT  = new CrestronString[ 31 ];
        for( uint i = 0; i < 31; i++ )
            GSSOURCETEXT [i] = new CrestronString( 128, this );
        GSSOURCETEXTWEBCAM  = new CrestronString[ 3 ];
        for( uint i = 0; i < 3; i++ )
            GSSOURCETEXTWEBCAM [i] = new CrestronString( 128, this );
        SOURCELIST  = new SLIST[ 31 ];
        for( uint i = 0; i < 31; i++ )
        {
            SOURCELIST [i] = new SLIST( this, true );
            SOURCELIST [i].PopulateCustomAttributeList( false );
        }
        // 11 WebRTC entries give slots 1 to 10, one per SOURCE_WEBRTC_SPECIAL,
        // WEBRTC_SPECIAL_ENABLED and WEBRTC_SPECIAL_NAME member.
        WEBRTCLIST  = new WLIST[ 11 ];
        for( uint i = 0; i < 11; i++ )
        {
            WEBRTCLIST [i] = new WLIST( this, true );
            WEBRTCLIST [i].PopulateCustomAttributeList( false );
        }
        STREAMSOURCELIST  = new SSLIST[ 21 ];
        for( uint i = 0; i < 21; i++ )
        {
            STREAMSOURCELIST [i] = new SSLIST( this, true );
            STREAMSOURCELIST [i].PopulateCustomAttributeList( false );
        }
        
        SUBSCRIBE = new DigitalInput( SUBSCRIBE__DigitalInput__, this );
        m_DigitalInputList.Add( SUBSCRIBE__DigitalInput__, SUBSCRIBE );
        
        UNSUBSCRIBE = new DigitalInput( UNSUBSCRIBE__DigitalInput__, this );
        m_DigitalInputList.Add( UNSUBSCRIBE__DigitalInput__, UNSUBSCRIBE );
        
        SOURCE_INPUT1 = new DigitalInput( SOURCE_INPUT1__DigitalInput__, this );
        m_DigitalInputList.Add( SOURCE_INPUT1__DigitalInput__, SOURCE_INPUT1 );
        
        SOURCE_INPUT2 = new DigitalInput( SOURCE_INPUT2__DigitalInput__, this );
        m_DigitalInputList.Add( SOURCE_INPUT2__DigitalInput__, SOURCE_INPUT2 );
        
        SOURCE_BROWSER = new DigitalInput( SOURCE_BROWSER__DigitalInput__, this );
        m_DigitalInputList.Add( SOURCE_BROWSER__DigitalInput__, SOURCE_BROWSER );
        
        SOURCE_LOCALFILE = new DigitalInput( SOURCE_LOCALFILE__DigitalInput__, this );
        m_DigitalInputList.Add( SOURCE_LOCALFILE__DigitalInput__, SOURCE_LOCALFILE );
        
        SOURCE_CLOUDFILE = new DigitalInput( SOURCE_CLOUDFILE__DigitalInput__, this );
        m_DigitalInputList.Add( SOURCE_CLOUDFILE__DigitalInput__, SOURCE_CLOUDFILE );
        
        SOURCE_MIRROR = new DigitalInput( SOURCE_MIRROR__DigitalInput__, this );
        m_DigitalInputList.Add( SOURCE_MIRROR__DigitalInput__, SOURCE_MIRROR );
        
        SOURCE_WHITEBOARD = new DigitalInput( SOURCE_WHITEBOARD__DigitalInput__, this );
        m_DigitalInputList.Add( SOURCE_WHITEBOARD__DigitalInput__, SOURCE_WHITEBOARD );
        
        SOURCE_WEBRTC = new DigitalInput( SOURCE_WEBRTC__DigitalInput__, this );
        m_DigitalInputList.Add( SOURCE_WEBRTC__DigitalInput__, SOURCE_WEBRTC );
        
        SOURCE_STREAM_LIST = new DigitalInput( SOURCE_STREAM_LIST__DigitalInput__, this );
        m_DigitalInputList.Add( SOURCE_STREAM_LIST__DigitalInput__, SOURCE_STREAM_LIST );
        
        SOURCE_WEBCAM1 = new DigitalInput( SOURCE_WEBCAM1__DigitalInput__, this );
        m_DigitalInputList.Add( SOURCE_WEBCAM1__DigitalInput__, SOURCE_WEBCAM1 );
        
        SOURCE_WEBCAM2 = new DigitalInput( SOURCE_WEBCAM2__DigitalInput__, this );
        m_DigitalInputList.Add( SOURCE_WEBCAM2__DigitalInput__, SOURCE_WEBCAM2 );
        
        SOURCE_OFFICE365 = new DigitalInput( SOURCE_OFFICE365__DigitalInput__, this );
        m_DigitalInputList.Add( SOURCE_OFFICE365__DigitalInput__, SOURCE_OFFICE365 );
        
        SOURCE_OFFICE365_OUTLOOK = new DigitalInput( SOURCE_OFFICE365_OUTLOOK__DigitalInput__, this );
        m_DigitalInputList.Add( SOURCE_OFFICE365_OUTLOOK__DigitalInput__, SOURCE_OFFICE365_OUTLOOK );
        
        SOURCE_OFFICE365_WORD = new DigitalInput( SOURCE_OFFICE365_WORD__DigitalInput__, this );
        m_DigitalInputList.Add( SOURCE_OFFICE365_WORD__DigitalInput__, SOURCE_OFFICE365_WORD );
        
        SOURCE_OFFICE365_EXCEL = new DigitalInput( SOURCE_OFFICE365_EXCEL__DigitalInput__, this );
        m_DigitalInputList.Add( SOURCE_OFFICE365_EXCEL__DigitalInput__, SOURCE_OFFICE365_EXCEL );
        
        SOURCE_OFFICE365_POWERPOINT = new DigitalInput( SOURCE_OFFICE365_POWERPOINT__DigitalInput__, this );
        m_DigitalInputList.Add( SOURCE_OFFICE365_POWERPOINT__DigitalInput__, SOURCE_OFFICE365_POWERPOINT );
        
        SOURCE_OFFICE365_ONENOTE = new DigitalInput( SOURCE_OFFICE365_ONENOTE__DigitalInput__, this );
        m_DigitalInputList.Add( SOURCE_OFFICE365_ONENOTE__DigitalInput__, SOURCE_OFFICE365_ONENOTE );
        
        SOURCE_OFFICE365_WHITEBOARD = new DigitalInput( SOURCE_OFFICE365_WHITEBOARD__DigitalInput__, this );
        m_DigitalInputList.Add( SOURCE_OFFICE365_WHITEBOARD__DigitalInput__, SOURCE_OFFICE365_WHITEBOARD );
        
        SOURCE_OFFICE365_SKYPE = new DigitalInput( SOURCE_OFFICE365_SKYPE__DigitalInput__, this );
        m_DigitalInputList.Add( SOURCE_OFFICE365_SKYPE__DigitalInput__, SOURCE_OFFICE365_SKYPE );
        
        SOURCE_OFFICE365_TEAMS = new DigitalInput( SOURCE_OFFICE365_TEAMS__DigitalInput__, this );
        m_DigitalInputList.Add( SOURCE_OFFICE365_TEAMS__DigitalInput__, SOURCE_OFFICE365_TEAMS );
        
        CLOSE_STREAMLIST_POPUP = new DigitalInput( CLOSE_STREAMLIST_POPUP__DigitalInput__, this );
        m_DigitalInputList.Add( CLOSE_STREAMLIST_POPUP__DigitalInput__, CLOSE_STREAMLIST_POPUP );
        
        CLOSE_WEBRTC_POPUP = new DigitalInput( CLOSE_WEBRTC_POPUP__DigitalInput__, this );
        m_DigitalInputList.Add( CLOSE_WEBRTC_POPUP__DigitalInput__, CLOSE_WEBRTC_POPUP );
        
        SOURCE_MIRRORING_CLOSE = new DigitalInput( SOURCE_MIRRORING_CLOSE__DigitalInput__, this );
        m_DigitalInputList.Add( SOURCE_MIRRORING_CLOSE__DigitalInput__, SOURCE_MIRRORING_CLOSE );
        
        SOURCE_STREAM = new InOutArray<DigitalInput>( 4, this );
        for( uint i = 0; i < 4; i++ )
        {
            // Each array member gets input number base plus i and is also given the array base.
            // For example, SOURCE_STREAM member 3 (i = 2) gets input 27.
            SOURCE_STREAM[i+1] = new DigitalInput( SOURCE_STREAM__DigitalInput__ + i, SOURCE_STREAM__DigitalInput__, this );
            m_DigitalInputList.Add( SOURCE_STREAM__DigitalInput__ + i, SOURCE_STREAM[i+1] );
        }
        
        SOURCE_WEBRTC_SPECIAL = new InOutArray<DigitalInput>( 10, this );
        for( uint i = 0; i < 10; i++ )
        {
            SOURCE_WEBRTC_SPECIAL[i+1] = new DigitalInput( SOURCE_WEBRTC_SPECIAL__DigitalInput__ + i, SOURCE_WEBRTC_SPECIAL__DigitalInput__, this );
            m_DigitalInputList.Add( SOURCE_WEBRTC_SPECIAL__DigitalInput__ + i, SOURCE_WEBRTC_SPECIAL[i+1] );
        }
        
        SOURCE_STREAMLIST = new InOutArray<DigitalInput>( 20, this );
        for( uint i = 0; i < 20; i++ )
        {
            SOURCE_STREAMLIST[i+1] = new DigitalInput( SOURCE_STREAMLIST__DigitalInput__ + i, SOURCE_STREAMLIST__DigitalInput__, this );
            m_DigitalInputList.Add( SOURCE_STREAMLIST__DigitalInput__ + i, SOURCE_STREAMLIST[i+1] );
        }
        
        INPUT1_ENABLED = new DigitalOutput( INPUT1_ENABLED__DigitalOutput__, this );
        m_DigitalOutputList.Add( INPUT1_ENABLED__DigitalOutput__, INPUT1_ENABLED );
        
        INPUT2_ENABLED = new DigitalOutput( INPUT2_ENABLED__DigitalOutput__, this );
        m_DigitalOutputList.Add( INPUT2_ENABLED__DigitalOutput__, INPUT2_ENABLED );
        
        SOURCE_MIRROR_WAITING = new DigitalOutput( SOURCE_MIRROR_WAITING__DigitalOutput__, this );
        m_DigitalOutputList.Add( SOURCE_MIRROR_WAITING__DigitalOutput__, SOURCE_MIRROR_WAITING );
        
        SOURCE_WEBRTC_ENABLED = new DigitalOutput( SOURCE_WEBRTC_ENABLED__DigitalOutput__, this );
        m_DigitalOutputList.Add( SOURCE_WEBRTC_ENABLED__DigitalOutput__, SOURCE_WEBRTC_ENABLED );
        
        SOURCE_STREAM_LIST_ENABLED = new DigitalOutput( SOURCE_STREAM_LIST_ENABLED__DigitalOutput__, this );
        m_DigitalOutputList.Add( SOURCE_STREAM_LIST_ENABLED__DigitalOutput__, SOURCE_STREAM_LIST_ENABLED );
        
        SOURCE_WEBCAM1_ENABLED = new DigitalOutput( SOURCE_WEBCAM1_ENABLED__DigitalOutput__, this );
        m_DigitalOutputList.Add( SOURCE_WEBCAM1_ENABLED__DigitalOutput__, SOURCE_WEBCAM1_ENABLED );
        
        SOURCE_WEBCAM2_ENABLED = new DigitalOutput( SOURCE_WEBCAM2_ENABLED__DigitalOutput__, this );
        m_DigitalOutputList.Add( SOURCE_WEBCAM2_ENABLED__DigitalOutput__, SOURCE_WEBCAM2_ENABLED );
        
        SOURCE_OFFICE365_ENABLED = new DigitalOutput( SOURCE_OFFICE365_ENABLED__DigitalOutput__, this );
        m_DigitalOutputList.Add( SOURCE_OFFICE365_ENABLED__DigitalOutput__, SOURCE_OFFICE365_ENABLED );
        
        SOURCE_STREAMLIST_POPUP_SHOW = new DigitalOutput( SOURCE_STREAMLIST_POPUP_SHOW__DigitalOutput__, this );
        m_DigitalOutputList.Add( SOURCE_STREAMLIST_POPUP_SHOW__DigitalOutput__, SOURCE_STREAMLIST_POPUP_SHOW );
        
        SOURCE_WEBRTC_POPUP_SHOW = new DigitalOutput( SOURCE_WEBRTC_POPUP_SHOW__DigitalOutput__, this );
        m_DigitalOutputList.Add( SOURCE_WEBRTC_POPUP_SHOW__DigitalOutput__, SOURCE_WEBRTC_POPUP_SHOW );
        
        SOURCE_WEBRTC_PULSE = new DigitalOutput( SOURCE_WEBRTC_PULSE__DigitalOutput__, this );
        m_DigitalOutputList.Add( SOURCE_WEBRTC_PULSE__DigitalOutput__, SOURCE_WEBRTC_PULSE );
        
        SOURCE_OFFICE365_SKYPE_ENABLED = new DigitalOutput( SOURCE_OFFICE365_SKYPE_ENABLED__DigitalOutput__, this );
        m_DigitalOutputList.Add( SOURCE_OFFICE365_SKYPE_ENABLED__DigitalOutput__, SOURCE_OFFICE365_SKYPE_ENABLED );
        
        SOURCE_STREAM_ENABLED = new InOutArray<DigitalOutput>( 4, this );
        for( uint i = 0; i < 4; i++ )
        {
            // Output members use the one-number constructor: member i+1 gets base plus i, so
            // STREAMLIST_ENABLED member 20 gets 45.
            SOURCE_STREAM_ENABLED[i+1] = new DigitalOutput( SOURCE_STREAM_ENABLED__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( SOURCE_STREAM_ENABLED__DigitalOutput__ + i, SOURCE_STREAM_ENABLED[i+1] );
        }
        
        WEBRTC_SPECIAL_ENABLED = new InOutArray<DigitalOutput>( 10, this );
        for( uint i = 0; i < 10; i++ )
        {
            WEBRTC_SPECIAL_ENABLED[i+1] = new DigitalOutput( WEBRTC_SPECIAL_ENABLED__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( WEBRTC_SPECIAL_ENABLED__DigitalOutput__ + i, WEBRTC_SPECIAL_ENABLED[i+1] );
        }
        
        STREAMLIST_ENABLED = new InOutArray<DigitalOutput>( 20, this );
        for( uint i = 0; i < 20; i++ )
        {
            STREAMLIST_ENABLED[i+1] = new DigitalOutput( STREAMLIST_ENABLED__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( STREAMLIST_ENABLED__DigitalOutput__ + i, STREAMLIST_ENABLED[i+1] );
        }
        
        SKYPESTATUS = new AnalogOutput( SKYPESTATUS__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( SKYPESTATUS__AnalogSerialOutput__, SKYPESTATUS );
        
        INPUT1_TYPE = new AnalogOutput( INPUT1_TYPE__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( INPUT1_TYPE__AnalogSerialOutput__, INPUT1_TYPE );
        
        INPUT2_TYPE = new AnalogOutput( INPUT2_TYPE__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( INPUT2_TYPE__AnalogSerialOutput__, INPUT2_TYPE );
        
        INPUT_WEBCAM1_TYPE = new AnalogOutput( INPUT_WEBCAM1_TYPE__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( INPUT_WEBCAM1_TYPE__AnalogSerialOutput__, INPUT_WEBCAM1_TYPE );
        
        INPUT_WEBCAM2_TYPE = new AnalogOutput( INPUT_WEBCAM2_TYPE__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( INPUT_WEBCAM2_TYPE__AnalogSerialOutput__, INPUT_WEBCAM2_TYPE );
        
        INPUT_STREAM_TYPE = new InOutArray<AnalogOutput>( 4, this );
        for( uint i = 0; i < 4; i++ )
        {
            // INPUT_STREAM_TYPE members 1 to 4 get numbers 9 to 12, just below INPUT_STREAM_NAME
            // at 13.
            INPUT_STREAM_TYPE[i+1] = new AnalogOutput( INPUT_STREAM_TYPE__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( INPUT_STREAM_TYPE__AnalogSerialOutput__ + i, INPUT_STREAM_TYPE[i+1] );
        }
        
        STREAMLIST_TYPE = new InOutArray<AnalogOutput>( 20, this );
        for( uint i = 0; i < 20; i++ )
        {
            STREAMLIST_TYPE[i+1] = new AnalogOutput( STREAMLIST_TYPE__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( STREAMLIST_TYPE__AnalogSerialOutput__ + i, STREAMLIST_TYPE[i+1] );
        }
        
        INPUT1_NAME = new StringOutput( INPUT1_NAME__AnalogSerialOutput__, this );
        m_StringOutputList.Add( INPUT1_NAME__AnalogSerialOutput__, INPUT1_NAME );
        
        INPUT2_NAME = new StringOutput( INPUT2_NAME__AnalogSerialOutput__, this );
        m_StringOutputList.Add( INPUT2_NAME__AnalogSerialOutput__, INPUT2_NAME );
        
        INPUT_WEBCAM1_NAME = new StringOutput( INPUT_WEBCAM1_NAME__AnalogSerialOutput__, this );
        m_StringOutputList.Add( INPUT_WEBCAM1_NAME__AnalogSerialOutput__, INPUT_WEBCAM1_NAME );
        
        INPUT_WEBCAM2_NAME = new StringOutput( INPUT_WEBCAM2_NAME__AnalogSerialOutput__, this );
        m_StringOutputList.Add( INPUT_WEBCAM2_NAME__AnalogSerialOutput__, INPUT_WEBCAM2_NAME );
        
        INPUT_STREAM_NAME = new InOutArray<StringOutput>( 4, this );
        for( uint i = 0; i < 4; i++ )
        {
            INPUT_STREAM_NAME[i+1] = new StringOutput( INPUT_STREAM_NAME__AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( INPUT_STREAM_NAME__AnalogSerialOutput__ + i, INPUT_STREAM_NAME[i+1] );
        }
        
        STREAMLIST_NAME = new InOutArray<StringOutput>( 20, this );
        for( uint i = 0; i < 20; i++ )
        {
            STREAMLIST_NAME[i+1] = new StringOutput( STREAMLIST_NAME__AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( STREAMLIST_NAME__AnalogSerialOutput__ + i, STREAMLIST_NAME[i+1] );
        }
        
        WEBRTC_SPECIAL_NAME = new InOutArray<StringOutput>( 10, this );
        for( uint i = 0; i < 10; i++ )
        {
            WEBRTC_SPECIAL_NAME[i+1] = new StringOutput( WEBRTC_SPECIAL_NAME__AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( WEBRTC_SPECIAL_NAME__AnalogSerialOutput__ + i, WEBRTC_SPECIAL_NAME[i+1] );
        }
        
        ID = new UShortParameter( ID__Parameter__, this );
        m_ParameterList.Add( ID__Parameter__, ID );
        
        
        // Each single input gets its own handler on OnDigitalPush, so only the press is handled.
        SUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SUBSCRIBE_OnPush_0, false ) );
        UNSUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( UNSUBSCRIBE_OnPush_1, false ) );
        SOURCE_INPUT1.OnDigitalPush.Add( new InputChangeHandlerWrapper( SOURCE_INPUT1_OnPush_2, false ) );
        SOURCE_INPUT2.OnDigitalPush.Add( new InputChangeHandlerWrapper( SOURCE_INPUT2_OnPush_3, false ) );
        SOURCE_BROWSER.OnDigitalPush.Add( new InputChangeHandlerWrapper( SOURCE_BROWSER_OnPush_4, false ) );
        SOURCE_LOCALFILE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SOURCE_LOCALFILE_OnPush_5, false ) );
        SOURCE_CLOUDFILE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SOURCE_CLOUDFILE_OnPush_6, false ) );
        SOURCE_MIRROR.OnDigitalPush.Add( new InputChangeHandlerWrapper( SOURCE_MIRROR_OnPush_7, false ) );
        SOURCE_MIRRORING_CLOSE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SOURCE_MIRRORING_CLOSE_OnPush_8, false ) );
        SOURCE_WHITEBOARD.OnDigitalPush.Add( new InputChangeHandlerWrapper( SOURCE_WHITEBOARD_OnPush_9, false ) );
        SOURCE_WEBRTC.OnDigitalPush.Add( new InputChangeHandlerWrapper( SOURCE_WEBRTC_OnPush_10, false ) );
        CLOSE_WEBRTC_POPUP.OnDigitalPush.Add( new InputChangeHandlerWrapper( CLOSE_WEBRTC_POPUP_OnPush_11, false ) );
        SOURCE_WEBCAM1.OnDigitalPush.Add( new InputChangeHandlerWrapper( SOURCE_WEBCAM1_OnPush_12, false ) );
        SOURCE_WEBCAM2.OnDigitalPush.Add( new InputChangeHandlerWrapper( SOURCE_WEBCAM2_OnPush_13, false ) );
        SOURCE_OFFICE365_OUTLOOK.OnDigitalPush.Add( new InputChangeHandlerWrapper( SOURCE_OFFICE365_OUTLOOK_OnPush_14, false ) );
        SOURCE_OFFICE365_WORD.OnDigitalPush.Add( new InputChangeHandlerWrapper( SOURCE_OFFICE365_WORD_OnPush_15, false ) );
        SOURCE_OFFICE365_EXCEL.OnDigitalPush.Add( new InputChangeHandlerWrapper( SOURCE_OFFICE365_EXCEL_OnPush_16, false ) );
        SOURCE_OFFICE365_POWERPOINT.OnDigitalPush.Add( new InputChangeHandlerWrapper( SOURCE_OFFICE365_POWERPOINT_OnPush_17, false ) );
        SOURCE_OFFICE365_ONENOTE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SOURCE_OFFICE365_ONENOTE_OnPush_18, false ) );
        SOURCE_OFFICE365_WHITEBOARD.OnDigitalPush.Add( new InputChangeHandlerWrapper( SOURCE_OFFICE365_WHITEBOARD_OnPush_19, false ) );
        SOURCE_OFFICE365_SKYPE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SOURCE_OFFICE365_SKYPE_OnPush_20, false ) );
        SOURCE_OFFICE365_TEAMS.OnDigitalPush.Add( new InputChangeHandlerWrapper( SOURCE_OFFICE365_TEAMS_OnPush_21, false ) );
        // All members of one input array share one handler, which tells them apart through
        // GetLastModifiedArrayIndex.
        for( uint i = 0; i < 10; i++ )
            SOURCE_WEBRTC_SPECIAL[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( SOURCE_WEBRTC_SPECIAL_OnPush_22, false ) );
            
        for( uint i = 0; i < 4; i++ )
            SOURCE_STREAM[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( SOURCE_STREAM_OnPush_23, false ) );
            
        for( uint i = 0; i < 20; i++ )
            SOURCE_STREAMLIST[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( SOURCE_STREAMLIST_OnPush_24, false ) );
            
        SOURCE_STREAM_LIST.OnDigitalPush.Add( new InputChangeHandlerWrapper( SOURCE_STREAM_LIST_OnPush_25, false ) );
        CLOSE_STREAMLIST_POPUP.OnDigitalPush.Add( new InputChangeHandlerWrapper( CLOSE_STREAMLIST_POPUP_OnPush_26, false ) );
        
        // The NVRAM structure has no fields, so this only registers an empty structure before
        // assigning it to NVRAM.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        
    }
    
    /// <summary>
    /// Creates the Sources object that FunctionMain's Init call and INIT's subscriptions both use.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        CYNAPSOURCES  = new CynapBase.Sources();
        
        
    }
    
    public UserModuleClass_CYNAP_SOURCES_CLIENT ( string InstanceName, string ReferenceID, CrestronStringEncoding nEncodingType ) : base ( InstanceName, ReferenceID, nEncodingType )
    {
    }
    
    
    /// <summary>
    /// Returns 1 for a null reference and 0 otherwise, giving an integer result instead of a bool.
    /// </summary>
    public int  IsNull( object obj ){ return (obj == null) ? 1 : 0; }
/// <summary>
/// Wraps CEvent so its bool results come back as 1 or 0.
/// </summary>
public class __CEvent__ : CEvent
{
    public __CEvent__() {}
    public void Close() { base.Close(); }
    public int Reset() { return base.Reset() ? 1 : 0; }
    public int Set() { return base.Set() ? 1 : 0; }
    /// <summary>
    /// Returns 1 when the base Wait reports the event was signalled within timeOutInMs
    /// milliseconds, and 0 otherwise.
    /// </summary>
    public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
}
/// <summary>
/// Same integer wrapping for CMutex: WaitForMutex returns 1 or 0 from the base result.
/// </summary>
public class __CMutex__ : CMutex
{
    public __CMutex__() {}
    public void Close() { base.Close(); }
    public void ReleaseMutex() { base.ReleaseMutex(); }
    public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
}
}

}
