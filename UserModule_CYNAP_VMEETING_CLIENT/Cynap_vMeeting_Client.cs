/*
 * Connects a CynapBase vMeeting object to S+ signals. Meeting data held by that object is copied
 * into ten local slots and written to string, analog and digital outputs. Digital input pushes
 * become commands on the same object. LogosSimplSharpInitialize creates the object, and
 * LogosSplusInitialize builds the signal tables and push handlers. FunctionMain then calls Init
 * with the ID parameter, and INIT attaches eight event handlers. The session handler runs
 * PROCESSSESSIONDATA, which combines the mode flags with three call-counting countdowns, set by
 * other handlers and pushes, to decide whether DISPLAY_CALANDER is raised.
 */
using System;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
using Crestron.SimplSharp;
using Crestron.SimplSharpPro;
using Crestron.SimplSharpPro.DeviceSupport;
using Crestron.SimplSharp.CrestronIO;
using Crestron.SimplSharpPro.Diagnostics;
using Crestron.SimplSharpPro.UI;
using CynapBase;

namespace UserModule_CYNAP_VMEETING_CLIENT
{
    /// <summary>
    /// State shared between event handlers, push handlers and PROCESSSESSIONDATA lives in fields of
    /// this class. GNVM_ACTIVE combines the two mode flags. GNVMEETINGCOUNTDOWN,
    /// GNPRESENTATIONCOUNTDOWN and GNADHOCSTARTCOUNTDOWN count PROCESSSESSIONDATA calls, not
    /// seconds, before the calendar logic acts again.
    /// </summary>
    public class UserModuleClass_CYNAP_VMEETING_CLIENT : SplusObject
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this module in the program, and
        /// INIT's handler attachments are serialized across all of them.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// Digital input indices 0 to 6 pair in order with the push handlers SUBSCRIBE_OnPush_0 to
        /// VMEETING_HIDE_DEADLINE_OnPush_6 attached at the end of LogosSplusInitialize.
        /// </summary>
        const uint SUBSCRIBE__DigitalInput__ = 0;
        const uint UNSUBSCRIBE__DigitalInput__ = 1;
        const uint VMEETING_CHECKIN_START__DigitalInput__ = 2;
        const uint VMEETING_ADHOC_START__DigitalInput__ = 3;
        const uint VMEETING_EXTEND_SESSION__DigitalInput__ = 4;
        const uint VMEETINGRESENDPIN__DigitalInput__ = 5;
        const uint VMEETING_HIDE_DEADLINE__DigitalInput__ = 6;
        /// <summary>
        /// Analog inputs and string inputs share one index space, so the analog duration input
        /// takes 0 and the PIN string input takes 1.
        /// </summary>
        const uint VMEETING_ADHOC_TIME_IN__AnalogSerialInput__ = 0;
        const uint VMEETING_PIN__AnalogSerialInput__ = 1;
        /// <summary>
        /// Digital outputs 0 to 6 are single signals. The VMEETING_SHOW array follows them starting
        /// at 7.
        /// </summary>
        const uint DISPLAY_CALANDER__DigitalOutput__ = 0;
        const uint VMEETING_CHECKIN_WRONG_PIN__DigitalOutput__ = 1;
        const uint VMEETING_CHECKIN_APPROVED__DigitalOutput__ = 2;
        const uint VMEETING_ADHOC_WRONG_LENGTH__DigitalOutput__ = 3;
        const uint VMEETING_ADHOC_APPROVED__DigitalOutput__ = 4;
        const uint VMEETING_DISPLAYNOW__DigitalOutput__ = 5;
        const uint VMEETING_DISPLAYNEXT__DigitalOutput__ = 6;
        /// <summary>
        /// Analog and string outputs share one index space: the four "now" strings use 0 to 3, the
        /// three analog outputs use 4 to 6, and the next-meeting arrays start at 7.
        /// </summary>
        const uint VMEETING_NOW_ORGANIZER__AnalogSerialOutput__ = 0;
        const uint VMEETING_NOW_SUBJECT__AnalogSerialOutput__ = 1;
        const uint VMEETING_NOW_STARTTIME__AnalogSerialOutput__ = 2;
        const uint VMEETING_NOW_ENDTIME__AnalogSerialOutput__ = 3;
        /// <summary>
        /// Base index of a ten-element array, so VMEETING_SHOW occupies digital outputs 7 through
        /// 16.
        /// </summary>
        const uint VMEETING_SHOW__DigitalOutput__ = 7;
        const uint VMEETINGDEADLINE__AnalogSerialOutput__ = 4;
        const uint VMEETING_TIME_UNTIL_NEXT_MEETING__AnalogSerialOutput__ = 5;
        const uint VMEETING_TIME_UNTIL_END_MEETING__AnalogSerialOutput__ = 6;
        /// <summary>
        /// Each next-meeting string array reserves ten indices: organizer 7 to 16, subject 17 to
        /// 26, start 27 to 36 and end 37 to 46. A changed base must keep these ten-wide gaps or the
        /// arrays overlap.
        /// </summary>
        const uint VMEETING_NEXT_ORGANIZER__AnalogSerialOutput__ = 7;
        const uint VMEETING_NEXT_SUBJECT__AnalogSerialOutput__ = 17;
        const uint VMEETING_NEXT_STARTTIME__AnalogSerialOutput__ = 27;
        const uint VMEETING_NEXT_ENDTIME__AnalogSerialOutput__ = 37;
        /// <summary>
        /// Parameter index of ID, whose value FunctionMain passes to CYNAPVMEETING.Init.
        /// </summary>
        const uint ID__Parameter__ = 10;
        
