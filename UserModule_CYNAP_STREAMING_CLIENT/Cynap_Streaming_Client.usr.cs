/*
 * Connects SIMPL+ signals to a CynapBase.Streaming object in both directions. A rising edge on a
 * command input calls one set, subscribe or unsubscribe method on that object. Update events
 * raised by the object copy its gn* properties into cached ushort fields and drive the digital and
 * analog feedback outputs. LogosSplusInitialize registers the signals and binds the push handlers,
 * and LogosSimplSharpInitialize creates the Streaming object. FunctionMain calls Init with the ID
 * parameter and then INIT, which attaches the update handlers under a static lock. The toggle
 * inputs choose a direction from the cached fields, so they act on the last reported feedback
 * rather than on a fresh query.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_CYNAP_STREAMING_CLIENT
{
    /// <summary>
    /// Each placement of the module gets its own instance, with its own Streaming object and cached
    /// state. The static lock below is shared by all instances.
    /// </summary>
    public class UserModuleClass_CYNAP_STREAMING_CLIENT : SplusObject
    {
        /// <summary>
        /// Static, so one lock serves every instance of this class. INIT enters and leaves it
        /// around each single event subscription, so subscriptions from several instances starting
        /// together run one at a time.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        //----------------------------------------------
        // Constants
        //----------------------------------------------
        const uint SUBSCRIBE__DigitalInput__ = 0;
        /// <summary>
        /// Input indices run from 0 to 13 in declaration order. Each index is the key under which
        /// LogosSplusInitialize adds the matching DigitalInput to m_DigitalInputList, and the same
        /// number is passed to the DigitalInput constructor.
        /// </summary>
        const uint UNSUBSCRIBE__DigitalInput__ = 1;
        const uint STREAMING_ON__DigitalInput__ = 2;
        const uint STREAMING_OFF__DigitalInput__ = 3;
        const uint STREAMING_TOGGLE__DigitalInput__ = 4;
        const uint QR_CODE_ON__DigitalInput__ = 5;
        const uint QR_CODE_OFF__DigitalInput__ = 6;
        const uint QR_CODE_TOGGLE__DigitalInput__ = 7;
        const uint APP_RECORD_ON__DigitalInput__ = 8;
        const uint APP_RECORD_OFF__DigitalInput__ = 9;
        const uint APP_RECORD_TOGGLE__DigitalInput__ = 10;
        const uint WEBCAST_ON__DigitalInput__ = 11;
        const uint WEBCAST_OFF__DigitalInput__ = 12;
        const uint WEBCAST_TOGGLE__DigitalInput__ = 13;
        /// <summary>
        /// Digital output indices start again at 0 because outputs are kept in their own list,
        /// m_DigitalOutputList, apart from the inputs.
        /// </summary>
        const uint STREAMING_ENABLED_FB__DigitalOutput__ = 0;
        const uint STREAMING_DISABLED_FB__DigitalOutput__ = 1;
        const uint STREAMING_ON_FB__DigitalOutput__ = 2;
        const uint STREAMING_OFF_FB__DigitalOutput__ = 3;
        const uint QR_CODE_ON_FB__DigitalOutput__ = 4;
        const uint QR_CODE_OFF_FB__DigitalOutput__ = 5;
        const uint APP_RECORD_ON_FB__DigitalOutput__ = 6;
        const uint APP_RECORD_OFF_FB__DigitalOutput__ = 7;
        const uint WEBCAST_ON_FB__DigitalOutput__ = 8;
        const uint WEBCAST_OFF_FB__DigitalOutput__ = 9;
        /// <summary>
        /// Analog output indices also start at 0 and key m_AnalogOutputList. They are numbered
        /// separately from both digital lists.
        /// </summary>
        const uint WEBCAST_STATE_LEVEL__AnalogSerialOutput__ = 0;
        const uint WEBCAST_MODE_LEVEL__AnalogSerialOutput__ = 1;
        const uint WEBCAST_USTREAM_STATE_LEVEL__AnalogSerialOutput__ = 2;
        const uint WEBCAST_YOUTUBE_STATE_LEVEL__AnalogSerialOutput__ = 3;
        const uint RTPSTREAMINGMODE__AnalogSerialOutput__ = 4;
        const uint RTSPSTREAMINGMODE__AnalogSerialOutput__ = 5;
        /// <summary>
        /// Key for the single parameter in m_ParameterList. Its value is read only in FunctionMain
        /// and passed to Init.
        /// </summary>
        const uint ID__Parameter__ = 10;
        
        /// <summary>
        /// Command inputs. Each input is bound only to an OnDigitalPush handler, so only the rising
        /// edge does anything and a release is ignored.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput SUBSCRIBE;
        Crestron.Logos.SplusObjects.DigitalInput UNSUBSCRIBE;
        Crestron.Logos.SplusObjects.DigitalInput STREAMING_ON;
        Crestron.Logos.SplusObjects.DigitalInput STREAMING_OFF;
        Crestron.Logos.SplusObjects.DigitalInput STREAMING_TOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput QR_CODE_ON;
        Crestron.Logos.SplusObjects.DigitalInput QR_CODE_OFF;
        Crestron.Logos.SplusObjects.DigitalInput QR_CODE_TOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput APP_RECORD_ON;
        Crestron.Logos.SplusObjects.DigitalInput APP_RECORD_OFF;
        Crestron.Logos.SplusObjects.DigitalInput APP_RECORD_TOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput WEBCAST_ON;
        Crestron.Logos.SplusObjects.DigitalInput WEBCAST_OFF;
        Crestron.Logos.SplusObjects.DigitalInput WEBCAST_TOGGLE;
        /// <summary>
        /// Feedback outputs, written only inside the Streaming update handlers. They are mostly set
        /// as on/off pairs. The enabled/disabled pair can also be low on both outputs together.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput STREAMING_ENABLED_FB;
        Crestron.Logos.SplusObjects.DigitalOutput STREAMING_DISABLED_FB;
        Crestron.Logos.SplusObjects.DigitalOutput STREAMING_ON_FB;
        Crestron.Logos.SplusObjects.DigitalOutput STREAMING_OFF_FB;
        Crestron.Logos.SplusObjects.DigitalOutput QR_CODE_ON_FB;
        Crestron.Logos.SplusObjects.DigitalOutput QR_CODE_OFF_FB;
        Crestron.Logos.SplusObjects.DigitalOutput APP_RECORD_ON_FB;
        Crestron.Logos.SplusObjects.DigitalOutput APP_RECORD_OFF_FB;
        Crestron.Logos.SplusObjects.DigitalOutput WEBCAST_ON_FB;
        Crestron.Logos.SplusObjects.DigitalOutput WEBCAST_OFF_FB;
        /// <summary>
        /// Level outputs. Each one receives its Streaming property as the raw number, with no
        /// mapping or range check in this class.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput WEBCAST_STATE_LEVEL;
        Crestron.Logos.SplusObjects.AnalogOutput WEBCAST_MODE_LEVEL;
        Crestron.Logos.SplusObjects.AnalogOutput WEBCAST_USTREAM_STATE_LEVEL;
        Crestron.Logos.SplusObjects.AnalogOutput WEBCAST_YOUTUBE_STATE_LEVEL;
        Crestron.Logos.SplusObjects.AnalogOutput RTPSTREAMINGMODE;
        Crestron.Logos.SplusObjects.AnalogOutput RTSPSTREAMINGMODE;
        
        //----------------------------------------------
        // Global Variables
        //----------------------------------------------
        ushort GNSTREAMINGSTATE = 0;
        /// <summary>
        /// Cached copies of the values last read in the update handlers, all 0 until the matching
        /// event first arrives. GNSTREAMINGSTATUS, GNQRCODESTATUS, GNAPPRECORDSTATUS and
        /// GNWEBCASTSTREAMINGSTATE are also read by the toggle handlers. The other cached fields
        /// are only written.
        /// </summary>
        ushort GNSTREAMINGSTATUS = 0;
        ushort GNRTPSTREAMINGMODE = 0;
        ushort GNRTSPSTREAMINGMODE = 0;
        ushort GNQRCODESTATUS = 0;
        ushort GNAPPRECORDSTATUS = 0;
        ushort GNWEBCASTMODE = 0;
        ushort GNWEBCASTSTATE = 0;
        ushort GNWEBCASTSTREAMINGSTATE = 0;
        ushort GNWEBCASTUSTREAMSTATE = 0;
        ushort GNWEBCASTYOUTUBESTATE = 0;
        /// <summary>
        /// Set up in LogosSplusInitialize. FunctionMain reads its Value once.
        /// </summary>
        UShortParameter ID;
        /// <summary>
        /// Created in LogosSimplSharpInitialize and given the ID in FunctionMain. Every update
        /// handler compares the event sender with this reference before it touches any output.
        /// </summary>
        CynapBase.Streaming CYNAPSTREAMING; 
        /// <summary>
        /// Holds no fields. It is assigned to NVRAM at the end of LogosSplusInitialize.
        /// </summary>
        SplusNVRAM _SplusNVRAM;
        
        //----------------------------------------------
        // Functions
        //----------------------------------------------
        private void INIT ( SplusExecutionContext __context__ ) 
            { 
            __context__.SourceCodeLine = 143;
            __context__.SourceCodeLine = 147;
            // Writes a banner with a three-part version number to the trace output before any
            // handler is attached.
            Trace( "Cynap Streaming Client ver. {0:d}.{1:d}.{2:d}. Lorvirio GmbH.\r\n", (ushort)( 3 ), (ushort)( 0 ), (ushort)( 0 )) ; 
            __context__.SourceCodeLine = 149;
            // The handlers are attached only here, after Init has run in FunctionMain. Any update
            // the object raises before this point reaches none of these handlers, so the cached
            // fields and outputs stay at 0 until the next event. Each subscription takes and
            // releases the lock on its own, so another instance may subscribe between two of these
            // steps.
            try { g_criticalSection.Enter(); CYNAPSTREAMING . EventStreamingStateUpdate += new EventHandler(CYNAP_STREAMINGSTATE_UPDATE ); } 
            finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 150;
            try { g_criticalSection.Enter(); CYNAPSTREAMING . EventStreamingStatusUpdate += new EventHandler(CYNAP_STREAMINGSTATUS_UPDATE ); } 
            finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 151;
            try { g_criticalSection.Enter(); CYNAPSTREAMING . EventRTPStreamingModeUpdate += new EventHandler(CYNAP_RTPSTREAMINGMODE_UPDATE ); } 
            finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 152;
            try { g_criticalSection.Enter(); CYNAPSTREAMING . EventRTSPStreamingModeUpdate += new EventHandler(CYNAP_RTSPSTREAMINGMODE_UPDATE ); } 
            finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 154;
            try { g_criticalSection.Enter(); CYNAPSTREAMING . EventAppRecordUpdate += new EventHandler(CYNAP_APPRECORD_UPDATE ); } 
            finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 155;
            try { g_criticalSection.Enter(); CYNAPSTREAMING . EventQRCodeUpdate += new EventHandler(CYNAP_QRCODE_UPDATE ); } 
            finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 156;
            try { g_criticalSection.Enter(); CYNAPSTREAMING . EventWebcastModeUpdate += new EventHandler(CYNAP_WEBCASTMODE_UPDATE ); } 
            finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 157;
            try { g_criticalSection.Enter(); CYNAPSTREAMING . EventWebcastStateUpdate += new EventHandler(CYNAP_WEBCASTSTATE_UPDATE ); } 
            finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 158;
            // CYNAP_WEBCASTSTREAMINGSTATE_UPDATE is attached to EventWebcastStateUpdate, the same
            // event as the line above. When that event fires, both webcast handlers run in the
            // order they were added.
            try { g_criticalSection.Enter(); CYNAPSTREAMING . EventWebcastStateUpdate += new EventHandler(CYNAP_WEBCASTSTREAMINGSTATE_UPDATE ); } 
            finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 159;
            try { g_criticalSection.Enter(); CYNAPSTREAMING . EventUstreamStateUpdate += new EventHandler(CYNAP_USTREAMSTATE_UPDATE ); } 
            finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 160;
            try { g_criticalSection.Enter(); CYNAPSTREAMING . EventYoutubeStateUpdate += new EventHandler(CYNAP_YOUTUBESTATE_UPDATE ); } 
            finally { g_criticalSection.Leave(); }
            
            
        }
        
    /// <summary>
    /// Turns gnStreamingState into the enabled/disabled output pair. The cast happens before the
    /// try, so a sender of another non-null type throws before any output is written. A null sender
    /// casts to null and fails the identity check.
    /// </summary>
    public void CYNAP_STREAMINGSTATE_UPDATE ( object __sender__ , EventArgs E ) 
        { 
        CynapBase.Streaming __class__ = (CynapBase.Streaming)__sender__;
        
        
        try
        {
            // Starts a SIMPL+ execution context for code entered from an event thread.
            // ObjectFinallyHandler in the finally runs even if an output write throws. There is no
            // catch, so such an exception passes back to whatever raised the event.
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 181;
            ; 
            __context__.SourceCodeLine = 185;
            // Acts only when the sender is this instance's own Streaming object. A sender from any
            // other source falls through to the empty else, and no field or output changes.
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( (object)__class__ == (object)CYNAPSTREAMING ) ) ) 
                {
                __context__.SourceCodeLine = 187;
                // Example: state 0 gives ENABLED=0 and DISABLED=1. State 1 gives ENABLED=1 and
                // DISABLED=0.
                GNSTREAMINGSTATE = (ushort) ( CYNAPSTREAMING.gnStreamingState ) ; 
                __context__.SourceCodeLine = 189;
                {
                    int __SPLS_TMPVAR__SWTCH_1__ = ((int)GNSTREAMINGSTATE);
                    
                    if  ( __SPLS_TMPVAR__SWTCH_1__ == ( 0 ) ) 
                        { 
                        __context__.SourceCodeLine = 193;
                        STREAMING_ENABLED_FB  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 194;
                        STREAMING_DISABLED_FB  .Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 195;
                        } 
                    
                    else if  ( __SPLS_TMPVAR__SWTCH_1__ == ( 1 ) ) 
                        { 
                        __context__.SourceCodeLine = 199;
                        STREAMING_ENABLED_FB  .Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 200;
                        STREAMING_DISABLED_FB  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 201;
                        } 
                    
                    else 
                        { 
                        // Any other value, for example 2, clears both outputs, so neither enabled
                        // nor disabled is shown.
                        __context__.SourceCodeLine = 205;
                        STREAMING_ENABLED_FB  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 206;
                        STREAMING_DISABLED_FB  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 207;
                        } 
                    
                    } 
                
                } 
            
            else
            
                {
                __context__.SourceCodeLine = 213;
                ; 
                }
            
            
            
        }
        finally { ObjectFinallyHandler(); }
        return;
    }
    
/// <summary>
/// Turns gnStreamingStatus into the streaming on/off output pair. It follows the same sender check
/// and context handling as the state handler.
/// </summary>
public void CYNAP_STREAMINGSTATUS_UPDATE ( object __sender__ , EventArgs E ) 
        { 
        CynapBase.Streaming __class__ = (CynapBase.Streaming)__sender__;
        
        
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 233;
            ; 
            __context__.SourceCodeLine = 237;
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( (object)__class__ == (object)CYNAPSTREAMING ) ) ) 
                {
                __context__.SourceCodeLine = 239;
                // STREAMING_TOGGLE reads this cached value to decide whether to send off or on.
                GNSTREAMINGSTATUS = (ushort) ( CYNAPSTREAMING.gnStreamingStatus ) ; 
                __context__.SourceCodeLine = 241;
                {
                    int __SPLS_TMPVAR__SWTCH_2__ = ((int)GNSTREAMINGSTATUS);
                    
                    if  ( __SPLS_TMPVAR__SWTCH_2__ == ( 0 ) ) 
                        { 
                        __context__.SourceCodeLine = 245;
                        // Status 0 gives OFF=1 and ON=0. Status 1, below, gives the reverse.
                        STREAMING_OFF_FB  .Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 246;
                        STREAMING_ON_FB  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 247;
                        } 
                    
                    else if  ( __SPLS_TMPVAR__SWTCH_2__ == ( 1 ) ) 
                        { 
                        __context__.SourceCodeLine = 251;
                        STREAMING_OFF_FB  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 252;
                        STREAMING_ON_FB  .Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 253;
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 257;
                        // Any other status, for example 5, shows as off, the same as 0, so exactly
                        // one output of this pair is high in every case. STREAMING_TOGGLE tests
                        // the cached value for non-zero, so with such a status it calls
                        // setStreamingOff while the feedback reads off.
                        STREAMING_OFF_FB  .Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 258;
                        STREAMING_ON_FB  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 259;
                        } 
                    
                    } 
                
                } 
            
            else
            
                {
                __context__.SourceCodeLine = 265;
                ; 
                }
            
            
            
        }
        finally { ObjectFinallyHandler(); }
        return;
    }
    
/// <summary>
/// Copies gnRTPStreamingMode into the cache and then unchanged to the RTPSTREAMINGMODE level.
/// </summary>
public void CYNAP_RTPSTREAMINGMODE_UPDATE ( object __sender__ , EventArgs E ) 
        { 
        CynapBase.Streaming __class__ = (CynapBase.Streaming)__sender__;
        
        
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 284;
            ; 
            __context__.SourceCodeLine = 288;
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( (object)__class__ == (object)CYNAPSTREAMING ) ) ) 
                {
                __context__.SourceCodeLine = 290;
                // The cast to ushort happens before the output write, so the level carries the
                // same number as the cache.
                GNRTPSTREAMINGMODE = (ushort) ( CYNAPSTREAMING.gnRTPStreamingMode ) ; 
                __context__.SourceCodeLine = 291;
                RTPSTREAMINGMODE  .Value = (ushort) ( GNRTPSTREAMINGMODE ) ; 
                } 
            
            else
            
                {
                __context__.SourceCodeLine = 295;
                ; 
                }
            
            
            
        }
        finally { ObjectFinallyHandler(); }
        return;
    }
    
/// <summary>
/// Copies gnRTSPStreamingMode into the cache and then unchanged to the RTSPSTREAMINGMODE level.
/// </summary>
public void CYNAP_RTSPSTREAMINGMODE_UPDATE ( object __sender__ , EventArgs E ) 
        { 
        CynapBase.Streaming __class__ = (CynapBase.Streaming)__sender__;
        
        
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 314;
            ; 
            __context__.SourceCodeLine = 318;
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( (object)__class__ == (object)CYNAPSTREAMING ) ) ) 
                {
                __context__.SourceCodeLine = 320;
                GNRTSPSTREAMINGMODE = (ushort) ( CYNAPSTREAMING.gnRTSPStreamingMode ) ; 
                __context__.SourceCodeLine = 321;
                RTSPSTREAMINGMODE  .Value = (ushort) ( GNRTSPSTREAMINGMODE ) ; 
                } 
            
            else
            
                {
                __context__.SourceCodeLine = 325;
                ; 
                }
            
            
            
        }
        finally { ObjectFinallyHandler(); }
        return;
    }
    
/// <summary>
/// Drives the QR code on/off pair from gnQRCodeStatus and caches the value for QR_CODE_TOGGLE.
/// </summary>
public void CYNAP_QRCODE_UPDATE ( object __sender__ , EventArgs E ) 
        { 
        CynapBase.Streaming __class__ = (CynapBase.Streaming)__sender__;
        
        
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 344;
            ; 
            __context__.SourceCodeLine = 348;
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( (object)__class__ == (object)CYNAPSTREAMING ) ) ) 
                {
                __context__.SourceCodeLine = 350;
                GNQRCODESTATUS = (ushort) ( CYNAPSTREAMING.gnQRCodeStatus ) ; 
                __context__.SourceCodeLine = 352;
                // ON takes the raw status and OFF its logical NOT. Status 1 gives ON=1 and OFF=0.
                // Status 0 gives ON=0 and OFF=1.
                QR_CODE_ON_FB  .Value = (ushort) ( GNQRCODESTATUS ) ; 
                __context__.SourceCodeLine = 353;
                QR_CODE_OFF_FB  .Value = (ushort) ( Functions.Not( GNQRCODESTATUS )) ; 
                } 
            
            else
            
                {
                __context__.SourceCodeLine = 357;
                ; 
                }
            
            
            
        }
        finally { ObjectFinallyHandler(); }
        return;
    }
    
/// <summary>
/// Drives the app record on/off pair from gnAppRecordStatus and caches the value for
/// APP_RECORD_TOGGLE.
/// </summary>
public void CYNAP_APPRECORD_UPDATE ( object __sender__ , EventArgs E ) 
        { 
        CynapBase.Streaming __class__ = (CynapBase.Streaming)__sender__;
        
        
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 376;
            ; 
            __context__.SourceCodeLine = 380;
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( (object)__class__ == (object)CYNAPSTREAMING ) ) ) 
                {
                __context__.SourceCodeLine = 382;
                GNAPPRECORDSTATUS = (ushort) ( CYNAPSTREAMING.gnAppRecordStatus ) ; 
                __context__.SourceCodeLine = 384;
                // Same pattern as the QR handler. Status 1 gives ON=1 and OFF=0, and status 0
                // gives ON=0 and OFF=1.
                APP_RECORD_ON_FB  .Value = (ushort) ( GNAPPRECORDSTATUS ) ; 
                __context__.SourceCodeLine = 385;
                APP_RECORD_OFF_FB  .Value = (ushort) ( Functions.Not( GNAPPRECORDSTATUS )) ; 
                } 
            
            else
            
                {
                __context__.SourceCodeLine = 389;
                ; 
                }
            
            
            
        }
        finally { ObjectFinallyHandler(); }
        return;
    }
    
/// <summary>
/// Copies gnWebcastMode to the cache and the WEBCAST_MODE_LEVEL output. Nothing else in the class
/// reads the cached value.
/// </summary>
public void CYNAP_WEBCASTMODE_UPDATE ( object __sender__ , EventArgs E ) 
        { 
        CynapBase.Streaming __class__ = (CynapBase.Streaming)__sender__;
        
        
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 407;
            ; 
            __context__.SourceCodeLine = 411;
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( (object)__class__ == (object)CYNAPSTREAMING ) ) ) 
                {
                __context__.SourceCodeLine = 413;
                GNWEBCASTMODE = (ushort) ( CYNAPSTREAMING.gnWebcastMode ) ; 
                __context__.SourceCodeLine = 414;
                WEBCAST_MODE_LEVEL  .Value = (ushort) ( GNWEBCASTMODE ) ; 
                } 
            
            else
            
                {
                __context__.SourceCodeLine = 418;
                ; 
                }
            
            
            
        }
        finally { ObjectFinallyHandler(); }
        return;
    }
    
/// <summary>
/// Copies gnWebcastState to the WEBCAST_STATE_LEVEL output. It runs on EventWebcastStateUpdate
/// before the streaming state handler that shares that event.
/// </summary>
public void CYNAP_WEBCASTSTATE_UPDATE ( object __sender__ , EventArgs E ) 
        { 
        CynapBase.Streaming __class__ = (CynapBase.Streaming)__sender__;
        
        
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 436;
            ; 
            __context__.SourceCodeLine = 440;
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( (object)__class__ == (object)CYNAPSTREAMING ) ) ) 
                {
                __context__.SourceCodeLine = 442;
                GNWEBCASTSTATE = (ushort) ( CYNAPSTREAMING.gnWebcastState ) ; 
                __context__.SourceCodeLine = 443;
                WEBCAST_STATE_LEVEL  .Value = (ushort) ( GNWEBCASTSTATE ) ; 
                } 
            
            else
            
                {
                __context__.SourceCodeLine = 447;
                ; 
                }
            
            
            
        }
        finally { ObjectFinallyHandler(); }
        return;
    }
    
/// <summary>
/// Reads gnWebcastStreamingState, not gnWebcastState, and drives the webcast on/off pair. The
/// cached value is what WEBCAST_TOGGLE tests.
/// </summary>
public void CYNAP_WEBCASTSTREAMINGSTATE_UPDATE ( object __sender__ , EventArgs E ) 
        { 
        CynapBase.Streaming __class__ = (CynapBase.Streaming)__sender__;
        
        
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 466;
            ; 
            __context__.SourceCodeLine = 470;
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( (object)__class__ == (object)CYNAPSTREAMING ) ) ) 
                {
                __context__.SourceCodeLine = 472;
                GNWEBCASTSTREAMINGSTATE = (ushort) ( CYNAPSTREAMING.gnWebcastStreamingState ) ; 
                __context__.SourceCodeLine = 474;
                // ON follows the raw value and OFF its logical NOT. For example, 1 gives ON=1 and
                // OFF=0.
                WEBCAST_ON_FB  .Value = (ushort) ( GNWEBCASTSTREAMINGSTATE ) ; 
                __context__.SourceCodeLine = 475;
                WEBCAST_OFF_FB  .Value = (ushort) ( Functions.Not( GNWEBCASTSTREAMINGSTATE )) ; 
                } 
            
            else
            
                {
                __context__.SourceCodeLine = 479;
                ; 
                }
            
            
            
        }
        finally { ObjectFinallyHandler(); }
        return;
    }
    
/// <summary>
/// Copies gnWebcastUstreamState to its level output unchanged.
/// </summary>
public void CYNAP_USTREAMSTATE_UPDATE ( object __sender__ , EventArgs E ) 
        { 
        CynapBase.Streaming __class__ = (CynapBase.Streaming)__sender__;
        
        
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 497;
            ; 
            __context__.SourceCodeLine = 501;
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( (object)__class__ == (object)CYNAPSTREAMING ) ) ) 
                {
                __context__.SourceCodeLine = 503;
                GNWEBCASTUSTREAMSTATE = (ushort) ( CYNAPSTREAMING.gnWebcastUstreamState ) ; 
                __context__.SourceCodeLine = 505;
                WEBCAST_USTREAM_STATE_LEVEL  .Value = (ushort) ( GNWEBCASTUSTREAMSTATE ) ; 
                } 
            
            else
            
                {
                __context__.SourceCodeLine = 509;
                ; 
                }
            
            
            
        }
        finally { ObjectFinallyHandler(); }
        return;
    }
    
/// <summary>
/// Copies gnWebcastYoutubeState to its level output unchanged.
/// </summary>
public void CYNAP_YOUTUBESTATE_UPDATE ( object __sender__ , EventArgs E ) 
        { 
        CynapBase.Streaming __class__ = (CynapBase.Streaming)__sender__;
        
        
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 527;
            ; 
            __context__.SourceCodeLine = 531;
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( (object)__class__ == (object)CYNAPSTREAMING ) ) ) 
                {
                __context__.SourceCodeLine = 533;
                GNWEBCASTYOUTUBESTATE = (ushort) ( CYNAPSTREAMING.gnWebcastYoutubeState ) ; 
                __context__.SourceCodeLine = 535;
                WEBCAST_YOUTUBE_STATE_LEVEL  .Value = (ushort) ( GNWEBCASTYOUTUBESTATE ) ; 
                } 
            
            else
            
                {
                __context__.SourceCodeLine = 539;
                ; 
                }
            
            
            
        }
        finally { ObjectFinallyHandler(); }
        return;
    }
    
/// <summary>
/// Push handler pattern: start a context from the event info, make one call on the Streaming
/// object, and pass any exception to ObjectCatchHandler so it does not escape. Every push handler
/// returns this.
/// </summary>
object SUBSCRIBE_OnPush_0 ( Object __EventInfo__ )
    
    { 
    
    try
    {
        SignalEventArgs e = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 548;
        // Subscribe and Unsubscribe are reached only from these two inputs. Nothing in this class
        // calls them during startup.
        CYNAPSTREAMING . Subscribe ( ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    }
    
object UNSUBSCRIBE_OnPush_1 ( Object __EventInfo__ )
    
    { 
    
    try
    {
        SignalEventArgs e = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 549;
        CYNAPSTREAMING . Unsubscribe ( ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    }
    
object STREAMING_ON_OnPush_2 ( Object __EventInfo__ )
    
    { 
    
    try
    {
        SignalEventArgs e = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 563;
        // Sends the command only. The feedback outputs change later, when the object raises its
        // status event.
        CYNAPSTREAMING . setStreamingOn ( ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    }
    
object STREAMING_OFF_OnPush_3 ( Object __EventInfo__ )
    
    { 
    
    try
    {
        SignalEventArgs e = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 575;
        CYNAPSTREAMING . setStreamingOff ( ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    }
    
object STREAMING_TOGGLE_OnPush_4 ( Object __EventInfo__ )
    
    { 
    
    try
    {
        SignalEventArgs e = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 589;
        // Chooses the direction from the cached status, not from a fresh query. A non-zero value
        // sends off, and 0 sends on. Before the first status event the cache is 0, so the first
        // toggle calls setStreamingOn. Two pulses before any feedback arrives both send the same
        // command, because only an event updates the cache.
        if ( Functions.TestForTrue  ( ( GNSTREAMINGSTATUS)  ) ) 
            {
            __context__.SourceCodeLine = 589;
            CYNAPSTREAMING . setStreamingOff ( ) ; 
            }
        
        else
        
            {
            __context__.SourceCodeLine = 590;
            CYNAPSTREAMING . setStreamingOn ( ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    }
    
object QR_CODE_ON_OnPush_5 ( Object __EventInfo__ )
    
    { 
    
    try
    {
        SignalEventArgs e = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 603;
        // Sends the command only. QR_CODE_ON_FB changes when EventQRCodeUpdate reports the new
        // status.
        CYNAPSTREAMING . setQRCodeOn ( ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    }
    
object QR_CODE_OFF_OnPush_6 ( Object __EventInfo__ )
    
    { 
    
    try
    {
        SignalEventArgs e = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 615;
        CYNAPSTREAMING . setQRCodeOff ( ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    }
    
object QR_CODE_TOGGLE_OnPush_7 ( Object __EventInfo__ )
    
    { 
    
    try
    {
        SignalEventArgs e = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 629;
        // Toggle from the cached QR status. A non-zero value calls setQRCodeOff, and 0 calls
        // setQRCodeOn. Before any QR event the cache is 0, so on is sent.
        if ( Functions.TestForTrue  ( ( GNQRCODESTATUS)  ) ) 
            {
            __context__.SourceCodeLine = 629;
            CYNAPSTREAMING . setQRCodeOff ( ) ; 
            }
        
        else
        
            {
            __context__.SourceCodeLine = 630;
            CYNAPSTREAMING . setQRCodeOn ( ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    }
    
object APP_RECORD_ON_OnPush_8 ( Object __EventInfo__ )
    
    { 
    
    try
    {
        SignalEventArgs e = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 644;
        CYNAPSTREAMING . setAppRecordOn ( ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    }
    
object APP_RECORD_OFF_OnPush_9 ( Object __EventInfo__ )
    
    { 
    
    try
    {
        SignalEventArgs e = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 656;
        CYNAPSTREAMING . setAppRecordOff ( ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    }
    
object APP_RECORD_TOGGLE_OnPush_10 ( Object __EventInfo__ )
    
    { 
    
    try
    {
        SignalEventArgs e = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 670;
        // Toggle from the cached app record status. A non-zero value sends off, and 0, including
        // before any event, sends on.
        if ( Functions.TestForTrue  ( ( GNAPPRECORDSTATUS)  ) ) 
            {
            __context__.SourceCodeLine = 670;
            CYNAPSTREAMING . setAppRecordOff ( ) ; 
            }
        
        else
        
            {
            __context__.SourceCodeLine = 671;
            CYNAPSTREAMING . setAppRecordOn ( ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    }
    
object WEBCAST_ON_OnPush_11 ( Object __EventInfo__ )
    
    { 
    
    try
    {
        SignalEventArgs e = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 685;
        CYNAPSTREAMING . setWebcastOn ( ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    }
    
object WEBCAST_OFF_OnPush_12 ( Object __EventInfo__ )
    
    { 
    
    try
    {
        SignalEventArgs e = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 697;
        CYNAPSTREAMING . setWebcastOff ( ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    }
    
object WEBCAST_TOGGLE_OnPush_13 ( Object __EventInfo__ )
    
    { 
    
    try
    {
        SignalEventArgs e = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
        __context__.SourceCodeLine = 711;
        // Toggle from GNWEBCASTSTREAMINGSTATE, the value behind WEBCAST_ON_FB. A non-zero value
        // calls setWebcastOff, and 0 calls setWebcastOn.
        if ( Functions.TestForTrue  ( ( GNWEBCASTSTREAMINGSTATE)  ) ) 
            {
            __context__.SourceCodeLine = 711;
            CYNAPSTREAMING . setWebcastOff ( ) ; 
            }
        
        else
        
            {
            __context__.SourceCodeLine = 712;
            CYNAPSTREAMING . setWebcastOn ( ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    }
    
/// <summary>
/// Startup sequence. Wait for the framework to finish initializing, pass the ID to Init, then
/// attach the update handlers in INIT. An exception anywhere in it goes to ObjectCatchHandler, and
/// any later step in the sequence is skipped.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        __context__.SourceCodeLine = 733;
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 734;
        // ID is read once and cast to int. A value changed after this point does not reach the
        // Streaming object.
        CYNAPSTREAMING . Init ( (int) ( ID  .Value ) ) ; 
        __context__.SourceCodeLine = 735;
        // INIT receives this context, although the body shown in INIT does not use it beyond
        // setting its line marker.
        INIT ( __context__ ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return __obj__;
    }
    
/// <summary>
/// Creates every signal with its index constant and adds it to the matching list under that same
/// index. It then creates the ID parameter and binds one push handler to each input. Reusing an
/// index within one list would register two signals under one key.
/// </summary>
public override void LogosSplusInitialize()
{
    _SplusNVRAM = new SplusNVRAM( this );
    
    SUBSCRIBE = new DigitalInput( SUBSCRIBE__DigitalInput__, this );
    m_DigitalInputList.Add( SUBSCRIBE__DigitalInput__, SUBSCRIBE );
    
    UNSUBSCRIBE = new DigitalInput( UNSUBSCRIBE__DigitalInput__, this );
    m_DigitalInputList.Add( UNSUBSCRIBE__DigitalInput__, UNSUBSCRIBE );
    
    STREAMING_ON = new DigitalInput( STREAMING_ON__DigitalInput__, this );
    m_DigitalInputList.Add( STREAMING_ON__DigitalInput__, STREAMING_ON );
    
    STREAMING_OFF = new DigitalInput( STREAMING_OFF__DigitalInput__, this );
    m_DigitalInputList.Add( STREAMING_OFF__DigitalInput__, STREAMING_OFF );
    
    STREAMING_TOGGLE = new DigitalInput( STREAMING_TOGGLE__DigitalInput__, this );
    m_DigitalInputList.Add( STREAMING_TOGGLE__DigitalInput__, STREAMING_TOGGLE );
    
    QR_CODE_ON = new DigitalInput( QR_CODE_ON__DigitalInput__, this );
    m_DigitalInputList.Add( QR_CODE_ON__DigitalInput__, QR_CODE_ON );
    
    QR_CODE_OFF = new DigitalInput( QR_CODE_OFF__DigitalInput__, this );
    m_DigitalInputList.Add( QR_CODE_OFF__DigitalInput__, QR_CODE_OFF );
    
    QR_CODE_TOGGLE = new DigitalInput( QR_CODE_TOGGLE__DigitalInput__, this );
    m_DigitalInputList.Add( QR_CODE_TOGGLE__DigitalInput__, QR_CODE_TOGGLE );
    
    APP_RECORD_ON = new DigitalInput( APP_RECORD_ON__DigitalInput__, this );
    m_DigitalInputList.Add( APP_RECORD_ON__DigitalInput__, APP_RECORD_ON );
    
    APP_RECORD_OFF = new DigitalInput( APP_RECORD_OFF__DigitalInput__, this );
    m_DigitalInputList.Add( APP_RECORD_OFF__DigitalInput__, APP_RECORD_OFF );
    
    APP_RECORD_TOGGLE = new DigitalInput( APP_RECORD_TOGGLE__DigitalInput__, this );
    m_DigitalInputList.Add( APP_RECORD_TOGGLE__DigitalInput__, APP_RECORD_TOGGLE );
    
    WEBCAST_ON = new DigitalInput( WEBCAST_ON__DigitalInput__, this );
    m_DigitalInputList.Add( WEBCAST_ON__DigitalInput__, WEBCAST_ON );
    
    WEBCAST_OFF = new DigitalInput( WEBCAST_OFF__DigitalInput__, this );
    m_DigitalInputList.Add( WEBCAST_OFF__DigitalInput__, WEBCAST_OFF );
    
    WEBCAST_TOGGLE = new DigitalInput( WEBCAST_TOGGLE__DigitalInput__, this );
    m_DigitalInputList.Add( WEBCAST_TOGGLE__DigitalInput__, WEBCAST_TOGGLE );
    
    STREAMING_ENABLED_FB = new DigitalOutput( STREAMING_ENABLED_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( STREAMING_ENABLED_FB__DigitalOutput__, STREAMING_ENABLED_FB );
    
    STREAMING_DISABLED_FB = new DigitalOutput( STREAMING_DISABLED_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( STREAMING_DISABLED_FB__DigitalOutput__, STREAMING_DISABLED_FB );
    
    STREAMING_ON_FB = new DigitalOutput( STREAMING_ON_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( STREAMING_ON_FB__DigitalOutput__, STREAMING_ON_FB );
    
    STREAMING_OFF_FB = new DigitalOutput( STREAMING_OFF_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( STREAMING_OFF_FB__DigitalOutput__, STREAMING_OFF_FB );
    
    QR_CODE_ON_FB = new DigitalOutput( QR_CODE_ON_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( QR_CODE_ON_FB__DigitalOutput__, QR_CODE_ON_FB );
    
    QR_CODE_OFF_FB = new DigitalOutput( QR_CODE_OFF_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( QR_CODE_OFF_FB__DigitalOutput__, QR_CODE_OFF_FB );
    
    APP_RECORD_ON_FB = new DigitalOutput( APP_RECORD_ON_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( APP_RECORD_ON_FB__DigitalOutput__, APP_RECORD_ON_FB );
    
    APP_RECORD_OFF_FB = new DigitalOutput( APP_RECORD_OFF_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( APP_RECORD_OFF_FB__DigitalOutput__, APP_RECORD_OFF_FB );
    
    WEBCAST_ON_FB = new DigitalOutput( WEBCAST_ON_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( WEBCAST_ON_FB__DigitalOutput__, WEBCAST_ON_FB );
    
    WEBCAST_OFF_FB = new DigitalOutput( WEBCAST_OFF_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( WEBCAST_OFF_FB__DigitalOutput__, WEBCAST_OFF_FB );
    
    WEBCAST_STATE_LEVEL = new AnalogOutput( WEBCAST_STATE_LEVEL__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( WEBCAST_STATE_LEVEL__AnalogSerialOutput__, WEBCAST_STATE_LEVEL );
    
    WEBCAST_MODE_LEVEL = new AnalogOutput( WEBCAST_MODE_LEVEL__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( WEBCAST_MODE_LEVEL__AnalogSerialOutput__, WEBCAST_MODE_LEVEL );
    
    WEBCAST_USTREAM_STATE_LEVEL = new AnalogOutput( WEBCAST_USTREAM_STATE_LEVEL__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( WEBCAST_USTREAM_STATE_LEVEL__AnalogSerialOutput__, WEBCAST_USTREAM_STATE_LEVEL );
    
    WEBCAST_YOUTUBE_STATE_LEVEL = new AnalogOutput( WEBCAST_YOUTUBE_STATE_LEVEL__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( WEBCAST_YOUTUBE_STATE_LEVEL__AnalogSerialOutput__, WEBCAST_YOUTUBE_STATE_LEVEL );
    
    RTPSTREAMINGMODE = new AnalogOutput( RTPSTREAMINGMODE__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( RTPSTREAMINGMODE__AnalogSerialOutput__, RTPSTREAMINGMODE );
    
    RTSPSTREAMINGMODE = new AnalogOutput( RTSPSTREAMINGMODE__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( RTSPSTREAMINGMODE__AnalogSerialOutput__, RTSPSTREAMINGMODE );
    
    ID = new UShortParameter( ID__Parameter__, this );
    m_ParameterList.Add( ID__Parameter__, ID );
    
    
    // Only push events are bound. No input has a release or change handler, and no output is read
    // back anywhere in the class.
    SUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SUBSCRIBE_OnPush_0, false ) );
    UNSUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( UNSUBSCRIBE_OnPush_1, false ) );
    STREAMING_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( STREAMING_ON_OnPush_2, false ) );
    STREAMING_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( STREAMING_OFF_OnPush_3, false ) );
    STREAMING_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( STREAMING_TOGGLE_OnPush_4, false ) );
    QR_CODE_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( QR_CODE_ON_OnPush_5, false ) );
    QR_CODE_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( QR_CODE_OFF_OnPush_6, false ) );
    QR_CODE_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( QR_CODE_TOGGLE_OnPush_7, false ) );
    APP_RECORD_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( APP_RECORD_ON_OnPush_8, false ) );
    APP_RECORD_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( APP_RECORD_OFF_OnPush_9, false ) );
    APP_RECORD_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( APP_RECORD_TOGGLE_OnPush_10, false ) );
    WEBCAST_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( WEBCAST_ON_OnPush_11, false ) );
    WEBCAST_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( WEBCAST_OFF_OnPush_12, false ) );
    WEBCAST_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( WEBCAST_TOGGLE_OnPush_13, false ) );
    
    // Fills the attribute list of the empty NVRAM structure, then exposes it through NVRAM.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
}

/// <summary>
/// Only creates the Streaming object. It receives no ID and no handlers until FunctionMain runs
/// Init and INIT.
/// </summary>
public override void LogosSimplSharpInitialize()
{
    CYNAPSTREAMING  = new CynapBase.Streaming();
    
    
}

/// <summary>
/// Passes the instance name, reference ID and string encoding straight to the SplusObject base.
/// </summary>
public UserModuleClass_CYNAP_STREAMING_CLIENT ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}




/// <summary>
/// Returns 1 for null and 0 otherwise, giving an int flag in place of a bool. Nothing in this class
/// calls it.
/// </summary>
public int IsNull( object obj )
{
	return (obj == null) ? 1 : 0;
}


/// <summary>
/// Declares no members, so the module keeps no values in non-volatile memory.
/// </summary>
[SplusStructAttribute(-1, true, false)]
public class SplusNVRAM : SplusStructureBase
{

    public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
    
    
};

/// <summary>
/// Hides the CEvent methods so that Reset, Set and Wait return 1 for true and 0 for false. Wait
/// passes timeOutInMs through unchanged. Nothing in this class creates one.
/// </summary>
public class __CEvent__ : CEvent
{
    public __CEvent__() {}
    public new void Close() { base.Close(); }
    public new int Reset() { return base.Reset() ? 1 : 0; }
    public new int Set() { return base.Set() ? 1 : 0; }
    public new int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
}
/// <summary>
/// Same bool-to-int pattern for CMutex. WaitForMutex gives 1 when the base call returns true, and 0
/// otherwise.
/// </summary>
public class __CMutex__ : CMutex
{
    public __CMutex__() {}
    public new void Close() { base.Close(); }
    public new void ReleaseMutex() { base.ReleaseMutex(); }
    public new int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
}
}
}
