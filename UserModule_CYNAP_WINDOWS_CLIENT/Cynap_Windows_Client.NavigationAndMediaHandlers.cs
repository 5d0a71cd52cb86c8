// Written for this project: the 18 input handlers that LogosSplusInitialize registers (31-48, S+ lines
// 2026-2478) and no shipped file holds, in the generated shape of their neighbours. Each picks its command by
// the active window's type, for the types whose edit bar (SETEDITBAR*) shows the button, as ZOOM_OUT_OnPush_30,
// RELOAD_OnPush_49 and LOOP_OnPush_65 do. Codes seen in the shipped handlers are reused (browser and Office365
// reload 01, zoom out 04; PDF/Office zoom out 02; visualizer extra: function, 00, speed 08 / 00 = stop);
// the others are inferred from the gaps between them and are not confirmed against a device:
// browser/Office365 back 02, forward 03, zoom in 05, arrows up/down/left/right 06/07/08/09;
// PDF/Office zoom in 01, arrows 03/04/05/06, Office page back/forward 07/08; visualizer zoom in 01;
// image previous/next 01/02, step back/forward 03/04; video/audio play 01, pause 02, stop 03, rewind 04, fast forward 05.
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_CYNAP_WINDOWS_CLIENT
{
    public partial class UserModuleClass_CYNAP_WINDOWS_CLIENT : SplusObject
    {
        /// <summary>
        /// On release of zoom out, only the window types 1 and 16 get a command. Every other type
        /// does nothing, because the switch has no default case.
        /// </summary>
        private object ZOOM_OUT_OnRelease_31(object __EventInfo__)
        { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                // As in every handler here, this runs before the switch. Any exception from the
                // switch or the command call goes to ObjectCatchHandler, and ObjectFinallyHandler
                // runs with the same signal argument either way.
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 2038;
                // The active window's type is read when the event fires, so the command goes to
                // whichever window is active at that moment. Cases 1 and 16 are the same numbers
                // as WINDOW_INPUT and WINDOW_WEBCAM in Sources.
                switch ((int)( WIN[ GNACTIVEWINDOW ].TYPE ))
                
                    { 
                    case 1 : 
                        {
                        __context__.SourceCodeLine = 2040;
                        // Three zero characters, the same three-byte shape as the zoom in release
                        // but with function 00 instead of 01.
                        CYNAPWINDOWS . setVisualizerControlExtraCommand ( (int) ( GNACTIVEWINDOW ) , "\0\0\0" ) ; 
                        break ; 
                        }
                    
                    case 16 : 
                        {
                        __context__.SourceCodeLine = 2041;
                        CYNAPWINDOWS . setVisualizerControlExtraCommand ( (int) ( GNACTIVEWINDOW ) , "\0\0\0" ) ; 
                        break ; 
                        }
                    
                    } 
                    
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            // Returns the module object whatever the switch did, as every handler here does.
            return this;
            
        }
        
        /// <summary>
        /// On press of zoom in, the handler chooses among five command methods by window type. A
        /// type with no case, such as 27 (WINDOW_TEAMS in Sources), gets nothing.
        /// </summary>
        private object ZOOM_IN_OnPush_32(object __EventInfo__)
        { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 2063;
                // GNACTIVEWINDOW is both the index into WIN and the window number passed to the
                // command method, so the type check and the command refer to the same window.
                switch ((int)( WIN[ GNACTIVEWINDOW ].TYPE ))
                
                    { 
                    case 1 : 
                        {
                        __context__.SourceCodeLine = 2065;
                        CYNAPWINDOWS . setVisualizerControlExtraCommand ( (int) ( GNACTIVEWINDOW ) , "\u0001\0\b" ) ; 
                        break ; 
                        }
                    
                    case 3 : 
                        {
                        __context__.SourceCodeLine = 2066;
                        // Browser zoom in is the single byte 05, one above the browser zoom out
                        // code 04.
                        CYNAPWINDOWS . setBrowserControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0005" ) ; 
                        break ; 
                        }
                    
                    case 9 : 
                        {
                        __context__.SourceCodeLine = 2067;
                        // PDF and Office use the same zoom in byte 01, but through different
                        // command methods.
                        CYNAPWINDOWS . setPDFControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0001" ) ; 
                        break ; 
                        }
                    
                    case 10 : 
                        {
                        __context__.SourceCodeLine = 2068;
                        // Types 10, 11 and 12 all go through setOfficeControlCommand with the same
                        // bytes in every handler here.
                        CYNAPWINDOWS . setOfficeControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0001" ) ; 
                        break ; 
                        }
                    
                    case 11 : 
                        {
                        __context__.SourceCodeLine = 2069;
                        CYNAPWINDOWS . setOfficeControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0001" ) ; 
                        break ; 
                        }
                    
                    case 12 : 
                        {
                        __context__.SourceCodeLine = 2070;
                        CYNAPWINDOWS . setOfficeControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0001" ) ; 
                        break ; 
                        }
                    
                    case 16 : 
                        {
                        __context__.SourceCodeLine = 2071;
                        // Type 16 takes the same three-byte command as type 1, here and in both
                        // release handlers.
                        CYNAPWINDOWS . setVisualizerControlExtraCommand ( (int) ( GNACTIVEWINDOW ) , "\u0001\0\b" ) ; 
                        break ; 
                        }
                    
                    case 18 : 
                        {
                        __context__.SourceCodeLine = 2072;
                        // Cases 18 to 23 and 30 are the same numbers as WINDOW_SKYPE,
                        // WINDOW_OUTLOOK, WINDOW_WORD, WINDOW_EXCEL, WINDOW_POWERPOINT,
                        // WINDOW_ONENOTE and WINDOW_MSWHITEBOARD in Sources. All of them send the
                        // browser's code 05 through the Office365 method.
                        CYNAPWINDOWS . setOffice365ControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0005" ) ; 
                        break ; 
                        }
                    
                    case 19 : 
                        {
                        __context__.SourceCodeLine = 2073;
                        CYNAPWINDOWS . setOffice365ControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0005" ) ; 
                        break ; 
                        }
                    
                    case 20 : 
                        {
                        __context__.SourceCodeLine = 2074;
                        CYNAPWINDOWS . setOffice365ControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0005" ) ; 
                        break ; 
                        }
                    
                    case 21 : 
                        {
                        __context__.SourceCodeLine = 2075;
                        CYNAPWINDOWS . setOffice365ControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0005" ) ; 
                        break ; 
                        }
                    
                    case 22 : 
                        {
                        __context__.SourceCodeLine = 2076;
                        CYNAPWINDOWS . setOffice365ControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0005" ) ; 
                        break ; 
                        }
                    
                    case 23 : 
                        {
                        __context__.SourceCodeLine = 2077;
                        CYNAPWINDOWS . setOffice365ControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0005" ) ; 
                        break ; 
                        }
                    
                    case 30 : 
                        {
                        __context__.SourceCodeLine = 2078;
                        CYNAPWINDOWS . setOffice365ControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0005" ) ; 
                        break ; 
                        }
                    
                    } 
                    
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
        /// <summary>
        /// Only types 1 and 16 have a release action. For the browser, PDF, Office and Office365
        /// types, zoom in is a single command sent on press.
        /// </summary>
        private object ZOOM_IN_OnRelease_33(object __EventInfo__)
        { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 2088;
                switch ((int)( WIN[ GNACTIVEWINDOW ].TYPE ))
                
                    { 
                    case 1 : 
                        {
                        __context__.SourceCodeLine = 2090;
                        // The bytes 01 00 00: the zoom in function with speed 00, following the
                        // speed 08 that the press sent.
                        CYNAPWINDOWS . setVisualizerControlExtraCommand ( (int) ( GNACTIVEWINDOW ) , "\u0001\0\0" ) ; 
                        break ; 
                        }
                    
                    case 16 : 
                        {
                        __context__.SourceCodeLine = 2091;
                        CYNAPWINDOWS . setVisualizerControlExtraCommand ( (int) ( GNACTIVEWINDOW ) , "\u0001\0\0" ) ; 
                        break ; 
                        }
                    
                    } 
                    
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
        /// <summary>
        /// Back reaches only the browser and the Office365 group; PDF, Office, image and media
        /// windows ignore it.
        /// </summary>
        private object BACK_OnPush_34(object __EventInfo__)
        { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 2113;
                switch ((int)( WIN[ GNACTIVEWINDOW ].TYPE ))
                
                    { 
                    case 3 : 
                        {
                        __context__.SourceCodeLine = 2115;
                        // The browser and Office365 share the byte 02 for back, just as
                        // FORWARD_OnPush_35 uses 03 for both.
                        CYNAPWINDOWS . setBrowserControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0002" ) ; 
                        break ; 
                        }
                    
                    case 18 : 
                        {
                        __context__.SourceCodeLine = 2116;
                        // Every Office365 case in this handler sends the same byte, so adding
                        // another type of this group means adding one more identical case.
                        CYNAPWINDOWS . setOffice365ControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0002" ) ; 
                        break ; 
                        }
                    
                    case 19 : 
                        {
                        __context__.SourceCodeLine = 2117;
                        CYNAPWINDOWS . setOffice365ControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0002" ) ; 
                        break ; 
                        }
                    
                    case 20 : 
                        {
                        __context__.SourceCodeLine = 2118;
                        CYNAPWINDOWS . setOffice365ControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0002" ) ; 
                        break ; 
                        }
                    
                    case 21 : 
                        {
                        __context__.SourceCodeLine = 2119;
                        CYNAPWINDOWS . setOffice365ControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0002" ) ; 
                        break ; 
                        }
                    
                    case 22 : 
                        {
                        __context__.SourceCodeLine = 2120;
                        CYNAPWINDOWS . setOffice365ControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0002" ) ; 
                        break ; 
                        }
                    
                    case 23 : 
                        {
                        __context__.SourceCodeLine = 2121;
                        CYNAPWINDOWS . setOffice365ControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0002" ) ; 
                        break ; 
                        }
                    
                    case 30 : 
                        {
                        __context__.SourceCodeLine = 2122;
                        CYNAPWINDOWS . setOffice365ControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0002" ) ; 
                        break ; 
                        }
                    
                    } 
                    
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
        /// <summary>
        /// Forward covers exactly the same window types as BACK_OnPush_34 and differs only in the
        /// code byte.
        /// </summary>
        private object FORWARD_OnPush_35(object __EventInfo__)
        { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 2138;
                switch ((int)( WIN[ GNACTIVEWINDOW ].TYPE ))
                
                    { 
                    case 3 : 
                        {
                        __context__.SourceCodeLine = 2140;
                        // 03 follows the back code 02.
                        CYNAPWINDOWS . setBrowserControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0003" ) ; 
                        break ; 
                        }
                    
                    case 18 : 
                        {
                        __context__.SourceCodeLine = 2141;
                        CYNAPWINDOWS . setOffice365ControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0003" ) ; 
                        break ; 
                        }
                    
                    case 19 : 
                        {
                        __context__.SourceCodeLine = 2142;
                        CYNAPWINDOWS . setOffice365ControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0003" ) ; 
                        break ; 
                        }
                    
                    case 20 : 
                        {
                        __context__.SourceCodeLine = 2143;
                        CYNAPWINDOWS . setOffice365ControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0003" ) ; 
                        break ; 
                        }
                    
                    case 21 : 
                        {
                        __context__.SourceCodeLine = 2144;
                        CYNAPWINDOWS . setOffice365ControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0003" ) ; 
                        break ; 
                        }
                    
                    case 22 : 
                        {
                        __context__.SourceCodeLine = 2145;
                        CYNAPWINDOWS . setOffice365ControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0003" ) ; 
                        break ; 
                        }
                    
                    case 23 : 
                        {
                        __context__.SourceCodeLine = 2146;
                        CYNAPWINDOWS . setOffice365ControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0003" ) ; 
                        break ; 
                        }
                    
                    case 30 : 
                        {
                        __context__.SourceCodeLine = 2147;
                        CYNAPWINDOWS . setOffice365ControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0003" ) ; 
                        break ; 
                        }
                    
                    } 
                    
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
        /// <summary>
        /// Arrow down reaches only the browser, PDF and Office types; the four arrow handlers have
        /// no Office365 case.
        /// </summary>
        private object ARROWDOWN_OnPush_36(object __EventInfo__)
        { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 2163;
                switch ((int)( WIN[ GNACTIVEWINDOW ].TYPE ))
                
                    { 
                    case 3 : 
                        {
                        __context__.SourceCodeLine = 2165;
                        // Browser arrows run 06 up, 07 down, 08 left and 09 right. PDF and Office
                        // arrows run 03 to 06 in the same order, so the two sets differ by 3.
                        CYNAPWINDOWS . setBrowserControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0007" ) ; 
                        break ; 
                        }
                    
                    case 9 : 
                        {
                        __context__.SourceCodeLine = 2166;
                        // PDF and Office use 04 for down, the same value the browser uses for zoom
                        // out. Only the command method chosen by type tells them apart.
                        CYNAPWINDOWS . setPDFControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0004" ) ; 
                        break ; 
                        }
                    
                    case 10 : 
                        {
                        __context__.SourceCodeLine = 2167;
                        CYNAPWINDOWS . setOfficeControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0004" ) ; 
                        break ; 
                        }
                    
                    case 11 : 
                        {
                        __context__.SourceCodeLine = 2168;
                        // Types 11 and 12 repeat the type 10 command, as in every Office case
                        // here.
                        CYNAPWINDOWS . setOfficeControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0004" ) ; 
                        break ; 
                        }
                    
                    case 12 : 
                        {
                        __context__.SourceCodeLine = 2169;
                        CYNAPWINDOWS . setOfficeControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0004" ) ; 
                        break ; 
                        }
                    
                    } 
                    
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
        /// <summary>
        /// Arrow up matches ARROWDOWN_OnPush_36 with each code one lower: 06 for the browser and 03
        /// for PDF and Office.
        /// </summary>
        private object ARROWUP_OnPush_37(object __EventInfo__)
        { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 2188;
                switch ((int)( WIN[ GNACTIVEWINDOW ].TYPE ))
                
                    { 
                    case 3 : 
                        {
                        __context__.SourceCodeLine = 2190;
                        CYNAPWINDOWS . setBrowserControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0006" ) ; 
                        break ; 
                        }
                    
                    case 9 : 
                        {
                        __context__.SourceCodeLine = 2191;
                        // PDF up is 03, the first of the PDF and Office arrow codes.
                        CYNAPWINDOWS . setPDFControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0003" ) ; 
                        break ; 
                        }
                    
                    case 10 : 
                        {
                        __context__.SourceCodeLine = 2192;
                        CYNAPWINDOWS . setOfficeControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0003" ) ; 
                        break ; 
                        }
                    
                    case 11 : 
                        {
                        __context__.SourceCodeLine = 2193;
                        CYNAPWINDOWS . setOfficeControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0003" ) ; 
                        break ; 
                        }
                    
                    case 12 : 
                        {
                        __context__.SourceCodeLine = 2194;
                        CYNAPWINDOWS . setOfficeControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0003" ) ; 
                        break ; 
                        }
                    
                    } 
                    
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
        /// <summary>
        /// Arrow left covers the same five window types as the other arrow handlers.
        /// </summary>
        private object ARROWLEFT_OnPush_38(object __EventInfo__)
        { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 2213;
                switch ((int)( WIN[ GNACTIVEWINDOW ].TYPE ))
                
                    { 
                    case 3 : 
                        {
                        __context__.SourceCodeLine = 2215;
                        // "\b" is the C# escape for character 08, used here as a one-byte code
                        // rather than as a text backspace.
                        CYNAPWINDOWS . setBrowserControlCommand ( (int) ( GNACTIVEWINDOW ) , "\b" ) ; 
                        break ; 
                        }
                    
                    case 9 : 
                        {
                        __context__.SourceCodeLine = 2216;
                        // PDF and Office left is 05, three below the browser's 08.
                        CYNAPWINDOWS . setPDFControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0005" ) ; 
                        break ; 
                        }
                    
                    case 10 : 
                        {
                        __context__.SourceCodeLine = 2217;
                        CYNAPWINDOWS . setOfficeControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0005" ) ; 
                        break ; 
                        }
                    
                    case 11 : 
                        {
                        __context__.SourceCodeLine = 2218;
                        CYNAPWINDOWS . setOfficeControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0005" ) ; 
                        break ; 
                        }
                    
                    case 12 : 
                        {
                        __context__.SourceCodeLine = 2219;
                        CYNAPWINDOWS . setOfficeControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0005" ) ; 
                        break ; 
                        }
                    
                    } 
                    
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
        /// <summary>
        /// Arrow right completes the set and covers the same window types.
        /// </summary>
        private object ARROWRIGHT_OnPush_39(object __EventInfo__)
        { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 2238;
                switch ((int)( WIN[ GNACTIVEWINDOW ].TYPE ))
                
                    { 
                    case 3 : 
                        {
                        __context__.SourceCodeLine = 2240;
                        // "\t" is the C# escape for character 09, the browser's arrow right code.
                        CYNAPWINDOWS . setBrowserControlCommand ( (int) ( GNACTIVEWINDOW ) , "\t" ) ; 
                        break ; 
                        }
                    
                    case 9 : 
                        {
                        __context__.SourceCodeLine = 2241;
                        // PDF and Office right is 06, three below the browser's 09.
                        CYNAPWINDOWS . setPDFControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0006" ) ; 
                        break ; 
                        }
                    
                    case 10 : 
                        {
                        __context__.SourceCodeLine = 2242;
                        CYNAPWINDOWS . setOfficeControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0006" ) ; 
                        break ; 
                        }
                    
                    case 11 : 
                        {
                        __context__.SourceCodeLine = 2243;
                        CYNAPWINDOWS . setOfficeControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0006" ) ; 
                        break ; 
                        }
                    
                    case 12 : 
                        {
                        __context__.SourceCodeLine = 2244;
                        CYNAPWINDOWS . setOfficeControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0006" ) ; 
                        break ; 
                        }
                    
                    } 
                    
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
        /// <summary>
        /// Previous acts only on type 8, the type that goes through setImageControlCommand; every
        /// other window ignores it.
        /// </summary>
        private object PREVIOUS_OnPush_40(object __EventInfo__)
        { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 2263;
                switch ((int)( WIN[ GNACTIVEWINDOW ].TYPE ))
                
                    { 
                    case 8 : 
                        {
                        __context__.SourceCodeLine = 2265;
                        // Image previous is 01; NEXT_OnPush_48 sends 02 to the same window type.
                        CYNAPWINDOWS . setImageControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0001" ) ; 
                        break ; 
                        }
                    
                    } 
                    
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
        /// <summary>
        /// Rewind is sent to type 6 through the video method and to type 14 through the audio
        /// method, with the same byte 04 in both.
        /// </summary>
        private object REWIND_OnPush_41(object __EventInfo__)
        { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 2288;
                switch ((int)( WIN[ GNACTIVEWINDOW ].TYPE ))
                
                    { 
                    case 6 : 
                        {
                        __context__.SourceCodeLine = 2290;
                        // Video and audio share one set of codes, so 04 means the same action
                        // through either method.
                        CYNAPWINDOWS . setVideoControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0004" ) ; 
                        break ; 
                        }
                    
                    case 14 : 
                        {
                        __context__.SourceCodeLine = 2291;
                        CYNAPWINDOWS . setAudioControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0004" ) ; 
                        break ; 
                        }
                    
                    } 
                    
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
        /// <summary>
        /// Step back serves image and Office windows, each with its own code.
        /// </summary>
        private object STEPBACK_OnPush_42(object __EventInfo__)
        { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 2313;
                switch ((int)( WIN[ GNACTIVEWINDOW ].TYPE ))
                
                    { 
                    case 8 : 
                        {
                        __context__.SourceCodeLine = 2315;
                        // Image step back is 03, next to the 04 that STEPFORWARD_OnPush_46 sends.
                        CYNAPWINDOWS . setImageControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0003" ) ; 
                        break ; 
                        }
                    
                    case 10 : 
                        {
                        __context__.SourceCodeLine = 2316;
                        // Office step back is 07 for types 10 to 12. PDF type 9 has no case in
                        // either step handler.
                        CYNAPWINDOWS . setOfficeControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0007" ) ; 
                        break ; 
                        }
                    
                    case 11 : 
                        {
                        __context__.SourceCodeLine = 2317;
                        CYNAPWINDOWS . setOfficeControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0007" ) ; 
                        break ; 
                        }
                    
                    case 12 : 
                        {
                        __context__.SourceCodeLine = 2318;
                        CYNAPWINDOWS . setOfficeControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0007" ) ; 
                        break ; 
                        }
                    
                    } 
                    
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
        /// <summary>
        /// STOP, PLAY, PAUSE, REWIND and FASTFORWARD all handle types 6 and 14 and pass the same
        /// code to the video and audio methods.
        /// </summary>
        private object STOP_OnPush_43(object __EventInfo__)
        { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 2338;
                switch ((int)( WIN[ GNACTIVEWINDOW ].TYPE ))
                
                    { 
                    case 6 : 
                        {
                        __context__.SourceCodeLine = 2340;
                        // The stop code 03 sits between pause's 02 and rewind's 04.
                        CYNAPWINDOWS . setVideoControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0003" ) ; 
                        break ; 
                        }
                    
                    case 14 : 
                        {
                        __context__.SourceCodeLine = 2341;
                        CYNAPWINDOWS . setAudioControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0003" ) ; 
                        break ; 
                        }
                    
                    } 
                    
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
        /// <summary>
        /// Play acts on press only, so a second press sends 01 again.
        /// </summary>
        private object PLAY_OnPush_44(object __EventInfo__)
        { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 2363;
                switch ((int)( WIN[ GNACTIVEWINDOW ].TYPE ))
                
                    { 
                    case 6 : 
                        {
                        __context__.SourceCodeLine = 2365;
                        // Video play is 01.
                        CYNAPWINDOWS . setVideoControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0001" ) ; 
                        break ; 
                        }
                    
                    case 14 : 
                        {
                        __context__.SourceCodeLine = 2366;
                        // Audio play uses the same 01 through its own method.
                        CYNAPWINDOWS . setAudioControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0001" ) ; 
                        break ; 
                        }
                    
                    } 
                    
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
        /// <summary>
        /// Pause is 02, between play's 01 and stop's 03.
        /// </summary>
        private object PAUSE_OnPush_45(object __EventInfo__)
        { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 2388;
                switch ((int)( WIN[ GNACTIVEWINDOW ].TYPE ))
                
                    { 
                    case 6 : 
                        {
                        __context__.SourceCodeLine = 2390;
                        CYNAPWINDOWS . setVideoControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0002" ) ; 
                        break ; 
                        }
                    
                    case 14 : 
                        {
                        __context__.SourceCodeLine = 2391;
                        CYNAPWINDOWS . setAudioControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0002" ) ; 
                        break ; 
                        }
                    
                    } 
                    
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
        /// <summary>
        /// Step forward serves the same types as STEPBACK_OnPush_42: image type 8 and Office types
        /// 10 to 12.
        /// </summary>
        private object STEPFORWARD_OnPush_46(object __EventInfo__)
        { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 2413;
                switch ((int)( WIN[ GNACTIVEWINDOW ].TYPE ))
                
                    { 
                    case 8 : 
                        {
                        __context__.SourceCodeLine = 2415;
                        // Image step forward is 04, one above step back's 03.
                        CYNAPWINDOWS . setImageControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0004" ) ; 
                        break ; 
                        }
                    
                    case 10 : 
                        {
                        __context__.SourceCodeLine = 2416;
                        // "\b" here is character 08, the Office step forward code, one above the
                        // step back code 07.
                        CYNAPWINDOWS . setOfficeControlCommand ( (int) ( GNACTIVEWINDOW ) , "\b" ) ; 
                        break ; 
                        }
                    
                    case 11 : 
                        {
                        __context__.SourceCodeLine = 2417;
                        CYNAPWINDOWS . setOfficeControlCommand ( (int) ( GNACTIVEWINDOW ) , "\b" ) ; 
                        break ; 
                        }
                    
                    case 12 : 
                        {
                        __context__.SourceCodeLine = 2418;
                        CYNAPWINDOWS . setOfficeControlCommand ( (int) ( GNACTIVEWINDOW ) , "\b" ) ; 
                        break ; 
                        }
                    
                    } 
                    
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
        /// <summary>
        /// Fast forward sends 05, one above rewind's 04, to video or audio windows.
        /// </summary>
        private object FASTFORWARD_OnPush_47(object __EventInfo__)
        { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 2438;
                switch ((int)( WIN[ GNACTIVEWINDOW ].TYPE ))
                
                    { 
                    case 6 : 
                        {
                        __context__.SourceCodeLine = 2440;
                        CYNAPWINDOWS . setVideoControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0005" ) ; 
                        break ; 
                        }
                    
                    case 14 : 
                        {
                        __context__.SourceCodeLine = 2441;
                        CYNAPWINDOWS . setAudioControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0005" ) ; 
                        break ; 
                        }
                    
                    } 
                    
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
        /// <summary>
        /// Like PREVIOUS_OnPush_40, next reaches only image windows of type 8.
        /// </summary>
        private object NEXT_OnPush_48(object __EventInfo__)
        { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 2463;
                switch ((int)( WIN[ GNACTIVEWINDOW ].TYPE ))
                
                    { 
                    case 8 : 
                        {
                        __context__.SourceCodeLine = 2465;
                        // Image next is 02, one above previous's 01.
                        CYNAPWINDOWS . setImageControlCommand ( (int) ( GNACTIVEWINDOW ) , "\u0002" ) ; 
                        break ; 
                        }
                    
                    } 
                    
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    }
}