        Crestron.Logos.SplusObjects.DigitalInput SUBSCRIBE;
        Crestron.Logos.SplusObjects.DigitalInput UNSUBSCRIBE;
        Crestron.Logos.SplusObjects.DigitalInput VMEETING_CHECKIN_START;
        Crestron.Logos.SplusObjects.DigitalInput VMEETING_ADHOC_START;
        Crestron.Logos.SplusObjects.DigitalInput VMEETING_EXTEND_SESSION;
        Crestron.Logos.SplusObjects.DigitalInput VMEETINGRESENDPIN;
        Crestron.Logos.SplusObjects.DigitalInput VMEETING_HIDE_DEADLINE;
        Crestron.Logos.SplusObjects.AnalogInput VMEETING_ADHOC_TIME_IN;
        Crestron.Logos.SplusObjects.StringInput VMEETING_PIN;
        Crestron.Logos.SplusObjects.DigitalOutput DISPLAY_CALANDER;
        Crestron.Logos.SplusObjects.DigitalOutput VMEETING_CHECKIN_WRONG_PIN;
        Crestron.Logos.SplusObjects.DigitalOutput VMEETING_CHECKIN_APPROVED;
        Crestron.Logos.SplusObjects.DigitalOutput VMEETING_ADHOC_WRONG_LENGTH;
        Crestron.Logos.SplusObjects.DigitalOutput VMEETING_ADHOC_APPROVED;
        Crestron.Logos.SplusObjects.DigitalOutput VMEETING_DISPLAYNOW;
        Crestron.Logos.SplusObjects.DigitalOutput VMEETING_DISPLAYNEXT;
        Crestron.Logos.SplusObjects.StringOutput VMEETING_NOW_ORGANIZER;
        Crestron.Logos.SplusObjects.StringOutput VMEETING_NOW_SUBJECT;
        Crestron.Logos.SplusObjects.StringOutput VMEETING_NOW_STARTTIME;
        Crestron.Logos.SplusObjects.StringOutput VMEETING_NOW_ENDTIME;
        /// <summary>
        /// Ten digital outputs addressed 1 to 10; PROCESSSESSIONDATA sets element LX-1 for meeting
        /// slot LX.
        /// </summary>
        InOutArray<DigitalOutput> VMEETING_SHOW;
        Crestron.Logos.SplusObjects.AnalogOutput VMEETINGDEADLINE;
        Crestron.Logos.SplusObjects.AnalogOutput VMEETING_TIME_UNTIL_NEXT_MEETING;
        Crestron.Logos.SplusObjects.AnalogOutput VMEETING_TIME_UNTIL_END_MEETING;
        InOutArray<StringOutput> VMEETING_NEXT_ORGANIZER;
        InOutArray<StringOutput> VMEETING_NEXT_SUBJECT;
        InOutArray<StringOutput> VMEETING_NEXT_STARTTIME;
        InOutArray<StringOutput> VMEETING_NEXT_ENDTIME;
        /// <summary>
        /// Meeting slots filled by PROCESSSESSIONDATA. Only indices 1 to 10 are used. Slot 1 drives
        /// the "now" outputs and slots 2 to 10 drive the "next" outputs. VMSTATE 99 marks a slot
        /// blanked because it lies past the meeting count.
        /// </summary>
        VMEETINGS [] VMEETINGDATA;
        /// <summary>
        /// Becomes 1 only while both GNVM_EXCHANGEMODE and GNVM_MEETINGMODE are non-zero. The two
        /// mode handlers set it, and PROCESSSESSIONDATA requires it before raising the calendar or
        /// filling next-meeting outputs.
        /// </summary>
        ushort GNVM_ACTIVE = 0;
        ushort GNVM_EXCHANGEMODE = 0;
        ushort GNVM_MEETINGMODE = 0;
        /// <summary>
        /// Last deadline value received from the vMeeting object, mirrored to the VMEETINGDEADLINE
        /// analog output.
        /// </summary>
        ushort GNVM_DEADLINE = 0;
        /// <summary>
        /// Meeting count for the current PROCESSSESSIONDATA pass. It can be raised from 0 to 1 by
        /// the ad hoc start rule in that method.
        /// </summary>
        ushort GNNUMBEROFVMEETINGS = 0;
        /// <summary>
        /// Timestamp taken at the start of each PROCESSSESSIONDATA pass. The minutes until the end
        /// of the slot 1 meeting are computed from it.
        /// </summary>
        uint VMEETINGCURRENTTIMESTAMP = 0;
        uint VMEETINGTIMEUNTILNEXT = 0;
        uint VMEETINGTIMEUNTILNEXTTEMP = 0;
        /// <summary>
        /// Set to 5 when a session starts and to 0 when a presentation ends. While it is non-zero,
        /// a same-day slot 1 meeting in state 0 or 2 decrements it instead of raising
        /// DISPLAY_CALANDER, so the calendar waits five such refreshes.
        /// </summary>
        ushort GNVMEETINGCOUNTDOWN = 0;
        /// <summary>
        /// Set to 5 by the presentation event. While it is non-zero, PROCESSSESSIONDATA decrements
        /// it and skips the scan for a meeting in state 3, so that scan cannot force the calendar
        /// off during those five calls.
        /// </summary>
        ushort GNPRESENTATIONCOUNTDOWN = 0;
        /// <summary>
        /// Set to 5 by the ad hoc start push and cleared by INIT. It is decremented only on
        /// refreshes with no meetings, and during those calls DISPLAY_CALANDER keeps its current
        /// value.
        /// </summary>
        ushort GNADHOCSTARTCOUNTDOWN = 0;
        /// <summary>
        /// While non-zero, PROCESSSESSIONDATA treats a meeting count of 0 as 1, counts an active
        /// meeting as present, and lowers this value by one per call.
        /// </summary>
        ushort GNADHOCMETTINGSTART = 0;
        CrestronString GVMNOWORGANIZER;
        CrestronString GVMNOWSUBJECT;
        CrestronString GVMNOWSESSIONID;
        uint GVMNOWSTARTTIME = 0;
        uint GVMNOWENDTIME = 0;
        ushort GVMNOWSTATE = 0;
        CrestronString [] GVMNEXTORGANIZER;
        CrestronString [] GVMNEXTSUBJECT;
        CrestronString [] GVMNEXTSESSIONID;
        uint [] GVMNEXTSTARTTIME;
        uint [] GVMNEXTENDTIME;
        ushort [] GVMNEXTSTATE;
        /// <summary>
        /// A non-zero value selects 12-hour AM/PM strings in CREATETIMESTRING. It stays 0, meaning
        /// 24-hour, until the time-format event copies gnTimeFormat.
        /// </summary>
        ushort GNTIMEFORMAT = 0;
        UShortParameter ID;
        /// <summary>
        /// Created in LogosSimplSharpInitialize, and every event handler compares its sender with
        /// this object. Its dateDay, dateHour and dateMinute fields are overwritten by each
        /// ConvertTimeStamp call, so callers read them immediately after converting.
        /// </summary>
        CynapBase.vMeeting CYNAPVMEETING;
        SplusNVRAM _SplusNVRAM;
        
         /// <summary>
         /// Handles the presentation event from the vMeeting object. It holds back the state-3
         /// active-meeting check for five refreshes and cancels any pending session-start delay.
         /// </summary>
         public void CYNAP_VMEETINGENDPRESENTATION_UPDATE(Object __sender__, EventArgs E)
        {
            vMeeting LVMEETING = (vMeeting)__sender__;
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 484;
                
                
                    __context__.SourceCodeLine = 488;
                    // Acts only when the event came from this module's own vMeeting object. Events
                    // from any other vMeeting instance fall into the empty else branch and change
                    // nothing.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LVMEETING == CYNAPVMEETING))  ) ) 
                        { 
                        __context__.SourceCodeLine = 490;
                        // The next five PROCESSSESSIONDATA calls skip the state-3 scan. Clearing
                        // GNVMEETINGCOUNTDOWN lets a qualifying same-day meeting raise the
                        // calendar on the next refresh instead of waiting out a session-start
                        // delay.
                        GNPRESENTATIONCOUNTDOWN = (ushort) ( 5 ) ; 
                        __context__.SourceCodeLine = 491;
                        GNVMEETINGCOUNTDOWN = (ushort) ( 0 ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 495;
                        } 
                    
                
            }
            finally { ObjectFinallyHandler(); }
        }
        
