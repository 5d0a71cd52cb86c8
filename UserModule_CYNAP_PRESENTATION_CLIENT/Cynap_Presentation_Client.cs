/*
 * Bridges a control-system program's digital and serial signals to a CynapBase.Presentation object
 * that represents one presentation client. Button presses on the digital inputs call methods on
 * that object or flip two local flags that choose whether snapshots and recordings are passed
 * along when a presentation is started, ended or sent to the screensaver. Four events from the
 * object update the mode, standby-text and screensaver feedback outputs. At startup the framework
 * builds the signals and creates the presentation object. FunctionMain then waits for
 * initialization, calls Init with the ID parameter and attaches the four event handlers.
 */
using System;
using Crestron.SimplSharp;
using Crestron.SimplSharpPro;
using Crestron.SimplSharpPro.CrestronThread;
using Crestron.SimplSharpPro.Diagnostics;
using Crestron.SimplSharpPro.DeviceSupport;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;

namespace UserModule_CYNAP_PRESENTATION_CLIENT
{
    /// <summary>
    /// One instance drives one presentation client. Input handlers run on push, and the object's
    /// events call back into the four CYNAP_*_UPDATE methods. Both kinds of handler share the
    /// ushort flag fields declared at the end of the class.
    /// </summary>
    public class UserModuleClass_CYNAP_PRESENTATION_CLIENT : SplusObject
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this module in the program. It is
        /// held only around each event subscription in INIT, so instances starting at the same time
        /// attach their handlers one at a time.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        /// <summary>
        /// Eleven push-triggered inputs. Each is bound to its own OnPush handler in
        /// LogosSplusInitialize; a release does nothing.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput SUBSCRIBE;
        Crestron.Logos.SplusObjects.DigitalInput UNSUBSCRIBE;
        Crestron.Logos.SplusObjects.DigitalInput PRESENTATION_MODE_OPEN;
        Crestron.Logos.SplusObjects.DigitalInput PRESENTATION_MODE_PROTECTED;
        Crestron.Logos.SplusObjects.DigitalInput PRESENTATION_MODE_TOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput PRESENTATION_SNAPSHOTS_TOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput PRESENTATION_RECORDINGS_TOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput PRESENTATION_NEW;
        Crestron.Logos.SplusObjects.DigitalInput PRESENTATION_END;
        Crestron.Logos.SplusObjects.DigitalInput PRESENTATION_SCREENSAVER;
        Crestron.Logos.SplusObjects.DigitalInput END_PRESENTATION_BUTTON;
        /// <summary>
        /// ENABLED_FB and DISABLED_FB are always set as a complementary pair by SUBSCRIBE and
        /// UNSUBSCRIBE. Both stay at their default until one of those inputs is pushed.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput PRESENTATION_ENABLED_FB;
        Crestron.Logos.SplusObjects.DigitalOutput PRESENTATION_DISABLED_FB;
        Crestron.Logos.SplusObjects.DigitalOutput PRESENTATION_MODE_OPEN_FB;
        Crestron.Logos.SplusObjects.DigitalOutput PRESENTATION_MODE_PROTECTED_FB;
        Crestron.Logos.SplusObjects.DigitalOutput PRESENTATION_SNAPSHOTS_FB;
        Crestron.Logos.SplusObjects.DigitalOutput PRESENTATION_RECORDINGS_FB;
        Crestron.Logos.SplusObjects.DigitalOutput PRESENTATION_SCREENSAVER_SHOW;
        Crestron.Logos.SplusObjects.DigitalOutput SCREENSAVER_ACTIVE;
        /// <summary>
        /// SCREENSAVER_TEXT is written only when the screensaver is shown. When the show output
        /// drops to 0, the last text remains on the output.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput SCREENSAVER_TEXT;
        Crestron.Logos.SplusObjects.StringOutput STANDBY_BUTTON_TEXT;
        /// <summary>
        /// Subscribes the client and sets the enabled/disabled pair to 1/0 without waiting for any
        /// reply from the object. It also republishes the current snapshot and recording flags so
        /// the feedback matches local state. Exceptions go to ObjectCatchHandler and the event is
        /// always finished in the finally block.
        /// </summary>
        object SUBSCRIBE_OnPush_0(Object __EventInfo__)
        {
            SignalEventArgs e = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(e);
            __context__.SourceCodeLine = 309;
            CYNAPPRESENTATION . Subscribe ( ) ; 
            __context__.SourceCodeLine = 310;
            PRESENTATION_ENABLED_FB.Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 311;
            PRESENTATION_DISABLED_FB.Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 313;
            // After INIT both flags are 1, so a first subscribe shows snapshots and recordings as
            // on unless a toggle was pushed earlier.
            PRESENTATION_SNAPSHOTS_FB.Value = (ushort) ( GNPRESENTATIONENDSNAPSHOTS ) ; 
            __context__.SourceCodeLine = 314;
            PRESENTATION_RECORDINGS_FB.Value = (ushort) ( GNPRESENTATIONENDRECORDINGS ) ; 
            
            
            }
            catch(Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(e); }
            return this;
            
        }
        
    /// <summary>
    /// Reverses SUBSCRIBE by setting the pair to 0/1. It leaves the snapshot and recording feedback
    /// untouched.
    /// </summary>
    private object UNSUBSCRIBE_OnPush_1(Object __EventInfo__)
    
        { 
            SignalEventArgs e = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(e);
            __context__.SourceCodeLine = 318;
            CYNAPPRESENTATION . Unsubscribe ( ) ; 
            __context__.SourceCodeLine = 319;
            PRESENTATION_ENABLED_FB.Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 320;
            PRESENTATION_DISABLED_FB.Value = (ushort) ( 1 ) ; 
            
            
            }
            catch(Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(e); }
            return this;
            
        }
        
    /// <summary>
    /// Only forwards the request. The mode feedback changes later, when the object raises its
    /// presentation update event and CYNAP_PRESENTATION_UPDATE reads gnPresentationMode.
    /// </summary>
    private object PRESENTATION_MODE_OPEN_OnPush_2(Object __EventInfo__)
    
        { 
            SignalEventArgs e = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(e);
            __context__.SourceCodeLine = 335;
            CYNAPPRESENTATION . setPresentationModeOpen ( ) ; 
            
            
            }
            catch(Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(e); }
            return this;
            
        }
        
    /// <summary>
    /// Forwards the request like the open handler; the protected feedback follows from the
    /// presentation update event, not from this push.
    /// </summary>
    private object PRESENTATION_MODE_PROTECTED_OnPush_3(Object __EventInfo__)
    
        { 
            SignalEventArgs e = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(e);
            __context__.SourceCodeLine = 347;
            CYNAPPRESENTATION . setPresentationModeProtected ( ) ; 
            
            
            }
            catch(Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(e); }
            return this;
            
        }
        
    /// <summary>
    /// The toggle is left to the object, which decides the new mode. Feedback again arrives through
    /// the presentation update event.
    /// </summary>
    private object PRESENTATION_MODE_TOGGLE_OnPush_4(Object __EventInfo__)
    
        { 
            SignalEventArgs e = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(e);
            __context__.SourceCodeLine = 359;
            CYNAPPRESENTATION . setPresentationModeToggle ( ) ; 
            
            
            }
            catch(Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(e); }
            return this;
            
        }
        
    /// <summary>
    /// Changes only local state. Nothing is sent to the object until one of the new, end or
    /// screensaver inputs passes the flag along.
    /// </summary>
    private object PRESENTATION_SNAPSHOTS_TOGGLE_OnPush_5(Object __EventInfo__)
    
        { 
            SignalEventArgs e = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(e);
            __context__.SourceCodeLine = 373;
            // Functions.Not turns 0 into 1 and any nonzero value into 0. Pushing twice from 1 goes
            // 1, 0, 1.
            GNPRESENTATIONENDSNAPSHOTS = (ushort) ( Functions.Not( GNPRESENTATIONENDSNAPSHOTS ) ) ; 
            __context__.SourceCodeLine = 374;
            PRESENTATION_SNAPSHOTS_FB.Value = (ushort) ( GNPRESENTATIONENDSNAPSHOTS ) ; 
            
            
            }
            catch(Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(e); }
            return this;
            
        }
        
    /// <summary>
    /// Same pattern as the snapshot toggle, applied to the recordings flag.
    /// </summary>
    private object PRESENTATION_RECORDINGS_TOGGLE_OnPush_6(Object __EventInfo__)
    
        { 
            SignalEventArgs e = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(e);
            __context__.SourceCodeLine = 389;
            GNPRESENTATIONENDRECORDINGS = (ushort) ( Functions.Not( GNPRESENTATIONENDRECORDINGS ) ) ; 
            __context__.SourceCodeLine = 390;
            PRESENTATION_RECORDINGS_FB.Value = (ushort) ( GNPRESENTATIONENDRECORDINGS ) ; 
            
            
            }
            catch(Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(e); }
            return this;
            
        }
        
    /// <summary>
    /// Passes both flags to setPresentationNew, then resets them to 1. A choice made with the
    /// toggles therefore applies to one presentation action only.
    /// </summary>
    private object PRESENTATION_NEW_OnPush_7(Object __EventInfo__)
    
        { 
            SignalEventArgs e = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(e);
            __context__.SourceCodeLine = 405;
            // Recordings come first in the argument order, then snapshots. The ushort flags are
            // cast to short; they only hold 0 or 1, so the cast keeps their value.
            CYNAPPRESENTATION . setPresentationNew ( (short) ( GNPRESENTATIONENDRECORDINGS ), (short) ( GNPRESENTATIONENDSNAPSHOTS ) ) ; 
            __context__.SourceCodeLine = 407;
            // The reset must come after the call so the call sees the values the user chose. For
            // example, snapshots toggled to 0 are sent as 0, then both flags read 1 again.
            GNPRESENTATIONENDSNAPSHOTS = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 408;
            GNPRESENTATIONENDRECORDINGS = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 409;
            PRESENTATION_SNAPSHOTS_FB.Value = (ushort) ( GNPRESENTATIONENDSNAPSHOTS ) ; 
            __context__.SourceCodeLine = 410;
            PRESENTATION_RECORDINGS_FB.Value = (ushort) ( GNPRESENTATIONENDRECORDINGS ) ; 
            
            
            }
            catch(Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(e); }
            return this;
            
        }
        
    /// <summary>
    /// Same sequence as PRESENTATION_NEW, but calls setPresentationEnd: the flags are sent, reset
    /// to 1 and published.
    /// </summary>
    private object PRESENTATION_END_OnPush_8(Object __EventInfo__)
    
        { 
            SignalEventArgs e = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(e);
            __context__.SourceCodeLine = 425;
            CYNAPPRESENTATION . setPresentationEnd ( (short) ( GNPRESENTATIONENDRECORDINGS ), (short) ( GNPRESENTATIONENDSNAPSHOTS ) ) ; 
            __context__.SourceCodeLine = 427;
            GNPRESENTATIONENDSNAPSHOTS = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 428;
            GNPRESENTATIONENDRECORDINGS = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 429;
            PRESENTATION_SNAPSHOTS_FB.Value = (ushort) ( GNPRESENTATIONENDSNAPSHOTS ) ; 
            __context__.SourceCodeLine = 430;
            PRESENTATION_RECORDINGS_FB.Value = (ushort) ( GNPRESENTATIONENDRECORDINGS ) ; 
            
            
            }
            catch(Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(e); }
            return this;
            
        }
        
    /// <summary>
    /// Same sequence with setPresentationScreenSaver: the current flags are sent and then both are
    /// restored to 1.
    /// </summary>
    private object PRESENTATION_SCREENSAVER_OnPush_9(Object __EventInfo__)
    
        { 
            SignalEventArgs e = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(e);
            __context__.SourceCodeLine = 445;
            CYNAPPRESENTATION . setPresentationScreenSaver ( (short) ( GNPRESENTATIONENDRECORDINGS ), (short) ( GNPRESENTATIONENDSNAPSHOTS ) ) ; 
            __context__.SourceCodeLine = 447;
            GNPRESENTATIONENDSNAPSHOTS = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 448;
            GNPRESENTATIONENDRECORDINGS = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 449;
            PRESENTATION_SNAPSHOTS_FB.Value = (ushort) ( GNPRESENTATIONENDSNAPSHOTS ) ; 
            __context__.SourceCodeLine = 450;
            PRESENTATION_RECORDINGS_FB.Value = (ushort) ( GNPRESENTATIONENDRECORDINGS ) ; 
            
            
            }
            catch(Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(e); }
            return this;
            
        }
        
    /// <summary>
    /// Calls nothing on the object. It only restores both flags and their feedback to 1, discarding
    /// any toggles made since the last reset.
    /// </summary>
    private object END_PRESENTATION_BUTTON_OnPush_10(Object __EventInfo__)
    
        { 
            SignalEventArgs e = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(e);
            __context__.SourceCodeLine = 455;
            GNPRESENTATIONENDSNAPSHOTS = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 456;
            GNPRESENTATIONENDRECORDINGS = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 457;
            PRESENTATION_SNAPSHOTS_FB.Value = (ushort) ( GNPRESENTATIONENDSNAPSHOTS ) ; 
            __context__.SourceCodeLine = 458;
            PRESENTATION_RECORDINGS_FB.Value = (ushort) ( GNPRESENTATIONENDRECORDINGS ) ; 
            
            
            }
            catch(Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(e); }
            return this;
            
        }
        
    
    /// <summary>
    /// Attaches the four event handlers, each inside its own enter/leave of the shared static lock,
    /// then sets both flags to 1. FunctionMain calls it only after Init, so events raised by Init
    /// itself reach no handler of this instance.
    /// </summary>
    private void INIT (  SplusExecutionContext __context__ ) 
        { 
        __context__.SourceCodeLine = 137;
        
        __context__.SourceCodeLine = 141;
        // Writes a version banner to the trace output. It has no effect on signals.
        Trace( "Cynap Presentation Client ver. {0:d}.{1:d}.{2:d}. Lorvirio GmbH.\r\n", (ushort)( 3 ), (ushort)( 0 ), (ushort)( 0 )) ; 
        __context__.SourceCodeLine = 143;
        // The finally block releases the lock even if attaching the handler throws. Without it,
        // every other instance waiting in INIT would block forever.
        try
        {
            g_criticalSection.Enter();
            CYNAPPRESENTATION.EventPresentationUpdate  += new EventHandler(CYNAP_PRESENTATION_UPDATE);
        }
        finally
        {
            g_criticalSection.Leave();
        }
        
        __context__.SourceCodeLine = 144;
        try
        {
            g_criticalSection.Enter();
            CYNAPPRESENTATION.EventStandbyUpdate  += new EventHandler(CYNAP_STANDBY_UPDATE);
        }
        finally
        {
            g_criticalSection.Leave();
        }
        
        __context__.SourceCodeLine = 145;
        try
        {
            g_criticalSection.Enter();
            CYNAPPRESENTATION.EventScreenSaverUpdate  += new EventHandler(CYNAP_SCREENSAVER_UPDATE);
        }
        finally
        {
            g_criticalSection.Leave();
        }
        
        __context__.SourceCodeLine = 146;
        try
        {
            g_criticalSection.Enter();
            CYNAPPRESENTATION.EventScreenSaverShowUpdate  += new EventHandler(CYNAP_SCREENSAVERSHOW_UPDATE);
        }
        finally
        {
            g_criticalSection.Leave();
        }
        
        // Overrides the field defaults of 0. From here on both flags start out as "on" until a
        // toggle pushes them to 0.
        __context__.SourceCodeLine = 148;
        GNPRESENTATIONENDSNAPSHOTS = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 149;
        GNPRESENTATIONENDRECORDINGS = (ushort) ( 1 ) ; 
        
        
    }
    
