/*
 * Connects a control-system module to one CynapBase.CloudServices object that handles six cloud
 * storage backends. Pushes on digital inputs call subscribe, unsubscribe, per-backend disconnect
 * and login methods on that object, and events the object raises are copied onto status, enabled
 * and login-prompt outputs. LogosSplusInitialize creates and registers each signal and binds each
 * push handler, LogosSimplSharpInitialize creates the service object, and FunctionMain waits for
 * initialization, calls Init with the ID parameter and then runs INIT, which attaches the four
 * event handlers. Status and mode values are cached in GN fields before they are written to
 * outputs. Each event handler acts only when the sender is this instance's own service object.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_CYNAP_CLOUDSERVICES_CLIENT
{
    /// <summary>
    /// One instance of this class backs one placed module. Signal objects come from
    /// LogosSplusInitialize, the service object from LogosSimplSharpInitialize, and run-time work
    /// starts in FunctionMain. After that, the class reacts only to input pushes and to service
    /// events.
    /// </summary>
    public class UserModuleClass_CYNAP_CLOUDSERVICES_CLIENT : SplusObject
    {
        /// <summary>
        /// The field is static, so every instance of this module class shares one lock. INIT takes
        /// it around each event subscription, so two instances starting at the same time attach
        /// their handlers one after the other.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        /// <summary>
        /// Digital input indices run from 0 to 13. LogosSplusInitialize uses each one both to build
        /// the input and as its key in m_DigitalInputList, so the two must stay in step, and no two
        /// inputs may share an index.
        /// </summary>
        private const uint SUBSCRIBE__DigitalInput__ = 0;
        private const uint UNSUBSCRIBE__DigitalInput__ = 1;
        private const uint DISCONNECT_DROPBOX__DigitalInput__ = 2;
        private const uint DISCONNECT_GOOGLEDRIVE__DigitalInput__ = 3;
        private const uint DISCONNECT_BOX__DigitalInput__ = 4;
        private const uint DISCONNECT_JIANGUOYUN__DigitalInput__ = 5;
        private const uint DISCONNECT_ONEDRIVE__DigitalInput__ = 6;
        private const uint DISCONNECT_WEBDAV__DigitalInput__ = 7;
        private const uint BOX_CANCEL__DigitalInput__ = 8;
        private const uint BOX_LOGIN__DigitalInput__ = 9;
        private const uint JIANGUOYUN_CANCEL__DigitalInput__ = 10;
        private const uint JIANGUOYUN_LOGIN__DigitalInput__ = 11;
        private const uint WEBDAV_CANCEL__DigitalInput__ = 12;
        private const uint WEBDAV_LOGIN__DigitalInput__ = 13;
        /// <summary>
        /// String inputs have their own numbering from 0 to 5. They share index values with the
        /// digital inputs, because each signal kind is kept in its own list.
        /// </summary>
        private const uint BOXUSER__AnalogSerialInput__ = 0;
        private const uint BOXPASSWORD__AnalogSerialInput__ = 1;
        private const uint JIANGUOYUNUSER__AnalogSerialInput__ = 2;
        private const uint JIANGUOYUNPASSWORD__AnalogSerialInput__ = 3;
        private const uint WEBDAVUSER__AnalogSerialInput__ = 4;
        private const uint WEBDAVPASSWORD__AnalogSerialInput__ = 5;
        /// <summary>
        /// Digital output indices run from 0 to 9. The first three drive the login prompts, the
        /// next six mirror the per-backend mode, and the last one is the combined cloud-file flag
        /// computed in CYNAP_CLOUDMODE_UPDATE.
        /// </summary>
        private const uint SHOW_BOX_LOGIN__DigitalOutput__ = 0;
        private const uint SHOW_JIANGUOYUN_LOGIN__DigitalOutput__ = 1;
        private const uint SHOW_WEBDAV_LOGIN__DigitalOutput__ = 2;
        private const uint SHOW_DROPBOX_ENABLED__DigitalOutput__ = 3;
        private const uint SHOW_GOOGLEDRIVE_ENABLED__DigitalOutput__ = 4;
        private const uint SHOW_BOX_ENABLED__DigitalOutput__ = 5;
        private const uint SHOW_JIANGUOYUN_ENABLED__DigitalOutput__ = 6;
        private const uint SHOW_ONEDRIVE_ENABLED__DigitalOutput__ = 7;
        private const uint SHOW_WEBDAV_ENABLED__DigitalOutput__ = 8;
        private const uint SHOW_SOURCE_CLOUDFILE__DigitalOutput__ = 9;
        /// <summary>
        /// The analog output indices 0 to 5 match the six status values that
        /// CYNAP_CLOUDSTATUS_UPDATE copies out, in the same backend order.
        /// </summary>
        private const uint DROPBOXSTATUS__AnalogSerialOutput__ = 0;
        private const uint GOOGLEDRIVESTATUS__AnalogSerialOutput__ = 1;
        private const uint BOXSTATUS__AnalogSerialOutput__ = 2;
        private const uint JIANGUOYUNSTATUS__AnalogSerialOutput__ = 3;
        private const uint ONEDRIVESTATUS__AnalogSerialOutput__ = 4;
        private const uint WEBDAVSTATUS__AnalogSerialOutput__ = 5;
        /// <summary>
        /// The parameter index is 10. It is the key under which ID is registered in
        /// m_ParameterList.
        /// </summary>
        private const uint ID__Parameter__ = 10;
        
        /// <summary>
        /// Each input below is read or triggered only through the OnPush handlers bound in
        /// LogosSplusInitialize. A push on one of these inputs runs exactly one handler.
        /// </summary>
        DigitalInput SUBSCRIBE;
        DigitalInput UNSUBSCRIBE;
        DigitalInput DISCONNECT_DROPBOX;
        DigitalInput DISCONNECT_GOOGLEDRIVE;
        DigitalInput DISCONNECT_BOX;
        DigitalInput DISCONNECT_JIANGUOYUN;
        DigitalInput DISCONNECT_ONEDRIVE;
        DigitalInput DISCONNECT_WEBDAV;
        DigitalInput BOX_CANCEL;
        DigitalInput BOX_LOGIN;
        DigitalInput JIANGUOYUN_CANCEL;
        DigitalInput JIANGUOYUN_LOGIN;
        DigitalInput WEBDAV_CANCEL;
        DigitalInput WEBDAV_LOGIN;
        /// <summary>
        /// The user and password inputs are read only at the moment of a login push. Afterwards the
        /// LOGIN and CANCEL handlers reset them with UpdateValue("").
        /// </summary>
        StringInput BOXUSER;
        StringInput BOXPASSWORD;
        StringInput JIANGUOYUNUSER;
        StringInput JIANGUOYUNPASSWORD;
        StringInput WEBDAVUSER;
        StringInput WEBDAVPASSWORD;
        /// <summary>
        /// The output fields are written from two places: the service event handlers and the push
        /// handlers. The SHOW_*_LOGIN outputs can be cleared by either path.
        /// </summary>
        DigitalOutput SHOW_BOX_LOGIN;
        DigitalOutput SHOW_JIANGUOYUN_LOGIN;
        DigitalOutput SHOW_WEBDAV_LOGIN;
        DigitalOutput SHOW_DROPBOX_ENABLED;
        DigitalOutput SHOW_GOOGLEDRIVE_ENABLED;
        DigitalOutput SHOW_BOX_ENABLED;
        DigitalOutput SHOW_JIANGUOYUN_ENABLED;
        DigitalOutput SHOW_ONEDRIVE_ENABLED;
        DigitalOutput SHOW_WEBDAV_ENABLED;
        DigitalOutput SHOW_SOURCE_CLOUDFILE;
        AnalogOutput DROPBOXSTATUS;
        AnalogOutput GOOGLEDRIVESTATUS;
        AnalogOutput BOXSTATUS;
        AnalogOutput JIANGUOYUNSTATUS;
        AnalogOutput ONEDRIVESTATUS;
        AnalogOutput WEBDAVSTATUS;
        /// <summary>
        /// These hold the last status values read from the service object. The analog outputs are
        /// always written from these cached copies, right after the copies are refreshed.
        /// </summary>
        ushort GNDROPBOXSTATUS = 0;
        ushort GNGOOGLEDRIVESTATUS = 0;
        ushort GNBOXSTATUS = 0;
        ushort GNJIANGUOYUNSTATUS = 0;
        ushort GNONEDRIVESTATUS = 0;
        ushort GNWEBDAVSTATUS = 0;
        /// <summary>
        /// These hold the last mode values. The same cached values feed both the SHOW_*_ENABLED
        /// outputs and the test that sets SHOW_SOURCE_CLOUDFILE.
        /// </summary>
        ushort GNDROPBOXMODE = 0;
        ushort GNGOOGLEDRIVEMODE = 0;
        ushort GNBOXMODE = 0;
        ushort GNJIANGUOYUNMODE = 0;
        ushort GNONEDRIVEMODE = 0;
        ushort GNWEBDAVMODE = 0;
        CrestronString GSBOXUSER;
        CrestronString GSBOXPASSWORD;
        ushort GNBOXKEYBOARD = 0;
        CrestronString GSJIANGUOYUNUSER;
        CrestronString GSJIANGUOYUNPASSWORD;
        ushort GNJIANGUOYUNKEYBOARD = 0;
        CrestronString GSWEBDAVUSER;
        CrestronString GSWEBDAVPASSWORD;
        ushort GNWEBDAVKEYBOARD = 0;
        ushort GNCLOUDDRIVEINUSE = 0;
        ushort GNCLOUDLOGINREQUEST = 0;
        /// <summary>
        /// The ID value is read once, in FunctionMain, and passed to CYNAPCLOUDSERVICES.Init.
        /// </summary>
        UShortParameter ID;
        /// <summary>
        /// This is the single service object owned by this instance. Every push handler calls into
        /// it, and every event handler compares the event sender with it.
        /// </summary>
        CynapBase.CloudServices CYNAPCLOUDSERVICES;
        /// <summary>
        /// NVRAM storage is built in LogosSplusInitialize and handed to the base class through
        /// NVRAM.
        /// </summary>
        SplusNVRAM _SplusNVRAM;
        
        /// <summary>
        /// The structure has no fields, so the NVRAM handed to the base class holds no module data.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base ( __caller__ ) {}
        }
        
        
        /// <summary>
        /// INIT is called from FunctionMain after CYNAPCLOUDSERVICES.Init, and it attaches the four
        /// event handlers. Events raised before INIT finishes reach no handler here, so the outputs
        /// keep their defaults until the next event arrives.
        /// </summary>
        private void INIT (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 166;
            
            // Writes a start-up banner with the module's version numbers to the trace output.
            __context__.SourceCodeLine = 170;Trace( "Cynap Cloud Services Client ver. {0:d}.{1:d}.{2:d}. Lorvirio GmbH.\r\n", (ushort)( 3 ) , (ushort)( 1 ) , (ushort)( 0 )) ; 
            __context__.SourceCodeLine = 172;
            
            // Each subscription is wrapped in the shared lock. The finally block releases the lock
            // even if attaching the handler throws.
            try
            { g_criticalSection.Enter();CYNAPCLOUDSERVICES . EventCloudStatusUpdate += new EventHandler (CYNAP_CLOUDSTATUS_UPDATE)
             ; }
            
            finally
            { g_criticalSection.Leave(); }
            ;
            __context__.SourceCodeLine = 173;
            
            // The mode event drives the SHOW_*_ENABLED outputs and the SHOW_SOURCE_CLOUDFILE
            // output.
            try
            { g_criticalSection.Enter();CYNAPCLOUDSERVICES . EventCloudModeUpdate += new EventHandler (CYNAP_CLOUDMODE_UPDATE)
             ; }
            
            finally
            { g_criticalSection.Leave(); }
            ;
            __context__.SourceCodeLine = 174;
            
            // The login-request event carries its code in gnCloudLoginRequest, which the handler
            // reads when it runs.
            try
            { g_criticalSection.Enter();CYNAPCLOUDSERVICES . EventCloudLoginRequestUpdate += new EventHandler (CYNAP_CLOUDLOGINREQUEST_UPDATE)
             ; }
            
            finally
            { g_criticalSection.Leave(); }
            ;
            __context__.SourceCodeLine = 175;
            
            // The clear event hides all three login prompts at once, whatever their state is.
            try
            { g_criticalSection.Enter();CYNAPCLOUDSERVICES . EventClearCloudLoginRequest += new EventHandler (CYNAP_CLEARCLOUDLOGINREQUEST)
             ; }
            
            finally
            { g_criticalSection.Leave(); }
            ;
            
            
        }
        
    /// <summary>
    /// Copies the six status values from the service object onto the analog outputs. All six caches
    /// are refreshed before any output is written, so every output in one update comes from the
    /// same snapshot. This handler has only a finally block, with no catch. An exception while
    /// reading the service object therefore passes back to the code that raised the event, after
    /// ObjectFinallyHandler has run.
    /// </summary>
    public void CYNAP_CLOUDSTATUS_UPDATE ( object __sender__ , EventArgs E )
    
        { 
        // The cast comes before the try block. A sender of another type throws
        // InvalidCastException before any context is set up or the finally handler is reached.
        CynapBase.CloudServices __sender__out__ = (CynapBase.CloudServices)__sender__;
        try
        {
            // Sets up the execution context for a call that arrives from C# code rather than from
            // a signal change.
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 195;
            
            
            __context__.SourceCodeLine = 199;
            // Only events whose sender is this instance's own CYNAPCLOUDSERVICES are handled.
            // Updates from any other service object leave the caches and outputs unchanged.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (CynapBase.CloudServices)__sender__out__ == (CynapBase.CloudServices)CYNAPCLOUDSERVICES ))  ) ) 
                { 
                __context__.SourceCodeLine = 201;
                // Each value is read from the service object and cast to ushort into its cache
                // field, in Dropbox, Google Drive, Box, Jianguoyun, OneDrive, WebDAV order.
                GNDROPBOXSTATUS = (ushort) ( CYNAPCLOUDSERVICES.gnDropboxStatus ) ; 
                __context__.SourceCodeLine = 202;
                GNGOOGLEDRIVESTATUS = (ushort) ( CYNAPCLOUDSERVICES.gnGoogleDriveStatus ) ; 
                __context__.SourceCodeLine = 203;
                GNBOXSTATUS = (ushort) ( CYNAPCLOUDSERVICES.gnBoxStatus ) ; 
                __context__.SourceCodeLine = 204;
                GNJIANGUOYUNSTATUS = (ushort) ( CYNAPCLOUDSERVICES.gnJianguoyunStatus ) ; 
                __context__.SourceCodeLine = 205;
                GNONEDRIVESTATUS = (ushort) ( CYNAPCLOUDSERVICES.gnOneDriveStatus ) ; 
                __context__.SourceCodeLine = 206;
                GNWEBDAVSTATUS = (ushort) ( CYNAPCLOUDSERVICES.gnWebDAVStatus ) ; 
                __context__.SourceCodeLine = 208;
                // The outputs are written from the cached values in the same backend order as the
                // analog output indices.
                DROPBOXSTATUS  .Value = (ushort) ( GNDROPBOXSTATUS ) ; 
                __context__.SourceCodeLine = 209;
                GOOGLEDRIVESTATUS  .Value = (ushort) ( GNGOOGLEDRIVESTATUS ) ; 
                __context__.SourceCodeLine = 210;
                BOXSTATUS  .Value = (ushort) ( GNBOXSTATUS ) ; 
                __context__.SourceCodeLine = 211;
                JIANGUOYUNSTATUS  .Value = (ushort) ( GNJIANGUOYUNSTATUS ) ; 
                __context__.SourceCodeLine = 212;
                ONEDRIVESTATUS  .Value = (ushort) ( GNONEDRIVESTATUS ) ; 
                __context__.SourceCodeLine = 213;
                WEBDAVSTATUS  .Value = (ushort) ( GNWEBDAVSTATUS ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 217;
                } 
            
            
            
            }
            
        finally { ObjectFinallyHandler(); }
        
        }
        
    /// <summary>
    /// Copies the six mode values onto the SHOW_*_ENABLED outputs and sets SHOW_SOURCE_CLOUDFILE
    /// when any mode equals 1. The sender check and the missing catch behave as they do in
    /// CYNAP_CLOUDSTATUS_UPDATE.
    /// </summary>
    public void CYNAP_CLOUDMODE_UPDATE ( object __sender__ , EventArgs E )
    
        { 
        CynapBase.CloudServices __sender__out__ = (CynapBase.CloudServices)__sender__;
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 236;
            
            
            __context__.SourceCodeLine = 240;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (CynapBase.CloudServices)__sender__out__ == (CynapBase.CloudServices)CYNAPCLOUDSERVICES ))  ) ) 
                { 
                __context__.SourceCodeLine = 242;
                // All six modes are cached before any output is written, so the enabled outputs
                // and the combined flag come from one snapshot.
                GNDROPBOXMODE = (ushort) ( CYNAPCLOUDSERVICES.gnDropboxMode ) ; 
                __context__.SourceCodeLine = 243;
                GNGOOGLEDRIVEMODE = (ushort) ( CYNAPCLOUDSERVICES.gnGoogleDriveMode ) ; 
                __context__.SourceCodeLine = 244;
                GNBOXMODE = (ushort) ( CYNAPCLOUDSERVICES.gnBoxMode ) ; 
                __context__.SourceCodeLine = 245;
                GNJIANGUOYUNMODE = (ushort) ( CYNAPCLOUDSERVICES.gnJianguoyunMode ) ; 
                __context__.SourceCodeLine = 246;
                GNONEDRIVEMODE = (ushort) ( CYNAPCLOUDSERVICES.gnOneDriveMode ) ; 
                __context__.SourceCodeLine = 247;
                GNWEBDAVMODE = (ushort) ( CYNAPCLOUDSERVICES.gnWebDAVMode ) ; 
                __context__.SourceCodeLine = 249;
                
                {
                    __context__.SourceCodeLine = 258;
                    // Each enabled output takes the raw cached mode value. No mapping is applied.
                    SHOW_DROPBOX_ENABLED  .Value = (ushort) ( GNDROPBOXMODE ) ; 
                    __context__.SourceCodeLine = 259;
                    SHOW_GOOGLEDRIVE_ENABLED  .Value = (ushort) ( GNGOOGLEDRIVEMODE ) ; 
                    __context__.SourceCodeLine = 260;
                    SHOW_BOX_ENABLED  .Value = (ushort) ( GNBOXMODE ) ; 
                    __context__.SourceCodeLine = 261;
                    SHOW_JIANGUOYUN_ENABLED  .Value = (ushort) ( GNJIANGUOYUNMODE ) ; 
                    __context__.SourceCodeLine = 262;
                    SHOW_ONEDRIVE_ENABLED  .Value = (ushort) ( GNONEDRIVEMODE ) ; 
                    __context__.SourceCodeLine = 263;
                    SHOW_WEBDAV_ENABLED  .Value = (ushort) ( GNWEBDAVMODE ) ; 
                    }
                
                __context__.SourceCodeLine = 265;
                // The nested test is an OR across all six cached modes, and only a mode of exactly
                // 1 counts. For example, Dropbox mode 1 with the rest 0 gives 1; Box mode 2 with
                // the rest 0 gives 0, even though SHOW_BOX_ENABLED is written 2.
                if ( Functions.TestForTrue( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( GNDROPBOXMODE == 1 ) ) || Functions.TestForTrue( Functions.BoolToInt( GNGOOGLEDRIVEMODE == 1 ) ) ) ) || Functions.TestForTrue( Functions.BoolToInt( GNBOXMODE == 1 ) ) ) ) || Functions.TestForTrue( Functions.BoolToInt( GNJIANGUOYUNMODE == 1 ) ) ) ) || Functions.TestForTrue( Functions.BoolToInt( GNONEDRIVEMODE == 1 ) ) ) ) || Functions.TestForTrue( Functions.BoolToInt( GNWEBDAVMODE == 1 ) ) ) ) ) 
                    { 
                    __context__.SourceCodeLine = 265;
                    // At least one backend has mode 1.
                    SHOW_SOURCE_CLOUDFILE  .Value = (ushort) ( 1 ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 266;
                    // No backend has mode 1, and this includes the case where every mode is 0.
                    SHOW_SOURCE_CLOUDFILE  .Value = (ushort) ( 0 ) ; 
                    } 
                
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 270;
                } 
            
            
            
            }
            
        finally { ObjectFinallyHandler(); }
        
        }
        
    /// <summary>
    /// Maps the service's login-request code onto the three SHOW_*_LOGIN outputs. Each code changes
    /// at most one output, and the other two keep their current values.
    /// </summary>
    public void CYNAP_CLOUDLOGINREQUEST_UPDATE ( object __sender__ , EventArgs E )
    
        { 
        CynapBase.CloudServices __sender__out__ = (CynapBase.CloudServices)__sender__;
        // Holds a single read of gnCloudLoginRequest, so every comparison in the chain tests the
        // same value.
        ushort TEMP_CLOUDLOGINREQUEST = 0;
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 291;
            
            
            __context__.SourceCodeLine = 295;
            // As in the other event handlers, a request from any other service object is ignored.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (CynapBase.CloudServices)__sender__out__ == (CynapBase.CloudServices)CYNAPCLOUDSERVICES ))  ) ) 
                { 
                __context__.SourceCodeLine = 297;
                // Reads the code once and casts it to ushort before it is converted to int for the
                // comparison chain.
                TEMP_CLOUDLOGINREQUEST = (ushort) ( CYNAPCLOUDSERVICES.gnCloudLoginRequest ) ; 
                __context__.SourceCodeLine = 299;
                int __SPLS_TMPVAR__SWTCH_5__ = ((int)TEMP_CLOUDLOGINREQUEST);
                
                    { 
                    // The codes come in pairs per backend: 30 and 31 for Box, 32 and 33 for
                    // Jianguoyun, 34 and 35 for WebDAV. The even code hides that backend's login
                    // prompt and the odd code shows it. For example, 33 sets SHOW_JIANGUOYUN_LOGIN
                    // to 1 and leaves SHOW_BOX_LOGIN and SHOW_WEBDAV_LOGIN as they were.
                    if  ( __SPLS_TMPVAR__SWTCH_5__ == ( 30 ) )
                        {
                        __context__.SourceCodeLine = 301;
                        SHOW_BOX_LOGIN  .Value = (ushort) ( 0 ) ; 
                        }
                    
                    else if (__SPLS_TMPVAR__SWTCH_5__ == ( 31 ))
                        {
                        __context__.SourceCodeLine = 302;
                        SHOW_BOX_LOGIN  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    else if (__SPLS_TMPVAR__SWTCH_5__ == ( 32 ))
                        {
                        __context__.SourceCodeLine = 303;
                        SHOW_JIANGUOYUN_LOGIN  .Value = (ushort) ( 0 ) ; 
                        }
                    
                    else if (__SPLS_TMPVAR__SWTCH_5__ == ( 33 ))
                        {
                        __context__.SourceCodeLine = 304;
                        SHOW_JIANGUOYUN_LOGIN  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    else if (__SPLS_TMPVAR__SWTCH_5__ == ( 34 ))
                        {
                        __context__.SourceCodeLine = 305;
                        SHOW_WEBDAV_LOGIN  .Value = (ushort) ( 0 ) ; 
                        }
                    
                    else if (__SPLS_TMPVAR__SWTCH_5__ == ( 35 ))
                        {
                        __context__.SourceCodeLine = 306;
                        SHOW_WEBDAV_LOGIN  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    else
                        {
                        // Any code outside 30 to 35, including 0, changes no output.
                        __context__.SourceCodeLine = 307;
                        }
                    
                    } 
                    
                } 
            
            else 
                {
                __context__.SourceCodeLine = 312;
                } 
            
            
            
            }
            
        finally { ObjectFinallyHandler(); }
        
        }
        
    /// <summary>
    /// Hides all three login prompts when the service raises its clear event. Typed credentials are
    /// not touched here; only the CANCEL and LOGIN handlers reset the string inputs.
    /// </summary>
    public void CYNAP_CLEARCLOUDLOGINREQUEST ( object __sender__ , EventArgs E )
    
        { 
        CynapBase.CloudServices __sender__out__ = (CynapBase.CloudServices)__sender__;
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 331;
            
            
            __context__.SourceCodeLine = 335;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (CynapBase.CloudServices)__sender__out__ == (CynapBase.CloudServices)CYNAPCLOUDSERVICES ))  ) ) 
                { 
                __context__.SourceCodeLine = 337;
                // The three prompts are cleared together, so no prompt stays visible after the
                // event.
                SHOW_BOX_LOGIN  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 338;
                SHOW_JIANGUOYUN_LOGIN  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 339;
                SHOW_WEBDAV_LOGIN  .Value = (ushort) ( 0 ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 343;
                } 
            
            
            
            }
            
        finally { ObjectFinallyHandler(); }
        
        }
    
    /// <summary>
    /// Runs on a rising edge of SUBSCRIBE and forwards it to the service object. Exceptions go to
    /// ObjectCatchHandler, and ObjectFinallyHandler always runs with the same event info. The
    /// instance is returned as the handler result, as in every push handler below.
    /// </summary>
    object SUBSCRIBE_OnPush_0 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __EventInfo__out__ = (SignalEventArgs)__EventInfo__;
        try
        {
            // Sets up the execution context from the signal event that triggered this push.
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__out__);
            __context__.SourceCodeLine = 352;
            // No state in this class changes here. Status and mode outputs move only when the
            // service later raises its update events.
            CYNAPCLOUDSERVICES . Subscribe ( ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __EventInfo__out__ ); }
        return this;
        
    }
    
/// <summary>
/// Forwards an UNSUBSCRIBE push to the service object, with the same error and finally handling as
/// SUBSCRIBE_OnPush_0.
/// </summary>
object UNSUBSCRIBE_OnPush_1 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __EventInfo__out__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__out__);
            __context__.SourceCodeLine = 353;
            // Output values stay as they were. Nothing here resets the cached status or mode
            // fields.
            CYNAPCLOUDSERVICES . Unsubscribe ( ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __EventInfo__out__ ); }
        return this;
        
    }
    
/// <summary>
/// Asks the service object to disconnect the Dropbox backend. The status and enabled outputs change
/// only through later service events.
/// </summary>
object DISCONNECT_DROPBOX_OnPush_2 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __EventInfo__out__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__out__);
            __context__.SourceCodeLine = 367;
            CYNAPCLOUDSERVICES . sendDropboxDisconnect ( ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __EventInfo__out__ ); }
        return this;
        
    }
    
/// <summary>
/// Forwards a Google Drive disconnect push. The method name is called exactly as the service object
/// spells it.
/// </summary>
object DISCONNECT_GOOGLEDRIVE_OnPush_3 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __EventInfo__out__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__out__);
            __context__.SourceCodeLine = 368;
            CYNAPCLOUDSERVICES . sendGooleDriveDisconnect ( ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __EventInfo__out__ ); }
        return this;
        
    }
    
/// <summary>
/// Forwards a Box disconnect push to the service object.
/// </summary>
object DISCONNECT_BOX_OnPush_4 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __EventInfo__out__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__out__);
            __context__.SourceCodeLine = 369;
            CYNAPCLOUDSERVICES . sendBoxDisconnect ( ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __EventInfo__out__ ); }
        return this;
        
    }
    
/// <summary>
/// Forwards a Jianguoyun disconnect push to the service object.
/// </summary>
object DISCONNECT_JIANGUOYUN_OnPush_5 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __EventInfo__out__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__out__);
            __context__.SourceCodeLine = 370;
            CYNAPCLOUDSERVICES . sendJianguoyunDisconnect ( ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __EventInfo__out__ ); }
        return this;
        
    }
    
/// <summary>
/// Forwards a OneDrive disconnect push to the service object.
/// </summary>
object DISCONNECT_ONEDRIVE_OnPush_6 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __EventInfo__out__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__out__);
            __context__.SourceCodeLine = 371;
            CYNAPCLOUDSERVICES . sendOneDriveDisconnect ( ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __EventInfo__out__ ); }
        return this;
        
    }
    
/// <summary>
/// Forwards a WebDAV disconnect push to the service object.
/// </summary>
object DISCONNECT_WEBDAV_OnPush_7 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __EventInfo__out__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__out__);
            __context__.SourceCodeLine = 372;
            CYNAPCLOUDSERVICES . sendWebDAVDisconnect ( ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __EventInfo__out__ ); }
        return this;
        
    }
    
/// <summary>
/// Abandons a Box login without contacting the service. It resets both Box string inputs and hides
/// the Box prompt.
/// </summary>
object BOX_CANCEL_OnPush_8 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __EventInfo__out__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__out__);
            __context__.SourceCodeLine = 388;
            // UpdateValue resets the string input's stored value, so a later BOX_LOGIN push cannot
            // resend what was typed before the cancel.
            BOXUSER  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 389;
            BOXPASSWORD  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 390;
            // Hides the prompt locally. A later login-request code 31 from the service can show it
            // again.
            SHOW_BOX_LOGIN  .Value = (ushort) ( 0 ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __EventInfo__out__ ); }
        return this;
        
    }
    
/// <summary>
/// Sends the Box credentials to the service, then resets them and hides the prompt.
/// </summary>
object BOX_LOGIN_OnPush_9 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __EventInfo__out__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__out__);
            CrestronString TEMP_PASSWORD;
            TEMP_PASSWORD  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 1024, this );
            
            
            __context__.SourceCodeLine = 409;
            // The current input values are read as strings and passed as they stand. The send must
            // come before the reset below, or the service would receive the reset values instead
            // of what was typed.
            CYNAPCLOUDSERVICES . sendBoxLogin ( BOXUSER . ToString ( )  , BOXPASSWORD . ToString ( )  ) ; 
            __context__.SourceCodeLine = 411;
            // The credentials are reset right after sending, whatever the outcome of the login, so
            // they do not stay in the module's inputs.
            BOXUSER  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 412;
            BOXPASSWORD  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 413;
            // The prompt is hidden without waiting for a reply from the service.
            SHOW_BOX_LOGIN  .Value = (ushort) ( 0 ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __EventInfo__out__ ); }
        return this;
        
    }
    
/// <summary>
/// Abandons a Jianguoyun login without contacting the service. It resets both Jianguoyun inputs and
/// hides that prompt.
/// </summary>
object JIANGUOYUN_CANCEL_OnPush_10 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __EventInfo__out__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__out__);
            __context__.SourceCodeLine = 429;
            JIANGUOYUNUSER  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 430;
            JIANGUOYUNPASSWORD  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 431;
            SHOW_JIANGUOYUN_LOGIN  .Value = (ushort) ( 0 ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __EventInfo__out__ ); }
        return this;
        
    }
    
/// <summary>
/// Sends the Jianguoyun credentials, then resets them and hides the prompt, in the same order as
/// BOX_LOGIN_OnPush_9.
/// </summary>
object JIANGUOYUN_LOGIN_OnPush_11 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __EventInfo__out__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__out__);
            ushort TEMP_USERLENGTH = 0;
            ushort TEMP_PASSWORDLENGTH = 0;
            CrestronString TEMP_PASSWORD;
            TEMP_PASSWORD  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 1024, this );
            
            
            __context__.SourceCodeLine = 450;
            TEMP_USERLENGTH = (ushort) ( Functions.Length( JIANGUOYUNUSER ) ) ; 
            __context__.SourceCodeLine = 451;
            TEMP_PASSWORDLENGTH = (ushort) ( Functions.Length( JIANGUOYUNPASSWORD ) ) ; 
            __context__.SourceCodeLine = 452;
            
            __context__.SourceCodeLine = 454;
            // The string inputs are passed as they stand. The send happens before the reset so
            // that the typed values reach the service.
            CYNAPCLOUDSERVICES . sendJianguoyunLogin ( JIANGUOYUNUSER . ToString ( )  , JIANGUOYUNPASSWORD . ToString ( )  ) ; 
            __context__.SourceCodeLine = 456;
            // The inputs are reset only after the send, so the next login starts from the reset
            // values.
            JIANGUOYUNUSER  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 457;
            JIANGUOYUNPASSWORD  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 458;
            SHOW_JIANGUOYUN_LOGIN  .Value = (ushort) ( 0 ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __EventInfo__out__ ); }
        return this;
        
    }
    
/// <summary>
/// Abandons a WebDAV login without contacting the service. It resets both WebDAV inputs and hides
/// that prompt.
/// </summary>
object WEBDAV_CANCEL_OnPush_12 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __EventInfo__out__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__out__);
            __context__.SourceCodeLine = 474;
            WEBDAVUSER  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 475;
            WEBDAVPASSWORD  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 476;
            SHOW_WEBDAV_LOGIN  .Value = (ushort) ( 0 ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __EventInfo__out__ ); }
        return this;
        
    }
    
/// <summary>
/// Sends the WebDAV credentials, then resets them and hides the prompt, in the same order as the
/// other login handlers.
/// </summary>
object WEBDAV_LOGIN_OnPush_13 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __EventInfo__out__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__out__);
            CrestronString TEMP_PASSWORD;
            TEMP_PASSWORD  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 1024, this );
            
            
            __context__.SourceCodeLine = 495;
            // The values are read and sent before the reset lines below, which matters for the
            // same reason as in the Box handler.
            CYNAPCLOUDSERVICES . sendWebDAVLogin ( WEBDAVUSER . ToString ( )  , WEBDAVPASSWORD . ToString ( )  ) ; 
            __context__.SourceCodeLine = 497;
            WEBDAVUSER  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 498;
            WEBDAVPASSWORD  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 499;
            SHOW_WEBDAV_LOGIN  .Value = (ushort) ( 0 ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __EventInfo__out__ ); }
        return this;
        
    }
    
/// <summary>
/// Start-up sequence. It waits for signal initialization, initializes the service object with this
/// module's ID, and then attaches the event handlers in INIT. An exception at any step goes to
/// ObjectCatchHandler, and the remaining steps are skipped.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        
        __context__.SourceCodeLine = 522;
        // Blocks until initialization is complete, so the ID value read next is the configured
        // one.
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 523;
        // ID is unsigned but Init takes a short. Values above 32767 wrap under the cast: for
        // example, 40000 becomes -25536.
        CYNAPCLOUDSERVICES . Init ( (short)( ID  .Value ) ) ; 
        __context__.SourceCodeLine = 524;
        // INIT runs only after Init, so the handlers are attached to a service object that is
        // already initialized.
        INIT (  __context__  ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( ); }
    return __obj__;
    }
    
/// <summary>
/// Returns 1 for a null reference and 0 for anything else, giving an integer result in place of a
/// bool.
/// </summary>
public int IsNull( object obj )
    {
    if ( obj == null )
        return 1;
        
    return 0;
    }
    
/// <summary>
/// Wraps CEvent so that each bool result becomes 1 for true and 0 for false.
/// </summary>
public class __CEvent__ : CEvent
{
    public __CEvent__() : base() {}
    
        
    
    public void Close() { base.Close(); }
    
    /// <summary>
    /// Returns 1 when the base Reset reports success, otherwise 0.
    /// </summary>
    public int Reset() { return (base.Reset() == true) ? (1) : (0); }
    
    public int Set() { return (base.Set() == true) ? (1) : (0); }
    
    /// <summary>
    /// Returns 1 if the base Wait reports the event as signalled within timeOutInMs milliseconds,
    /// otherwise 0.
    /// </summary>
    public int Wait( int timeOutInMs ) { return (base.Wait( timeOutInMs ) == true) ? (1) : (0); } 
    
}

/// <summary>
/// Wraps CMutex with the same bool-to-1/0 conversion as __CEvent__.
/// </summary>
public class __CMutex__ : CMutex
{
    public __CMutex__() : base() {}
    
        
    
    public void Close() { base.Close(); }
    
    public void ReleaseMutex() { base.ReleaseMutex(); }
    
    /// <summary>
    /// Returns 1 when the base WaitForMutex reports that the mutex was acquired, otherwise 0.
    /// </summary>
    public int WaitForMutex() { return (base.WaitForMutex() == true) ? (1) : (0); } 
    
}

/// <summary>
/// Builds every signal object, registers each one in its base-class list under its index constant,
/// binds the fourteen push handlers, and attaches the NVRAM structure. The push handlers can only
/// fire once their inputs exist and are bound here.
/// </summary>
public override void LogosSplusInitialize()
{
    // The NVRAM structure is created first, so it exists before the attribute list is filled and
    // before it is assigned to NVRAM at the end.
    _SplusNVRAM = new SplusNVRAM( this );
    
    // The six GS strings are ANSI strings with a capacity of 128.
    GSBOXUSER  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 128, this );
    GSBOXPASSWORD  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 128, this );
    GSJIANGUOYUNUSER  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 128, this );
    GSJIANGUOYUNPASSWORD  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 128, this );
    GSWEBDAVUSER  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 128, this );
    GSWEBDAVPASSWORD  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 128, this );
    
    // Each digital input is built with its index constant and added to m_DigitalInputList under
    // that same constant. Using the same index twice would make the Add call conflict.
    SUBSCRIBE = new DigitalInput( SUBSCRIBE__DigitalInput__, this );
    m_DigitalInputList.Add( SUBSCRIBE__DigitalInput__, SUBSCRIBE );
    
    UNSUBSCRIBE = new DigitalInput( UNSUBSCRIBE__DigitalInput__, this );
    m_DigitalInputList.Add( UNSUBSCRIBE__DigitalInput__, UNSUBSCRIBE );
    
    DISCONNECT_DROPBOX = new DigitalInput( DISCONNECT_DROPBOX__DigitalInput__, this );
    m_DigitalInputList.Add( DISCONNECT_DROPBOX__DigitalInput__, DISCONNECT_DROPBOX );
    
    DISCONNECT_GOOGLEDRIVE = new DigitalInput( DISCONNECT_GOOGLEDRIVE__DigitalInput__, this );
    m_DigitalInputList.Add( DISCONNECT_GOOGLEDRIVE__DigitalInput__, DISCONNECT_GOOGLEDRIVE );
    
    DISCONNECT_BOX = new DigitalInput( DISCONNECT_BOX__DigitalInput__, this );
    m_DigitalInputList.Add( DISCONNECT_BOX__DigitalInput__, DISCONNECT_BOX );
    
    DISCONNECT_JIANGUOYUN = new DigitalInput( DISCONNECT_JIANGUOYUN__DigitalInput__, this );
    m_DigitalInputList.Add( DISCONNECT_JIANGUOYUN__DigitalInput__, DISCONNECT_JIANGUOYUN );
    
    DISCONNECT_ONEDRIVE = new DigitalInput( DISCONNECT_ONEDRIVE__DigitalInput__, this );
    m_DigitalInputList.Add( DISCONNECT_ONEDRIVE__DigitalInput__, DISCONNECT_ONEDRIVE );
    
    DISCONNECT_WEBDAV = new DigitalInput( DISCONNECT_WEBDAV__DigitalInput__, this );
    m_DigitalInputList.Add( DISCONNECT_WEBDAV__DigitalInput__, DISCONNECT_WEBDAV );
    
    BOX_CANCEL = new DigitalInput( BOX_CANCEL__DigitalInput__, this );
    m_DigitalInputList.Add( BOX_CANCEL__DigitalInput__, BOX_CANCEL );
    
    BOX_LOGIN = new DigitalInput( BOX_LOGIN__DigitalInput__, this );
    m_DigitalInputList.Add( BOX_LOGIN__DigitalInput__, BOX_LOGIN );
    
    JIANGUOYUN_CANCEL = new DigitalInput( JIANGUOYUN_CANCEL__DigitalInput__, this );
    m_DigitalInputList.Add( JIANGUOYUN_CANCEL__DigitalInput__, JIANGUOYUN_CANCEL );
    
    JIANGUOYUN_LOGIN = new DigitalInput( JIANGUOYUN_LOGIN__DigitalInput__, this );
    m_DigitalInputList.Add( JIANGUOYUN_LOGIN__DigitalInput__, JIANGUOYUN_LOGIN );
    
    WEBDAV_CANCEL = new DigitalInput( WEBDAV_CANCEL__DigitalInput__, this );
    m_DigitalInputList.Add( WEBDAV_CANCEL__DigitalInput__, WEBDAV_CANCEL );
    
    WEBDAV_LOGIN = new DigitalInput( WEBDAV_LOGIN__DigitalInput__, this );
    m_DigitalInputList.Add( WEBDAV_LOGIN__DigitalInput__, WEBDAV_LOGIN );
    
    // Outputs are registered in index order, 0 to 9, in m_DigitalOutputList.
    SHOW_BOX_LOGIN = new DigitalOutput( SHOW_BOX_LOGIN__DigitalOutput__, this );
    m_DigitalOutputList.Add( SHOW_BOX_LOGIN__DigitalOutput__, SHOW_BOX_LOGIN );
    
    SHOW_JIANGUOYUN_LOGIN = new DigitalOutput( SHOW_JIANGUOYUN_LOGIN__DigitalOutput__, this );
    m_DigitalOutputList.Add( SHOW_JIANGUOYUN_LOGIN__DigitalOutput__, SHOW_JIANGUOYUN_LOGIN );
    
    SHOW_WEBDAV_LOGIN = new DigitalOutput( SHOW_WEBDAV_LOGIN__DigitalOutput__, this );
    m_DigitalOutputList.Add( SHOW_WEBDAV_LOGIN__DigitalOutput__, SHOW_WEBDAV_LOGIN );
    
    SHOW_DROPBOX_ENABLED = new DigitalOutput( SHOW_DROPBOX_ENABLED__DigitalOutput__, this );
    m_DigitalOutputList.Add( SHOW_DROPBOX_ENABLED__DigitalOutput__, SHOW_DROPBOX_ENABLED );
    
    SHOW_GOOGLEDRIVE_ENABLED = new DigitalOutput( SHOW_GOOGLEDRIVE_ENABLED__DigitalOutput__, this );
    m_DigitalOutputList.Add( SHOW_GOOGLEDRIVE_ENABLED__DigitalOutput__, SHOW_GOOGLEDRIVE_ENABLED );
    
    SHOW_BOX_ENABLED = new DigitalOutput( SHOW_BOX_ENABLED__DigitalOutput__, this );
    m_DigitalOutputList.Add( SHOW_BOX_ENABLED__DigitalOutput__, SHOW_BOX_ENABLED );
    
    SHOW_JIANGUOYUN_ENABLED = new DigitalOutput( SHOW_JIANGUOYUN_ENABLED__DigitalOutput__, this );
    m_DigitalOutputList.Add( SHOW_JIANGUOYUN_ENABLED__DigitalOutput__, SHOW_JIANGUOYUN_ENABLED );
    
    SHOW_ONEDRIVE_ENABLED = new DigitalOutput( SHOW_ONEDRIVE_ENABLED__DigitalOutput__, this );
    m_DigitalOutputList.Add( SHOW_ONEDRIVE_ENABLED__DigitalOutput__, SHOW_ONEDRIVE_ENABLED );
    
    SHOW_WEBDAV_ENABLED = new DigitalOutput( SHOW_WEBDAV_ENABLED__DigitalOutput__, this );
    m_DigitalOutputList.Add( SHOW_WEBDAV_ENABLED__DigitalOutput__, SHOW_WEBDAV_ENABLED );
    
    SHOW_SOURCE_CLOUDFILE = new DigitalOutput( SHOW_SOURCE_CLOUDFILE__DigitalOutput__, this );
    m_DigitalOutputList.Add( SHOW_SOURCE_CLOUDFILE__DigitalOutput__, SHOW_SOURCE_CLOUDFILE );
    
    // The analog outputs use the status indices 0 to 5 in the same backend order that
    // CYNAP_CLOUDSTATUS_UPDATE writes them.
    DROPBOXSTATUS = new AnalogOutput( DROPBOXSTATUS__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( DROPBOXSTATUS__AnalogSerialOutput__, DROPBOXSTATUS );
    
    GOOGLEDRIVESTATUS = new AnalogOutput( GOOGLEDRIVESTATUS__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( GOOGLEDRIVESTATUS__AnalogSerialOutput__, GOOGLEDRIVESTATUS );
    
    BOXSTATUS = new AnalogOutput( BOXSTATUS__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( BOXSTATUS__AnalogSerialOutput__, BOXSTATUS );
    
    JIANGUOYUNSTATUS = new AnalogOutput( JIANGUOYUNSTATUS__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( JIANGUOYUNSTATUS__AnalogSerialOutput__, JIANGUOYUNSTATUS );
    
    ONEDRIVESTATUS = new AnalogOutput( ONEDRIVESTATUS__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( ONEDRIVESTATUS__AnalogSerialOutput__, ONEDRIVESTATUS );
    
    WEBDAVSTATUS = new AnalogOutput( WEBDAVSTATUS__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( WEBDAVSTATUS__AnalogSerialOutput__, WEBDAVSTATUS );
    
    // Each credential input holds up to 1024 characters. These are the values the login handlers
    // send and then reset.
    BOXUSER = new StringInput( BOXUSER__AnalogSerialInput__, 1024, this );
    m_StringInputList.Add( BOXUSER__AnalogSerialInput__, BOXUSER );
    
    BOXPASSWORD = new StringInput( BOXPASSWORD__AnalogSerialInput__, 1024, this );
    m_StringInputList.Add( BOXPASSWORD__AnalogSerialInput__, BOXPASSWORD );
    
    JIANGUOYUNUSER = new StringInput( JIANGUOYUNUSER__AnalogSerialInput__, 1024, this );
    m_StringInputList.Add( JIANGUOYUNUSER__AnalogSerialInput__, JIANGUOYUNUSER );
    
    JIANGUOYUNPASSWORD = new StringInput( JIANGUOYUNPASSWORD__AnalogSerialInput__, 1024, this );
    m_StringInputList.Add( JIANGUOYUNPASSWORD__AnalogSerialInput__, JIANGUOYUNPASSWORD );
    
    WEBDAVUSER = new StringInput( WEBDAVUSER__AnalogSerialInput__, 1024, this );
    m_StringInputList.Add( WEBDAVUSER__AnalogSerialInput__, WEBDAVUSER );
    
    WEBDAVPASSWORD = new StringInput( WEBDAVPASSWORD__AnalogSerialInput__, 1024, this );
    m_StringInputList.Add( WEBDAVPASSWORD__AnalogSerialInput__, WEBDAVPASSWORD );
    
    // ID is registered under index 10, which FunctionMain reads after
    // WaitForInitializationComplete.
    ID = new UShortParameter( ID__Parameter__, this );
    m_ParameterList.Add( ID__Parameter__, ID );
    
    // Each input gets exactly one push handler, so a rising edge on an input runs one method. The
    // handler numbers 0 to 13 follow the input index order.
    SUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SUBSCRIBE_OnPush_0, false ) );
    UNSUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( UNSUBSCRIBE_OnPush_1, false ) );
    DISCONNECT_DROPBOX.OnDigitalPush.Add( new InputChangeHandlerWrapper( DISCONNECT_DROPBOX_OnPush_2, false ) );
    DISCONNECT_GOOGLEDRIVE.OnDigitalPush.Add( new InputChangeHandlerWrapper( DISCONNECT_GOOGLEDRIVE_OnPush_3, false ) );
    DISCONNECT_BOX.OnDigitalPush.Add( new InputChangeHandlerWrapper( DISCONNECT_BOX_OnPush_4, false ) );
    DISCONNECT_JIANGUOYUN.OnDigitalPush.Add( new InputChangeHandlerWrapper( DISCONNECT_JIANGUOYUN_OnPush_5, false ) );
    DISCONNECT_ONEDRIVE.OnDigitalPush.Add( new InputChangeHandlerWrapper( DISCONNECT_ONEDRIVE_OnPush_6, false ) );
    DISCONNECT_WEBDAV.OnDigitalPush.Add( new InputChangeHandlerWrapper( DISCONNECT_WEBDAV_OnPush_7, false ) );
    BOX_CANCEL.OnDigitalPush.Add( new InputChangeHandlerWrapper( BOX_CANCEL_OnPush_8, false ) );
    BOX_LOGIN.OnDigitalPush.Add( new InputChangeHandlerWrapper( BOX_LOGIN_OnPush_9, false ) );
    JIANGUOYUN_CANCEL.OnDigitalPush.Add( new InputChangeHandlerWrapper( JIANGUOYUN_CANCEL_OnPush_10, false ) );
    JIANGUOYUN_LOGIN.OnDigitalPush.Add( new InputChangeHandlerWrapper( JIANGUOYUN_LOGIN_OnPush_11, false ) );
    WEBDAV_CANCEL.OnDigitalPush.Add( new InputChangeHandlerWrapper( WEBDAV_CANCEL_OnPush_12, false ) );
    WEBDAV_LOGIN.OnDigitalPush.Add( new InputChangeHandlerWrapper( WEBDAV_LOGIN_OnPush_13, false ) );
    
    // Fills the attribute list of the empty NVRAM structure before it is handed to the base class.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    // Hands the structure to the base class as this module's NVRAM.
    NVRAM = _SplusNVRAM;
    
}

/// <summary>
/// Creates the service object. FunctionMain and every push handler call into this object, so it
/// must exist before they run.
/// </summary>
public override void LogosSimplSharpInitialize ()
{
    CYNAPCLOUDSERVICES = new CynapBase.CloudServices();
}

/// <summary>
/// Passes the instance name, reference ID and string encoding straight to the SplusObject base. All
/// signal and service setup happens in the two initialize overrides, not here.
/// </summary>
public UserModuleClass_CYNAP_CLOUDSERVICES_CLIENT ( string InstanceName, string ReferenceID, CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}




}

}