     /// <summary>
     /// Handles the session-start event. It signals approval, hides the calendar and delays its
     /// return for five qualifying refreshes.
     /// </summary>
     public void CYNAP_VMEETINGSTARTSESSION_UPDATE(Object __sender__, EventArgs E)
        {
            vMeeting LVMEETING = (vMeeting)__sender__;
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 514;
                
                
                    __context__.SourceCodeLine = 518;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LVMEETING == CYNAPVMEETING))  ) ) 
                        { 
                        __context__.SourceCodeLine = 520;
                        // S+ pulse times are in hundredths of a second, so the approved output
                        // stays high for 5 seconds.
                        Functions.Pulse ( 500, VMEETING_CHECKIN_APPROVED ) ; 
                        __context__.SourceCodeLine = 521;
                        // The calendar is hidden both on the output and on the vMeeting object, so
                        // the two stay in step.
                        DISPLAY_CALANDER  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 522;
                        CYNAPVMEETING . setvMeetingDisplayCalander ( (short)( 0 ) ) ; 
                        __context__.SourceCodeLine = 523;
                        // Keeps PROCESSSESSIONDATA from raising the calendar again until five
                        // refreshes with a same-day meeting in state 0 or 2 have passed.
                        GNVMEETINGCOUNTDOWN = (ushort) ( 5 ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 527;
                        } 
                    
                
            }
            finally { ObjectFinallyHandler(); }
        }
        
     /// <summary>
     /// Handles the session-data event. This is the only caller of PROCESSSESSIONDATA, so every
     /// output refresh and every countdown step happens here.
     /// </summary>
     public void CYNAP_VMEETINGSESSION_UPDATE(Object __sender__, EventArgs E)
        {
            vMeeting LVMEETING = (vMeeting)__sender__;
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 547;
                
                
                    __context__.SourceCodeLine = 551;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LVMEETING == CYNAPVMEETING))  ) ) 
                        { 
                        __context__.SourceCodeLine = 553;
                        PROCESSSESSIONDATA (  __context__  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 557;
                        } 
                    
                
            }
            finally { ObjectFinallyHandler(); }
        }
        
     /// <summary>
     /// Stores the object's time format for later CREATETIMESTRING calls. Time strings already on
     /// the outputs change only on the next session refresh.
     /// </summary>
     public void CYNAP_VMEETINGTIMEFORMAT_UPDATE(Object __sender__, EventArgs E)
        {
            vMeeting LVMEETING = (vMeeting)__sender__;
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 576;
                
                
                    __context__.SourceCodeLine = 580;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LVMEETING == CYNAPVMEETING))  ) ) 
                        { 
                        __context__.SourceCodeLine = 582;
                        GNTIMEFORMAT = (ushort) ( CYNAPVMEETING.gnTimeFormat ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 586;
                        } 
                    
                
            }
            finally { ObjectFinallyHandler(); }
        }
        
     /// <summary>
     /// Handles the meeting-mode event and recomputes GNVM_ACTIVE from the new meeting mode and the
     /// stored exchange mode.
     /// </summary>
     public void CYNAP_VMEETINGMODE_UPDATE(Object __sender__, EventArgs E)
        {
            vMeeting LVMEETING = (vMeeting)__sender__;
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 605;
                
                
                    __context__.SourceCodeLine = 609;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LVMEETING == CYNAPVMEETING))  ) ) 
                        { 
                        __context__.SourceCodeLine = 611;
                        GNVM_MEETINGMODE = (ushort) ( CYNAPVMEETING.gnVM_MeetingMode ) ; 
                        __context__.SourceCodeLine = 613;
                        // GNVM_EXCHANGEMODE still holds the last value from the exchange-mode
                        // handler, or 0 before that event arrives. Both events must therefore have
                        // reported non-zero before GNVM_ACTIVE becomes 1.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( GNVM_EXCHANGEMODE ) && Functions.TestForTrue ( GNVM_MEETINGMODE )))  ) ) 
                            { 
                            __context__.SourceCodeLine = 615;
                            GNVM_ACTIVE = (ushort) ( 1 ) ; 
                            } 
                        
                        else 
                            { 
                            // Leaving the active state hides the calendar at once, without waiting
                            // for the next session refresh.
                            __context__.SourceCodeLine = 619;
                            DISPLAY_CALANDER  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 620;
                            CYNAPVMEETING . setvMeetingDisplayCalander ( (short)( 0 ) ) ; 
                            __context__.SourceCodeLine = 621;
                            GNVM_ACTIVE = (ushort) ( 0 ) ; 
                            } 
                        
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 626;
                        } 
                    
                
            }
            finally { ObjectFinallyHandler(); }
        }
        
     /// <summary>
     /// Mirror of the meeting-mode handler with the roles of the two flags swapped. Either handler
     /// alone can clear GNVM_ACTIVE, but setting it needs both stored flags non-zero.
     /// </summary>
     public void CYNAP_VMEETINGEXCHANGEMODE_UPDATE(Object __sender__, EventArgs E)
        {
            vMeeting LVMEETING = (vMeeting)__sender__;
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 645;
                
                
                    __context__.SourceCodeLine = 649;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LVMEETING == CYNAPVMEETING))  ) ) 
                        { 
                        __context__.SourceCodeLine = 651;
                        GNVM_EXCHANGEMODE = (ushort) ( CYNAPVMEETING.gnVM_ExchangeMode ) ; 
                        __context__.SourceCodeLine = 653;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( GNVM_EXCHANGEMODE ) && Functions.TestForTrue ( GNVM_MEETINGMODE )))  ) ) 
                            { 
                            __context__.SourceCodeLine = 655;
                            GNVM_ACTIVE = (ushort) ( 1 ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 659;
                            DISPLAY_CALANDER  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 660;
                            CYNAPVMEETING . setvMeetingDisplayCalander ( (short)( 0 ) ) ; 
                            __context__.SourceCodeLine = 661;
                            GNVM_ACTIVE = (ushort) ( 0 ) ; 
                            } 
                        
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 666;
                        } 
                    
                
            }
            finally { ObjectFinallyHandler(); }
        }
        
     /// <summary>
     /// Handles the deadline event: the object's deadline value is stored and passed straight to
     /// the analog output.
     /// </summary>
     public void CYNAP_VMEETINGDEADLINE_UPDATE(Object __sender__, EventArgs E)
        {
            vMeeting LVMEETING = (vMeeting)__sender__;
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 685;
                
                
                    __context__.SourceCodeLine = 689;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LVMEETING == CYNAPVMEETING))  ) ) 
                        { 
                        __context__.SourceCodeLine = 691;
                        GNVM_DEADLINE = (ushort) ( CYNAPVMEETING.gnVM_Deadline ) ; 
                        __context__.SourceCodeLine = 692;
                        VMEETINGDEADLINE  .Value = (ushort) ( GNVM_DEADLINE ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 696;
                        } 
                    
                
            }
            finally { ObjectFinallyHandler(); }
        }
        
     /// <summary>
     /// Handles the time-until-next event by copying the object's value to an analog output.
     /// </summary>
     public void CYNAP_VMEETINGTIMEUNTILNEXT_UPDATE(Object __sender__, EventArgs E)
        {
            vMeeting LVMEETING = (vMeeting)__sender__;
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 715;
                
                
                    __context__.SourceCodeLine = 719;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LVMEETING == CYNAPVMEETING))  ) ) 
                        { 
                        __context__.SourceCodeLine = 721;
                        VMEETINGTIMEUNTILNEXT = (uint) ( CYNAPVMEETING.vMeetingTimeUntilNext ) ; 
                        __context__.SourceCodeLine = 722;
                        // The analog output is 16 bits wide, and the cast keeps only the low 16
                        // bits of the uint value.
                        VMEETING_TIME_UNTIL_NEXT_MEETING  .Value = (ushort) ( VMEETINGTIMEUNTILNEXT ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 726;
                        } 
                    
                
            }
            finally { ObjectFinallyHandler(); }
        }
        
        /// <summary>
        /// Builds a new ANSI string of up to 255 bytes from SUTF8, one 1-based byte position at a
        /// time. It folds two-byte sequences whose lead byte is above 0xC0 into a single byte and
        /// copies every other byte unchanged. Called for organizer and subject text before they
        /// reach the string outputs.
        /// </summary>
        CrestronString CONVERTFROMUTF8 ( SplusExecutionContext __context__, CrestronString SUTF8 ) 
    { 
        ushort LNLENGTH = 0;
        ushort LX = 0;
        ushort LBYTE = 0;
        
        CrestronString SRETURN;
         
        SRETURN  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 255, this );
        
        
        __context__.SourceCodeLine = 213;
        
        
            __context__.SourceCodeLine = 217;
            LNLENGTH = (ushort) ( Functions.Length( SUTF8 ) ) ; 
            __context__.SourceCodeLine = 218;
            ushort __FN_FOREND_VAL__1 = (ushort)LNLENGTH;
            ushort __FN_FORSTEP_VAL__1 = (ushort)1;
            // Runs over positions 1 to LNLENGTH. With an empty input, LNLENGTH is 0, the bound
            // test fails at once, and the result is empty.
            for ( LX  = 1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (LX  >= 1) && (LX  <= __FN_FOREND_VAL__1) ) : ( (LX  <= 1) && (LX  >= __FN_FOREND_VAL__1) ) ; LX  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 220;
                LBYTE = (ushort) ( Byte( SUTF8 , (int)( LX ) ) ) ; 
                __context__.SourceCodeLine = 221;
                // The test is strictly greater than 0xC0, so a 0xC0 byte is copied as it stands
                // and the byte after it is processed on its own.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LBYTE > 0xC0))  ) ) 
                    { 
                    __context__.SourceCodeLine = 223;
                    // Advancing LX here, together with the loop's own step, consumes the
                    // continuation byte so it is not copied a second time.
                    LX = (ushort) ( (LX + 1) ) ; 
                    __context__.SourceCodeLine = 224;
                    // Only the lead bytes 0xC2 and 0xC3 rewrite LBYTE from the following byte. Any
                    // other lead byte above 0xC0 is written itself, and its continuation byte is
                    // dropped.
                    switch ( LBYTE ) 
                    { 
                    case ( 0xC2 ) : 
                    
                        {
                        __context__.SourceCodeLine = 226;
                        // For lead byte 0xC2, the following byte is lowered by 0x40.
                        LBYTE = (ushort) ( (Byte( SUTF8 , (int)( LX ) ) - 0x40) ) ; 
                        __context__.SourceCodeLine = 226;
                        break ; 
                        }
                    
                    case ( 0xC3 ) : 
                    
                        {
                        __context__.SourceCodeLine = 227;
                        // For lead byte 0xC3, the following byte is raised by 0x40. For example,
                        // 0xC3 followed by 0xA4 gives 0xA4 + 0x40 = 0xE4, a single byte in the
                        // result.
                        LBYTE = (ushort) ( (Byte( SUTF8 , (int)( LX ) ) + 0x40) ) ; 
                        __context__.SourceCodeLine = 227;
                        break ; 
                        }
                    
                    } 
                    
                    __context__.SourceCodeLine = 229;
                    SRETURN  .UpdateValue ( SRETURN + Functions.Chr( (int) ( LBYTE ) )  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 233;
                    SRETURN  .UpdateValue ( SRETURN + Functions.Chr( (int) ( LBYTE ) )  ) ; 
                    } 
                
                __context__.SourceCodeLine = 218;
                } 
            
            __context__.SourceCodeLine = 237;
            return ( SRETURN ) ; 
        
    }
    
/// <summary>
/// Turns a Unix timestamp into "HH:MM" text. It calls ConvertTimeStamp on the shared vMeeting
/// object and reads back dateHour and dateMinute. That call also overwrites dateDay, so any caller
/// comparing days must read dateDay before calling this.
/// </summary>
CrestronString CREATETIMESTRING ( SplusExecutionContext __context__, uint LIUNIXTIME ) 
    { 
    ushort LNHOUR = 0;
    
    
    ushort LNMINUTE = 0;
    
    
    CrestronString SRETURN;
    // Twelve bytes hold the longest result, "hh:mm PM", which is eight characters.
    SRETURN  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 12, this );
    
    
    __context__.SourceCodeLine = 254;
    
    
        __context__.SourceCodeLine = 258;
        CYNAPVMEETING . ConvertTimeStamp ( (int)( LIUNIXTIME ) ) ; 
        __context__.SourceCodeLine = 259;
        LNHOUR = (ushort) ( CYNAPVMEETING.dateHour ) ; 
        __context__.SourceCodeLine = 260;
        LNMINUTE = (ushort) ( CYNAPVMEETING.dateMinute ) ; 
        __context__.SourceCodeLine = 262;
        // A non-zero GNTIMEFORMAT gives 12-hour text: hour 13 minute 5 becomes "01:05 PM", 12:30
        // stays "12:30 PM", and 0:15 becomes "12:15 AM". A zero GNTIMEFORMAT gives "13:05". The d2
        // format pads both fields to two digits.
        if ( Functions.TestForTrue  ( ( GNTIMEFORMAT)  ) ) 
            { 
            __context__.SourceCodeLine = 264;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LNHOUR >= 12))  ) ) 
                { 
                __context__.SourceCodeLine = 266;
                if ( LNHOUR > 12 )
                    LNHOUR = (ushort) ( (LNHOUR - 12) ) ; 
                __context__.SourceCodeLine = 267;
                MakeString ( SRETURN , "{0:d2}:{1:d2} PM", (short)LNHOUR, (short)LNMINUTE) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 269;
                if ( LNHOUR == 0 )
                    LNHOUR = (ushort) ( 12 ) ; 
                MakeString ( SRETURN , "{0:d2}:{1:d2} AM", (short)LNHOUR, (short)LNMINUTE) ; 
                } 
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 271;
            MakeString ( SRETURN , "{0:d2}:{1:d2}", (short)LNHOUR, (short)LNMINUTE) ; 
            } 
        
        __context__.SourceCodeLine = 273;
        return ( SRETURN ) ; 
    
}
    
