/*
 * Sends control commands to whichever Cynap window is active when a panel button is pressed. Each
 * handler reads the shared GNACTIVEWINDOW index. Where the command depends on the window kind, the
 * handler switches on WIN[GNACTIVEWINDOW].TYPE to pick which CYNAPWINDOWS setter receives a fixed
 * command string. The browser handlers also drive the BROWSER_KEYBOARD_SHOW output and send the
 * BROWSERURL text, while the bookmark handlers map a pressed list position through GNBOOKMARKLIST
 * to a bookmark index before calling CYNAPWINDOWS. Every handler wraps its body in the same
 * try/catch/finally, and FunctionMain runs CYNAPWINDOWS.Init before INIT at startup.
 */
using System;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
using Crestron.SimplSharp;

namespace UserModule_CYNAP_WINDOWS_CLIENT
{
    public partial class UserModuleClass_CYNAP_WINDOWS_CLIENT : SplusObject
    {
        /// <summary>
        /// Sends the same one-character command to the active window, using the browser setter for
        /// type 3 and the Office 365 setter for types 18 to 23 and 30. Any other type matches no
        /// case, and nothing is sent.
        /// </summary>
        object RELOAD_OnPush_49(Object __EventInfo__)
        {
            // The cast sits outside the try, so an argument that is not SignalEventArgs would
            // throw before ObjectCatchHandler or ObjectFinallyHandler are reached; every handler
            // below shares this shape.
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                // SplusThreadStartCode sets up the execution context for this event, and the body
                // records its progress on __context__ before each step.
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                // Function:RELOAD_ONPUSH Body
                __context__.SourceCodeLine = 2479;
                // WIN is indexed by GNACTIVEWINDOW, so the window selected elsewhere decides the
                // branch. For example, if GNACTIVEWINDOW is 2 and WIN[2].TYPE is 19, the Office
                // 365 setter receives window 2 and the command.
                switch ((int)( WIN[ GNACTIVEWINDOW ] . TYPE ))
                { 
                case 3 : 
                    __context__.SourceCodeLine = 2481;
                    CYNAPWINDOWS . setBrowserControlCommand ((int)( GNACTIVEWINDOW ), "\u0001") ; 
                    break ; 
                 
                // Types 18 through 23 and 30 each repeat the same Office 365 call, so another type
                // handled the same way needs its own case with the same body.
                case 18 : 
                    __context__.SourceCodeLine = 2482;
                    CYNAPWINDOWS . setOffice365ControlCommand ((int)( GNACTIVEWINDOW ), "\u0001") ; 
                    break ; 
                 
                case 19 : 
                    __context__.SourceCodeLine = 2483;
                    CYNAPWINDOWS . setOffice365ControlCommand ((int)( GNACTIVEWINDOW ), "\u0001") ; 
                    break ; 
                 
                case 20 : 
                    __context__.SourceCodeLine = 2484;
                    CYNAPWINDOWS . setOffice365ControlCommand ((int)( GNACTIVEWINDOW ), "\u0001") ; 
                    break ; 
                 
                case 21 : 
                    __context__.SourceCodeLine = 2485;
                    CYNAPWINDOWS . setOffice365ControlCommand ((int)( GNACTIVEWINDOW ), "\u0001") ; 
                    break ; 
                 
                case 22 : 
                    __context__.SourceCodeLine = 2486;
                    CYNAPWINDOWS . setOffice365ControlCommand ((int)( GNACTIVEWINDOW ), "\u0001") ; 
                    break ; 
                 
                case 23 : 
                    __context__.SourceCodeLine = 2487;
                    CYNAPWINDOWS . setOffice365ControlCommand ((int)( GNACTIVEWINDOW ), "\u0001") ; 
                    break ; 
                 
                case 30 : 
                    __context__.SourceCodeLine = 2488;
                    CYNAPWINDOWS . setOffice365ControlCommand ((int)( GNACTIVEWINDOW ), "\u0001") ; 
                    break ; 
                
                }
                
            // End of function RELOAD_ONPUSH
            
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            // Returning this satisfies the object-returning handler signature; no status or result
            // is reported to the caller.
            return this;
            
        }
        