/// <summary>
/// Handles the presentation update event by copying the object's gnPresentationMode into
/// GNPRESENTATIONMODE and driving the open/protected feedback from it. It has no catch block, so an
/// exception leaves the method after ObjectFinallyHandler runs.
/// </summary>
public void CYNAP_PRESENTATION_UPDATE ( Object __sender__ , EventArgs E ) 
        { 
        CynapBase.Presentation __sender__1__ = (CynapBase.Presentation)__sender__;
        try
        {
            SplusExecutionContext __SPLS_TMPVAR__CONTEXT__ = SplusSimplSharpDelegateThreadStartCode();
            
            __SPLS_TMPVAR__CONTEXT__.SourceCodeLine = 170;
                
                
            __SPLS_TMPVAR__CONTEXT__.SourceCodeLine = 174;
            // Reacts only when the sender is this module's own CYNAPPRESENTATION instance. Any
            // other sender leaves every output as it was.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __sender__1__ == CYNAPPRESENTATION ))  ) ) 
                { 
                __SPLS_TMPVAR__CONTEXT__.SourceCodeLine = 176;
                // The value is cast to ushort before the feedback is derived from it.
                GNPRESENTATIONMODE = (ushort) ( CYNAPPRESENTATION.gnPresentationMode ) ; 
                __SPLS_TMPVAR__CONTEXT__.SourceCodeLine = 178;
                // Mode 0 gives open 1 and protected 0; mode 1 gives open 0 and protected 1. Any
                // nonzero mode sets the open feedback to 0, and the protected output receives the
                // raw mode value.
                PRESENTATION_MODE_OPEN_FB.Value = (ushort) ( Functions.Not( GNPRESENTATIONMODE ) ) ; 
                __SPLS_TMPVAR__CONTEXT__.SourceCodeLine = 179;
                PRESENTATION_MODE_PROTECTED_FB.Value = (ushort) ( GNPRESENTATIONMODE ) ; 
                } 
            
            else 
                { 
                __SPLS_TMPVAR__CONTEXT__.SourceCodeLine = 183;
                } 
            
            
            
        }
        finally { ObjectFinallyHandler(); }
        return; }
        
    