/// <summary>
/// Attaches the eight vMeeting event handlers, then clears the ad hoc countdown. FunctionMain calls
/// it after CYNAPVMEETING.Init, so this module handles no events raised before that point.
/// </summary>
void INIT (  SplusExecutionContext __context__ ) 
    { 
    
    __context__.SourceCodeLine = 177;
    
    __context__.SourceCodeLine = 181;
    Trace( "Cynap vMeeting Client ver. {0:d}.{1:d}.{2:d}. Lorvirio GmbH.\x0D\x0A", (ushort)3, (ushort)0, (ushort)0) ; 
    __context__.SourceCodeLine = 183;
    // Each attachment is wrapped in the static lock and released in finally, so an exception
    // cannot leave the lock held for other instances.
    try{g_criticalSection.Enter();
    CYNAPVMEETING . EventvMeetingModeUpdate  += new EventHandler(CYNAP_VMEETINGMODE_UPDATE);}
    finally{g_criticalSection.Leave();}
    
    __context__.SourceCodeLine = 184;
    try{g_criticalSection.Enter();
    CYNAPVMEETING . EventvMeetingExchangeModeUpdate  += new EventHandler(CYNAP_VMEETINGEXCHANGEMODE_UPDATE);}
    finally{g_criticalSection.Leave();}
    
    __context__.SourceCodeLine = 185;
    try{g_criticalSection.Enter();
    CYNAPVMEETING . EventvMeetingDeadlineUpdate  += new EventHandler(CYNAP_VMEETINGDEADLINE_UPDATE);}
    finally{g_criticalSection.Leave();}
    
    __context__.SourceCodeLine = 186;
    try{g_criticalSection.Enter();
    CYNAPVMEETING . EventvMeetingtimeUntilNextUpdate  += new EventHandler(CYNAP_VMEETINGTIMEUNTILNEXT_UPDATE);}
    finally{g_criticalSection.Leave();}
    
    __context__.SourceCodeLine = 187;
    try{g_criticalSection.Enter();
    CYNAPVMEETING . EventvMeetingstartSessionUpdate  += new EventHandler(CYNAP_VMEETINGSTARTSESSION_UPDATE);}
    finally{g_criticalSection.Leave();}
    
    __context__.SourceCodeLine = 188;
    try{g_criticalSection.Enter();
    CYNAPVMEETING . EventvMeetingSessionUpdate  += new EventHandler(CYNAP_VMEETINGSESSION_UPDATE);}
    finally{g_criticalSection.Leave();}
    
    __context__.SourceCodeLine = 189;
    try{g_criticalSection.Enter();
    CYNAPVMEETING . EventvMeetingPresentationUpdate  += new EventHandler(CYNAP_VMEETINGENDPRESENTATION_UPDATE);}
    finally{g_criticalSection.Leave();}
    
    __context__.SourceCodeLine = 190;
    try{g_criticalSection.Enter();
    CYNAPVMEETING . EventvTimeFormatUpdate  += new EventHandler(CYNAP_VMEETINGTIMEFORMAT_UPDATE);}
    finally{g_criticalSection.Leave();}
    
    __context__.SourceCodeLine = 192;
    // Clears any ad hoc countdown, so the first refresh with no meetings sets DISPLAY_CALANDER
    // straight from GNVM_ACTIVE.
    GNADHOCSTARTCOUNTDOWN = (ushort) ( 0 ) ; 
    
    
    }
    