        /// <summary>
        /// Toggles the browser keyboard output: a nonzero value is cleared to 0 and a zero value is
        /// set to 1, so two presses return it to where it started.
        /// </summary>
        private object WWW_OnPush_50(Object __EventInfo__)
        { 
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                // Function:WWW_OnPush_50 Body
                __context__.SourceCodeLine = 2504;
                // TestForTrue treats any nonzero value as true, so a value of 1 takes the first
                // branch and writes 0, and a value of 0 takes the else branch and writes 1.
                if (Functions.TestForTrue  ( (BROWSER_KEYBOARD_SHOW  .Value)  ))  
                    {
                    __context__.SourceCodeLine = 2506;
                    BROWSER_KEYBOARD_SHOW . Value = (ushort) ( 0 ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 2510;
                    BROWSER_KEYBOARD_SHOW . Value = (ushort) ( 1 ) ; 
                    }
                
            // End of function WWW_OnPush_50
            
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
            
        }
        
        /// <summary>
        /// Sends the current BROWSERURL text to the active window as a browser extra command, then
        /// hides the keyboard. If the send throws, control jumps to the catch handler and the
        /// keyboard output keeps its old value.
        /// </summary>
        object BROWSERURLENTER_OnPush_51(Object __EventInfo__)
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                // Function:BROWSERURLENTER_ONPUSH Body
                __context__.SourceCodeLine = 2527;
                // No TYPE check is made here, so the text goes through the browser setter to
                // whatever window GNACTIVEWINDOW names.
                CYNAPWINDOWS . setBrowserControlExtraCommand ((int)( GNACTIVEWINDOW ), Functions.ToString ( BROWSERURL )) ; 
                __context__.SourceCodeLine = 2528;
                BROWSER_KEYBOARD_SHOW . Value = (ushort) ( 0 ) ; 
                
            // End of function BROWSERURLENTER_ONPUSH
            
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
            
        }
        
        /// <summary>
        /// Only clears BROWSER_KEYBOARD_SHOW. Unlike WWW it never sets the output, so repeated
        /// presses leave it at 0.
        /// </summary>
        object BROWSERKEYBOARDCLOSE_OnPush_52(Object __EventInfo__)
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                // Function:BROWSERKEYBOARDCLOSE_OnPush Body
                __context__.SourceCodeLine = 2541;
                BROWSER_KEYBOARD_SHOW . Value = (ushort) ( 0 ) ; 
                
            // End of function BROWSERKEYBOARDCLOSE_OnPush
            
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
            
        }
        
        /// <summary>
        /// Focus near sends one string on push and a matching one on release. The two strings share
        /// their first two characters and differ only in the last, which is nonzero here and zero
        /// in the release handler.
        /// </summary>
        object FOCUS_NEAR_OnPush_53(Object __EventInfo__)
        { 
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                // Function:FOCUS_NEAR_OnPush_53 Body
                __context__.SourceCodeLine = 2555;
                CYNAPWINDOWS . setVisualizerControlExtraCommand ((int)( GNACTIVEWINDOW ), "\u0003\u0000\b") ; 
                
            // End Of Function FOCUS_NEAR_OnPush_53
            
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this; 
        }
        
        /// <summary>
        /// Sends the push string with its last character zeroed. Without a release event, the push
        /// string stays the last focus command sent to this window.
        /// </summary>
        object FOCUS_NEAR_OnRelease_54(Object __EventInfo__)
        { 
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                // Function:FOCUS_NEAR_OnRelease_54 Body
                __context__.SourceCodeLine = 2567;
                CYNAPWINDOWS . setVisualizerControlExtraCommand ((int)( GNACTIVEWINDOW ), "\u0003\u0000\u0000") ; 
                
            // End Of Function FOCUS_NEAR_OnRelease_54
            
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this; 
        }
        
        /// <summary>
        /// Mirrors FOCUS_NEAR with a different first character, and its push and release strings
        /// again differ only in their last character.
        /// </summary>
        object FOCUS_FAR_OnPush_55(Object __EventInfo__)
        { 
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                // Function:FOCUS_FAR_OnPush_55 Body
                __context__.SourceCodeLine = 2579;
                CYNAPWINDOWS . setVisualizerControlExtraCommand ((int)( GNACTIVEWINDOW ), "\u0002\u0000\b") ; 
                
            // End of function FOCUS_FAR_OnPush_55
            
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
            
        }
        
        /// <summary>
        /// Paired with FOCUS_FAR_OnPush_55: it sends the same first two characters with a zero last
        /// character.
        /// </summary>
        object FOCUS_FAR_OnRelease_56(Object __EventInfo__)
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                // Function:FOCUS_FAR_ONRELEASE Body
                __context__.SourceCodeLine = 2591;
                CYNAPWINDOWS . setVisualizerControlExtraCommand ((int)( GNACTIVEWINDOW ), "\u0002\u0000\u0000") ; 
                