/// <summary>
/// Copies the object's StandbyText to the standby button text output whenever the standby event
/// comes from this instance's presentation object.
/// </summary>
public void CYNAP_STANDBY_UPDATE ( Object __sender__ , EventArgs E ) 
        { 
        CynapBase.Presentation __sender__1__ = (CynapBase.Presentation)__sender__;
        try
        {
            SplusExecutionContext __SPLS_TMPVAR__CONTEXT__ = SplusSimplSharpDelegateThreadStartCode();
            
            __SPLS_TMPVAR__CONTEXT__.SourceCodeLine = 201;
                
                
            __SPLS_TMPVAR__CONTEXT__.SourceCodeLine = 205;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __sender__1__ == CYNAPPRESENTATION ))  ) ) 
                { 
                __SPLS_TMPVAR__CONTEXT__.SourceCodeLine = 207;
                // The text is passed through unchanged. This is the only place STANDBY_BUTTON_TEXT
                // is written.
                STANDBY_BUTTON_TEXT  .UpdateValue ( CYNAPPRESENTATION . StandbyText  ) ; 
                } 
            
            else 
                { 
                __SPLS_TMPVAR__CONTEXT__.SourceCodeLine = 211;
                } 
            
            
            
        }
        finally { ObjectFinallyHandler(); }
        return; }
        
    