/// <summary>
/// Refreshes all ten meeting slots from the vMeeting object and then drives the outputs. A state-3
/// (active) meeting with GNVM_ACTIVE set hides the calendar and returns early. Otherwise slot 1
/// feeds the "now" outputs when it starts today, and slots 2 to 10 feed the "next" arrays. With no
/// meetings, everything is cleared and the calendar follows GNVM_ACTIVE once the ad hoc countdown
/// has expired. Each call advances at most one of the countdowns in each branch.
/// </summary>
void PROCESSSESSIONDATA (  SplusExecutionContext __context__ ) 
    { 
    ushort LX = 0;
    ushort LNDAY = 0;
    ushort LNTOMORROWDAY = 0;
    ushort LNACTIVEMEETINGAVAILABLE = 0;
    
    CrestronString LSTEMP;
    CrestronString LSTEMP1;
    // The two 16-byte temporary strings are allocated per call but are not read in this method.
    LSTEMP  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 16, this );
    LSTEMP1  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 16, this );
    
    
    __context__.SourceCodeLine = 292;
    
    
        __context__.SourceCodeLine = 296;
        // Today's day is read once here, before any later ConvertTimeStamp call, including those
        // inside CREATETIMESTRING, overwrites dateDay.
        VMEETINGCURRENTTIMESTAMP = (uint) ( CYNAPVMEETING.CurrentTimestamp() ) ; 
        __context__.SourceCodeLine = 297;
        CYNAPVMEETING . ConvertTimeStamp ( (int)( VMEETINGCURRENTTIMESTAMP ) ) ; 
        __context__.SourceCodeLine = 298;
        LNDAY = (ushort) ( CYNAPVMEETING.dateDay ) ; 
        __context__.SourceCodeLine = 300;
        GNNUMBEROFVMEETINGS = (ushort) ( CYNAPVMEETING.vmSessionDataCount ) ; 
        __context__.SourceCodeLine = 301;
        LNACTIVEMEETINGAVAILABLE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 303;
        ushort __FN_FOREND_VAL__1 = (ushort)10;
        ushort __FN_FORSTEP_VAL__1 = (ushort)1;
        // Slots 1 to 10 are rewritten on every pass. Slots up to the count are refreshed from the
        // object, and slots above it are blanked with VMSTATE 99, so meetings from an earlier,
        // longer list do not survive. For example, with a count of 3, slots 1 to 3 are filled and
        // slots 4 to 10 are blanked.
        for ( LX  = 1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (LX  >= 1) && (LX  <= __FN_FOREND_VAL__1) ) : ( (LX  <= 1) && (LX  >= __FN_FOREND_VAL__1) ) ; LX  += (ushort)__FN_FORSTEP_VAL__1) 
            { 
            __context__.SourceCodeLine = 305;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LX <= GNNUMBEROFVMEETINGS))  ) ) 
                { 
                __context__.SourceCodeLine = 307;
                // vMeetingRefresh(LX) loads meeting LX into the object's vMeeting* fields. They
                // must be copied immediately, because the next refresh overwrites them.
                CYNAPVMEETING . vMeetingRefresh ( (int)( LX ) ) ; 
                __context__.SourceCodeLine = 309;
                VMEETINGDATA[ LX] . VMORGANIZER  .UpdateValue ( CYNAPVMEETING . vMeetingOrganizer  ) ; 
                __context__.SourceCodeLine = 310;
                VMEETINGDATA[ LX] . VMSUBJECT  .UpdateValue ( CYNAPVMEETING . vMeetingSubject  ) ; 
                __context__.SourceCodeLine = 311;
                VMEETINGDATA[ LX] . VMSESSIONID  .UpdateValue ( CYNAPVMEETING . vMeetingSessionID  ) ; 
                __context__.SourceCodeLine = 312;
                VMEETINGDATA[ LX] . VMSTARTTIME = (uint) ( CYNAPVMEETING.vMeetingStartTime ) ; 
                __context__.SourceCodeLine = 313;
                VMEETINGDATA[ LX] . VMENDTIME = (uint) ( CYNAPVMEETING.vMeetingEndTime ) ; 
                __context__.SourceCodeLine = 314;
                VMEETINGDATA[ LX] . VMSTATE = (ushort) ( CYNAPVMEETING.vMeetingState ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 318;
                VMEETINGDATA[ LX] . VMORGANIZER  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 319;
                VMEETINGDATA[ LX] . VMSUBJECT  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 320;
                VMEETINGDATA[ LX] . VMSESSIONID  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 321;
                VMEETINGDATA[ LX] . VMSTARTTIME = (uint) ( 0 ) ; 
                __context__.SourceCodeLine = 322;
                VMEETINGDATA[ LX] . VMENDTIME = (uint) ( 0 ) ; 
                __context__.SourceCodeLine = 323;
                VMEETINGDATA[ LX] . VMSTATE = (ushort) ( 99 ) ; 
                } 
            
            __context__.SourceCodeLine = 303;
            } 
        
        __context__.SourceCodeLine = 327;
        // During an ad hoc start, an empty list is treated as one meeting. Slot 1, blank with
        // state 99, then goes down the display path instead of the empty-list branch.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt( GNADHOCMETTINGSTART > 0 ) ) && Functions.TestForTrue  ( Functions.BoolToInt( GNNUMBEROFVMEETINGS == 0 ) ) ))  ) ) 
            { 
            __context__.SourceCodeLine = 327;
            GNNUMBEROFVMEETINGS = (ushort) ( 1 ) ; 
            } 
        
        __context__.SourceCodeLine = 329;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (GNNUMBEROFVMEETINGS > 0))  ) ) 
            { 
            __context__.SourceCodeLine = 331;
            // While the presentation countdown runs, it is lowered by one and the state-3 scan is
            // skipped, so an active meeting cannot hide the calendar during those calls.
            if ( Functions.TestForTrue  ( ( GNPRESENTATIONCOUNTDOWN)  ) ) 
                { 
                __context__.SourceCodeLine = 333;
                GNPRESENTATIONCOUNTDOWN = (ushort) ( (GNPRESENTATIONCOUNTDOWN - 1) ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 337;
                ushort __FN_FOREND_VAL__2 = (ushort)10;
                ushort __FN_FORSTEP_VAL__2 = (ushort)1;
                for ( LX  = 1; (__FN_FORSTEP_VAL__2 > 0)  ? ( (LX  >= 1) && (LX  <= __FN_FOREND_VAL__2) ) : ( (LX  <= 1) && (LX  >= __FN_FOREND_VAL__2) ) ; LX  += (ushort)__FN_FORSTEP_VAL__2) 
                    { 
                    __context__.SourceCodeLine = 339;
                    // The first slot in state 3 marks an active meeting, and break stops the scan
                    // there. Slots past the count hold 99 and never match.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (VMEETINGDATA[ LX] . VMSTATE == 3 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 341;
                        LNACTIVEMEETINGAVAILABLE = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 342;
                        break ; 
                        } 
                    
                    __context__.SourceCodeLine = 337;
                    } 
                
                } 
            
            __context__.SourceCodeLine = 347;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (GNADHOCMETTINGSTART > 0))  ) ) 
                { 
                __context__.SourceCodeLine = 349;
                // Each refresh during an ad hoc start uses up one step and counts as having an
                // active meeting.
                GNADHOCMETTINGSTART = (ushort) ( (GNADHOCMETTINGSTART - 1) ) ; 
                __context__.SourceCodeLine = 350;
                LNACTIVEMEETINGAVAILABLE = (ushort) ( 1 ) ; 
                } 
            
            __context__.SourceCodeLine = 353;
            // When both the mode and an active meeting hold, the calendar is hidden and the method
            // returns. The now and next outputs then keep the values from the last full pass.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( GNVM_ACTIVE ) && Functions.TestForTrue ( LNACTIVEMEETINGAVAILABLE )))  ) ) 
                { 
                __context__.SourceCodeLine = 353;
                DISPLAY_CALANDER  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 353;
                CYNAPVMEETING . setvMeetingDisplayCalander ( (short)( 0 ) ) ; 
                __context__.SourceCodeLine = 353;
                return ; 
                } 
            
            __context__.SourceCodeLine = 356;
            // The "now" outputs depend only on slot 1 and are filled only when its start day
            // equals today's day taken above.
            CYNAPVMEETING . ConvertTimeStamp ( (int)( VMEETINGDATA[ 1 ] . VMSTARTTIME ) ) ; 
            __context__.SourceCodeLine = 357;
            LNTOMORROWDAY = (ushort) ( CYNAPVMEETING.dateDay ) ; 
            __context__.SourceCodeLine = 359;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LNTOMORROWDAY == LNDAY))  ) ) 
                { 
                __context__.SourceCodeLine = 361;
                // The calendar is offered only when GNVM_ACTIVE is set and slot 1's state is 0 or
                // 2. Even then it waits until GNVMEETINGCOUNTDOWN reaches 0, and while it counts
                // down DISPLAY_CALANDER keeps its current value. Any other state hides the
                // calendar.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( GNVM_ACTIVE ) && Functions.TestForTrue ( Functions.BoolToInt( Functions.TestForTrue ( Functions.BoolToInt( VMEETINGDATA[ 1 ] . VMSTATE == 0 ) ) || Functions.TestForTrue ( Functions.BoolToInt( VMEETINGDATA[ 1 ] . VMSTATE == 2 ) ) ) )))  ) ) 
                    { 
                    __context__.SourceCodeLine = 363;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (!( GNVMEETINGCOUNTDOWN == 0 )))  ) ) 
                        {
                        __context__.SourceCodeLine = 363;
                        GNVMEETINGCOUNTDOWN = (ushort) ( (GNVMEETINGCOUNTDOWN - 1) ) ; }
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 364;
                        DISPLAY_CALANDER  .Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 364;
                        CYNAPVMEETING . setvMeetingDisplayCalander ( (short)( 1 ) ) ; 
                        } 
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 366;
                    DISPLAY_CALANDER  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 366;
                    CYNAPVMEETING . setvMeetingDisplayCalander ( (short)( 0 ) ) ; 
                    } 
                
                __context__.SourceCodeLine = 368;
                // Names pass through CONVERTFROMUTF8 and times through CREATETIMESTRING. The
                // latter overwrites dateDay, which is why LNDAY was captured earlier.
                VMEETING_NOW_ORGANIZER  .UpdateValue ( CONVERTFROMUTF8 (  __context__ , VMEETINGDATA[ 1 ] . VMORGANIZER)  ) ; 
                __context__.SourceCodeLine = 369;
                VMEETING_NOW_SUBJECT  .UpdateValue ( CONVERTFROMUTF8 (  __context__ , VMEETINGDATA[ 1 ] . VMSUBJECT)  ) ; 
                __context__.SourceCodeLine = 370;
                VMEETING_NOW_STARTTIME  .UpdateValue ( CREATETIMESTRING (  __context__ , VMEETINGDATA[ 1 ] . VMSTARTTIME)  ) ; 
                __context__.SourceCodeLine = 371;
                VMEETING_NOW_ENDTIME  .UpdateValue ( CREATETIMESTRING (  __context__ , VMEETINGDATA[ 1 ] . VMENDTIME)  ) ; 
                __context__.SourceCodeLine = 372;
                // Minutes left to the end of the slot 1 meeting, using integer division: an end
                // 1500 seconds after the current timestamp gives 25.
                VMEETING_TIME_UNTIL_END_MEETING  .Value = (ushort) ( ((VMEETINGDATA[ 1 ] . VMENDTIME - VMEETINGCURRENTTIMESTAMP) / 60) ) ; 
                __context__.SourceCodeLine = 374;
                VMEETING_DISPLAYNOW  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 375;
                // DISPLAYNEXT is cleared here and set again by the loop below if any later slot
                // qualifies.
                VMEETING_DISPLAYNEXT  .Value = (ushort) ( 0 ) ; 
                } 
            
            else 
                { 
                // Slot 1 does not start today, so the "now" strings, the minutes and both display
                // flags are cleared. The calendar output is not touched in this branch.
                __context__.SourceCodeLine = 379;
                VMEETING_NOW_ORGANIZER  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 380;
                VMEETING_NOW_SUBJECT  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 381;
                VMEETING_NOW_STARTTIME  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 382;
                VMEETING_NOW_ENDTIME  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 383;
                VMEETING_TIME_UNTIL_END_MEETING  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 384;
                VMEETING_DISPLAYNOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 385;
                VMEETING_DISPLAYNEXT  .Value = (ushort) ( 0 ) ; 
                } 
            
            __context__.SourceCodeLine = 388;
            // Next-meeting outputs are refreshed only when the count is at least two. With a count
            // of exactly one, this pass leaves them as they were.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (GNNUMBEROFVMEETINGS > 1))  ) ) 
                { 
                __context__.SourceCodeLine = 390;
                ushort __FN_FOREND_VAL__3 = (ushort)10;
                ushort __FN_FORSTEP_VAL__3 = (ushort)1;
                // Slot LX is written to output element LX-1, so slots 2 to 10 fill elements 1 to
                // 9. Element 10 of each next array is not written by this method.
                for ( LX  = (ushort) ( 2 ); (__FN_FORSTEP_VAL__3 > 0)  ? ( (LX  >= 2) && (LX  <= __FN_FOREND_VAL__3) ) : ( (LX  <= 2) && (LX  >= __FN_FOREND_VAL__3) ) ; LX  += (ushort)__FN_FORSTEP_VAL__3) 
                    { 
                    __context__.SourceCodeLine = 392;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LX <= GNNUMBEROFVMEETINGS))  ) ) 
                        { 
                        __context__.SourceCodeLine = 394;
                        // Each slot's start day is compared with today's day. A meeting on another
                        // day is blanked even when its state would qualify.
                        CYNAPVMEETING . ConvertTimeStamp ( (int)( VMEETINGDATA[ LX] . VMSTARTTIME ) ) ; 
                        __context__.SourceCodeLine = 395;
                        LNTOMORROWDAY = (ushort) ( CYNAPVMEETING.dateDay ) ; 
                        __context__.SourceCodeLine = 397;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LNTOMORROWDAY == LNDAY))  ) ) 
                            { 
                            __context__.SourceCodeLine = 399;
                            // A same-day slot is shown only with GNVM_ACTIVE set and a state of 0
                            // or 2. Showing even one such slot raises VMEETING_DISPLAYNEXT.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( GNVM_ACTIVE ) && Functions.TestForTrue ( Functions.BoolToInt( Functions.TestForTrue ( Functions.BoolToInt( VMEETINGDATA[ LX] . VMSTATE == 0 ) ) || Functions.TestForTrue ( Functions.BoolToInt( VMEETINGDATA[ LX] . VMSTATE == 2 ) ) ) )))  ) ) 
                                { 
                                __context__.SourceCodeLine = 401;
                                VMEETING_NEXT_ORGANIZER [ (int)LX - (int)( 1 ) ] .UpdateValue( CONVERTFROMUTF8 (  __context__ , VMEETINGDATA[ LX] . VMORGANIZER)  ) ; 
                                __context__.SourceCodeLine = 402;
                                VMEETING_NEXT_SUBJECT [ (int)LX - (int)( 1 ) ] .UpdateValue( CONVERTFROMUTF8 (  __context__ , VMEETINGDATA[ LX] . VMSUBJECT)  ) ; 
                                __context__.SourceCodeLine = 403;
                                VMEETING_NEXT_STARTTIME [ (int)LX - (int)( 1 ) ] .UpdateValue( CREATETIMESTRING (  __context__ , VMEETINGDATA[ LX] . VMSTARTTIME)  ) ; 
                                __context__.SourceCodeLine = 404;
                                VMEETING_NEXT_ENDTIME [ (int)LX - (int)( 1 ) ] .UpdateValue( CREATETIMESTRING (  __context__ , VMEETINGDATA[ LX] . VMENDTIME)  ) ; 
                                __context__.SourceCodeLine = 405;
                                VMEETING_SHOW [ (int)LX - (int)( 1 ) ] .Value = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 407;
                                VMEETING_DISPLAYNEXT  .Value = (ushort) ( 1 ) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 411;
                                VMEETING_NEXT_ORGANIZER [ (int)LX - (int)( 1 ) ] .UpdateValue( ""  ) ; 
                                __context__.SourceCodeLine = 412;
                                VMEETING_NEXT_SUBJECT [ (int)LX - (int)( 1 ) ] .UpdateValue( ""  ) ; 
                                __context__.SourceCodeLine = 413;
                                VMEETING_NEXT_STARTTIME [ (int)LX - (int)( 1 ) ] .UpdateValue( ""  ) ; 
                                __context__.SourceCodeLine = 414;
                                VMEETING_NEXT_ENDTIME [ (int)LX - (int)( 1 ) ] .UpdateValue( ""  ) ; 
                                __context__.SourceCodeLine = 415;
                                VMEETING_SHOW [ (int)LX - (int)( 1 ) ] .Value = (ushort) ( 0 ) ; 
                                } 
                            
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 420;
                            VMEETING_NEXT_ORGANIZER [ (int)LX - (int)( 1 ) ] .UpdateValue( ""  ) ; 
                            __context__.SourceCodeLine = 421;
                            VMEETING_NEXT_SUBJECT [ (int)LX - (int)( 1 ) ] .UpdateValue( ""  ) ; 
                            __context__.SourceCodeLine = 422;
                            VMEETING_NEXT_STARTTIME [ (int)LX - (int)( 1 ) ] .UpdateValue( ""  ) ; 
                            __context__.SourceCodeLine = 423;
                            VMEETING_NEXT_ENDTIME [ (int)LX - (int)( 1 ) ] .UpdateValue( ""  ) ; 
                            __context__.SourceCodeLine = 424;
                            VMEETING_SHOW [ (int)LX - (int)( 1 ) ] .Value = (ushort) ( 0 ) ; 
                            } 
                        
                        } 
                    
                    else 
                        { 
                        // Slots past the meeting count are blanked and their show flags cleared.
                        __context__.SourceCodeLine = 429;
                        VMEETING_NEXT_ORGANIZER [ (int)LX - (int)( 1 ) ] .UpdateValue( ""  ) ; 
                        __context__.SourceCodeLine = 430;
                        VMEETING_NEXT_SUBJECT [ (int)LX - (int)( 1 ) ] .UpdateValue( ""  ) ; 
                        __context__.SourceCodeLine = 431;
                        VMEETING_NEXT_STARTTIME [ (int)LX - (int)( 1 ) ] .UpdateValue( ""  ) ; 
                        __context__.SourceCodeLine = 432;
                        VMEETING_NEXT_ENDTIME [ (int)LX - (int)( 1 ) ] .UpdateValue( ""  ) ; 
                        __context__.SourceCodeLine = 433;
                        VMEETING_SHOW [ (int)LX - (int)( 1 ) ] .Value = (ushort) ( 0 ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 390;
                    } 
                
                } 
            
            } 
        
        else 
            { 
            // Count is 0: every "now" and "next" output is cleared, with elements 1 to 9 of the
            // next arrays blanked by the loop below.
            __context__.SourceCodeLine = 441;
            VMEETING_NOW_ORGANIZER  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 442;
            VMEETING_NOW_SUBJECT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 443;
            VMEETING_NOW_STARTTIME  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 444;
            VMEETING_NOW_ENDTIME  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 445;
            VMEETING_TIME_UNTIL_END_MEETING  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 446;
            VMEETING_DISPLAYNOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 447;
            VMEETING_DISPLAYNEXT  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 449;
            ushort __FN_FOREND_VAL__4 = (ushort)10;
            ushort __FN_FORSTEP_VAL__4 = (ushort)1;
            for ( LX  = (ushort) ( 2 ); (__FN_FORSTEP_VAL__4 > 0)  ? ( (LX  >= 2) && (LX  <= __FN_FOREND_VAL__4) ) : ( (LX  <= 2) && (LX  >= __FN_FOREND_VAL__4) ) ; LX  += (ushort)__FN_FORSTEP_VAL__4) 
                { 
                __context__.SourceCodeLine = 451;
                VMEETING_NEXT_ORGANIZER [ (int)LX - (int)( 1 ) ] .UpdateValue( ""  ) ; 
                __context__.SourceCodeLine = 452;
                VMEETING_NEXT_SUBJECT [ (int)LX - (int)( 1 ) ] .UpdateValue( ""  ) ; 
                __context__.SourceCodeLine = 453;
                VMEETING_NEXT_STARTTIME [ (int)LX - (int)( 1 ) ] .UpdateValue( ""  ) ; 
                __context__.SourceCodeLine = 454;
                VMEETING_NEXT_ENDTIME [ (int)LX - (int)( 1 ) ] .UpdateValue( ""  ) ; 
                __context__.SourceCodeLine = 455;
                VMEETING_SHOW [ (int)LX - (int)( 1 ) ] .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 449;
                } 
            
            __context__.SourceCodeLine = 458;
            // While the ad hoc countdown runs, it is lowered by one and DISPLAY_CALANDER is left
            // unchanged. With 5 set by the ad hoc push, the fifth empty refresh brings it to 0 and
            // the sixth applies the rule below.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (!( GNADHOCSTARTCOUNTDOWN == 0 )))  ) ) 
                {
                __context__.SourceCodeLine = 458;
                GNADHOCSTARTCOUNTDOWN = (ushort) ( (GNADHOCSTARTCOUNTDOWN - 1) ) ; }
            
            else 
                { 
                __context__.SourceCodeLine = 461;
                // Once the countdown is 0, the calendar follows GNVM_ACTIVE directly on every
                // refresh with no meetings.
                if ( Functions.TestForTrue  ( ( GNVM_ACTIVE)  ) ) 
                    {
                    __context__.SourceCodeLine = 461;
                    DISPLAY_CALANDER  .Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 461;
                    CYNAPVMEETING . setvMeetingDisplayCalander ( (short)( 1 ) ) ; 
                    }
                
                else 
                    { 
                    __context__.SourceCodeLine = 462;
                    DISPLAY_CALANDER  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 462;
                    CYNAPVMEETING . setvMeetingDisplayCalander ( (short)( 0 ) ) ; 
                    } 
                
                } 
            
            } 
        
    }
        