            // End of function FOCUS_FAR_ONRELEASE
            
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
            
        }
        
        /// <summary>
        /// AUTO_FOCUS, PICTUREFREEZE, PRESET_RECALL, PRESET_SAVE and CAPTURE each send one fixed
        /// single-character visualizer command to the active window. None of them checks TYPE, and
        /// none has a release counterpart.
        /// </summary>
        object AUTO_FOCUS_OnPush_57(Object __EventInfo__)
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                // Function:AUTO_FOCUS_ONPUSH Body
                __context__.SourceCodeLine = 2603;
                CYNAPWINDOWS . setVisualizerControlCommand ((int)( GNACTIVEWINDOW ), "\n") ; 
                
            // End of function AUTO_FOCUS_ONPUSH
            
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
            
        }
        
        object PICTUREFREEZE_OnPush_58(Object __EventInfo__)
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                // Function:PICTUREFREEZE_OnPush Body
                __context__.SourceCodeLine = 2615;
                CYNAPWINDOWS . setVisualizerControlCommand ((int)( GNACTIVEWINDOW ), "\u000B") ; 
                
            // End of function PICTUREFREEZE_OnPush
            
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
            
        }
        
        object PRESET_RECALL_OnPush_59(Object __EventInfo__)
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                // Function:PRESET_RECALL_ONPUSH Body
                __context__.SourceCodeLine = 2627;
                CYNAPWINDOWS . setVisualizerControlCommand ((int)( GNACTIVEWINDOW ), "\t") ; 
                
            // End of function PRESET_RECALL_ONPUSH
            
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
            
        }
        
        /// <summary>
        /// Neither PRESET_SAVE nor PRESET_RECALL passes a preset number; the command string is a
        /// single fixed character.
        /// </summary>
        object PRESET_SAVE_OnPush_60(Object __EventInfo__)
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                // Function:PRESET_SAVE_ONPUSH Body
                __context__.SourceCodeLine = 2639;
                CYNAPWINDOWS . setVisualizerControlCommand ((int)( GNACTIVEWINDOW ), "\b") ; 
                
            // End of function PRESET_SAVE_ONPUSH
            
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
            
        }
        
        object CAPTURE_OnPush_61(Object __EventInfo__)
        { 
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                // Function:CAPTURE_OnPush_61 Body
                __context__.SourceCodeLine = 2651;
                CYNAPWINDOWS . setVisualizerControlCommand ((int)( GNACTIVEWINDOW ), "\u0014") ; 
                
            // End Of Function CAPTURE_OnPush_61
            
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this; 
        }
        
        /// <summary>
        /// Routes a full-page command by window type: type 3 goes to the browser setter, 9 to the
        /// PDF setter, and 10, 11 and 12 to the Office setter, each with its own character.
        /// </summary>
        private object FULLPAGE_OnPush_62(Object __EventInfo__)
        { 
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                // Function:FULLPAGE_OnPush_62 Body
                __context__.SourceCodeLine = 2666;
                // The same character does not mean the same command across setters. This handler
                // sends one character to the PDF setter and another to the Office setter, and
                // FULLWIDTH swaps the two, so each case must be edited with its own setter in
                // mind.
                switch ((int)( WIN[ GNACTIVEWINDOW ] . TYPE ))
                    {
                    
                    case 3 : 
                        __context__.SourceCodeLine = 2668;
                        CYNAPWINDOWS . setBrowserControlCommand ((int)( GNACTIVEWINDOW ), "\u0010") ; 
                        break ; 
                        
                    case 9 : 
                        __context__.SourceCodeLine = 2669;
                        CYNAPWINDOWS . setPDFControlCommand ((int)( GNACTIVEWINDOW ), "\f") ; 
                        break ; 
                        
                    case 10 : 
                        __context__.SourceCodeLine = 2670;
                        CYNAPWINDOWS . setOfficeControlCommand ((int)( GNACTIVEWINDOW ), "\u000B") ; 
                        break ; 
                        
                    case 11 : 
                        __context__.SourceCodeLine = 2671;
                        CYNAPWINDOWS . setOfficeControlCommand ((int)( GNACTIVEWINDOW ), "\u000B") ; 
                        break ; 
                        
                    case 12 : 
                        __context__.SourceCodeLine = 2672;
                        CYNAPWINDOWS . setOfficeControlCommand ((int)( GNACTIVEWINDOW ), "\u000B") ; 
                        break ; 
                        
                    
                    // Any type not listed falls here and sends nothing, so a press on such a
                    // window has no effect.
                    default : 
                        __context__.SourceCodeLine = 2673;
                        break ; 
                    }
                
            // End of function FULLPAGE_OnPush_62
            
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
            
        }
        
        /// <summary>
        /// Uses the same routing as FULLPAGE for types 3, 9, 10, 11 and 12, but with different
        /// characters. Other types fall to default and send nothing.
        /// </summary>
        object FULLWIDTH_OnPush_63(Object __EventInfo__)
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                // Function:FULLWIDTH_ONPUSH Body
                __context__.SourceCodeLine = 2690;
                switch ((int)( WIN[ GNACTIVEWINDOW ] . TYPE ))
                    {
                    
                    case 3 : 
                        __context__.SourceCodeLine = 2692;
                        CYNAPWINDOWS . setBrowserControlCommand ((int)( GNACTIVEWINDOW ), "\u000F") ; 
                        break ; 
                        
                    case 9 : 
                        __context__.SourceCodeLine = 2693;
                        CYNAPWINDOWS . setPDFControlCommand ((int)( GNACTIVEWINDOW ), "\u000B") ; 
                        break ; 
                        
                    case 10 : 
                        __context__.SourceCodeLine = 2694;
                        CYNAPWINDOWS . setOfficeControlCommand ((int)( GNACTIVEWINDOW ), "\f") ; 
                        break ; 
                        
                    case 11 : 
                        __context__.SourceCodeLine = 2695;
                        CYNAPWINDOWS . setOfficeControlCommand ((int)( GNACTIVEWINDOW ), "\f") ; 
                        break ; 
                        
                    case 12 : 
                        __context__.SourceCodeLine = 2696;
                        CYNAPWINDOWS . setOfficeControlCommand ((int)( GNACTIVEWINDOW ), "\f") ; 
                        break ; 
                        
                    
                    default : 
                        __context__.SourceCodeLine = 2697;
                        break ; 
                    }
                
            // End of function FULLWIDTH_ONPUSH
            
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
            
        }
        
        /// <summary>
        /// Handles only types 3 and 9. Types 10, 11 and 12, which FULLPAGE and FULLWIDTH serve,
        /// fall to default and receive nothing here.
        /// </summary>
        object FULLHEIGHT_OnPush_64(Object __EventInfo__)
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                // Function:FULLHEIGHT_ONPUSH Body
                __context__.SourceCodeLine = 2714;
                switch ((int)( WIN[ GNACTIVEWINDOW ] . TYPE ))
                    {
                    
                    case 3 : 
                        __context__.SourceCodeLine = 2716;
                        CYNAPWINDOWS . setBrowserControlCommand ((int)( GNACTIVEWINDOW ), "\u000E") ; 
                        break ; 
                        
                    case 9 : 
                        __context__.SourceCodeLine = 2717;
                        CYNAPWINDOWS . setPDFControlCommand ((int)( GNACTIVEWINDOW ), "\n") ; 
                        break ; 
                        
                    
                    default : 
                        __context__.SourceCodeLine = 2718;
                        break ; 
                    }
                
            // End of function FULLHEIGHT_ONPUSH
            
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
            
        }
        
        /// <summary>
        /// Sends the same character to the video setter for type 6 and to the audio setter for type
        /// 14. With no default case, every other type leaves the switch without sending.
        /// </summary>
        private object LOOP_OnPush_65(Object __EventInfo__)
        { 
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                // Function:LOOP_OnPush_65 Body
                __context__.SourceCodeLine = 2736;
                switch ((int)( WIN[ GNACTIVEWINDOW ] . TYPE ))
                    {
                    
                    case 6 : 
                        __context__.SourceCodeLine = 2738;
                        CYNAPWINDOWS . setVideoControlCommand ((int)( GNACTIVEWINDOW ), "\t") ; 
                        break ; 
                        
                    case 14 : 
                        __context__.SourceCodeLine = 2739;
                        CYNAPWINDOWS . setAudioControlCommand ((int)( GNACTIVEWINDOW ), "\t") ; 
                        break ; 
                        
                    
                    }
                
            // End of function LOOP_OnPush_65
            
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
            
        }
        
        /// <summary>
        /// Passes the current ADDBOOKMARKNAME and ADDBOOKMARKURL text to AddBookmark as strings,
        /// with no check on either value before the call.
        /// </summary>
        object BOOKMARK_ADD_OnPush_66(Object __EventInfo__)
        { 
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                // Function:BOOKMARK_ADD_OnPush_66 Body
                __context__.SourceCodeLine = 2755;
                __context__.SourceCodeLine = 2759;
                CYNAPWINDOWS . AddBookmark (Functions.ToString( ADDBOOKMARKNAME ) , Functions.ToString( ADDBOOKMARKURL ) ) ; 
                
            // End of function BOOKMARK_ADD_OnPush_66
            
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
            
        }
        
        /// <summary>
        /// Deletes the bookmark behind a pressed list button. GetLastModifiedArrayIndex gives which
        /// element of the input array fired, and GNBOOKMARKLIST turns that position into the
        /// bookmark index.
        /// </summary>
        object BOOKMARK_DELETE_OnPush_67(Object __EventInfo__)
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                ushort ILASTMODIFIEDINDEX = 0;
                
                ushort SELECTEDINDEX = 0;
                
                
                __context__.SourceCodeLine = 2776;
                // Example: if the element at index 3 fires and GNBOOKMARKLIST[3] holds 7,
                // SELECTEDINDEX becomes 7 and DeleteBookmark receives 7.
                ILASTMODIFIEDINDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __eventInfo__ ) ) ; 
                __context__.SourceCodeLine = 2777;
                SELECTEDINDEX = (ushort) ( GNBOOKMARKLIST[ ILASTMODIFIEDINDEX ] ) ; 
                __context__.SourceCodeLine = 2779;
                __context__.SourceCodeLine = 2784;
                // SELECTEDINDEX is narrowed from ushort to short here, while BOOKMARK_PRESSED
                // passes it as int. Under this cast, values above 32767 become negative.
                CYNAPWINDOWS . DeleteBookmark ((short)( SELECTEDINDEX )) ; 
                
            // End of function BOOKMARK_DELETE_OnPush
            
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
            
        }
        
        /// <summary>
        /// Opens a bookmark in the active window. It maps the pressed position through
        /// GNBOOKMARKLIST as BOOKMARK_DELETE does, calls BookmarksRefresh for that index, copies
        /// BookmarksURL into a local string and sends it as a browser extra command.
        /// </summary>
        private object BOOKMARK_PRESSED_OnPush_68(Object __EventInfo__)
        { 
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                ushort ILASTMODIFIEDINDEX = 0;
                
                ushort SELECTEDINDEX = 0;
                
                CrestronString BOOKMARKURL;
                // This local ASCII string has a capacity of 1024 and is created on each press, so
                // no URL carries over from an earlier press.
                BOOKMARKURL  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1024, this );
                
                    
                __context__.SourceCodeLine = 2802;
                ILASTMODIFIEDINDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __eventInfo__ ) ) ; 
                __context__.SourceCodeLine = 2803;
                // GNBOOKMARKLIST is shared with BOOKMARK_DELETE, so both handlers resolve the same
                // button position to the same bookmark index.
                SELECTEDINDEX = (ushort) ( GNBOOKMARKLIST[ ILASTMODIFIEDINDEX ] ) ; 
                __context__.SourceCodeLine = 2805;
                __context__.SourceCodeLine = 2810;
                // BookmarksURL is read only after BookmarksRefresh has run for SELECTEDINDEX, so
                // the copied URL reflects whatever state that call leaves in CYNAPWINDOWS.
                CYNAPWINDOWS . BookmarksRefresh ((int)( SELECTEDINDEX )) ; 
                __context__.SourceCodeLine = 2811;
                BOOKMARKURL  .UpdateValue ( CYNAPWINDOWS . BookmarksURL  ) ; 
                __context__.SourceCodeLine = 2813;
                __context__.SourceCodeLine = 2817;
                // No TYPE check is made, so the URL goes through the browser setter to the active
                // window, whatever its type.
                CYNAPWINDOWS . setBrowserControlExtraCommand ((int)( GNACTIVEWINDOW ), Functions.ToString ( BOOKMARKURL )) ; 
                
            // End of function BOOKMARK_PRESSED_OnPush_68
            
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
            
        }
        
        /// <summary>
        /// Startup sequence: waits until the module's initialization is complete, passes the ID
        /// input value to CYNAPWINDOWS.Init, and runs INIT only after Init has returned.
        /// </summary>
        public override object FunctionMain (  object __obj__ ) 
            { 
            try
            {
                SplusExecutionContext __context__ = SplusFunctionMainStartCode();
                __context__.SourceCodeLine = 2838;
                WaitForInitializationComplete ( ) ; 
                __context__.SourceCodeLine = 2839;
                // ID is read once here and cast to short. This method passes no later change of ID
                // on to CYNAPWINDOWS.
                CYNAPWINDOWS . Init ((short)( ID  .Value )) ; 
                __context__.SourceCodeLine = 2840;
                INIT (  __context__  ) ; 
                
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            // Returns the argument unchanged, unlike the event handlers, which return this.
            return __obj__;
            }
            
    }
}
