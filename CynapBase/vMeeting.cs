/*
 * Tracks meeting-booking state for one device and exchanges binary frames with it through a
 * publisher and listener pair. Init stores vMeetingPublisher in the static subvMeeting table.
 * Subscribe attaches the listener to the matching publisher in ProgramMain.mainvMeeting and then
 * raises six status queries. ReceiveDataHandler routes each incoming frame by its leading bytes to
 * a Process method, which copies one or two bytes into public fields and raises the matching
 * event. The session list arrives as JSON: vMeetingJSON parses it, keeps only sessions that start
 * today, and vMeetingRefresh copies one of them into the vMeeting fields. The set and send methods
 * build length-prefixed command frames and raise them on the same publisher.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Crestron.SimplSharp;                          	// For Basic SIMPL# Classes
using Newtonsoft.Json;

namespace CynapBase
{

    public class vMeeting
    {
        //receive
        const string GET_VM_EXCHANGE_MODE = "\x08\xCC\xCD\x00";
        const string GET_VM_MEETING_MODE = "\x08\xCC\xD7\x00";
        const string GET_VM_DEADLINE = "\x08\xCC\xD8\x00";
        const string GET_VM_SESSION_DATA = "\x08\xCC\xC9\x00";
        const string GET_VM_SESSION_TIMELEFT = "\x08\xCC\xCC\x00";
        const string GET_TIMEFORMAT = "\x08\xCB\x1E\x00";

        //send
        const string SET_VM_RESEND_PIN = "\x09\xCC\xCA";
        /// <summary>
        /// Also used in ReceiveDataHandler: this prefix followed by '\x00' marks a start-session
        /// reply.
        /// </summary>
        const string SET_VM_START_SESSION = "\x09\xCC\xCB";
        const string SET_VM_EXTEND_SESSION = "\x09\xCC\xD5";
        const string SET_VM_TIME_LEFT_OSD = "\x09\xCC\xD8\x01\x01";

        public Publisher vMeetingPublisher = new Publisher();
        public Publisher _publisher;
        Listener _listener = new Listener();

        short gnNumber;
        short gnSubscribingStatus;

        /// <summary>
        /// Holds byte 4 of the time-format reply, copied as is.
        /// </summary>
        public short gnTimeFormat;

        public event EventHandler EventvMeetingModeUpdate;
        public event EventHandler EventvMeetingExchangeModeUpdate;
        public event EventHandler EventvMeetingDeadlineUpdate;
        public event EventHandler EventvMeetingtimeUntilNextUpdate;
        public event EventHandler EventvMeetingstartSessionUpdate;
        public event EventHandler EventvMeetingSessionUpdate;
        public event EventHandler EventvTimeFormatUpdate;
        public event EventHandler EventvMeetingPresentationUpdate;

        public static Dictionary<int, Publisher> subvMeeting =
            new Dictionary<int, Publisher>();

        public short gnVM_Active;
        public short gnVM_ExchangeMode;
        public short gnVM_MeetingMode;
        public short gnVM_Deadline;
        public short gnNumberOfvMeetings;


        public int vMeetingCurrentTimestamp;
        public int vMeetingTimeUntilNext;
        public int vMeetingTimeUntilNextTemp;
        public short gnvMeetingcountdown;
        public short gnPresentationCountdown;
        public short gnAdHocMettingStart;

        public string gvmNOWOrganizer;
        public string gvmNOWSubject;
        public string gvmNOWSessionID;
        public int gvmNOWStartTime;
        public int gvmNOWEndTime;
        public short gvmNOWState;


        public string[] gvmNEXTOrganizer;
        public string[] gvmNEXTSubject;
        public string[] gvmNEXTSessionID;
        public int[] gvmNEXTStartTime;
        public int[] gvmNEXTEndTime;
        public short[] gvmNEXTState;

        public string vMeetingOrganizer;
        public string vMeetingSubject;
        public string vMeetingSessionID;
        public ushort vMeetingPrivate;
        public int vMeetingStartTime;
        public int vMeetingEndTime;
        public ushort vMeetingPIN;
        public ushort vMeetingState;
        public ushort vmSessionDataCount;

        /// <summary>
        /// Replaced as a whole on each vMeetingJSON call; vMeetingRefresh reads it with a 1-based
        /// index.
        /// </summary>
        List<vMeetingSessionData> vmSessionData = new List<vMeetingSessionData>();

        /// <summary>
        /// Shape of the organizer object in the session JSON; vMeetingJSON turns the string form
        /// "[]" into this shape with empty fields before deserializing.
        /// </summary>
        private class vmOrganizer
        {
            [JsonProperty("email")]
            public string Email { get; set; }

            [JsonProperty("name")]
            public string Name { get; set; }
        }

        private class vMeetingSessionData
        {
            [JsonProperty("organizer")]
            public vmOrganizer vmOrganizerData { get; set; }

            [JsonProperty("private")]
            public bool Private { get; set; }

            [JsonProperty("id")]
            public string SessionID { get; set; }

            [JsonProperty("subject")]
            public string Subject { get; set; }

            [JsonProperty("end")]
            public int EndTime { get; set; }

            [JsonProperty("start")]
            public int StartTime { get; set; }

            [JsonProperty("pin")]
            public int Pin { get; set; }

            [JsonProperty("state")]
            public ushort State { get; set; }
        }

        // parsing time stamps
        public short dateYear;
        public short dateMonth;
        public short dateDay;
        public short dateHour;
        public short dateMinute;
        public short dateSecond;

        public void Init(short nNumber)
        {
            gnNumber = nNumber;

            subvMeeting.Add(gnNumber, vMeetingPublisher);
        }

        /// <summary>
        /// Init must run first, because the lookup uses gnNumber.
        /// </summary>
        public void Subscribe()
        {
            if (gnSubscribingStatus == 0)
            {
                try
                {
                    _publisher = ProgramMain.mainvMeeting[gnNumber];
                    _listener.Subscribe(_publisher);
                    _listener.Response += new EventHandler<RaiseArgs>(ReceiveDataHandler);
                    // Queries go out only after the handler is attached; the numbers are tags
                    // passed to RaiseEvent as is (1, 1, 1, 2, 2, 3).
                    vMeetingPublisher.RaiseEvent(GET_VM_DEADLINE, 1);
                    vMeetingPublisher.RaiseEvent(GET_VM_SESSION_DATA, 1);
                    vMeetingPublisher.RaiseEvent(GET_VM_SESSION_TIMELEFT, 1);
                    vMeetingPublisher.RaiseEvent(GET_VM_MEETING_MODE, 2);
                    vMeetingPublisher.RaiseEvent(GET_VM_EXCHANGE_MODE, 2);
                    vMeetingPublisher.RaiseEvent(GET_TIMEFORMAT, 3);

                }
                catch (Exception e)
                {
                    ErrorLog.Error("[vMeeting]---[Subscribe] Receive exception Error: {0}", e.Message);
                }
                // Set even if the try block threw, so a repeated Subscribe is ignored until
                // Unsubscribe resets it.
                gnSubscribingStatus = 1;
            }
            else
            {
                //Already Subscribed!
            }
        }
        public void Unsubscribe()
        {
            if (gnSubscribingStatus == 1)
            {
                try
                {
                    _listener.Unsubscribe(_publisher);
                    _listener.Response -= new EventHandler<RaiseArgs>(ReceiveDataHandler);
                    // Raises the same six queries as Subscribe, tagged 4, 5 and 6 in place of 1, 2
                    // and 3.
                    vMeetingPublisher.RaiseEvent(GET_VM_DEADLINE, 4);
                    vMeetingPublisher.RaiseEvent(GET_VM_SESSION_DATA, 4);
                    vMeetingPublisher.RaiseEvent(GET_VM_SESSION_TIMELEFT, 4);
                    vMeetingPublisher.RaiseEvent(GET_VM_MEETING_MODE, 5);
                    vMeetingPublisher.RaiseEvent(GET_VM_EXCHANGE_MODE, 5);
                    vMeetingPublisher.RaiseEvent(GET_TIMEFORMAT, 6);
                }
                catch (Exception e)
                {
                    ErrorLog.Error("[vMeeting]---[Unsubscribe] Receive exception Error: {0}", e.Message);
                }
                gnSubscribingStatus = 0;
            }
            else
            {
                //Already UnSubscribed!
            }
        }

        void PassToMainQueue(string sData)
        {
            vMeetingPublisher.RaiseEvent(sData);
        }

        void PassToMainQueue(string sData, short nNumber)
        {
            vMeetingPublisher.RaiseEvent(sData, nNumber);
        }

        /// <summary>
        /// Checks prefixes in order and stops at the first match; a frame that matches none is
        /// dropped with no event.
        /// </summary>
        void ReceiveDataHandler(object sender, RaiseArgs e)
        {
            string RecData = e.Message;

            if (RecData.StartsWith("\x08\xCC\xD7"))
            {
                ProcessvMeetingModeCommand(RecData);
            }
            else if (RecData.StartsWith("\x08\xCC\xCD"))
            {
                ProcessvMeetingExchangeModeCommand(RecData);
            }
            else if (RecData.StartsWith("\x08\xCC\xD8"))
            {
                ProcessvMeetingDeadlineCommand(RecData);
            }
            else if (RecData.StartsWith("\x08\xCC\xCC"))
            {
                ProcessvMeetingTimeUntilNextCommand(RecData);
            }
            else if (RecData.StartsWith(SET_VM_START_SESSION + "\x00"))
            {
                ProcessvMeetingStartSessionGood(RecData);
            }
            else if (RecData.StartsWith("\x09\xCB\x49" + "\x00"))
            {
                ProcessEndPresentation(RecData);
            }
            else if (RecData.StartsWith("\x0A\x01\xCC\xC9"))
            {
                ProcessvMeetingSessionCommand(RecData);
            }
            else if (RecData.StartsWith("\x08\xCB\x1E"))
            {
                ProcessCynapTimeFormatCommand(RecData);
            }
        }
        /// <summary>
        /// Each Process method below needs the byte at index 4, so frames shorter than 5 characters
        /// are ignored and no event fires.
        /// </summary>
        private void ProcessCynapTimeFormatCommand(string sData)
        {
            if (sData.Length >= 5)
            {
                // Latin-1 maps each character 0 to 255 to one byte, so the indexes in b match the
                // indexes in the string.
                byte[] b = Encoding.GetEncoding("latin1").GetBytes(sData);

                gnTimeFormat = b[4];

                EventvTimeFormatUpdate(this, null);
            }
        }
        private void ProcessvMeetingModeCommand(string sData)
        {
            if (sData.Length >= 5)
            {
                byte[] b = Encoding.GetEncoding("latin1").GetBytes(sData);

                gnVM_MeetingMode = b[4];

                EventvMeetingModeUpdate(this, null);
            }
        }

        private void ProcessvMeetingExchangeModeCommand(string sData)
        {
            if (sData.Length >= 5)
            {
                byte[] b = Encoding.GetEncoding("latin1").GetBytes(sData);

                gnVM_ExchangeMode = b[4];


                EventvMeetingExchangeModeUpdate(this, null);
            }
        }

        private void ProcessvMeetingDeadlineCommand(string sData)
        {
            if (sData.Length >= 5)
            {
                byte[] b = Encoding.GetEncoding("latin1").GetBytes(sData);

                short deadline = b[4];

                // The event fires below even when the deadline is unchanged.
                if (gnVM_Deadline != deadline)
                {
                    gnVM_Deadline = deadline;
                }

                EventvMeetingDeadlineUpdate(this, null);
            }
        }

        private void ProcessvMeetingTimeUntilNextCommand(string sData)
        {
            if (sData.Length >= 6)
            {
                byte[] b = Encoding.GetEncoding("latin1").GetBytes(sData);

                // Two bytes read high byte first: bytes 0x01 and 0x2C give 256 + 44 = 300.
                vMeetingTimeUntilNext = (b[4] << 8) + b[5];

                EventvMeetingtimeUntilNextUpdate(this, null);
            }
        }

        /// <summary>
        /// Asks for fresh session data, tagged 12, before notifying listeners; the reply's contents
        /// are not read.
        /// </summary>
        private void ProcessvMeetingStartSessionGood(string sData)
        {
            PassToMainQueue(GET_VM_SESSION_DATA, 12);
            EventvMeetingstartSessionUpdate(this, null);
        }

        private void ProcessEndPresentation(string sData)
        {
            PassToMainQueue(GET_VM_SESSION_DATA, 12);
            EventvMeetingPresentationUpdate(this, null);
        }

        /// <summary>
        /// Needs more than 9 characters; the first 8 are treated as a header and the rest, from
        /// index 8 on, is parsed as JSON.
        /// </summary>
        public void ProcessvMeetingSessionCommand(string sData)
        {
            if (sData.Length > 9)
            {
                string rawData = sData.Substring(8, sData.Length - 8);

                // JSON Parser
                vMeetingJSON(rawData);
            }
        }

        /// <summary>
        /// The length byte counts both strings plus their two length bytes. For PIN "1234" and ID
        /// "abc", len = 4 + 3 + 2 = 9, and the frame is the prefix, '\x09', '\x04', "1234", '\x03',
        /// "abc".
        /// </summary>
        public void setVMCheckinCommand(string sPIN, string sSessionID)
        {
            int len = sPIN.Length + sSessionID.Length + 2;

            string rawData = SET_VM_START_SESSION + (char)len + (char)sPIN.Length + sPIN + (char)sSessionID.Length + sSessionID;

            PassToMainQueue(rawData);
        }

        public void setVMAdHocStartCommand(int nTime)
        {
            // On a little-endian host convert[0] is the low byte, so the frame sends the low 16
            // bits high byte first; nTime 90 sends '\x00' then '\x5A', and higher bits are
            // dropped.
            byte[] convert = BitConverter.GetBytes(nTime);

            string rawData = SET_VM_START_SESSION + "\x02" + (char)convert[1] + (char)convert[0];

            PassToMainQueue(rawData);
        }

        public void setVMExtendMeetingCommand(int nTime)
        {
            // nTime is in minutes!
            byte[] convert = BitConverter.GetBytes(nTime);

            // Same two-byte layout as the ad-hoc start: nTime 300 sends '\x01' then '\x2C'.
            string rawData = SET_VM_EXTEND_SESSION + "\x02" + (char)convert[1] + (char)convert[0];

            PassToMainQueue(rawData);
        }

        public void setVMTimeLeftCommand()
        {
            PassToMainQueue(SET_VM_TIME_LEFT_OSD);
        }

        public void sendResendPINCommand(string sSessionID)
        {
            // The count covers the ID and its one length byte: ID "abc" gives '\x04', '\x03',
            // "abc".
            int len = sSessionID.Length + 1;

            string rawData = SET_VM_RESEND_PIN + (char)len + (char)(sSessionID.Length) + sSessionID;

            PassToMainQueue(rawData);
        }

        public void setvMeetingDisplayCalander(short vMeetingCalander)
        {
            // Zero sends "off" tagged 71; any other value sends "on" tagged 70.
            if (vMeetingCalander == 0)
            {
                PassToMainQueue("off", 71);
            }
            else
            {
                PassToMainQueue("on", 70);
            }
        }

        /// <summary>
        /// nIndex is 1-based, so 1 reads the first kept session; 0 or a value above
        /// vmSessionDataCount throws ArgumentOutOfRangeException. Convert.ToUInt16 throws
        /// OverflowException for a PIN outside 0 to 65535.
        /// </summary>
        public void vMeetingRefresh(int nIndex)
        {
            vMeetingOrganizer = vmSessionData[nIndex - 1].vmOrganizerData.Name;
            vMeetingSubject = vmSessionData[nIndex - 1].Subject;
            vMeetingSessionID = vmSessionData[nIndex - 1].SessionID;
            vMeetingPrivate = Convert.ToUInt16(vmSessionData[nIndex - 1].Private);
            vMeetingStartTime = vmSessionData[nIndex - 1].StartTime;
            vMeetingEndTime = vmSessionData[nIndex - 1].EndTime;
            vMeetingState = vmSessionData[nIndex - 1].State;
            vMeetingPIN = Convert.ToUInt16(vmSessionData[nIndex - 1].Pin);
        }

        /// <summary>
        /// Any exception here is logged, and EventvMeetingSessionUpdate is not raised;
        /// vmSessionData may already have been replaced by then.
        /// </summary>
        public void vMeetingJSON(string sJSONvMeetingSessionData)
        {

            if (sJSONvMeetingSessionData != null)
            {
                try
                {

                    // Today's local date comes from the same shared date fields that the loop
                    // below overwrites, so it is copied into today first.
                    ConvertTimeStamp(CurrentTimestamp());
                    DateTime today = new DateTime(dateYear, dateMonth, dateDay);

                    string validJSON = sJSONvMeetingSessionData.Replace("\"organizer\":\"[]\"", "\"organizer\":{\"email\":\"\",\"name\":\"\"}");

                    var deserializesettings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };

                    // NullValueHandling is not applied, because the settings object is not passed
                    // to this call.
                    vmSessionData = JsonConvert.DeserializeObject<List<vMeetingSessionData>>(validJSON);

                    // remove if not today
                    vmSessionDataCount = Convert.ToUInt16(vmSessionData.Count());

                    // After RemoveAt, the next session moves into slot i, so i is stepped back to
                    // check that slot too. For [yesterday, today]: at i = 0 the first session is
                    // removed, the count drops to 1, i returns to 0 and today's session is kept.
                    for (int i = 0; i < vmSessionDataCount; i++)
                    {
                        int sDate = vmSessionData[i].StartTime;

                        ConvertTimeStamp(sDate);

                        DateTime sessionDay = new DateTime(dateYear, dateMonth, dateDay);

                        if (sessionDay != today)
                        {
                            vmSessionData.RemoveAt(i);
                            vmSessionDataCount--;
                            i--;
                        }
                    }

                    // Recounted from the list so the count matches what is left after filtering.
                    vmSessionDataCount = Convert.ToUInt16(vmSessionData.Count());

                    EventvMeetingSessionUpdate(this, null);

                }
                catch (Exception ex)
                {
                    ErrorLog.Error("[vMeeting]---[vMeetingJSON] Exception Error: {0}", ex.Message);
                }
            }
            else
            {
                // do nothing
            }
        }

        /// <summary>
        /// Converts epoch seconds to local time and splits them into the date fields; 86400 is 2
        /// January 1970 00:00 UTC before the local shift. If the conversion throws, the error is
        /// logged and the fields keep their previous values.
        /// </summary>
        public void ConvertTimeStamp(int dUnixTimeStamp)
        {
            try
            {
                // UnixTimeStamp is seconds past epoch
                System.DateTime dtDateTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                dtDateTime = dtDateTime.AddSeconds(dUnixTimeStamp).ToLocalTime();

                dateYear = Convert.ToInt16(dtDateTime.Year);
                dateMonth = Convert.ToInt16(dtDateTime.Month);
                dateDay = Convert.ToInt16(dtDateTime.Day);
                dateHour = Convert.ToInt16(dtDateTime.Hour);
                dateMinute = Convert.ToInt16(dtDateTime.Minute);
                dateSecond = Convert.ToInt16(dtDateTime.Second);
            }
            catch (Exception ex)
            {
                ErrorLog.Error("[ConvertTimeStamp]Exception Error: {0}", ex.Message);
            }
        }

        public int CurrentTimestamp()
        {
            // Whole seconds since the epoch in UTC; the fraction is dropped by the cast to int.
            return (int)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        }
    }
}