/// <summary>
/// Push handler for SUBSCRIBE. Like every push handler here, any exception goes to
/// ObjectCatchHandler, and the handler returns this.
/// </summary>
object SUBSCRIBE_OnPush_0 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 735;
        CYNAPVMEETING . Subscribe ( ) ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
    }
    
/// <summary>
/// Push handler for UNSUBSCRIBE, the counterpart of the subscribe push.
/// </summary>
object UNSUBSCRIBE_OnPush_1 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 736;
        CYNAPVMEETING . Unsubscribe ( ) ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
    }
    
/// <summary>
/// Check-in push. It sends the PIN string, whose input holds up to 4 characters, together with slot
/// 1's session ID. The check-in therefore targets whatever PROCESSSESSIONDATA last stored in slot
/// 1, and the ID is empty if that slot was blanked.
/// </summary>
object VMEETING_CHECKIN_START_OnPush_2 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 749;
        CYNAPVMEETING . setVMCheckinCommand ( VMEETING_PIN  .ToString() , VMEETINGDATA[ 1 ] .VMSESSIONID .ToString()) ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
    }
    
/// <summary>
/// Ad hoc start push. The countdown is set before the command is sent, so the next five empty-list
/// refreshes leave DISPLAY_CALANDER as it is.
/// </summary>
object VMEETING_ADHOC_START_OnPush_3 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 763;
        GNADHOCSTARTCOUNTDOWN = (ushort) ( 5 ) ; 
        __context__.SourceCodeLine = 764;
        CYNAPVMEETING . setVMAdHocStartCommand ( VMEETING_ADHOC_TIME_IN  .IntValue ) ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
    }
    