/// <summary>
/// Maps the object's screensaver status to the single SCREENSAVER_ACTIVE output when the event
/// comes from this instance.
/// </summary>
public void CYNAP_SCREENSAVER_UPDATE ( Object __sender__ , EventArgs E ) 
        { 
        CynapBase.Presentation __sender__1__ = (CynapBase.Presentation)__sender__;
        try
        {
            SplusExecutionContext __SPLS_TMPVAR__CONTEXT__ = SplusSimplSharpDelegateThreadStartCode();
            
            __SPLS_TMPVAR__CONTEXT__.SourceCodeLine = 230;
                
                
            __SPLS_TMPVAR__CONTEXT__.SourceCodeLine = 234;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __sender__1__ == CYNAPPRESENTATION ))  ) ) 
                { 
                __SPLS_TMPVAR__CONTEXT__.SourceCodeLine = 236;
                // The status is kept in a field, but only this method reads it, and only right
                // after it is stored.
                GNSCREENSAVERSTATUS = (ushort) ( CYNAPPRESENTATION.gnScreensaverStatus ) ; 
                __SPLS_TMPVAR__CONTEXT__.SourceCodeLine = 238;
                
                    {
                    // Status 1, 2 and 3 each turn the output on; 0 and any other value turn it
                    // off. For example, status 2 gives 1 and status 4 gives 0.
                    int __SPLS_TMPVAR__SWTCH_1__ = ((int)GNSCREENSAVERSTATUS);
                    
                        { 
                        if (__SPLS_TMPVAR__SWTCH_1__ == (0)) 
                            {
                            __SPLS_TMPVAR__CONTEXT__.SourceCodeLine = 240;
                            SCREENSAVER_ACTIVE . Value = (ushort) ( 0 ) ; 
                            }
                        
                        else if (__SPLS_TMPVAR__SWTCH_1__ == (1)) 
                            {
                            __SPLS_TMPVAR__CONTEXT__.SourceCodeLine = 241;
                            SCREENSAVER_ACTIVE . Value = (ushort) ( 1 ) ; 
                            }
                        
                        else if (__SPLS_TMPVAR__SWTCH_1__ == (2)) 
                            {
                            __SPLS_TMPVAR__CONTEXT__.SourceCodeLine = 242;
                            SCREENSAVER_ACTIVE . Value = (ushort) ( 1 ) ; 
                            }
                        
                        else if (__SPLS_TMPVAR__SWTCH_1__ == (3)) 
                            {
                            __SPLS_TMPVAR__CONTEXT__.SourceCodeLine = 243;
                            SCREENSAVER_ACTIVE . Value = (ushort) ( 1 ) ; 
                            }
                        
                        else 
                            {
                            // Any status outside 0 to 3, including values too large for the listed
                            // cases, ends here and clears the output.
                            __SPLS_TMPVAR__CONTEXT__.SourceCodeLine = 244;
                            SCREENSAVER_ACTIVE . Value = (ushort) ( 0 ) ; 
                            }
                        
                        } 
                        
                    
                    } 
                    
                }
                
            
            else 
                { 
                __SPLS_TMPVAR__CONTEXT__.SourceCodeLine = 249;
                } 
            
            
            
        }
        finally { ObjectFinallyHandler(); }
        return; }
        
    
