/*
 * Connects a SIMPL program to a CynapBase.Mirroring object: five digital inputs forward presses to
 * calls on that object, and three of its events are turned into digital and analog outputs.
 * LogosSimplSharpInitialize creates the object, LogosSplusInitialize builds the signals and binds
 * the press handlers, and FunctionMain, after initialization completes, calls Init with the ID
 * parameter and then INIT to attach the event handlers. Each event handler copies one value from
 * the object into a ushort field and maps it onto outputs. The static critical section guards only
 * the three event subscriptions.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_CYNAP_MIRRORING_CLIENT
{
    /// <summary>
    /// One instance exists per placement of the module; every field below except the critical
    /// section belongs to that instance.
    /// </summary>
    public class UserModuleClass_CYNAP_MIRRORING_CLIENT : SplusObject
    {
        /// <summary>
        /// Static, so it is shared by all instances of this module in the program and their
        /// subscriptions in INIT run one at a time.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        /// <summary>
        /// Inputs, digital outputs and the analog output are numbered separately from zero, so
        /// several constants share the value 0; each is the key under which LogosSplusInitialize
        /// registers the matching signal.
        /// </summary>
        private const uint SUBSCRIBE__DigitalInput__ = 0;
        private const uint UNSUBSCRIBE__DigitalInput__ = 1;
        private const uint MIRRORING_MODE_ON__DigitalInput__ = 2;
        private const uint MIRRORING_MODE_OFF__DigitalInput__ = 3;
        private const uint MIRRORING_MODE_TOGGLE__DigitalInput__ = 4;
        private const uint MIRROR_MODE_BUTTON_SHOW__DigitalOutput__ = 0;
        private const uint MIRRORING_MODE_ON_FB__DigitalOutput__ = 1;
        private const uint MIRRORING_MODE_OFF_FB__DigitalOutput__ = 2;
        private const uint MIRROR_MODE__AnalogSerialOutput__ = 0;
        /// <summary>
        /// Key used to register the ID parameter in m_ParameterList.
        /// </summary>
        private const uint ID__Parameter__ = 10;
        DigitalInput SUBSCRIBE;
        DigitalInput UNSUBSCRIBE;
        DigitalInput MIRRORING_MODE_ON;
        DigitalInput MIRRORING_MODE_OFF;
        DigitalInput MIRRORING_MODE_TOGGLE;
        DigitalOutput MIRROR_MODE_BUTTON_SHOW;
        DigitalOutput MIRRORING_MODE_ON_FB;
        DigitalOutput MIRRORING_MODE_OFF_FB;
        AnalogOutput MIRROR_MODE;
        /// <summary>
        /// Last value read from the object by the matching event handler; each is written and read
        /// only inside its own handler.
        /// </summary>
        ushort GNMIRRORINGSTATUS = 0;
        ushort GNAUXSTATUS = 0;
        ushort GNAUXSETTINGS = 0;
        UShortParameter ID;
        /// <summary>
        /// Null until LogosSimplSharpInitialize runs, and FunctionMain and every handler below
        /// dereference it.
        /// </summary>
        CynapBase.Mirroring CYNAPMIRRORING;
        SplusNVRAM _SplusNVRAM;
        /// <summary>
        /// Attaches the three event handlers, each inside its own enter and leave of the shared
        /// critical section. Called once from FunctionMain after Init; calling it again would
        /// attach every handler a second time and each event would then run its handler twice.
        /// </summary>
        void INIT(SplusExecutionContext __context__)
        {
            __context__.SourceCodeLine = 122;
            __context__.SourceCodeLine = 126;
            // Writes a banner with the version numbers 3, 0 and 0 to the trace output.
            Trace("Cynap Mirroring Client ver. {0:d}.{1:d}.{2:d}. Lorvirio GmbH.\r\n",
            (ushort)3, (ushort)0, (ushort)0);
            
            __context__.SourceCodeLine = 128;
            {
                // Enter comes before the try so Leave in the finally runs only for a lock actually
                // taken, even if the subscription throws.
                g_criticalSection.Enter();
                try
                {
                    CYNAPMIRRORING.EventMirroringStatusUpdate  += new EventHandler(CYNAP_MIRRORINGSTATUS_UPDATE);
                }
                finally
                {
                    g_criticalSection.Leave();
                }
            }
            
            __context__.SourceCodeLine = 129;
            {
                g_criticalSection.Enter();
                try
                {
                    CYNAPMIRRORING.EventMirroringAUXStatusUpdate  += new EventHandler(CYNAP_MIRRORING_AUXSTATUS_UPDATE);
                }
                finally
                {
                    g_criticalSection.Leave();
                }
            }
            
            __context__.SourceCodeLine = 130;
            {
                g_criticalSection.Enter();
                try
                {
                    CYNAPMIRRORING.EventMirroringAUXSettingsUpdate  += new EventHandler(CYNAP_MIRRORING_AUXSETTINGS_UPDATE);
                }
                finally
                {
                    g_criticalSection.Leave();
                }
            }
            
            
        }
        
        /// <summary>
        /// Maps the mirroring status onto the two feedback outputs. These event handlers have only
        /// a finally block and no catch, so an exception thrown here reaches the code that raised
        /// the event.
        /// </summary>
        public void CYNAP_MIRRORINGSTATUS_UPDATE(object __sender__, EventArgs E) // Handles CYNAPMIRRORING.EventMirroringStatusUpdate
        {
            CynapBase.Mirroring __SPLS_TMPVAR__SENDER__ = (CynapBase.Mirroring)__sender__;
            
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                
                __context__.SourceCodeLine = 151;
                
                    
                    __context__.SourceCodeLine = 155;
                    // Handles the update only when it comes from this instance's own object; a
                    // sender of another Mirroring instance, or null, falls through to the empty
                    // else branch.
                    if (Functions.TestForTrue( Functions.BoolToInt( (object)__SPLS_TMPVAR__SENDER__ == (object)CYNAPMIRRORING ) ))  { 
                        
                        __context__.SourceCodeLine = 157;
                        GNMIRRORINGSTATUS = (ushort) ( CYNAPMIRRORING.@gnMirroringStatus ) ; 
                        
                        __context__.SourceCodeLine = 159;
                        
                            {
                            // Worked mapping: status 0 gives ON_FB 0 and OFF_FB 1, status 1 gives
                            // ON_FB 1 and OFF_FB 0, and any other value, such as 2, gives 0 on
                            // both.
                            int __SPLS_TMPVAR__SWTCH_1__ = ((int)GNMIRRORINGSTATUS);
                            
                                { 
                                if (__SPLS_TMPVAR__SWTCH_1__ == 0) 
                                    { 
                                    __context__.SourceCodeLine = 163;
                                    MIRRORING_MODE_ON_FB  .Value = (ushort) ( (ushort) ( 0 ) ) ; 
                                    __context__.SourceCodeLine = 164;
                                    MIRRORING_MODE_OFF_FB  .Value = (ushort) ( (ushort) ( 1 ) ) ; 
                                    __context__.SourceCodeLine = 165;
                                    } 
                                
                                else if (__SPLS_TMPVAR__SWTCH_1__ == 1) 
                                    { 
                                    __context__.SourceCodeLine = 169;
                                    MIRRORING_MODE_ON_FB  .Value = (ushort) ( (ushort) ( 1 ) ) ; 
                                    __context__.SourceCodeLine = 170;
                                    MIRRORING_MODE_OFF_FB  .Value = (ushort) ( (ushort) ( 0 ) ) ; 
                                    __context__.SourceCodeLine = 171;
                                    } 
                                
                                else 
                                    { 
                                    // For an unrecognised status both feedbacks go low, so neither
                                    // on nor off is reported.
                                    __context__.SourceCodeLine = 175;
                                    MIRRORING_MODE_ON_FB  .Value = (ushort) ( (ushort) ( 0 ) ) ; 
                                    __context__.SourceCodeLine = 176;
                                    MIRRORING_MODE_OFF_FB  .Value = (ushort) ( (ushort) ( 0 ) ) ; 
                                    __context__.SourceCodeLine = 177;
                                    } 
                                
                                }
                                
                            
                            
                        }
                        
                    }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 184;
                        }
                    
                
                
            }
            finally { ObjectFinallyHandler(); }
            
        }
        
    /// <summary>
    /// Drives the button-show output from the AUX status: 1 shows it, while 0 and every other value
    /// hide it.
    /// </summary>
    public void CYNAP_MIRRORING_AUXSTATUS_UPDATE(object __sender__, EventArgs E) // Handles CYNAPMIRRORING.EventMirroringAUXStatusUpdate
    {
        CynapBase.Mirroring __SPLS_TMPVAR__SENDER__ = (CynapBase.Mirroring)__sender__;
        
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
            __context__.SourceCodeLine = 203;
            
                
                __context__.SourceCodeLine = 207;
                // Same sender check as the mirroring status handler; updates from other objects
                // change nothing.
                if (Functions.TestForTrue( Functions.BoolToInt( (object)__SPLS_TMPVAR__SENDER__ == (object)CYNAPMIRRORING ) ))  { 
                    
                    __context__.SourceCodeLine = 210;
                    GNAUXSTATUS = (ushort) ( CYNAPMIRRORING.@gnAUXStatus ) ; 
                    
                    __context__.SourceCodeLine = 212;
                    
                        {
                        int __SPLS_TMPVAR__SWTCH_2__ = ((int)GNAUXSTATUS);
                        
                            { 
                            if (__SPLS_TMPVAR__SWTCH_2__ == 0) 
                                { 
                                __context__.SourceCodeLine = 214;
                                MIRROR_MODE_BUTTON_SHOW  .Value = (ushort) ( (ushort) ( 0 ) ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_2__ == 1) 
                                { 
                                __context__.SourceCodeLine = 215;
                                MIRROR_MODE_BUTTON_SHOW  .Value = (ushort) ( (ushort) ( 1 ) ) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 216;
                                // Any value other than 0 or 1 is treated like 0 and hides the
                                // button.
                                MIRROR_MODE_BUTTON_SHOW  .Value = (ushort) ( (ushort) ( 0 ) ) ; 
                                } 
                            
                            }
                            
                        
                        
                    }
                    
                }
                
                else 
                    {
                    __context__.SourceCodeLine = 221;
                    }
                
            
            
        }
        finally { ObjectFinallyHandler(); }
        
    }
    
/// <summary>
/// Copies the AUX settings value straight to the MIRROR_MODE analog output, with no mapping or
/// range check; whatever the ushort cast yields is what the output carries.
/// </summary>
public void CYNAP_MIRRORING_AUXSETTINGS_UPDATE(object __sender__, EventArgs E) // Handles CYNAPMIRRORING.EventMirroringAUXSettingsUpdate
{
    CynapBase.Mirroring __SPLS_TMPVAR__SENDER__ = (CynapBase.Mirroring)__sender__;
    
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 247;
        
            
            __context__.SourceCodeLine = 251;
            // Updates from any object other than CYNAPMIRRORING leave the analog output unchanged.
            if (Functions.TestForTrue( Functions.BoolToInt( (object)__SPLS_TMPVAR__SENDER__ == (object)CYNAPMIRRORING ) ))  { 
                
                __context__.SourceCodeLine = 254;
                GNAUXSETTINGS = (ushort) ( CYNAPMIRRORING.@gnAUXSettings ) ; 
                
                __context__.SourceCodeLine = 255;
                MIRROR_MODE  .Value = (ushort) ( GNAUXSETTINGS ) ; 
                
                }
            
            else 
                {
                __context__.SourceCodeLine = 259;
                }
            
        
        
    }
    finally { ObjectFinallyHandler(); }
    
}

/// <summary>
/// Bound to the SUBSCRIBE input's push event, so it runs on the press and not on the release. Like
/// the four press handlers after it, it makes a single call on the shared object; an exception is
/// passed to ObjectCatchHandler instead of escaping.
/// </summary>
object SUBSCRIBE_OnPush_0(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
            
            __context__.SourceCodeLine = 269;
            CYNAPMIRRORING . Subscribe ( ) ; 
            
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Runs on a press of UNSUBSCRIBE; Subscribe and Unsubscribe are separate inputs, so each press
/// makes exactly one call.
/// </summary>
object UNSUBSCRIBE_OnPush_1(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
            
            __context__.SourceCodeLine = 270;
            CYNAPMIRRORING . Unsubscribe ( ) ; 
            
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Asks the object to switch mirroring on; the feedback outputs change only when the object later
/// raises its status event.
/// </summary>
object MIRRORING_MODE_ON_OnPush_2(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
            
            __context__.SourceCodeLine = 284;
            CYNAPMIRRORING . setMirroringOn ( ) ; 
            
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Asks the object to switch mirroring off; as with the on press, feedback follows the status event
/// and is not set here.
/// </summary>
object MIRRORING_MODE_OFF_OnPush_3(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
            
            __context__.SourceCodeLine = 298;
            CYNAPMIRRORING . setMirroringOff ( ) ; 
            
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// The toggle is left to the object: the module does not consult GNMIRRORINGSTATUS or its feedback
/// outputs before calling it.
/// </summary>
object MIRRORING_MODE_TOGGLE_OnPush_4(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
            
            __context__.SourceCodeLine = 312;
            CYNAPMIRRORING . setMirroringToggle ( ) ; 
            
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Start-up sequence: wait for initialization to finish, give the object its ID, then attach the
/// handlers. Because INIT runs after Init, events the object raises during Init reach no handler of
/// this module.
/// </summary>
public override object FunctionMain (object __obj__)
{
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
            
            __context__.SourceCodeLine = 333;
            WaitForInitializationComplete ( ) ; 
            
            __context__.SourceCodeLine = 334;
            // The ID parameter's value is cast to short before being passed to Init.
            CYNAPMIRRORING  .Init( (short) ( ID  .Value ) ) ; 
            
            __context__.SourceCodeLine = 335;
            INIT (  __context__  ) ; 
            
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return __obj__;
}

    /// <summary>
    /// Non-volatile storage structure for the module; it declares no fields, so nothing is kept in
    /// it.
    /// </summary>
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
    
    };
    
    /// <summary>
    /// Wraps CEvent so that Reset, Set and Wait return 1 for true and 0 for false instead of a
    /// bool.
    /// </summary>
    public class __CEvent__ : CEvent
    {
        public __CEvent__() {}
        public void Close() { base.Close(); }
        public new int Reset() { return base.Reset() ? 1 : 0; }
        public new int Set() { return base.Set() ? 1 : 0; }
        public new int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
    }
    
    /// <summary>
    /// Wraps CMutex in the same way, turning the bool from WaitForMutex into 1 or 0.
    /// </summary>
    public class __CMutex__ : CMutex
    {
        public __CMutex__() {}
        public void Close() { base.Close(); }
        public new void ReleaseMutex() { base.ReleaseMutex(); }
        public new int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
    }


/// <summary>
/// Creates every signal and the parameter, registers each under its index constant, then binds the
/// five push handlers. The signals must exist before their OnDigitalPush lists are used, which is
/// why the bindings come after all the constructors.
/// </summary>
public override void LogosSplusInitialize()
{
    _SplusNVRAM = new SplusNVRAM( this );
    
    SUBSCRIBE = new DigitalInput( SUBSCRIBE__DigitalInput__, this );
    m_DigitalInputList.Add( SUBSCRIBE__DigitalInput__, SUBSCRIBE );
    
    UNSUBSCRIBE = new DigitalInput( UNSUBSCRIBE__DigitalInput__, this );
    m_DigitalInputList.Add( UNSUBSCRIBE__DigitalInput__, UNSUBSCRIBE );
    
    MIRRORING_MODE_ON = new DigitalInput( MIRRORING_MODE_ON__DigitalInput__, this );
    m_DigitalInputList.Add( MIRRORING_MODE_ON__DigitalInput__, MIRRORING_MODE_ON );
    
    MIRRORING_MODE_OFF = new DigitalInput( MIRRORING_MODE_OFF__DigitalInput__, this );
    m_DigitalInputList.Add( MIRRORING_MODE_OFF__DigitalInput__, MIRRORING_MODE_OFF );
    
    MIRRORING_MODE_TOGGLE = new DigitalInput( MIRRORING_MODE_TOGGLE__DigitalInput__, this );
    m_DigitalInputList.Add( MIRRORING_MODE_TOGGLE__DigitalInput__, MIRRORING_MODE_TOGGLE );
    
    MIRROR_MODE_BUTTON_SHOW = new DigitalOutput( MIRROR_MODE_BUTTON_SHOW__DigitalOutput__, this );
    m_DigitalOutputList.Add( MIRROR_MODE_BUTTON_SHOW__DigitalOutput__, MIRROR_MODE_BUTTON_SHOW );
    
    MIRRORING_MODE_ON_FB = new DigitalOutput( MIRRORING_MODE_ON_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( MIRRORING_MODE_ON_FB__DigitalOutput__, MIRRORING_MODE_ON_FB );
    
    MIRRORING_MODE_OFF_FB = new DigitalOutput( MIRRORING_MODE_OFF_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( MIRRORING_MODE_OFF_FB__DigitalOutput__, MIRRORING_MODE_OFF_FB );
    
    MIRROR_MODE = new AnalogOutput( MIRROR_MODE__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( MIRROR_MODE__AnalogSerialOutput__, MIRROR_MODE );
    
    ID = new UShortParameter( ID__Parameter__, this );
    m_ParameterList.Add( ID__Parameter__, ID );
    
    
    SUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SUBSCRIBE_OnPush_0, false ) );
    UNSUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( UNSUBSCRIBE_OnPush_1, false ) );
    MIRRORING_MODE_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( MIRRORING_MODE_ON_OnPush_2, false ) );
    MIRRORING_MODE_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( MIRRORING_MODE_OFF_OnPush_3, false ) );
    MIRRORING_MODE_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( MIRRORING_MODE_TOGGLE_OnPush_4, false ) );
    // Prepares the empty storage structure before it is handed to the base class through NVRAM.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

/// <summary>
/// Creates the object that FunctionMain initialises and INIT subscribes to.
/// </summary>
public override void LogosSimplSharpInitialize()
{
    CYNAPMIRRORING = new CynapBase.Mirroring();
    
    
}

/// <summary>
/// Passes the instance name, reference ID and string encoding unchanged to SplusObject.
/// </summary>
public UserModuleClass_CYNAP_MIRRORING_CLIENT ( string InstanceName, string ReferenceID, CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}

/// <summary>
/// Returns 1 when obj is null and 0 otherwise; the SplusObject branch gives the same result as the
/// general test on the last line.
/// </summary>
public int IsNull(object obj)
{
	if (obj is SplusObject)
	{
		return (SplusObject)obj == null ? 1 : 0;
	}
	
	return obj == null ? 1 : 0;
}

}
}