/// <summary>
/// Extend push. It reads the same analog input as the ad hoc start, so one value serves as both the
/// ad hoc length and the extension.
/// </summary>
object VMEETING_EXTEND_SESSION_OnPush_4 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 777;
        CYNAPVMEETING . setVMExtendMeetingCommand ( VMEETING_ADHOC_TIME_IN  .IntValue ) ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
    }
    
/// <summary>
/// Resend-PIN push. Like check-in, it targets the session ID currently held in slot 1.
/// </summary>
object VMEETINGRESENDPIN_OnPush_5 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 789;
        CYNAPVMEETING . sendResendPINCommand ( VMEETINGDATA[ 1 ] .VMSESSIONID .ToString()) ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
    }
    
/// <summary>
/// Push handler for the hide-deadline input. It sends the object's time-left command without
/// arguments.
/// </summary>
object VMEETING_HIDE_DEADLINE_OnPush_6 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 802;
        CYNAPVMEETING . setVMTimeLeftCommand ( ) ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
    }
    
/// <summary>
/// Start-up order: wait for S+ initialization so the ID parameter is valid, initialize the vMeeting
/// object with it, then attach the event handlers in INIT.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        __context__.SourceCodeLine = 822;
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 823;
        CYNAPVMEETING . Init ( (short)( ID  .Value ) ) ; 
        __context__.SourceCodeLine = 824;
        INIT (  __context__  ) ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( ); }
    return __obj__;
    
    }
    
/// <summary>
/// Wraps CEvent so that Reset, Set and Wait return 1 or 0 instead of bool, matching S+ integer
/// results.
/// </summary>
public class __CEvent__ : CEvent
{
    public __CEvent__() {}
    public new void Close() { base.Close(); }

    public new int Reset() { return base.Reset() ? 1 : 0; }

    public new int Set() { return base.Set() ? 1 : 0; }

    public new int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0;}
}
/// <summary>
/// Wraps CMutex so that WaitForMutex returns 1 or 0 instead of bool.
/// </summary>
public class __CMutex__ : CMutex
{
    public __CMutex__() {}
    public new void Close() { base.Close(); }
    
    public new int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
    
    public new void ReleaseMutex() { base.ReleaseMutex(); }
}


