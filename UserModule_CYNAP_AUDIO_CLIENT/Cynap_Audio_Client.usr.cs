/*
 * Connects a Crestron SIMPL+ module's signals to a CynapBase.Audio object. Digital presses and an
 * analog level on the inputs become calls on that object, and events the object raises come back
 * as feedback on the outputs. LogosSplusInitialize builds the signal objects and attaches the
 * press and change handlers, and LogosSimplSharpInitialize creates the audio object. FunctionMain
 * then passes the ID parameter to Init and hooks the four update events through INIT. Each event
 * handler copies one value from the audio object into a ushort field and then to an output,
 * turning mute states 0 and 1 into complementary pairs of digital signals.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_CYNAP_AUDIO_CLIENT
{
    /// <summary>
    /// Each module instance owns its own audio object, so two instances with different ID values
    /// keep separate state. The critical section below is shared by all of them.
    /// </summary>
    public class UserModuleClass_CYNAP_AUDIO_CLIENT : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Static, so every instance of this class in the program takes the same lock. INIT holds
        /// it around each event subscription, so instances that start at the same moment add their
        /// handlers one at a time.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        /// <summary>
        /// Wraps CEvent so that its boolean results come back as 1 or 0, the integer form that
        /// SIMPL+ style logic tests with.
        /// </summary>
        public class __CEvent__ : CEvent
        {
            public __CEvent__() : base() {}
            public void Close() { base.Close(); }
            public int Reset() { return base.Reset() ? 1 : 0; }
            public int Set() { return base.Set() ? 1 : 0; }
            /// <summary>
            /// Returns 1 if the event was signalled within timeOutInMs milliseconds and 0 if the
            /// wait ran out.
            /// </summary>
            public int Wait( int timeOutInMs ){ return base.Wait( timeOutInMs ) ? 1 : 0; }
        }
        /// <summary>
        /// Applies the same 1-or-0 wrapping to CMutex. A caller that gets 1 from WaitForMutex holds
        /// the mutex until it calls ReleaseMutex.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() : base() {}
            public void Close() { base.Close(); }
            public void ReleaseMutex() { base.ReleaseMutex(); }
            public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        }
        /// <summary>
        /// Gives 1 for a null reference and 0 otherwise. For example, IsNull(CYNAPAUDIO) is 1 until
        /// LogosSimplSharpInitialize has run.
        /// </summary>
        public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
        /// <summary>
        /// Declares no fields, so nothing is kept in non-volatile memory. It is still created and
        /// assigned to NVRAM in LogosSplusInitialize.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
            
        }
        
        SplusNVRAM _SplusNVRAM = null;
        
        /// <summary>
        /// These signal fields stay null until LogosSplusInitialize creates them with the matching
        /// index constants listed at the end of the class.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput SUBSCRIBE;
        Crestron.Logos.SplusObjects.DigitalInput UNSUBSCRIBE;
        Crestron.Logos.SplusObjects.AnalogInput MASTER_VOLUME_IN;
        Crestron.Logos.SplusObjects.DigitalInput MASTER_MUTE_ON;
        Crestron.Logos.SplusObjects.DigitalInput MASTER_MUTE_OFF;
        Crestron.Logos.SplusObjects.DigitalInput MASTER_MUTE_TOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput MIC_MUTE_ON;
        Crestron.Logos.SplusObjects.DigitalInput MIC_MUTE_OFF;
        Crestron.Logos.SplusObjects.DigitalInput MIC_MUTE_TOGGLE;
        /// <summary>
        /// The subscribe and unsubscribe handlers always write AUDIO_ENABLED_FB and
        /// AUDIO_DISABLED_FB together, as opposite values.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput AUDIO_ENABLED_FB;
        Crestron.Logos.SplusObjects.DigitalOutput AUDIO_DISABLED_FB;
        Crestron.Logos.SplusObjects.DigitalOutput MASTER_MUTE_ON_FB;
        Crestron.Logos.SplusObjects.DigitalOutput MASTER_MUTE_OFF_FB;
        Crestron.Logos.SplusObjects.DigitalOutput MIC_MUTE_ON_FB;
        Crestron.Logos.SplusObjects.DigitalOutput MIC_MUTE_OFF_FB;
        /// <summary>
        /// Two places write this output. It is echoed straight from MASTER_VOLUME_IN on change, and
        /// it is overwritten with the audio object's own value when that object reports a master
        /// volume update.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput MASTER_VOLUME_OUT;
        Crestron.Logos.SplusObjects.AnalogOutput MIC_STATUS_FB;
        
        /// <summary>
        /// Read once in FunctionMain and cast to short before Init. A value above 32767 becomes
        /// negative after that cast; for example, 40000 turns into -25536.
        /// </summary>
        UShortParameter ID;
        /// <summary>
        /// Assigned in LogosSimplSharpInitialize rather than at declaration. Every handler below
        /// dereferences it.
        /// </summary>
        CynapBase.Audio CYNAPAUDIO; 
        
        /// <summary>
        /// Runs once per module after setup. It waits for initialization, calls Init with ID, and
        /// only then lets INIT attach the event handlers. Because of that order, any update events
        /// raised during Init itself never reach this class.
        /// </summary>
        public override object FunctionMain (object __obj__)
        {
            try
            {
                SplusExecutionContext __context__ = SplusFunctionMainStartCode();
                
                __context__.SourceCodeLine = 425;
                WaitForInitializationComplete();
                __context__.SourceCodeLine = 426;
                // Init must stay after the wait and before INIT. The handlers are attached only
                // after the object has been given its ID.
                CYNAPAUDIO . Init ( (short)( ID.Value) ) ; 
                __context__.SourceCodeLine = 427;
                INIT (  __context__  ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            return __obj__;
            
        }
        
        /// <summary>
        /// Writes a version banner to the trace output, then adds one handler per update event on
        /// CYNAPAUDIO, each inside the shared lock. Only FunctionMain calls it. If it ran a second
        /// time, the same handlers would be added again and each event would run its handler twice.
        /// </summary>
        private void INIT ( SplusExecutionContext __context__ ) 
            { 
            __context__.SourceCodeLine = 134;
            __context__.SourceCodeLine = 138;
            // Formats three ushort values with {0:d}, so the banner shows 3.0.0 as the version.
            Trace( "Cynap Client ver. {0:d}.{1:d}.{2:d}. Lorvirio GmbH.\r\n", (ushort)( 3 ) , (ushort)( 0 ) , (ushort)( 0 )) ; 
            __context__.SourceCodeLine = 140;
            // Enter sits inside the try and Leave in the finally, so the shared lock is released
            // even if adding the handler throws.
            try { g_criticalSection.Enter(); CYNAPAUDIO . EventMasterVolumeUpdate += new EventHandler ( CYNAP_MASTERVOLUME_UPDATE ) ; } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 141;
            try { g_criticalSection.Enter(); CYNAPAUDIO . EventMasterMuteStatusUpdate += new EventHandler ( CYNAP_MASTERMUTESTATUS_UPDATE ) ; } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 142;
            try { g_criticalSection.Enter(); CYNAPAUDIO . EventMicStatusUpdate += new EventHandler ( CYNAP_MICSTATUS_UPDATE ) ; } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 143;
            try { g_criticalSection.Enter(); CYNAPAUDIO . EventMicMuteStatusUpdate += new EventHandler ( CYNAP_MICMUTESTATUS_UPDATE ) ; } finally { g_criticalSection.Leave(); }
            }
            
        /// <summary>
        /// Runs on whatever thread raises the event. It casts the sender and checks that it is this
        /// instance's own audio object. It then copies gnMasterVolume through GNMASTERVOLUME to
        /// MASTER_VOLUME_OUT. Events from any other sender fall to the empty else branch and change
        /// nothing.
        /// </summary>
        public void CYNAP_MASTERVOLUME_UPDATE ( object __sender__, EventArgs E )
        {
            
            CynapBase.Audio __sStack__ = (CynapBase.Audio)__sender__;
            try
            {
                // Obtains the execution context for a call that arrives from a SIMPL# delegate
                // rather than from an input signal.
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                __context__.SourceCodeLine = 162;
                __context__.SourceCodeLine = 166;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( __sStack__ == CYNAPAUDIO ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 168;
                    // If gnMasterVolume is an integer outside 0 to 65535, the ushort cast keeps
                    // only its low 16 bits, so -1 would appear as 65535.
                    GNMASTERVOLUME = (ushort) ( CYNAPAUDIO.gnMasterVolume ) ; 
                    __context__.SourceCodeLine = 169;
                    MASTER_VOLUME_OUT  .Value = (ushort) ( GNMASTERVOLUME ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 174;
                    } 
                
                
            }
            finally { ObjectFinallyHandler(); }
            
        }
        
    /// <summary>
    /// Mirrors the master mute state onto two digital outputs. A value of 0 drives
    /// MASTER_MUTE_OFF_FB high and MASTER_MUTE_ON_FB low, and 1 does the reverse. Any other value
    /// is still stored in GNMASTERMUTESTATUS, but it matches no case, so both outputs keep their
    /// previous levels.
    /// </summary>
    public void CYNAP_MASTERMUTESTATUS_UPDATE ( object __sender__, EventArgs E )
        {
            
            CynapBase.Audio __sStack__ = (CynapBase.Audio)__sender__;
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                __context__.SourceCodeLine = 194;
                __context__.SourceCodeLine = 198;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( __sStack__ == CYNAPAUDIO ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 200;
                    GNMASTERMUTESTATUS = (ushort) ( CYNAPAUDIO.gnMasterMuteStatus ) ; 
                    __context__.SourceCodeLine = 202;
                    
                        {
                        // The switch reads the cached copy rather than the audio object again, so
                        // the outputs match the value just stored even if the object changes in
                        // the meantime.
                        int SWITCH_VAR = (int)GNMASTERMUTESTATUS;
                        switch (SWITCH_VAR)
                        {
                            case 0:
                            {
                                __context__.SourceCodeLine = 206;
                                MASTER_MUTE_OFF_FB  .Value = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 207;
                                MASTER_MUTE_ON_FB  .Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 208;
                                break ; 
                                } 
                            
                            case 1:
                            {
                                __context__.SourceCodeLine = 212;
                                // Example: a gnMasterMuteStatus of 1 leaves MASTER_MUTE_OFF_FB at
                                // 0 and MASTER_MUTE_ON_FB at 1.
                                MASTER_MUTE_OFF_FB  .Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 213;
                                MASTER_MUTE_ON_FB  .Value = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 214;
                                break ; 
                                } 
                            
                        
                        }
                        
                        }
                    
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 221;
                    ; 
                    }
                
                
            }
            finally { ObjectFinallyHandler(); }
            
        }
        
    /// <summary>
    /// Passes the microphone status straight through as an analog value, after the same sender
    /// check as the other handlers. Unlike the mute handlers it has no switch, so every value, not
    /// just 0 or 1, reaches MIC_STATUS_FB.
    /// </summary>
    public void CYNAP_MICSTATUS_UPDATE ( object __sender__, EventArgs E )
        {
            
            CynapBase.Audio __sStack__ = (CynapBase.Audio)__sender__;
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                __context__.SourceCodeLine = 240;
                __context__.SourceCodeLine = 244;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( __sStack__ == CYNAPAUDIO ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 246;
                    // The value is stored first and then written out, so GNMICSTATUS holds the
                    // last value sent to MIC_STATUS_FB.
                    GNMICSTATUS = (ushort) ( CYNAPAUDIO.gnMicStatus ) ; 
                    __context__.SourceCodeLine = 247;
                    MIC_STATUS_FB  .Value = (ushort) ( GNMICSTATUS ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 251;
                    ; 
                    }
                
                
            }
            finally { ObjectFinallyHandler(); }
            
        }
        
    /// <summary>
    /// Follows the master mute handler's pattern for the microphone outputs. A value of 0 raises
    /// MIC_MUTE_OFF_FB, 1 raises MIC_MUTE_ON_FB, and any other value leaves both unchanged.
    /// </summary>
    public void CYNAP_MICMUTESTATUS_UPDATE ( object __sender__, EventArgs E )
        {
            
            CynapBase.Audio __sStack__ = (CynapBase.Audio)__sender__;
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                __context__.SourceCodeLine = 270;
                __context__.SourceCodeLine = 274;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( __sStack__ == CYNAPAUDIO ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 276;
                    GNMICMUTESTATUS = (ushort) ( CYNAPAUDIO.gnMicMuteStatus ) ; 
                    __context__.SourceCodeLine = 278;
                    
                        {
                        int SWITCH_VAR = (int)GNMICMUTESTATUS;
                        switch (SWITCH_VAR)
                        {
                            case 0:
                            {
                                __context__.SourceCodeLine = 282;
                                MIC_MUTE_OFF_FB  .Value = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 283;
                                MIC_MUTE_ON_FB  .Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 284;
                                break ; 
                                } 
                            
                            case 1:
                            {
                                __context__.SourceCodeLine = 288;
                                MIC_MUTE_OFF_FB  .Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 289;
                                MIC_MUTE_ON_FB  .Value = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 290;
                                break ; 
                                } 
                            
                        
                        }
                        
                        }
                    
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 297;
                    ; 
                    }
                
                
            }
            finally { ObjectFinallyHandler(); }
            
        }
        
    /// <summary>
    /// On a rising edge of SUBSCRIBE, calls Subscribe and then reports audio as enabled. This
    /// handler sets the feedback itself rather than waiting for an event from the audio object, so
    /// the pair shows whether SUBSCRIBE or UNSUBSCRIBE completed last. If Subscribe throws, the
    /// catch runs and both feedback outputs keep their old levels.
    /// </summary>
    object SUBSCRIBE_OnPush_0 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 307;
            CYNAPAUDIO . Subscribe () ; 
            __context__.SourceCodeLine = 308;
            AUDIO_ENABLED_FB  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 309;
            AUDIO_DISABLED_FB  .Value = (ushort) ( 0 ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Counterpart of SUBSCRIBE_OnPush_0: calls Unsubscribe, then sets AUDIO_ENABLED_FB to 0 and
/// AUDIO_DISABLED_FB to 1. A second press repeats both the call and the same feedback values.
/// </summary>
object UNSUBSCRIBE_OnPush_1 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 313;
        CYNAPAUDIO . Unsubscribe () ; 
        __context__.SourceCodeLine = 314;
        AUDIO_ENABLED_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 315;
        AUDIO_DISABLED_FB  .Value = (ushort) ( 1 ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Only forwards the press. MASTER_MUTE_ON_FB and MASTER_MUTE_OFF_FB change later, when the audio
/// object raises its master mute status event.
/// </summary>
object MASTER_MUTE_ON_OnPush_2 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 330;
        CYNAPAUDIO . setMasterMuteOn () ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object MASTER_MUTE_OFF_OnPush_3 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 342;
        CYNAPAUDIO . setMasterMuteOff () ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// The audio object decides the new state after a toggle. No handler here reads GNMASTERMUTESTATUS
/// to flip it; that field only feeds the feedback outputs.
/// </summary>
object MASTER_MUTE_TOGGLE_OnPush_4 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 354;
        CYNAPAUDIO . setMasterMuteToggle () ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// The microphone commands follow the same forward-only pattern. MIC_MUTE_ON_FB and MIC_MUTE_OFF_FB
/// update only through CYNAP_MICMUTESTATUS_UPDATE.
/// </summary>
object MIC_MUTE_ON_OnPush_5 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 366;
        CYNAPAUDIO . setMicMuteOn () ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object MIC_MUTE_OFF_OnPush_6 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 378;
        CYNAPAUDIO . setMicMuteOff () ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Like the master toggle, the new microphone mute state is left to the audio object and reported
/// back through its event.
/// </summary>
object MIC_MUTE_TOGGLE_OnPush_7 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 390;
        CYNAPAUDIO . setMicMuteToggle () ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Runs on every change of MASTER_VOLUME_IN. It sends the new level to the audio object and echoes
/// it on MASTER_VOLUME_OUT at once, without waiting for an update event. A later master volume
/// event may then overwrite the output with the object's own value.
/// </summary>
object MASTER_VOLUME_IN_OnChange_8 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 404;
        // The level is sent before the echo, so if setMasterVolume throws, the catch runs and
        // MASTER_VOLUME_OUT keeps its previous value.
        CYNAPAUDIO . setMasterVolume ( (int)MASTER_VOLUME_IN  .IntValue) ; 
        __context__.SourceCodeLine = 405;
        MASTER_VOLUME_OUT  .Value = (ushort) ( MASTER_VOLUME_IN  .UshortValue ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Setup step that creates every signal object under its index constant and registers it in the
/// matching list, then attaches the press and change handlers. The signals must be created before
/// the handler Add calls that use them. The digital inputs use only OnDigitalPush, so only presses
/// reach the handlers; releases do nothing.
/// </summary>
public override void LogosSplusInitialize()
{
    _SplusNVRAM = new SplusNVRAM( this );
    
    SUBSCRIBE = new Crestron.Logos.SplusObjects.DigitalInput( SUBSCRIBE__DigitalInput__, this );
    m_DigitalInputList.Add( SUBSCRIBE__DigitalInput__, SUBSCRIBE );
    
    UNSUBSCRIBE = new Crestron.Logos.SplusObjects.DigitalInput( UNSUBSCRIBE__DigitalInput__, this );
    m_DigitalInputList.Add( UNSUBSCRIBE__DigitalInput__, UNSUBSCRIBE );
    
    MASTER_MUTE_ON = new Crestron.Logos.SplusObjects.DigitalInput( MASTER_MUTE_ON__DigitalInput__, this );
    m_DigitalInputList.Add( MASTER_MUTE_ON__DigitalInput__, MASTER_MUTE_ON );
    
    MASTER_MUTE_OFF = new Crestron.Logos.SplusObjects.DigitalInput( MASTER_MUTE_OFF__DigitalInput__, this );
    m_DigitalInputList.Add( MASTER_MUTE_OFF__DigitalInput__, MASTER_MUTE_OFF );
    
    MASTER_MUTE_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( MASTER_MUTE_TOGGLE__DigitalInput__, this );
    m_DigitalInputList.Add( MASTER_MUTE_TOGGLE__DigitalInput__, MASTER_MUTE_TOGGLE );
    
    MIC_MUTE_ON = new Crestron.Logos.SplusObjects.DigitalInput( MIC_MUTE_ON__DigitalInput__, this );
    m_DigitalInputList.Add( MIC_MUTE_ON__DigitalInput__, MIC_MUTE_ON );
    
    MIC_MUTE_OFF = new Crestron.Logos.SplusObjects.DigitalInput( MIC_MUTE_OFF__DigitalInput__, this );
    m_DigitalInputList.Add( MIC_MUTE_OFF__DigitalInput__, MIC_MUTE_OFF );
    
    MIC_MUTE_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( MIC_MUTE_TOGGLE__DigitalInput__, this );
    m_DigitalInputList.Add( MIC_MUTE_TOGGLE__DigitalInput__, MIC_MUTE_TOGGLE );
    
    AUDIO_ENABLED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( AUDIO_ENABLED_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( AUDIO_ENABLED_FB__DigitalOutput__, AUDIO_ENABLED_FB );
    
    AUDIO_DISABLED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( AUDIO_DISABLED_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( AUDIO_DISABLED_FB__DigitalOutput__, AUDIO_DISABLED_FB );
    
    MASTER_MUTE_ON_FB = new Crestron.Logos.SplusObjects.DigitalOutput( MASTER_MUTE_ON_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( MASTER_MUTE_ON_FB__DigitalOutput__, MASTER_MUTE_ON_FB );
    
    MASTER_MUTE_OFF_FB = new Crestron.Logos.SplusObjects.DigitalOutput( MASTER_MUTE_OFF_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( MASTER_MUTE_OFF_FB__DigitalOutput__, MASTER_MUTE_OFF_FB );
    
    MIC_MUTE_ON_FB = new Crestron.Logos.SplusObjects.DigitalOutput( MIC_MUTE_ON_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( MIC_MUTE_ON_FB__DigitalOutput__, MIC_MUTE_ON_FB );
    
    MIC_MUTE_OFF_FB = new Crestron.Logos.SplusObjects.DigitalOutput( MIC_MUTE_OFF_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( MIC_MUTE_OFF_FB__DigitalOutput__, MIC_MUTE_OFF_FB );
    
    MASTER_VOLUME_IN = new Crestron.Logos.SplusObjects.AnalogInput( MASTER_VOLUME_IN__AnalogSerialInput__, this );
    m_AnalogInputList.Add( MASTER_VOLUME_IN__AnalogSerialInput__, MASTER_VOLUME_IN );
    
    MASTER_VOLUME_OUT = new Crestron.Logos.SplusObjects.AnalogOutput( MASTER_VOLUME_OUT__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( MASTER_VOLUME_OUT__AnalogSerialOutput__, MASTER_VOLUME_OUT );
    
    MIC_STATUS_FB = new Crestron.Logos.SplusObjects.AnalogOutput( MIC_STATUS_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( MIC_STATUS_FB__AnalogSerialOutput__, MIC_STATUS_FB );
    
    ID = new Crestron.Logos.SplusObjects.UShortParameter( ID__Parameter__, this );
    m_ParameterList.Add( ID__Parameter__, ID );
    
    
    // Each wrapper binds one input to its handler. Pairing an input with the wrong handler would
    // send that press to the wrong audio call.
    SUBSCRIBE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SUBSCRIBE_OnPush_0, false ) );
    UNSUBSCRIBE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( UNSUBSCRIBE_OnPush_1, false ) );
    MASTER_MUTE_ON.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( MASTER_MUTE_ON_OnPush_2, false ) );
    MASTER_MUTE_OFF.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( MASTER_MUTE_OFF_OnPush_3, false ) );
    MASTER_MUTE_TOGGLE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( MASTER_MUTE_TOGGLE_OnPush_4, false ) );
    MIC_MUTE_ON.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( MIC_MUTE_ON_OnPush_5, false ) );
    MIC_MUTE_OFF.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( MIC_MUTE_OFF_OnPush_6, false ) );
    MIC_MUTE_TOGGLE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( MIC_MUTE_TOGGLE_OnPush_7, false ) );
    MASTER_VOLUME_IN.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( MASTER_VOLUME_IN_OnChange_8, false ) );
    
    // Runs after all signals and handlers are in place. The NVRAM structure holds no fields, so
    // nothing is restored into this class.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

/// <summary>
/// Creates the audio object that FunctionMain initializes and that every handler calls. This is the
/// only place CYNAPAUDIO is assigned.
/// </summary>
public override void LogosSimplSharpInitialize()
{
    
    CYNAPAUDIO  = new CynapBase.Audio();
    
    
}

/// <summary>
/// Passes the instance name, reference id and string encoding to the base class. No field of this
/// class is set here.
/// </summary>
public UserModuleClass_CYNAP_AUDIO_CLIENT ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}

/// <summary>
/// Signal indices are numbered separately for each kind of signal, so 0 appears as a digital input,
/// a digital output, an analog input and an analog output. Each constant is the key under which its
/// signal is registered in its own list.
/// </summary>
const uint SUBSCRIBE__DigitalInput__ = 0;
const uint UNSUBSCRIBE__DigitalInput__ = 1;
const uint MASTER_MUTE_ON__DigitalInput__ = 2;
const uint MASTER_MUTE_OFF__DigitalInput__ = 3;
const uint MASTER_MUTE_TOGGLE__DigitalInput__ = 4;
const uint MIC_MUTE_ON__DigitalInput__ = 5;
const uint MIC_MUTE_OFF__DigitalInput__ = 6;
const uint MIC_MUTE_TOGGLE__DigitalInput__ = 7;
const uint AUDIO_ENABLED_FB__DigitalOutput__ = 0;
const uint AUDIO_DISABLED_FB__DigitalOutput__ = 1;
const uint MASTER_MUTE_ON_FB__DigitalOutput__ = 2;
const uint MASTER_MUTE_OFF_FB__DigitalOutput__ = 3;
const uint MIC_MUTE_ON_FB__DigitalOutput__ = 4;
const uint MIC_MUTE_OFF_FB__DigitalOutput__ = 5;
const uint MASTER_VOLUME_IN__AnalogSerialInput__ = 0;
const uint MASTER_VOLUME_OUT__AnalogSerialOutput__ = 0;
const uint MIC_STATUS_FB__AnalogSerialOutput__ = 1;
/// <summary>
/// This index is not part of the 0-based runs above. It is used only to create and register the ID
/// parameter.
/// </summary>
const uint ID__Parameter__ = 10;

/// <summary>
/// Cached copies of the last values received from the audio object. They start at 0 and only the
/// event handlers write them. Only the two mute fields are read again, by the switches.
/// </summary>
ushort GNMASTERVOLUME = 0;
ushort GNMASTERMUTESTATUS = 0;
ushort GNMICMUTESTATUS = 0;
ushort GNMICSTATUS = 0;

}

}
