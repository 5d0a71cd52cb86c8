/*
 * Connects five digital inputs, five digital outputs and one numeric parameter to a Recording
 * object. Pushes on the inputs call that object's subscribe, unsubscribe and record, stop and
 * pause methods, and its two update events drive the feedback outputs. Setup runs in stages:
 * LogosSplusInitialize creates and registers the signals and push handlers,
 * LogosSimplSharpInitialize constructs the Recording, and FunctionMain initialises it with the
 * parameter value before INIT attaches the event handlers. The state event sets the
 * enabled/disabled pair and the status event sets the on/off/pause trio, each first copying the
 * value it read into a field.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using UserModule_CYNAP_RECORDING_CLIENT;
using CynapBase;

namespace UserModule_CYNAP_RECORDING_CLIENT
{
    public class UserModuleClass_CYNAP_RECORDING_CLIENT : SplusObject
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this module class in the program;
        /// INIT holds it only while attaching each event handler.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        /// <summary>
        /// Input indices 0 to 4 are the keys under which LogosSplusInitialize creates and registers
        /// the five push inputs; changing one moves that signal to a different slot.
        /// </summary>
        private const uint SUBSCRIBE__DigitalInput__ = 0;
        private const uint UNSUBSCRIBE__DigitalInput__ = 1;
        private const uint RECORDING_ON__DigitalInput__ = 2;
        private const uint RECORDING_OFF__DigitalInput__ = 3;
        private const uint RECORDING_PAUSE__DigitalInput__ = 4;
        /// <summary>
        /// Output indices 0 to 4 are the registration keys for the feedback outputs, numbered from
        /// zero separately from the inputs.
        /// </summary>
        private const uint RECORDING_ENABLED_FB__DigitalOutput__ = 0;
        private const uint RECORDING_DISABLED_FB__DigitalOutput__ = 1;
        private const uint RECORDING_ON_FB__DigitalOutput__ = 2;
        private const uint RECORDING_OFF_FB__DigitalOutput__ = 3;
        private const uint RECORDING_PAUSE_FB__DigitalOutput__ = 4;
        /// <summary>
        /// Registration key for the ID parameter, whose value FunctionMain passes to the
        /// Recording's Init.
        /// </summary>
        private const uint ID__Parameter__ = 10;
        private DigitalInput SUBSCRIBE;
        private DigitalInput UNSUBSCRIBE;
        private DigitalInput RECORDING_ON;
        private DigitalInput RECORDING_OFF;
        private DigitalInput RECORDING_PAUSE;
        private DigitalOutput RECORDING_ENABLED_FB;
        private DigitalOutput RECORDING_DISABLED_FB;
        private DigitalOutput RECORDING_ON_FB;
        private DigitalOutput RECORDING_OFF_FB;
        private DigitalOutput RECORDING_PAUSE_FB;
        /// <summary>
        /// Last status value read from the Recording; written only by CYNAP_RECORDINGSTATUS_UPDATE
        /// and otherwise only used to choose which feedback output goes high.
        /// </summary>
        private ushort GNRECORDINGSTATUS = 0;
        /// <summary>
        /// Last state value read from the Recording; written only by CYNAP_RECORDINGSTATE_UPDATE.
        /// </summary>
        private ushort GNRECORDINGSTATE = 0;
        private UShortParameter ID;
        /// <summary>
        /// Constructed in LogosSimplSharpInitialize; every handler and INIT dereference it, so it
        /// must exist before FunctionMain runs.
        /// </summary>
        private Recording CYNAPRECORDING;
        private SplusNVRAM _SplusNVRAM;
        /// <summary>
        /// Called once from FunctionMain after the Recording has been initialised, so no update
        /// event can reach the handlers before Init has run. Each subscription gets its own
        /// Enter/Leave pair, which means the lock is released between the two attachments.
        /// </summary>
        private void INIT ( SplusExecutionContext __context__ ) 
            { 
            __context__.SourceCodeLine = 124;
            
            __context__.SourceCodeLine = 128;
            // Writes an identification banner to the console once at start-up.
            Trace( "Cynap Recording Client ver. {0:d}.{1:d}.{2:d}. Lorvirio GmbH.\r\n", (ushort) 3, (ushort) 0, (ushort) 0 ) ; 
            __context__.SourceCodeLine = 130;
            try
            {
                g_criticalSection.Enter();
                // Attached after Init, so any state event raised during Init itself is not seen by
                // this module.
                CYNAPRECORDING.EventRecordingStateUpdate  += new EventHandler( CYNAP_RECORDINGSTATE_UPDATE );
            }
            finally
            {
                g_criticalSection.Leave();
            }
            __context__.SourceCodeLine = 131;
            try
            {
                g_criticalSection.Enter();
                CYNAPRECORDING.EventRecordingStatusUpdate  += new EventHandler( CYNAP_RECORDINGSTATUS_UPDATE );
            }
            finally
            {
                g_criticalSection.Leave();
            }
            
            }
            
        public void CYNAP_RECORDINGSTATE_UPDATE ( object __sender__, EventArgs E ) 
            { 
            // The cast comes before the try block, so a sender that is not a Recording throws here
            // without reaching ObjectFinallyHandler.
            Recording __Closeure_sender__ = (Recording) __sender__;
            try
            {
                // Sets up the execution context for a call arriving from the Recording's own
                // thread rather than from a signal change.
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 152;
                
                    {
                    __context__.SourceCodeLine = 156;
                    // Only events from this module's own Recording are acted on. Any other sender
                    // falls to the empty else branch and leaves the outputs unchanged.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __Closeure_sender__ == (object) CYNAPRECORDING ))  ) ) 
                        {
                        __context__.SourceCodeLine = 158;
                        GNRECORDINGSTATE = (ushort) ( CYNAPRECORDING.gnRecordingState ) ; 
                        __context__.SourceCodeLine = 160;
                        
                            {
                            // Maps the state to the enabled/disabled pair. With 0, DISABLED goes
                            // high; with 1, ENABLED goes high; with any other value, for example
                            // 5, both go low. At most one of the two is therefore ever high.
                            int CaseVar0 = GNRECORDINGSTATE;
                            if ( CaseVar0 == 0 )
                                {
                                __context__.SourceCodeLine = 164;
                                RECORDING_ENABLED_FB  .Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 165;
                                RECORDING_DISABLED_FB  .Value = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 166;
                                }
                            
                            else if ( CaseVar0 == 1 )
                                {
                                __context__.SourceCodeLine = 170;
                                RECORDING_ENABLED_FB  .Value = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 171;
                                RECORDING_DISABLED_FB  .Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 172;
                                }
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 176;
                                RECORDING_ENABLED_FB  .Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 177;
                                RECORDING_DISABLED_FB  .Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 178;
                                }
                            
                            }
                            
                        
                        } 
                    else
                        {
                        __context__.SourceCodeLine = 184;
                        }
                    
                    } 
                    
                
                
            }
            finally { ObjectFinallyHandler(); }
            }
        
    /// <summary>
    /// Mirrors the state handler but drives the three recording feedback outputs from the status
    /// value.
    /// </summary>
    public void CYNAP_RECORDINGSTATUS_UPDATE ( object __sender__, EventArgs E ) 
        { 
        Recording __Closeure_sender__ = (Recording) __sender__;
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 205;
            
                {
                __context__.SourceCodeLine = 209;
                // Events from any other Recording instance are ignored and leave the outputs
                // unchanged.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __Closeure_sender__ == (object) CYNAPRECORDING ))  ) ) 
                    {
                    __context__.SourceCodeLine = 211;
                    GNRECORDINGSTATUS = (ushort) ( CYNAPRECORDING.gnRecordingStatus ) ; 
                    __context__.SourceCodeLine = 213;
                    
                        {
                        // Exactly one output goes high for each known status: 0 sets ON_FB, 1 sets
                        // PAUSE_FB and 2 sets OFF_FB. There is no default branch, so a value such
                        // as 3 leaves all three outputs as they were after the previous event.
                        int CaseVar0 = GNRECORDINGSTATUS;
                        if ( CaseVar0 == 0 )
                            {
                            __context__.SourceCodeLine = 217;
                            RECORDING_ON_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 218;
                            RECORDING_OFF_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 219;
                            RECORDING_PAUSE_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 220;
                            }
                        
                        else if ( CaseVar0 == 1 )
                            {
                            __context__.SourceCodeLine = 224;
                            RECORDING_ON_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 225;
                            RECORDING_OFF_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 226;
                            RECORDING_PAUSE_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 227;
                            }
                        
                        else if ( CaseVar0 == 2 )
                            {
                            __context__.SourceCodeLine = 231;
                            RECORDING_ON_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 232;
                            RECORDING_OFF_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 233;
                            RECORDING_PAUSE_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 234;
                            }
                        
                        }
                        
                    
                    } 
                else
                    {
                    __context__.SourceCodeLine = 240;
                    }
                
                }
                
            
        }
        finally { ObjectFinallyHandler(); }
        }
        
    /// <summary>
    /// Runs on each rising edge of SUBSCRIBE and only forwards the request; feedback changes arrive
    /// later through the update events. Exceptions are passed to ObjectCatchHandler and are not
    /// thrown to the caller.
    /// </summary>
    object SUBSCRIBE_OnPush_0 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 249;
            CYNAPRECORDING . Subscribe ( ) ; 
            
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
/// <summary>
/// After unsubscribing, sets the enabled/disabled pair to the same pattern as state 0 directly,
/// without waiting for a state event. The on/off/pause outputs keep their last values.
/// </summary>
object UNSUBSCRIBE_OnPush_1 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 252;
            CYNAPRECORDING . Unsubscribe ( ) ; 
            __context__.SourceCodeLine = 253;
            RECORDING_ENABLED_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 254;
            RECORDING_DISABLED_FB  .Value = (ushort) ( 1 ) ; 
            
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
/// <summary>
/// Forwards a start request. RECORDING_ON_FB changes only when a status event reports 0.
/// </summary>
object RECORDING_ON_OnPush_2 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 269;
            CYNAPRECORDING . setRecordingOn ( ) ; 
            
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
/// <summary>
/// Forwards a stop request; OFF_FB follows only when a status event reports 2.
/// </summary>
object RECORDING_OFF_OnPush_3 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 281;
            CYNAPRECORDING . setRecordingOff ( ) ; 
            
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
/// <summary>
/// Forwards a pause request; PAUSE_FB follows only when a status event reports 1.
/// </summary>
object RECORDING_PAUSE_OnPush_4 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 293;
            CYNAPRECORDING . setRecordingPause ( ) ; 
            
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
/// <summary>
/// Start-up entry point. It waits until signal initialisation completes, then initialises the
/// Recording with the parameter value, then attaches the event handlers in INIT. Swapping the last
/// two calls would let events arrive before Init has run.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        __context__.SourceCodeLine = 313;
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 314;
        // The ushort parameter is cast to short, so values above 32767 wrap to negative numbers.
        // For example, 40000 becomes -25536 before it reaches Init.
        CYNAPRECORDING . Init ((short)( ID  .Value)) ; 
        __context__.SourceCodeLine = 315;
        INIT ( __context__ ) ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return __obj__;
    }
    

/// <summary>
/// Creates each input, output and parameter object and adds it to the base class's list under its
/// index constant. It then wires the five push handlers, so a pushed input with no handler added
/// here does nothing.
/// </summary>
public override void LogosSplusInitialize()
{
    _SplusNVRAM = new SplusNVRAM( this );
    
    SUBSCRIBE = new Crestron.Logos.SplusObjects.DigitalInput( SUBSCRIBE__DigitalInput__, this );
    m_DigitalInputList.Add( SUBSCRIBE__DigitalInput__, SUBSCRIBE );
    
    UNSUBSCRIBE = new Crestron.Logos.SplusObjects.DigitalInput( UNSUBSCRIBE__DigitalInput__, this );
    m_DigitalInputList.Add( UNSUBSCRIBE__DigitalInput__, UNSUBSCRIBE );
    
    RECORDING_ON = new Crestron.Logos.SplusObjects.DigitalInput( RECORDING_ON__DigitalInput__, this );
    m_DigitalInputList.Add( RECORDING_ON__DigitalInput__, RECORDING_ON );
    
    RECORDING_OFF = new Crestron.Logos.SplusObjects.DigitalInput( RECORDING_OFF__DigitalInput__, this );
    m_DigitalInputList.Add( RECORDING_OFF__DigitalInput__, RECORDING_OFF );
    
    RECORDING_PAUSE = new Crestron.Logos.SplusObjects.DigitalInput( RECORDING_PAUSE__DigitalInput__, this );
    m_DigitalInputList.Add( RECORDING_PAUSE__DigitalInput__, RECORDING_PAUSE );
    
    RECORDING_ENABLED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( RECORDING_ENABLED_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( RECORDING_ENABLED_FB__DigitalOutput__, RECORDING_ENABLED_FB );
    
    RECORDING_DISABLED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( RECORDING_DISABLED_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( RECORDING_DISABLED_FB__DigitalOutput__, RECORDING_DISABLED_FB );
    
    RECORDING_ON_FB = new Crestron.Logos.SplusObjects.DigitalOutput( RECORDING_ON_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( RECORDING_ON_FB__DigitalOutput__, RECORDING_ON_FB );
    
    RECORDING_OFF_FB = new Crestron.Logos.SplusObjects.DigitalOutput( RECORDING_OFF_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( RECORDING_OFF_FB__DigitalOutput__, RECORDING_OFF_FB );
    
    RECORDING_PAUSE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( RECORDING_PAUSE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( RECORDING_PAUSE_FB__DigitalOutput__, RECORDING_PAUSE_FB );
    
    ID = new UShortParameter( ID__Parameter__, this );
    m_ParameterList.Add( ID__Parameter__, ID );
    
    
    // Push handlers fire on the rising edge only; releasing an input calls nothing.
    SUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SUBSCRIBE_OnPush_0, false ) );
    UNSUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( UNSUBSCRIBE_OnPush_1, false ) );
    RECORDING_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( RECORDING_ON_OnPush_2, false ) );
    RECORDING_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( RECORDING_OFF_OnPush_3, false ) );
    RECORDING_PAUSE.OnDigitalPush.Add( new InputChangeHandlerWrapper( RECORDING_PAUSE_OnPush_4, false ) );
    
    // The NVRAM structure declares no fields, so no values are kept in it.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

/// <summary>
/// Only constructs the Recording. Initialisation with the ID value is left to FunctionMain.
/// </summary>
public override void LogosSimplSharpInitialize()
{
    CYNAPRECORDING = new Recording();
    
    
}
  
public UserModuleClass_CYNAP_RECORDING_CLIENT ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
/// <summary>
/// Returns 1 for a null reference and 0 otherwise, giving an integer truth value in place of a
/// bool.
/// </summary>
public int IsNull(object obj){ return (obj == null) ? 1 : 0; }

/// <summary>
/// Empty structure attached as the module's NVRAM; it holds no data of its own.
/// </summary>
[SplusStructAttribute(-1, true, false)]
public class SplusNVRAM : SplusStructureBase
{

    public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
    
    
}

/// <summary>
/// Wraps CEvent so that Reset, Set and Wait return 1 or 0 instead of bool. Wait returns 1 when
/// base.Wait reports true within timeOutInMs milliseconds.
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
/// Wraps CMutex in the same way; WaitForMutex returns 1 when base.WaitForMutex reports true and 0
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
