/*
 * Turns 33 digital push inputs into key commands for a remote-control object: each of 11 keys has
 * a pulse, a press and a release input, and each handler sends one fixed key code from 1 to 11 to
 * the matching ProcessRemotePulse, ProcessRemotePress or ProcessRemoteRelease call.
 * LogosSimplSharpInitialize creates the CYNAPREMOTECONTROL object. LogosSplusInitialize builds the
 * inputs and the ID parameter, registers them with the base lists and attaches one push handler to
 * each input. FunctionMain waits for initialization, passes the ID value to the object's Init and
 * then writes a trace line. Every handler uses the same try/catch/finally shape, so a failure
 * inside one call goes to ObjectCatchHandler and cannot reach the caller.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusObjects;

namespace UserModule_CYNAP_REMOTECONTROL
{
    /// <summary>
    /// The module class relies on the SplusObject base for m_DigitalInputList, m_ParameterList,
    /// NVRAM, Trace and the thread start, catch and finally helpers that every handler below calls.
    /// </summary>
    public class UserModuleClass_CYNAP_REMOTECONTROL : SplusObject
    {
        /*
         * 
         * Sample C-Bus nodes for (Remote) Control for a single destination (channel) are shown below.
         * 
         * [PULSE UP]       PULSE MAP[UP]       -->  CSIG UINT 3 --> APP_UP
         * [PULSE DOWN]     PULSE MAP[DOWN]     -->  CSIG UINT 4 --> APP_DOWN
         * [PULSE LEFT]     PULSE MAP[LEFT]     -->  CSIG UINT 1 --> APP_LEFT
         * [PULSE RIGHT]    PULSE MAP[RIGHT]    -->  CSIG UINT 2 --> APP_RIGHT
         * [PULSE OK]       PULSE MAP[OK]       -->  CSIG UINT 5 --> APP_OK
         * [PULSE MENU]     PULSE MAP[MENU]     -->  CSIG UINT 6 --> APP_MENU
         * [PULSE RED]      PULSE MAP[RED]      -->  CSIG UINT 7 --> APP_RED
         * [PULSE GREEN]    PULSE MAP[GREEN]    -->  CSIG UINT 8 --> APP_GREEN
         * [PULSE YELLOW]   PULSE MAP[YELLOW]   -->  CSIG UINT 9 --> APP_YELLOW
         * [PULSE BLUE]     PULSE MAP[BLUE]     -->  CSIG UINT 10 --> APP_BLUE
         * [PULSE TOOLBOX]  PULSE MAP[TOOLBOX]  -->  CSIG UINT 11 --> APP_TOOLBOX
         * 
         */

        /*

         * Sample Cresnet joins for (Remote) Control.
         * Join 1 - 11                      // pulse up - toolbox.
         * ---------------------------------
         * Join 12 - 22                      // press up - toolbox.
         * ---------------------------------
         * Join 23 - 33                      // release up - toolbox.
         * 
         */    

        /***********************************************************/
        /*****               User Sockets Sections             *****/
        #region USER         

        // INPUT
        private const uint PULSE_UP__DigitalInput__ = 0;
        /// <summary>
        /// Input slots are numbered from 0 in three blocks of 11: pulse inputs use 0–10, press
        /// inputs 11–21 and release inputs 22–32. The join table above counts from 1, so a slot
        /// lines up with join slot + 1 (for example, PRESS_UP in slot 11 is join 12).
        /// </summary>
        private const uint PULSE_DOWN__DigitalInput__ = 1;
        private const uint PULSE_LEFT__DigitalInput__ = 2;
        private const uint PULSE_RIGHT__DigitalInput__ = 3;
        private const uint PULSE_OK__DigitalInput__ = 4;
        private const uint PULSE_MENU__DigitalInput__ = 5;
        /// <summary>
        /// Within each block, TOOLBOX sits in the seventh place, after MENU and before RED. Its key
        /// code is 11, so slot order and key code order are separate, and reordering these
        /// constants does not change what is sent.
        /// </summary>
        private const uint PULSE_TOOLBOX__DigitalInput__ = 6;
        /// <summary>
        /// Slots 7–10 (RED, GREEN, YELLOW, BLUE) carry key codes 7–10. Slots 0–5 use codes 3, 4, 1,
        /// 2, 5, 6 because UP and DOWN take codes 3 and 4 while LEFT and RIGHT take 1 and 2.
        /// </summary>
        private const uint PULSE_RED__DigitalInput__ = 7;
        private const uint PULSE_GREEN__DigitalInput__ = 8;
        private const uint PULSE_YELLOW__DigitalInput__ = 9;
        private const uint PULSE_BLUE__DigitalInput__ = 10;
        /// <summary>
        /// The press block repeats the pulse order at an offset of 11, so PRESS_x equals PULSE_x +
        /// 11. For example, PRESS_TOOLBOX is 6 + 11 = 17.
        /// </summary>
        private const uint PRESS_UP__DigitalInput__ = 11;
        private const uint PRESS_DOWN__DigitalInput__ = 12;
        private const uint PRESS_LEFT__DigitalInput__ = 13;
        private const uint PRESS_RIGHT__DigitalInput__ = 14;
        private const uint PRESS_OK__DigitalInput__ = 15;
        private const uint PRESS_MENU__DigitalInput__ = 16;
        private const uint PRESS_TOOLBOX__DigitalInput__ = 17;
        private const uint PRESS_RED__DigitalInput__ = 18;
        private const uint PRESS_GREEN__DigitalInput__ = 19;
        private const uint PRESS_YELLOW__DigitalInput__ = 20;
        private const uint PRESS_BLUE__DigitalInput__ = 21;
        /// <summary>
        /// The release block repeats the same order at an offset of 22, so RELEASE_TOOLBOX is 6 +
        /// 22 = 28. Slot 32 is the last input and matches join 33, the top of the join table.
        /// </summary>
        private const uint RELEASE_UP__DigitalInput__ = 22;
        private const uint RELEASE_DOWN__DigitalInput__ = 23;
        private const uint RELEASE_LEFT__DigitalInput__ = 24;
        private const uint RELEASE_RIGHT__DigitalInput__ = 25;
        private const uint RELEASE_OK__DigitalInput__ = 26;
        private const uint RELEASE_MENU__DigitalInput__ = 27;
        private const uint RELEASE_TOOLBOX__DigitalInput__ = 28;
        private const uint RELEASE_RED__DigitalInput__ = 29;
        private const uint RELEASE_GREEN__DigitalInput__ = 30;
        private const uint RELEASE_YELLOW__DigitalInput__ = 31;
        private const uint RELEASE_BLUE__DigitalInput__ = 32;
        // PARAMETER
        private const uint ID__Parameter__ = 10;
    

        /// <summary>
        /// One field per input. Each is assigned once in LogosSplusInitialize, before any handler
        /// is attached to it.
        /// </summary>
        private DigitalInput PULSE_UP;
        private DigitalInput PULSE_DOWN;
        private DigitalInput PULSE_LEFT;
        private DigitalInput PULSE_RIGHT;
        private DigitalInput PULSE_OK;
        private DigitalInput PULSE_MENU;
        private DigitalInput PULSE_TOOLBOX;
        private DigitalInput PULSE_RED;
        private DigitalInput PULSE_GREEN;
        private DigitalInput PULSE_YELLOW;
        private DigitalInput PULSE_BLUE;
        private DigitalInput PRESS_UP;
        private DigitalInput PRESS_DOWN;
        private DigitalInput PRESS_LEFT;
        private DigitalInput PRESS_RIGHT;
        private DigitalInput PRESS_OK;
        private DigitalInput PRESS_MENU;
        private DigitalInput PRESS_TOOLBOX;
        private DigitalInput PRESS_RED;
        private DigitalInput PRESS_GREEN;
        private DigitalInput PRESS_YELLOW;
        private DigitalInput PRESS_BLUE;
        private DigitalInput RELEASE_UP;
        private DigitalInput RELEASE_DOWN;
        private DigitalInput RELEASE_LEFT;
        private DigitalInput RELEASE_RIGHT;
        private DigitalInput RELEASE_OK;
        private DigitalInput RELEASE_MENU;
        private DigitalInput RELEASE_TOOLBOX;
        private DigitalInput RELEASE_RED;
        private DigitalInput RELEASE_GREEN;
        private DigitalInput RELEASE_YELLOW;
        private DigitalInput RELEASE_BLUE;
        /// <summary>
        /// Holds the value handed to CYNAPREMOTECONTROL.Init in FunctionMain. It uses parameter key
        /// 10, which is also the PULSE_BLUE input slot, but the two are added to different base
        /// lists (m_ParameterList and m_DigitalInputList), so the keys do not meet in one
        /// collection.
        /// </summary>
        private UShortParameter ID;       
        #endregion

        /***********************************************************/
        /*****                    Global Stuff                 *****/
        #region Global

        private CynapBase.RemoteControl CYNAPREMOTECONTROL;
        /// <summary>
        /// Built first in LogosSplusInitialize and finally handed to the base NVRAM property. It
        /// declares no fields, so it stores no values for this module.
        /// </summary>
        private SplusNVRAM _SplusNVRAM;

        private static CCriticalSection g_criticalSection = new CCriticalSection();
        #endregion

        /***********************************************************/
        /*****              NonEvent Function Calls            *****/
        #region NonEvents

        #region INIT
        void INIT(SplusExecutionContext __context__)
        {
            __context__.SourceCodeLine = 141;
            // Cynap: Information about loaded version to debug log.
            __context__.SourceCodeLine = 145;
            // The three ushort arguments fill the {0:d}.{1:d}.{2:d} slots as decimal numbers, and
            // the trailing \r\n ends the trace line. INIT is reached only from FunctionMain, after
            // CYNAPREMOTECONTROL.Init has returned.
            Trace ("Cynap Client ver. {0:d}.{1:d}.{2:d}. Lorvirio GmbH.\r\n", (ushort)3, (ushort)0, (ushort)0);
            }

        #endregion


        #endregion

        /***********************************************************/
        /*****            Event PUSH section                   *****/
        #region EventPush

        #region PULSE UP
        object PULSE_UP_OnPush_0(Object __EventInfo__)
        {
            // Every handler first casts the event argument to SignalEventArgs. The same object is
            // then handed to ObjectFinallyHandler, so it is obtained outside the try block to be
            // in scope for finally. This handler serves PULSE_UP (slot 0, join 1) and sends key
            // code 3, the UP code in the node table.
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            // Any exception from the context setup or from the remote-control call is caught
            // below, so one failing key press does not stop later events from being processed.
            try
            {
                // The context is created per event and must be obtained before the remote-control
                // call. It is local to this handler and is not shared with other events.
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 196;
                CYNAPREMOTECONTROL.ProcessRemotePulse( 3 ) ; 
                
            }
            catch (Exception ErrorObj)
            {
                // Exceptions are passed to the base handler rather than rethrown, so a failure
                // here still ends with a normal return of this.
                ObjectCatchHandler(ErrorObj);
            }
            finally
            {
                // Runs whether or not the call threw, closing the handling of this signal event.
                // Leaving it out would skip that step on every error path.
                ObjectFinallyHandler(__SignalEventArg__);
            }
            // Each push handler returns the module instance itself. No result of the
            // remote-control call is passed back.
            return this;
            
        }
        #endregion

        #region PULSE DOWN
        /// <summary>
        /// PULSE_DOWN (slot 1, join 2) sends key code 4, matching DOWN in the node table. Each
        /// remaining handler has the same cast, context, catch and finally steps as PULSE_UP and
        /// differs only in the method called and its key code.
        /// </summary>
        object PULSE_DOWN_OnPush_1(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 208;
                CYNAPREMOTECONTROL.ProcessRemotePulse( 4 ) ; 
                
            }
            catch (Exception ErrorObj)
            {
                ObjectCatchHandler(ErrorObj);
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
            }
            return this;
            
        }
        #endregion

        #region PULSE LEFT
        /// <summary>
        /// PULSE_LEFT (slot 2, join 3) sends key code 1. LEFT has the lowest code even though it is
        /// the third input, because codes follow the node table and not slot order.
        /// </summary>
        object PULSE_LEFT_OnPush_2(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 220;
                CYNAPREMOTECONTROL.ProcessRemotePulse( 1 ) ; 
                
            }
            catch (Exception ErrorObj)
            {
                ObjectCatchHandler(ErrorObj);
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
            }
            return this;
            
        }
        #endregion

        #region PULSE RIGHT
        /// <summary>
        /// PULSE_RIGHT (slot 3, join 4) sends key code 2, the code right after LEFT, even though
        /// RIGHT follows UP and DOWN in the slot order.
        /// </summary>
        object PULSE_RIGHT_OnPush_3(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 232;
                CYNAPREMOTECONTROL.ProcessRemotePulse( 2 ) ; 
                
            }
            catch (Exception ErrorObj)
            {
                ObjectCatchHandler(ErrorObj);
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
            }
            return this;
            
        }
        #endregion

        #region PULSE OK
        /// <summary>
        /// PULSE_OK (slot 4, join 5) sends key code 5. OK is the first key whose code equals its
        /// slot plus one.
        /// </summary>
        object PULSE_OK_OnPush_4(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 244;
                CYNAPREMOTECONTROL.ProcessRemotePulse( 5 ) ; 
                
            }
            catch (Exception ErrorObj)
            {
                ObjectCatchHandler(ErrorObj);
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
            }
            return this;
            
        }
        #endregion

        #region PULSE MENU
        /// <summary>
        /// PULSE_MENU (slot 5, join 6) sends key code 6, again slot plus one.
        /// </summary>
        object PULSE_MENU_OnPush_5(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 256;
                CYNAPREMOTECONTROL.ProcessRemotePulse( 6 ) ; 
                
            }
            catch (Exception ErrorObj)
            {
                ObjectCatchHandler(ErrorObj);
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
            }
            return this;
            
        }
        #endregion

        #region PULSE RED
        /// <summary>
        /// PULSE_RED (slot 7, join 8) sends key code 7. From RED on, the codes are one lower than
        /// the join number because TOOLBOX takes slot 6 but code 11.
        /// </summary>
        object PULSE_RED_OnPush_6(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 268;
                CYNAPREMOTECONTROL.ProcessRemotePulse( 7 ) ; 
                
            }
            catch (Exception ErrorObj)
            {
                ObjectCatchHandler(ErrorObj);
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
            }
            return this;
            
        }
        #endregion

        #region PULSE GREEN
        /// <summary>
        /// PULSE_GREEN (slot 8, join 9) sends key code 8.
        /// </summary>
        object PULSE_GREEN_OnPush_7(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 280;
                CYNAPREMOTECONTROL.ProcessRemotePulse( 8 ) ; 
                
            }
            catch (Exception ErrorObj)
            {
                ObjectCatchHandler(ErrorObj);
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
            }
            return this;
            
        }
        #endregion

        #region PULSE YELLOW
        /// <summary>
        /// PULSE_YELLOW (slot 9, join 10) sends key code 9.
        /// </summary>
        object PULSE_YELLOW_OnPush_8(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 292;
                CYNAPREMOTECONTROL.ProcessRemotePulse( 9 ) ; 
                
            }
            catch (Exception ErrorObj)
            {
                ObjectCatchHandler(ErrorObj);
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
            }
            return this;
            
        }
        #endregion

        #region PULSE BLUE
        /// <summary>
        /// PULSE_BLUE (slot 10, join 11) sends key code 10. It closes the pulse block of slots
        /// 0–10.
        /// </summary>
        object PULSE_BLUE_OnPush_9(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 304;
                CYNAPREMOTECONTROL.ProcessRemotePulse( 10 ) ; 
                
            }
            catch (Exception ErrorObj)
            {
                ObjectCatchHandler(ErrorObj);
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
            }
            return this;
            
        }
        #endregion

        #region PULSE TOOLBOX
        /// <summary>
        /// PULSE_TOOLBOX (slot 6, join 7) sends key code 11, the highest code. Its handler number
        /// 10 follows BLUE, not its slot, and handler numbers only name the methods; they do not
        /// choose inputs.
        /// </summary>
        object PULSE_TOOLBOX_OnPush_10(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 316;
                CYNAPREMOTECONTROL.ProcessRemotePulse( 11 ) ; 
                
            }
            catch (Exception ErrorObj)
            {
                ObjectCatchHandler(ErrorObj);
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
            }
            return this;
            
        }
        #endregion

        #region PRESS UP
        /// <summary>
        /// PRESS_UP (slot 11, join 12) sends key code 3 to ProcessRemotePress. The press handlers
        /// use the same code for each key as the pulse handlers, so only the method called tells a
        /// press from a pulse.
        /// </summary>
        object PRESS_UP_OnPush_11(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 330;
                CYNAPREMOTECONTROL.ProcessRemotePress( 3 ) ; 
                
            }
            catch (Exception ErrorObj)
            {
                ObjectCatchHandler(ErrorObj);
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
            }
            return this;
            
        }
        #endregion

        #region PRESS DOWN
        /// <summary>
        /// PRESS_DOWN (slot 12, join 13) sends key code 4 to ProcessRemotePress.
        /// </summary>
        object PRESS_DOWN_OnPush_12(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 342;
                CYNAPREMOTECONTROL.ProcessRemotePress( 4 ) ; 
                
            }
            catch (Exception ErrorObj)
            {
                ObjectCatchHandler(ErrorObj);
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
            }
            return this;
            
        }
        #endregion

        #region PRESS LEFT
        /// <summary>
        /// PRESS_LEFT (slot 13, join 14) sends key code 1 to ProcessRemotePress.
        /// </summary>
        object PRESS_LEFT_OnPush_13(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 354;
                CYNAPREMOTECONTROL.ProcessRemotePress( 1 ) ; 
                
            }
            catch (Exception ErrorObj)
            {
                ObjectCatchHandler(ErrorObj);
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
            }
            return this;
            
        }
        #endregion

        #region PRESS RIGHT
        /// <summary>
        /// PRESS_RIGHT (slot 14, join 15) sends key code 2 to ProcessRemotePress.
        /// </summary>
        object PRESS_RIGHT_OnPush_14(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 366;
                CYNAPREMOTECONTROL.ProcessRemotePress( 2 ) ; 
                
            }
            catch (Exception ErrorObj)
            {
                ObjectCatchHandler(ErrorObj);
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
            }
            return this;
            
        }
        #endregion

        #region PRESS OK
        /// <summary>
        /// PRESS_OK (slot 15, join 16) sends key code 5 to ProcessRemotePress.
        /// </summary>
        object PRESS_OK_OnPush_15(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 378;
                CYNAPREMOTECONTROL.ProcessRemotePress( 5 ) ; 
                
            }
            catch (Exception ErrorObj)
            {
                ObjectCatchHandler(ErrorObj);
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
            }
            return this;
            
        }
        #endregion

        #region PRESS MENU
        /// <summary>
        /// PRESS_MENU (slot 16, join 17) sends key code 6 to ProcessRemotePress.
        /// </summary>
        object PRESS_MENU_OnPush_16(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 390;
                CYNAPREMOTECONTROL.ProcessRemotePress( 6 ) ; 
                
            }
            catch (Exception ErrorObj)
            {
                ObjectCatchHandler(ErrorObj);
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
            }
            return this;
            
        }
        #endregion

        #region PRESS RED
        /// <summary>
        /// PRESS_RED (slot 18, join 19) sends key code 7 to ProcessRemotePress. Slot 17 between
        /// MENU and RED belongs to PRESS_TOOLBOX.
        /// </summary>
        object PRESS_RED_OnPush_17(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 402;
                CYNAPREMOTECONTROL.ProcessRemotePress( 7 ) ; 
                
            }
            catch (Exception ErrorObj)
            {
                ObjectCatchHandler(ErrorObj);
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
            }
            return this;
            
        }
        #endregion

        #region PRESS GREEN
        /// <summary>
        /// PRESS_GREEN (slot 19, join 20) sends key code 8 to ProcessRemotePress.
        /// </summary>
        object PRESS_GREEN_OnPush_18(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 414;
                CYNAPREMOTECONTROL.ProcessRemotePress( 8 ) ; 
                
            }
            catch (Exception ErrorObj)
            {
                ObjectCatchHandler(ErrorObj);
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
            }
            return this;
            
        }
        #endregion

        #region PRESS YELLOW
        /// <summary>
        /// PRESS_YELLOW (slot 20, join 21) sends key code 9 to ProcessRemotePress.
        /// </summary>
        object PRESS_YELLOW_OnPush_19(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 426;
                CYNAPREMOTECONTROL.ProcessRemotePress( 9 ) ; 
                
            }
            catch (Exception ErrorObj)
            {
                ObjectCatchHandler(ErrorObj);
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
            }
            return this;
            
        }
        #endregion

        #region PRESS BLUE
        /// <summary>
        /// PRESS_BLUE (slot 21, join 22) sends key code 10 to ProcessRemotePress. It is the last
        /// press slot.
        /// </summary>
        object PRESS_BLUE_OnPush_20(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 438;
                CYNAPREMOTECONTROL.ProcessRemotePress( 10 ) ; 
                
            }
            catch (Exception ErrorObj)
            {
                ObjectCatchHandler(ErrorObj);
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
            }
            return this;
            
        }
        #endregion

        #region PRESS TOOLBOX
        /// <summary>
        /// PRESS_TOOLBOX (slot 17, join 18) sends key code 11 to ProcessRemotePress, the same code
        /// as PULSE_TOOLBOX.
        /// </summary>
        object PRESS_TOOLBOX_OnPush_21(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 450;
                CYNAPREMOTECONTROL.ProcessRemotePress( 11 ) ; 
                
            }
            catch (Exception ErrorObj)
            {
                ObjectCatchHandler(ErrorObj);
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
            }
            return this;
            
        }
        #endregion
     
        #region RELEASE UP
        /// <summary>
        /// RELEASE_UP (slot 22, join 23) sends key code 3 to ProcessRemoteRelease. It reacts to the
        /// rising edge of its own input, not to PRESS_UP going low, so a press is ended only when
        /// this separate input is pushed.
        /// </summary>
        object RELEASE_UP_OnPush_22(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 464;
                CYNAPREMOTECONTROL.ProcessRemoteRelease( 3 ) ; 
                
            }
            catch (Exception ErrorObj)
            {
                ObjectCatchHandler(ErrorObj);
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
            }
            return this;
            
        }
        #endregion

        #region RELEASE DOWN
        /// <summary>
        /// RELEASE_DOWN (slot 23, join 24) sends key code 4 to ProcessRemoteRelease.
        /// </summary>
        object RELEASE_DOWN_OnPush_23(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 476;
                CYNAPREMOTECONTROL.ProcessRemoteRelease( 4 ) ; 
                
            }
            catch (Exception ErrorObj)
            {
                ObjectCatchHandler(ErrorObj);
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
            }
            return this;
            
        }
        #endregion

        #region RELEASE LEFT
        /// <summary>
        /// RELEASE_LEFT (slot 24, join 25) sends key code 1 to ProcessRemoteRelease.
        /// </summary>
        object RELEASE_LEFT_OnPush_24(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 488;
                CYNAPREMOTECONTROL.ProcessRemoteRelease( 1 ) ; 
                
            }
            catch (Exception ErrorObj)
            {
                ObjectCatchHandler(ErrorObj);
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
            }
            return this;
            
        }
        #endregion

        #region RELEASE RIGHT
        /// <summary>
        /// RELEASE_RIGHT (slot 25, join 26) sends key code 2 to ProcessRemoteRelease.
        /// </summary>
        object RELEASE_RIGHT_OnPush_25(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 500;
                CYNAPREMOTECONTROL.ProcessRemoteRelease( 2 ) ; 
                
            }
            catch (Exception ErrorObj)
            {
                ObjectCatchHandler(ErrorObj);
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
            }
            return this;
            
        }
        #endregion

        #region RELEASE OK
        /// <summary>
        /// RELEASE_OK (slot 26, join 27) sends key code 5 to ProcessRemoteRelease.
        /// </summary>
        object RELEASE_OK_OnPush_26(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 512;
                CYNAPREMOTECONTROL.ProcessRemoteRelease( 5 ) ; 
                
            }
            catch (Exception ErrorObj)
            {
                ObjectCatchHandler(ErrorObj);
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
            }
            return this;
            
        }
        #endregion
        
        #region RELEASE MENU
        /// <summary>
        /// RELEASE_MENU (slot 27, join 28) sends key code 6 to ProcessRemoteRelease.
        /// </summary>
        object RELEASE_MENU_OnPush_27(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 524;
                CYNAPREMOTECONTROL.ProcessRemoteRelease( 6 ) ; 
                
            }
            catch (Exception ErrorObj)
            {
                ObjectCatchHandler(ErrorObj);
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
            }
            return this;
            
        }
        #endregion

        #region RELEASE RED
        /// <summary>
        /// RELEASE_RED (slot 29, join 30) sends key code 7 to ProcessRemoteRelease. Slot 28 belongs
        /// to RELEASE_TOOLBOX.
        /// </summary>
        object RELEASE_RED_OnPush_28(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 536;
                CYNAPREMOTECONTROL.ProcessRemoteRelease( 7 ) ; 
                
            }
            catch (Exception ErrorObj)
            {
                ObjectCatchHandler(ErrorObj);
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
            }
            return this;
            
        }
        #endregion

        #region RELEASE GREEN
        /// <summary>
        /// RELEASE_GREEN (slot 30, join 31) sends key code 8 to ProcessRemoteRelease.
        /// </summary>
        object RELEASE_GREEN_OnPush_29(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 548;
                CYNAPREMOTECONTROL.ProcessRemoteRelease( 8 ) ; 
                
            }
            catch (Exception ErrorObj)
            {
                ObjectCatchHandler(ErrorObj);
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
            }
            return this;
            
        }
        #endregion

        #region RELEASE YELLOW
        /// <summary>
        /// RELEASE_YELLOW (slot 31, join 32) sends key code 9 to ProcessRemoteRelease.
        /// </summary>
        object RELEASE_YELLOW_OnPush_30(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 560;
                CYNAPREMOTECONTROL.ProcessRemoteRelease( 9 ) ; 
                
            }
            catch (Exception ErrorObj)
            {
                ObjectCatchHandler(ErrorObj);
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
            }
            return this;
            
        }
        #endregion

        #region RELEASE BLUE
        /// <summary>
        /// RELEASE_BLUE (slot 32, join 33) sends key code 10 to ProcessRemoteRelease. It is the
        /// highest input slot in the module.
        /// </summary>
        object RELEASE_BLUE_OnPush_31(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 572;
                CYNAPREMOTECONTROL.ProcessRemoteRelease( 10 ) ; 
                
            }
            catch (Exception ErrorObj)
            {
                ObjectCatchHandler(ErrorObj);
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
            }
            return this;
            
        }
        #endregion

        #region RELEASE TOOLBOX
        /// <summary>
        /// RELEASE_TOOLBOX (slot 28, join 29) sends key code 11 to ProcessRemoteRelease. It is the
        /// last handler, matching the press and pulse TOOLBOX handlers.
        /// </summary>
        object RELEASE_TOOLBOX_OnPush_32(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 584;
                CYNAPREMOTECONTROL.ProcessRemoteRelease( 11 ) ; 
                
            }
            catch (Exception ErrorObj)
            {
                ObjectCatchHandler(ErrorObj);
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
            }
            return this;
            
        }
        #endregion

        #endregion

        /***********************************************************/
        /*****                    Main execution               *****/
        #region Main

        public override object FunctionMain (  object __obj__ ) 
            { 
            // As in the handlers, any exception is sent to ObjectCatchHandler and the finally step
            // always runs, so FunctionMain still returns __obj__ after a failed Init.
            try
            {
                // Unlike the push handlers, the main context takes no event argument, and the
                // finally step below is called without one.
                SplusExecutionContext __context__ = SplusFunctionMainStartCode();
                __context__.SourceCodeLine = 605;
                // Blocks until initialization completes, so ID.Value is read only afterwards
                // rather than before the parameter has been set up.
                WaitForInitializationComplete ( ) ; 
                __context__.SourceCodeLine = 606;
                // The (short) cast reinterprets the ushort value: IDs from 0 to 32767 pass
                // unchanged, while 40000, for example, arrives as 40000 − 65536 = −25536.
                CYNAPREMOTECONTROL . Init ( (short)( ID  .Value ) ) ; 
                __context__.SourceCodeLine = 607;
                // Runs after Init, so the trace line appears only once the Init call has returned
                // without throwing; an exception in Init skips it.
                INIT (  __context__  ) ; 
                
                 
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            // Returns the object it was given unchanged.
            return __obj__;
            }
        
        #endregion


        /// <summary>
        /// Order matters here: every input field must be constructed before its OnDigitalPush list
        /// is used below, or the Add calls would dereference null. The NVRAM object is created
        /// first and assigned to the base only at the end.
        /// </summary>
        public override void LogosSplusInitialize()
        {
            _SplusNVRAM = new SplusNVRAM(this);
            
            PULSE_UP  = new DigitalInput ( PULSE_UP__DigitalInput__, this );
            // Each input is keyed in the base list by its slot constant, so two inputs sharing a
            // constant would clash on the same key.
            m_DigitalInputList.Add( PULSE_UP__DigitalInput__, PULSE_UP );
            
            PULSE_DOWN  = new DigitalInput ( PULSE_DOWN__DigitalInput__, this );
            m_DigitalInputList.Add( PULSE_DOWN__DigitalInput__, PULSE_DOWN );
            
            PULSE_LEFT  = new DigitalInput ( PULSE_LEFT__DigitalInput__, this );
            m_DigitalInputList.Add( PULSE_LEFT__DigitalInput__, PULSE_LEFT );
            
            PULSE_RIGHT  = new DigitalInput ( PULSE_RIGHT__DigitalInput__, this );
            m_DigitalInputList.Add( PULSE_RIGHT__DigitalInput__, PULSE_RIGHT );
            
            PULSE_OK  = new DigitalInput ( PULSE_OK__DigitalInput__, this );
            m_DigitalInputList.Add( PULSE_OK__DigitalInput__, PULSE_OK );
            
            PULSE_MENU  = new DigitalInput ( PULSE_MENU__DigitalInput__, this );
            m_DigitalInputList.Add( PULSE_MENU__DigitalInput__, PULSE_MENU );
            
            PULSE_TOOLBOX  = new DigitalInput ( PULSE_TOOLBOX__DigitalInput__, this );
            m_DigitalInputList.Add( PULSE_TOOLBOX__DigitalInput__, PULSE_TOOLBOX );
            
            PULSE_RED  = new DigitalInput ( PULSE_RED__DigitalInput__, this );
            m_DigitalInputList.Add( PULSE_RED__DigitalInput__, PULSE_RED );
            
            PULSE_GREEN  = new DigitalInput ( PULSE_GREEN__DigitalInput__, this );
            m_DigitalInputList.Add( PULSE_GREEN__DigitalInput__, PULSE_GREEN );
            
            PULSE_YELLOW  = new DigitalInput ( PULSE_YELLOW__DigitalInput__, this );
            m_DigitalInputList.Add( PULSE_YELLOW__DigitalInput__, PULSE_YELLOW );
            
            PULSE_BLUE  = new DigitalInput ( PULSE_BLUE__DigitalInput__, this );
            m_DigitalInputList.Add( PULSE_BLUE__DigitalInput__, PULSE_BLUE );
            
            PRESS_UP  = new DigitalInput ( PRESS_UP__DigitalInput__, this );
            m_DigitalInputList.Add( PRESS_UP__DigitalInput__, PRESS_UP );
            
            PRESS_DOWN  = new DigitalInput ( PRESS_DOWN__DigitalInput__, this );
            m_DigitalInputList.Add( PRESS_DOWN__DigitalInput__, PRESS_DOWN );
            
            PRESS_LEFT  = new DigitalInput ( PRESS_LEFT__DigitalInput__, this );
            m_DigitalInputList.Add( PRESS_LEFT__DigitalInput__, PRESS_LEFT );
            
            PRESS_RIGHT  = new DigitalInput ( PRESS_RIGHT__DigitalInput__, this );
            m_DigitalInputList.Add( PRESS_RIGHT__DigitalInput__, PRESS_RIGHT );
            
            PRESS_OK  = new DigitalInput ( PRESS_OK__DigitalInput__, this );
            m_DigitalInputList.Add( PRESS_OK__DigitalInput__, PRESS_OK );
            
            PRESS_MENU  = new DigitalInput ( PRESS_MENU__DigitalInput__, this );
            m_DigitalInputList.Add( PRESS_MENU__DigitalInput__, PRESS_MENU );
            
            PRESS_TOOLBOX  = new DigitalInput ( PRESS_TOOLBOX__DigitalInput__, this );
            m_DigitalInputList.Add( PRESS_TOOLBOX__DigitalInput__, PRESS_TOOLBOX );
            
            PRESS_RED  = new DigitalInput ( PRESS_RED__DigitalInput__, this );
            m_DigitalInputList.Add( PRESS_RED__DigitalInput__, PRESS_RED );
            
            PRESS_GREEN  = new DigitalInput ( PRESS_GREEN__DigitalInput__, this );
            m_DigitalInputList.Add( PRESS_GREEN__DigitalInput__, PRESS_GREEN );
            
            PRESS_YELLOW  = new DigitalInput ( PRESS_YELLOW__DigitalInput__, this );
            m_DigitalInputList.Add( PRESS_YELLOW__DigitalInput__, PRESS_YELLOW );
            
            PRESS_BLUE  = new DigitalInput ( PRESS_BLUE__DigitalInput__, this );
            m_DigitalInputList.Add( PRESS_BLUE__DigitalInput__, PRESS_BLUE );
            
            RELEASE_UP  = new DigitalInput ( RELEASE_UP__DigitalInput__, this );
            m_DigitalInputList.Add( RELEASE_UP__DigitalInput__, RELEASE_UP );
            
            RELEASE_DOWN  = new DigitalInput ( RELEASE_DOWN__DigitalInput__, this );
            m_DigitalInputList.Add( RELEASE_DOWN__DigitalInput__, RELEASE_DOWN );
            
            RELEASE_LEFT  = new DigitalInput ( RELEASE_LEFT__DigitalInput__, this );
            m_DigitalInputList.Add( RELEASE_LEFT__DigitalInput__, RELEASE_LEFT );
            
            RELEASE_RIGHT  = new DigitalInput ( RELEASE_RIGHT__DigitalInput__, this );
            m_DigitalInputList.Add( RELEASE_RIGHT__DigitalInput__, RELEASE_RIGHT );
            
            RELEASE_OK  = new DigitalInput ( RELEASE_OK__DigitalInput__, this );
            m_DigitalInputList.Add( RELEASE_OK__DigitalInput__, RELEASE_OK );
            
            RELEASE_MENU  = new DigitalInput ( RELEASE_MENU__DigitalInput__, this );
            m_DigitalInputList.Add( RELEASE_MENU__DigitalInput__, RELEASE_MENU );
            
            RELEASE_TOOLBOX  = new DigitalInput ( RELEASE_TOOLBOX__DigitalInput__, this );
            m_DigitalInputList.Add( RELEASE_TOOLBOX__DigitalInput__, RELEASE_TOOLBOX );
            
            RELEASE_RED  = new DigitalInput ( RELEASE_RED__DigitalInput__, this );
            m_DigitalInputList.Add( RELEASE_RED__DigitalInput__, RELEASE_RED );
            
            RELEASE_GREEN  = new DigitalInput ( RELEASE_GREEN__DigitalInput__, this );
            m_DigitalInputList.Add( RELEASE_GREEN__DigitalInput__, RELEASE_GREEN );
            
            RELEASE_YELLOW  = new DigitalInput ( RELEASE_YELLOW__DigitalInput__, this );
            m_DigitalInputList.Add( RELEASE_YELLOW__DigitalInput__, RELEASE_YELLOW );
            
            RELEASE_BLUE  = new DigitalInput ( RELEASE_BLUE__DigitalInput__, this );
            m_DigitalInputList.Add( RELEASE_BLUE__DigitalInput__, RELEASE_BLUE );
            
            ID  = new UShortParameter( ID__Parameter__, this );
            // The parameter goes into its own list under key 10, separate from the digital input
            // keys.
            m_ParameterList.Add( ID__Parameter__, ID );
            
            
            // Only OnDigitalPush is used, so every input acts on its rising edge alone. A pulse, a
            // press and a release are three distinct inputs rather than the two edges of one
            // signal.
            PULSE_UP.OnDigitalPush.Add( new InputChangeHandlerWrapper( PULSE_UP_OnPush_0, false ) );
            PULSE_DOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( PULSE_DOWN_OnPush_1, false ) );
            PULSE_LEFT.OnDigitalPush.Add( new InputChangeHandlerWrapper( PULSE_LEFT_OnPush_2, false ) );
            PULSE_RIGHT.OnDigitalPush.Add( new InputChangeHandlerWrapper( PULSE_RIGHT_OnPush_3, false ) );
            PULSE_OK.OnDigitalPush.Add( new InputChangeHandlerWrapper( PULSE_OK_OnPush_4, false ) );
            PULSE_MENU.OnDigitalPush.Add( new InputChangeHandlerWrapper( PULSE_MENU_OnPush_5, false ) );
            // Handlers are attached in handler-number order, so RED comes before TOOLBOX here.
            // Each one is bound to a named input field, so this order does not decide which key
            // code an input sends.
            PULSE_RED.OnDigitalPush.Add( new InputChangeHandlerWrapper( PULSE_RED_OnPush_6, false ) );
            PULSE_GREEN.OnDigitalPush.Add( new InputChangeHandlerWrapper( PULSE_GREEN_OnPush_7, false ) );
            PULSE_YELLOW.OnDigitalPush.Add( new InputChangeHandlerWrapper( PULSE_YELLOW_OnPush_8, false ) );
            PULSE_BLUE.OnDigitalPush.Add( new InputChangeHandlerWrapper( PULSE_BLUE_OnPush_9, false ) );
            PULSE_TOOLBOX.OnDigitalPush.Add( new InputChangeHandlerWrapper( PULSE_TOOLBOX_OnPush_10, false ) );
            PRESS_UP.OnDigitalPush.Add( new InputChangeHandlerWrapper( PRESS_UP_OnPush_11, false ) );
            PRESS_DOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( PRESS_DOWN_OnPush_12, false ) );
            PRESS_LEFT.OnDigitalPush.Add( new InputChangeHandlerWrapper( PRESS_LEFT_OnPush_13, false ) );
            PRESS_RIGHT.OnDigitalPush.Add( new InputChangeHandlerWrapper( PRESS_RIGHT_OnPush_14, false ) );
            PRESS_OK.OnDigitalPush.Add( new InputChangeHandlerWrapper( PRESS_OK_OnPush_15, false ) );
            PRESS_MENU.OnDigitalPush.Add( new InputChangeHandlerWrapper( PRESS_MENU_OnPush_16, false ) );
            PRESS_RED.OnDigitalPush.Add( new InputChangeHandlerWrapper( PRESS_RED_OnPush_17, false ) );
            PRESS_GREEN.OnDigitalPush.Add( new InputChangeHandlerWrapper( PRESS_GREEN_OnPush_18, false ) );
            PRESS_YELLOW.OnDigitalPush.Add( new InputChangeHandlerWrapper( PRESS_YELLOW_OnPush_19, false ) );
            PRESS_BLUE.OnDigitalPush.Add( new InputChangeHandlerWrapper( PRESS_BLUE_OnPush_20, false ) );
            PRESS_TOOLBOX.OnDigitalPush.Add( new InputChangeHandlerWrapper( PRESS_TOOLBOX_OnPush_21, false ) );
            RELEASE_UP.OnDigitalPush.Add( new InputChangeHandlerWrapper( RELEASE_UP_OnPush_22, false ) );
            RELEASE_DOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( RELEASE_DOWN_OnPush_23, false ) );
            RELEASE_LEFT.OnDigitalPush.Add( new InputChangeHandlerWrapper( RELEASE_LEFT_OnPush_24, false ) );
            RELEASE_RIGHT.OnDigitalPush.Add( new InputChangeHandlerWrapper( RELEASE_RIGHT_OnPush_25, false ) );
            RELEASE_OK.OnDigitalPush.Add( new InputChangeHandlerWrapper( RELEASE_OK_OnPush_26, false ) );
            RELEASE_MENU.OnDigitalPush.Add( new InputChangeHandlerWrapper( RELEASE_MENU_OnPush_27, false ) );
            RELEASE_RED.OnDigitalPush.Add( new InputChangeHandlerWrapper( RELEASE_RED_OnPush_28, false ) );
            RELEASE_GREEN.OnDigitalPush.Add( new InputChangeHandlerWrapper( RELEASE_GREEN_OnPush_29, false ) );
            RELEASE_YELLOW.OnDigitalPush.Add( new InputChangeHandlerWrapper( RELEASE_YELLOW_OnPush_30, false ) );
            RELEASE_BLUE.OnDigitalPush.Add( new InputChangeHandlerWrapper( RELEASE_BLUE_OnPush_31, false ) );
            RELEASE_TOOLBOX.OnDigitalPush.Add( new InputChangeHandlerWrapper( RELEASE_TOOLBOX_OnPush_32, false ) );
            
            // Runs after all inputs and handlers exist. The NVRAM structure has no fields, so it
            // adds no stored values of its own.
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            // Hands the structure to the base NVRAM property once it has been filled in.
            NVRAM = _SplusNVRAM;
            
        }
        
        /// <summary>
        /// Creates the remote-control object that every push handler and FunctionMain call into.
        /// Its Init is not called here; that waits for FunctionMain, once the ID parameter can be
        /// read.
        /// </summary>
        public override void LogosSimplSharpInitialize()
        {
            CYNAPREMOTECONTROL  = new CynapBase.RemoteControl();
            
            
        }
        
        /// <summary>
        /// Only passes its arguments to the base. Inputs, handlers and the remote-control object
        /// are created later by the two initialize overrides.
        /// </summary>
        public UserModuleClass_CYNAP_REMOTECONTROL ( string InstanceName, string ReferenceID, CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
        

        
        
        /// <summary>
        /// Returns an int instead of bool so callers can test it as 1 or 0; for example, a null
        /// argument gives 1 and any object gives 0.
        /// </summary>
        public int IsNull(object obj)
        {
            return (obj == null) ? 1 : 0;
        }
        
        
        /// <summary>
        /// The NVRAM structure type. Its only member is the constructor, which hands the owning
        /// module to the base class.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
            
            
        }
        
        /// <summary>
        /// Wraps CEvent so that Reset, Set and Wait return 1 or 0 instead of bool. For example,
        /// Wait(500) returns 1 if the event is signalled within 500 ms and 0 if the wait times out.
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
        /// Wraps CMutex in the same way. WaitForMutex returns 1 when the mutex is acquired and 0
        /// otherwise, while Close and ReleaseMutex pass straight through to the base.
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