/// <summary>
/// Reads the three screensaver settings from the object. It decides whether the screensaver panel
/// is shown and which label it carries, going by the screensaver and HDMI settings.
/// </summary>
public void CYNAP_SCREENSAVERSHOW_UPDATE ( Object __sender__ , EventArgs E ) 
        { 
        CynapBase.Presentation __sender__1__ = (CynapBase.Presentation)__sender__;
        try
        {
            SplusExecutionContext __SPLS_TMPVAR__CONTEXT__ = SplusSimplSharpDelegateThreadStartCode();
            
            __SPLS_TMPVAR__CONTEXT__.SourceCodeLine = 270;
                
                
            __SPLS_TMPVAR__CONTEXT__.SourceCodeLine = 274;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __sender__1__ == CYNAPPRESENTATION ))  ) ) 
                { 
                __SPLS_TMPVAR__CONTEXT__.SourceCodeLine = 276;
                // Stored alongside the others, but the decision below depends only on the
                // screensaver and HDMI settings.
                GNSCREENSAVER_SETTING_STANDBY = (ushort) ( CYNAPPRESENTATION.gnScreensaver_Setting_Standby ) ; 
                __SPLS_TMPVAR__CONTEXT__.SourceCodeLine = 277;
                GNSCREENSAVER_SETTING_HDMI = (ushort) ( CYNAPPRESENTATION.gnScreensaver_Setting_HDMI ) ; 
                __SPLS_TMPVAR__CONTEXT__.SourceCodeLine = 278;
                GNSCREENSAVER_SETTING_SCREENSAVER = (ushort) ( CYNAPPRESENTATION.gnScreensaver_Setting_Screensaver ) ; 
                __SPLS_TMPVAR__CONTEXT__.SourceCodeLine = 280;
                // The conditions are checked in order. Screensaver 0 with HDMI 0 hides the panel.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( GNSCREENSAVER_SETTING_SCREENSAVER == 0 ) ) && Functions.TestForTrue ( Functions.BoolToInt( GNSCREENSAVER_SETTING_HDMI == 0 ) ) )) ) ) 
                    { 
                    __SPLS_TMPVAR__CONTEXT__.SourceCodeLine = 282;
                    PRESENTATION_SCREENSAVER_SHOW.Value = (ushort) ( 0 ) ; 
                    } 
                
                else 
                    {
                    __SPLS_TMPVAR__CONTEXT__.SourceCodeLine = 284;
                    // Screensaver 0 with HDMI 1 shows the panel labelled "Screen Off". Screensaver
                    // 0 with any other HDMI value falls through to the next test and ends hidden.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( GNSCREENSAVER_SETTING_SCREENSAVER == 0 ) ) && Functions.TestForTrue ( Functions.BoolToInt( GNSCREENSAVER_SETTING_HDMI == 1 ) ) )) ) ) 
                        {
                        __SPLS_TMPVAR__CONTEXT__.SourceCodeLine = 286;
                        PRESENTATION_SCREENSAVER_SHOW.Value = (ushort) ( 1 ) ; 
                        __SPLS_TMPVAR__CONTEXT__.SourceCodeLine = 287;
                        SCREENSAVER_TEXT  .UpdateValue ( "Screen Off"  ) ; 
                        }
                    
                    else 
                        {
                        __SPLS_TMPVAR__CONTEXT__.SourceCodeLine = 289;
                        // Reached when the first two tests fail. Screensaver 1 shows the panel
                        // labelled "Screensaver" whatever the HDMI setting is, so screensaver 1
                        // with HDMI 1 gives "Screensaver", not "Screen Off".
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GNSCREENSAVER_SETTING_SCREENSAVER == 1 ) )  ) ) 
                            {
                            __SPLS_TMPVAR__CONTEXT__.SourceCodeLine = 291;
                            PRESENTATION_SCREENSAVER_SHOW.Value = (ushort) ( 1 ) ; 
                            __SPLS_TMPVAR__CONTEXT__.SourceCodeLine = 292;
                            SCREENSAVER_TEXT  .UpdateValue ( "Screensaver"  ) ; 
                            }
                        
                        else 
                            {
                            // Any remaining combination, such as screensaver 2 or screensaver 0
                            // with HDMI 2, hides the panel. The text is not changed.
                            __SPLS_TMPVAR__CONTEXT__.SourceCodeLine = 294;
                            PRESENTATION_SCREENSAVER_SHOW.Value = (ushort) ( 0 ) ; 
                            }
                        
                        }
                    
                    }
                
                } 
            
            else 
                { 
                __SPLS_TMPVAR__CONTEXT__.SourceCodeLine = 298;
                } 
            
            
            
        }
        finally { ObjectFinallyHandler(); }
        return; }
        
    /// <summary>
    /// Startup entry point. It must wait for the framework to finish initialization before it
    /// touches any signal or the ID parameter. Exceptions go to ObjectCatchHandler, and the object
    /// passed in is returned unchanged.
    /// </summary>
    public override object FunctionMain (  object __obj__ ) 
        { 
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            __context__.SourceCodeLine = 478;
            
                // Blocks until the inputs, outputs and parameter created in LogosSplusInitialize
                // are ready, so ID.Value can be read.
                WaitForInitializationComplete();
            __context__.SourceCodeLine = 479;
            // The ushort parameter is cast to short: values up to 32767 pass unchanged, and larger
            // values wrap to negative numbers.
            CYNAPPRESENTATION . Init ( (short)( ID  .Value ) ) ; 
            __context__.SourceCodeLine = 480;
            // Runs after Init, so the event handlers are attached to an object that already has
            // its ID.
            INIT (  __context__  ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        return __obj__; }
        
    /// <summary>
    /// Creates the module's signals and parameter and registers each one in the framework lists
    /// under its index constant. It then binds each input's push event to its handler; the false
    /// argument is passed as given to InputChangeHandlerWrapper.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        // Holds no fields, so the module keeps nothing in nonvolatile memory.
        _SplusNVRAM = new SplusNVRAM( this );
        SUBSCRIBE = new Crestron.Logos.SplusObjects.DigitalInput( SUBSCRIBE__DigitalInput__, this );
        m_DigitalInputList.Add( SUBSCRIBE__DigitalInput__, SUBSCRIBE );
        
        UNSUBSCRIBE = new Crestron.Logos.SplusObjects.DigitalInput( UNSUBSCRIBE__DigitalInput__, this );
        m_DigitalInputList.Add( UNSUBSCRIBE__DigitalInput__, UNSUBSCRIBE );
        
        PRESENTATION_MODE_OPEN = new Crestron.Logos.SplusObjects.DigitalInput( PRESENTATION_MODE_OPEN__DigitalInput__, this );
        m_DigitalInputList.Add( PRESENTATION_MODE_OPEN__DigitalInput__, PRESENTATION_MODE_OPEN );
        
        PRESENTATION_MODE_PROTECTED = new Crestron.Logos.SplusObjects.DigitalInput( PRESENTATION_MODE_PROTECTED__DigitalInput__, this );
        m_DigitalInputList.Add( PRESENTATION_MODE_PROTECTED__DigitalInput__, PRESENTATION_MODE_PROTECTED );
        
        PRESENTATION_MODE_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( PRESENTATION_MODE_TOGGLE__DigitalInput__, this );
        m_DigitalInputList.Add( PRESENTATION_MODE_TOGGLE__DigitalInput__, PRESENTATION_MODE_TOGGLE );
        
        PRESENTATION_SNAPSHOTS_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( PRESENTATION_SNAPSHOTS_TOGGLE__DigitalInput__, this );
        m_DigitalInputList.Add( PRESENTATION_SNAPSHOTS_TOGGLE__DigitalInput__, PRESENTATION_SNAPSHOTS_TOGGLE );
        
        PRESENTATION_RECORDINGS_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( PRESENTATION_RECORDINGS_TOGGLE__DigitalInput__, this );
        m_DigitalInputList.Add( PRESENTATION_RECORDINGS_TOGGLE__DigitalInput__, PRESENTATION_RECORDINGS_TOGGLE );
        
        PRESENTATION_NEW = new Crestron.Logos.SplusObjects.DigitalInput( PRESENTATION_NEW__DigitalInput__, this );
        m_DigitalInputList.Add( PRESENTATION_NEW__DigitalInput__, PRESENTATION_NEW );
        
        PRESENTATION_END = new Crestron.Logos.SplusObjects.DigitalInput( PRESENTATION_END__DigitalInput__, this );
        m_DigitalInputList.Add( PRESENTATION_END__DigitalInput__, PRESENTATION_END );
        
        PRESENTATION_SCREENSAVER = new Crestron.Logos.SplusObjects.DigitalInput( PRESENTATION_SCREENSAVER__DigitalInput__, this );
        m_DigitalInputList.Add( PRESENTATION_SCREENSAVER__DigitalInput__, PRESENTATION_SCREENSAVER );
        
        END_PRESENTATION_BUTTON = new Crestron.Logos.SplusObjects.DigitalInput( END_PRESENTATION_BUTTON__DigitalInput__, this );
        m_DigitalInputList.Add( END_PRESENTATION_BUTTON__DigitalInput__, END_PRESENTATION_BUTTON );
        
        PRESENTATION_ENABLED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( PRESENTATION_ENABLED_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( PRESENTATION_ENABLED_FB__DigitalOutput__, PRESENTATION_ENABLED_FB );
        
        PRESENTATION_DISABLED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( PRESENTATION_DISABLED_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( PRESENTATION_DISABLED_FB__DigitalOutput__, PRESENTATION_DISABLED_FB );
        
        PRESENTATION_MODE_OPEN_FB = new Crestron.Logos.SplusObjects.DigitalOutput( PRESENTATION_MODE_OPEN_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( PRESENTATION_MODE_OPEN_FB__DigitalOutput__, PRESENTATION_MODE_OPEN_FB );
        
        PRESENTATION_MODE_PROTECTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( PRESENTATION_MODE_PROTECTED_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( PRESENTATION_MODE_PROTECTED_FB__DigitalOutput__, PRESENTATION_MODE_PROTECTED_FB );
        
        PRESENTATION_SNAPSHOTS_FB = new Crestron.Logos.SplusObjects.DigitalOutput( PRESENTATION_SNAPSHOTS_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( PRESENTATION_SNAPSHOTS_FB__DigitalOutput__, PRESENTATION_SNAPSHOTS_FB );
        
        PRESENTATION_RECORDINGS_FB = new Crestron.Logos.SplusObjects.DigitalOutput( PRESENTATION_RECORDINGS_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( PRESENTATION_RECORDINGS_FB__DigitalOutput__, PRESENTATION_RECORDINGS_FB );
        
        PRESENTATION_SCREENSAVER_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( PRESENTATION_SCREENSAVER_SHOW__DigitalOutput__, this );
        m_DigitalOutputList.Add( PRESENTATION_SCREENSAVER_SHOW__DigitalOutput__, PRESENTATION_SCREENSAVER_SHOW );
        
        SCREENSAVER_ACTIVE = new Crestron.Logos.SplusObjects.DigitalOutput( SCREENSAVER_ACTIVE__DigitalOutput__, this );
        m_DigitalOutputList.Add( SCREENSAVER_ACTIVE__DigitalOutput__, SCREENSAVER_ACTIVE );
        
        SCREENSAVER_TEXT = new Crestron.Logos.SplusObjects.StringOutput( SCREENSAVER_TEXT__AnalogSerialOutput__, this );
        m_StringOutputList.Add( SCREENSAVER_TEXT__AnalogSerialOutput__, SCREENSAVER_TEXT );
        
        STANDBY_BUTTON_TEXT = new Crestron.Logos.SplusObjects.StringOutput( STANDBY_BUTTON_TEXT__AnalogSerialOutput__, this );
        m_StringOutputList.Add( STANDBY_BUTTON_TEXT__AnalogSerialOutput__, STANDBY_BUTTON_TEXT );
        
        ID = new Crestron.Logos.SplusObjects.UShortParameter( ID__Parameter__, this );
        m_ParameterList.Add( ID__Parameter__, ID );
        
        
        // Only push events are bound. No input has a release or change handler, so holding or
        // releasing a button triggers nothing further.
        SUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SUBSCRIBE_OnPush_0, false ) );
        UNSUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( UNSUBSCRIBE_OnPush_1, false ) );
        PRESENTATION_MODE_OPEN.OnDigitalPush.Add( new InputChangeHandlerWrapper( PRESENTATION_MODE_OPEN_OnPush_2, false ) );
        PRESENTATION_MODE_PROTECTED.OnDigitalPush.Add( new InputChangeHandlerWrapper( PRESENTATION_MODE_PROTECTED_OnPush_3, false ) );
        PRESENTATION_MODE_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( PRESENTATION_MODE_TOGGLE_OnPush_4, false ) );
        PRESENTATION_SNAPSHOTS_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( PRESENTATION_SNAPSHOTS_TOGGLE_OnPush_5, false ) );
        PRESENTATION_RECORDINGS_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( PRESENTATION_RECORDINGS_TOGGLE_OnPush_6, false ) );
        PRESENTATION_NEW.OnDigitalPush.Add( new InputChangeHandlerWrapper( PRESENTATION_NEW_OnPush_7, false ) );
        PRESENTATION_END.OnDigitalPush.Add( new InputChangeHandlerWrapper( PRESENTATION_END_OnPush_8, false ) );
        PRESENTATION_SCREENSAVER.OnDigitalPush.Add( new InputChangeHandlerWrapper( PRESENTATION_SCREENSAVER_OnPush_9, false ) );
        END_PRESENTATION_BUTTON.OnDigitalPush.Add( new InputChangeHandlerWrapper( END_PRESENTATION_BUTTON_OnPush_10, false ) );
        
        // Registers the empty NVRAM structure with the framework and exposes it through NVRAM.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        
    }
    
    /// <summary>
    /// Creates the presentation object that every handler and FunctionMain use. It must exist
    /// before any input or event handler runs, because none of them checks it for null.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        CYNAPPRESENTATION = new CynapBase.Presentation();
        
        
    }
    
    /// <summary>
    /// Passes the instance name, reference ID and string encoding straight to the SplusObject base;
    /// all setup happens in the initialize overrides.
    /// </summary>
    public UserModuleClass_CYNAP_PRESENTATION_CLIENT ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    
    /// <summary>
    /// Input indexes 0 to 10. Each signal is registered with its own constant in
    /// LogosSplusInitialize, so changing one moves that signal to another slot.
    /// </summary>
    const uint SUBSCRIBE__DigitalInput__ = 0;
    const uint UNSUBSCRIBE__DigitalInput__ = 1;
    const uint PRESENTATION_MODE_OPEN__DigitalInput__ = 2;
    const uint PRESENTATION_MODE_PROTECTED__DigitalInput__ = 3;
    const uint PRESENTATION_MODE_TOGGLE__DigitalInput__ = 4;
    const uint PRESENTATION_SNAPSHOTS_TOGGLE__DigitalInput__ = 5;
    const uint PRESENTATION_RECORDINGS_TOGGLE__DigitalInput__ = 6;
    const uint PRESENTATION_NEW__DigitalInput__ = 7;
    const uint PRESENTATION_END__DigitalInput__ = 8;
    const uint PRESENTATION_SCREENSAVER__DigitalInput__ = 9;
    const uint END_PRESENTATION_BUTTON__DigitalInput__ = 10;
    /// <summary>
    /// Output indexes start again at 0 because digital outputs use their own list.
    /// </summary>
    const uint PRESENTATION_ENABLED_FB__DigitalOutput__ = 0;
    const uint PRESENTATION_DISABLED_FB__DigitalOutput__ = 1;
    const uint PRESENTATION_MODE_OPEN_FB__DigitalOutput__ = 2;
    const uint PRESENTATION_MODE_PROTECTED_FB__DigitalOutput__ = 3;
    const uint PRESENTATION_SNAPSHOTS_FB__DigitalOutput__ = 4;
    const uint PRESENTATION_RECORDINGS_FB__DigitalOutput__ = 5;
    const uint PRESENTATION_SCREENSAVER_SHOW__DigitalOutput__ = 6;
    const uint SCREENSAVER_ACTIVE__DigitalOutput__ = 7;
    /// <summary>
    /// The two serial outputs have their own index range in the string output list.
    /// </summary>
    const uint SCREENSAVER_TEXT__AnalogSerialOutput__ = 0;
    const uint STANDBY_BUTTON_TEXT__AnalogSerialOutput__ = 1;
    /// <summary>
    /// The parameter index is 10 and is separate from the input and output lists.
    /// </summary>
    const uint ID__Parameter__ = 10;
    
    /// <summary>
    /// Flag passed as the recordings argument to the presentation calls. It is 0 until INIT sets it
    /// to 1, after which it flips on toggle pushes and returns to 1 after new, end, screensaver or
    /// the end button.
    /// </summary>
    ushort GNPRESENTATIONENDRECORDINGS = 0;
    /// <summary>
    /// Flag for snapshots, kept under the same rules as the recordings flag and always reset
    /// together with it.
    /// </summary>
    ushort GNPRESENTATIONENDSNAPSHOTS = 0;
    /// <summary>
    /// Last mode read from the object. It is only used within CYNAP_PRESENTATION_UPDATE to derive
    /// the two mode feedback outputs.
    /// </summary>
    ushort GNPRESENTATIONMODE = 0;
    /// <summary>
    /// Last screensaver status read from the object. Values 1 to 3 count as active.
    /// </summary>
    ushort GNSCREENSAVERSTATUS = 0;
    /// <summary>
    /// These three hold the settings read in CYNAP_SCREENSAVERSHOW_UPDATE. They keep their last
    /// values between events.
    /// </summary>
    ushort GNSCREENSAVER_SETTING_STANDBY = 0;
    ushort GNSCREENSAVER_SETTING_HDMI = 0;
    ushort GNSCREENSAVER_SETTING_SCREENSAVER = 0;
    
    UShortParameter ID;
    /// <summary>
    /// Created in LogosSimplSharpInitialize and compared by reference in every event handler to
    /// filter events by sender.
    /// </summary>
    CynapBase.Presentation CYNAPPRESENTATION;
    SplusNVRAM _SplusNVRAM;
    /// <summary>
    /// Empty structure, so the NVRAM holds no fields.
    /// </summary>
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
        
        
        
    }
    
    /// <summary>
    /// Returns 1 for a null reference and 0 otherwise, giving an integer result instead of a bool.
    /// </summary>
    public int IsNull ( object obj )
    {
        return (obj == null) ? 1 : 0;
    }
    
    /// <summary>
    /// Wraps CEvent so that Reset, Set and Wait return 1 or 0 instead of a bool; Wait takes a
    /// timeout in milliseconds.
    /// </summary>
    public class __CEvent__ : CEvent
    {
        public __CEvent__() : base() {}
        public void Close() { base.Close(); }
        public int Reset() { return base.Reset() ? 1 : 0; }
        public int Set() { return base.Set() ? 1 : 0; }
        public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
    }
    /// <summary>
    /// Wraps CMutex the same way. WaitForMutex returns 1 or 0, and ReleaseMutex and Close pass
    /// straight through to the base class.
    /// </summary>
    public class __CMutex__ : CMutex
    {
        public __CMutex__() : base() {}
        public void Close() { base.Close(); }
        public void ReleaseMutex() { base.ReleaseMutex(); }
        public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
    }
}
}