/// <summary>
/// Allocates the arrays and signals, registers each signal under the index constants declared at
/// the top, and binds the push handlers. The GVM* arrays get 11 elements so that 1-based indices 1
/// to 10 fit.
/// </summary>
public override void LogosSplusInitialize()
{
    _SplusNVRAM = new SplusNVRAM( this );
    
    GVMNEXTSTATE  = new ushort[ 11 ];
    GVMNEXTSTARTTIME  = new uint[ 11 ];
    GVMNEXTENDTIME  = new uint[ 11 ];
    GVMNOWORGANIZER  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 128, this );
    GVMNOWSUBJECT  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 128, this );
    GVMNOWSESSIONID  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 128, this );
    GVMNEXTORGANIZER  = new CrestronString[ 11 ];
    for( uint i = 0; i < 11; i++ )
        GVMNEXTORGANIZER [i] = new CrestronString( CrestronStringEncoding.eEncodingANSI, 128, this );
    GVMNEXTSUBJECT  = new CrestronString[ 11 ];
    for( uint i = 0; i < 11; i++ )
        GVMNEXTSUBJECT [i] = new CrestronString( CrestronStringEncoding.eEncodingANSI, 128, this );
    GVMNEXTSESSIONID  = new CrestronString[ 11 ];
    for( uint i = 0; i < 11; i++ )
        GVMNEXTSESSIONID [i] = new CrestronString( CrestronStringEncoding.eEncodingANSI, 128, this );
    // Thirteen slot structures are created, each with its own string members, although only
    // indices 1 to 10 are used.
    VMEETINGDATA  = new VMEETINGS[ 13 ];
    for( uint i = 0; i < 13; i++ )
    {
        VMEETINGDATA [i] = new VMEETINGS( this, true );
        VMEETINGDATA [i].PopulateCustomAttributeList( false );
    }
    
    
    SUBSCRIBE = new Crestron.Logos.SplusObjects.DigitalInput( SUBSCRIBE__DigitalInput__, this );
    m_DigitalInputList.Add( SUBSCRIBE__DigitalInput__, SUBSCRIBE );
    
    UNSUBSCRIBE = new Crestron.Logos.SplusObjects.DigitalInput( UNSUBSCRIBE__DigitalInput__, this );
    m_DigitalInputList.Add( UNSUBSCRIBE__DigitalInput__, UNSUBSCRIBE );
    
    VMEETING_CHECKIN_START = new Crestron.Logos.SplusObjects.DigitalInput( VMEETING_CHECKIN_START__DigitalInput__, this );
    m_DigitalInputList.Add( VMEETING_CHECKIN_START__DigitalInput__, VMEETING_CHECKIN_START );
    
    VMEETING_ADHOC_START = new Crestron.Logos.SplusObjects.DigitalInput( VMEETING_ADHOC_START__DigitalInput__, this );
    m_DigitalInputList.Add( VMEETING_ADHOC_START__DigitalInput__, VMEETING_ADHOC_START );
    
    VMEETING_EXTEND_SESSION = new Crestron.Logos.SplusObjects.DigitalInput( VMEETING_EXTEND_SESSION__DigitalInput__, this );
    m_DigitalInputList.Add( VMEETING_EXTEND_SESSION__DigitalInput__, VMEETING_EXTEND_SESSION );
    
    VMEETINGRESENDPIN = new Crestron.Logos.SplusObjects.DigitalInput( VMEETINGRESENDPIN__DigitalInput__, this );
    m_DigitalInputList.Add( VMEETINGRESENDPIN__DigitalInput__, VMEETINGRESENDPIN );
    
    VMEETING_HIDE_DEADLINE = new Crestron.Logos.SplusObjects.DigitalInput( VMEETING_HIDE_DEADLINE__DigitalInput__, this );
    m_DigitalInputList.Add( VMEETING_HIDE_DEADLINE__DigitalInput__, VMEETING_HIDE_DEADLINE );
    
    DISPLAY_CALANDER = new Crestron.Logos.SplusObjects.DigitalOutput( DISPLAY_CALANDER__DigitalOutput__, this );
    m_DigitalOutputList.Add( DISPLAY_CALANDER__DigitalOutput__, DISPLAY_CALANDER );
    
    VMEETING_CHECKIN_WRONG_PIN = new Crestron.Logos.SplusObjects.DigitalOutput( VMEETING_CHECKIN_WRONG_PIN__DigitalOutput__, this );
    m_DigitalOutputList.Add( VMEETING_CHECKIN_WRONG_PIN__DigitalOutput__, VMEETING_CHECKIN_WRONG_PIN );
    
    VMEETING_CHECKIN_APPROVED = new Crestron.Logos.SplusObjects.DigitalOutput( VMEETING_CHECKIN_APPROVED__DigitalOutput__, this );
    m_DigitalOutputList.Add( VMEETING_CHECKIN_APPROVED__DigitalOutput__, VMEETING_CHECKIN_APPROVED );
    
    VMEETING_ADHOC_WRONG_LENGTH = new Crestron.Logos.SplusObjects.DigitalOutput( VMEETING_ADHOC_WRONG_LENGTH__DigitalOutput__, this );
    m_DigitalOutputList.Add( VMEETING_ADHOC_WRONG_LENGTH__DigitalOutput__, VMEETING_ADHOC_WRONG_LENGTH );
    
    VMEETING_ADHOC_APPROVED = new Crestron.Logos.SplusObjects.DigitalOutput( VMEETING_ADHOC_APPROVED__DigitalOutput__, this );
    m_DigitalOutputList.Add( VMEETING_ADHOC_APPROVED__DigitalOutput__, VMEETING_ADHOC_APPROVED );
    
    VMEETING_DISPLAYNOW = new Crestron.Logos.SplusObjects.DigitalOutput( VMEETING_DISPLAYNOW__DigitalOutput__, this );
    m_DigitalOutputList.Add( VMEETING_DISPLAYNOW__DigitalOutput__, VMEETING_DISPLAYNOW );
    
    VMEETING_DISPLAYNEXT = new Crestron.Logos.SplusObjects.DigitalOutput( VMEETING_DISPLAYNEXT__DigitalOutput__, this );
    m_DigitalOutputList.Add( VMEETING_DISPLAYNEXT__DigitalOutput__, VMEETING_DISPLAYNEXT );
    
    // InOutArray is addressed from 1: element i+1 is registered at the base index plus i, so
    // element 1 is digital output 7.
    VMEETING_SHOW = new InOutArray<DigitalOutput>( 10, this );
    for( uint i = 0; i < 10; i++ )
    {
        VMEETING_SHOW[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( VMEETING_SHOW__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( VMEETING_SHOW__DigitalOutput__ + i, VMEETING_SHOW[i+1] );
    }
    
    VMEETING_ADHOC_TIME_IN = new Crestron.Logos.SplusObjects.AnalogInput( VMEETING_ADHOC_TIME_IN__AnalogSerialInput__, this );
    m_AnalogInputList.Add( VMEETING_ADHOC_TIME_IN__AnalogSerialInput__, VMEETING_ADHOC_TIME_IN );
    
    VMEETINGDEADLINE = new Crestron.Logos.SplusObjects.AnalogOutput( VMEETINGDEADLINE__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( VMEETINGDEADLINE__AnalogSerialOutput__, VMEETINGDEADLINE );
    
    VMEETING_TIME_UNTIL_NEXT_MEETING = new Crestron.Logos.SplusObjects.AnalogOutput( VMEETING_TIME_UNTIL_NEXT_MEETING__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( VMEETING_TIME_UNTIL_NEXT_MEETING__AnalogSerialOutput__, VMEETING_TIME_UNTIL_NEXT_MEETING );
    
    VMEETING_TIME_UNTIL_END_MEETING = new Crestron.Logos.SplusObjects.AnalogOutput( VMEETING_TIME_UNTIL_END_MEETING__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( VMEETING_TIME_UNTIL_END_MEETING__AnalogSerialOutput__, VMEETING_TIME_UNTIL_END_MEETING );
    
    // The PIN string input is sized to 4 characters, which bounds what check-in sends.
    VMEETING_PIN = new Crestron.Logos.SplusObjects.StringInput( VMEETING_PIN__AnalogSerialInput__, 4, this );
    m_StringInputList.Add( VMEETING_PIN__AnalogSerialInput__, VMEETING_PIN );
    
    VMEETING_NOW_ORGANIZER = new Crestron.Logos.SplusObjects.StringOutput( VMEETING_NOW_ORGANIZER__AnalogSerialOutput__, this );
    m_StringOutputList.Add( VMEETING_NOW_ORGANIZER__AnalogSerialOutput__, VMEETING_NOW_ORGANIZER );
    
    VMEETING_NOW_SUBJECT = new Crestron.Logos.SplusObjects.StringOutput( VMEETING_NOW_SUBJECT__AnalogSerialOutput__, this );
    m_StringOutputList.Add( VMEETING_NOW_SUBJECT__AnalogSerialOutput__, VMEETING_NOW_SUBJECT );
    
    VMEETING_NOW_STARTTIME = new Crestron.Logos.SplusObjects.StringOutput( VMEETING_NOW_STARTTIME__AnalogSerialOutput__, this );
    m_StringOutputList.Add( VMEETING_NOW_STARTTIME__AnalogSerialOutput__, VMEETING_NOW_STARTTIME );
    
    VMEETING_NOW_ENDTIME = new Crestron.Logos.SplusObjects.StringOutput( VMEETING_NOW_ENDTIME__AnalogSerialOutput__, this );
    m_StringOutputList.Add( VMEETING_NOW_ENDTIME__AnalogSerialOutput__, VMEETING_NOW_ENDTIME );
    
    // Same 1-based pattern for the next arrays: organizer element 1 is string output 7 and element
    // 10 is string output 16.
    VMEETING_NEXT_ORGANIZER = new InOutArray<StringOutput>( 10, this );
    for( uint i = 0; i < 10; i++ )
    {
        VMEETING_NEXT_ORGANIZER[i+1] = new Crestron.Logos.SplusObjects.StringOutput( VMEETING_NEXT_ORGANIZER__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( VMEETING_NEXT_ORGANIZER__AnalogSerialOutput__ + i, VMEETING_NEXT_ORGANIZER[i+1] );
    }
    
    VMEETING_NEXT_SUBJECT = new InOutArray<StringOutput>( 10, this );
    for( uint i = 0; i < 10; i++ )
    {
        VMEETING_NEXT_SUBJECT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( VMEETING_NEXT_SUBJECT__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( VMEETING_NEXT_SUBJECT__AnalogSerialOutput__ + i, VMEETING_NEXT_SUBJECT[i+1] );
    }
    
    VMEETING_NEXT_STARTTIME = new InOutArray<StringOutput>( 10, this );
    for( uint i = 0; i < 10; i++ )
    {
        VMEETING_NEXT_STARTTIME[i+1] = new Crestron.Logos.SplusObjects.StringOutput( VMEETING_NEXT_STARTTIME__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( VMEETING_NEXT_STARTTIME__AnalogSerialOutput__ + i, VMEETING_NEXT_STARTTIME[i+1] );
    }
    
    VMEETING_NEXT_ENDTIME = new InOutArray<StringOutput>( 10, this );
    for( uint i = 0; i < 10; i++ )
    {
        VMEETING_NEXT_ENDTIME[i+1] = new Crestron.Logos.SplusObjects.StringOutput( VMEETING_NEXT_ENDTIME__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( VMEETING_NEXT_ENDTIME__AnalogSerialOutput__ + i, VMEETING_NEXT_ENDTIME[i+1] );
    }
    
    ID = new Crestron.Logos.SplusObjects.UShortParameter( ID__Parameter__, this );
    m_ParameterList.Add( ID__Parameter__, ID );
    
    
    // Each digital input gets one push handler. Release edges are not handled.
    SUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SUBSCRIBE_OnPush_0, false ) );
    UNSUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( UNSUBSCRIBE_OnPush_1, false ) );
    VMEETING_CHECKIN_START.OnDigitalPush.Add( new InputChangeHandlerWrapper( VMEETING_CHECKIN_START_OnPush_2, false ) );
    VMEETING_ADHOC_START.OnDigitalPush.Add( new InputChangeHandlerWrapper( VMEETING_ADHOC_START_OnPush_3, false ) );
    VMEETING_EXTEND_SESSION.OnDigitalPush.Add( new InputChangeHandlerWrapper( VMEETING_EXTEND_SESSION_OnPush_4, false ) );
    VMEETINGRESENDPIN.OnDigitalPush.Add( new InputChangeHandlerWrapper( VMEETINGRESENDPIN_OnPush_5, false ) );
    VMEETING_HIDE_DEADLINE.OnDigitalPush.Add( new InputChangeHandlerWrapper( VMEETING_HIDE_DEADLINE_OnPush_6, false ) );
    
    // The NVRAM structure declares no fields, so nothing in this module is kept across restarts.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

/// <summary>
/// Creates the vMeeting object, which must exist before FunctionMain calls Init on it and INIT
/// attaches handlers to it.
/// </summary>
public override void LogosSimplSharpInitialize()
{
    CYNAPVMEETING  = new CynapBase.vMeeting();
    
    
}

/// <summary>
/// Passes the instance name, reference ID and string encoding straight to SplusObject.
/// </summary>
public UserModuleClass_CYNAP_VMEETING_CLIENT ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}




/// <summary>
/// Returns 1 for a null reference and 0 otherwise, matching S+ integer truth values.
/// </summary>
public int  IsNull ( object obj )
{
    return ( obj == null ) ? 1 : 0 ;
}

/// <summary>
/// Empty structure used as this module's NVRAM, with no persisted members.
/// </summary>
[SplusStructAttribute(-1, true, false)]
public class SplusNVRAM : SplusStructureBase
{

    public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
    
    
}

}
}
