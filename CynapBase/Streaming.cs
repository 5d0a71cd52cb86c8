/*
 * Mirrors the device's streaming-related values (RTSP streaming status and state, RTP and RTSP
 * modes, QR code, app record, webcast mode and states, and a vMatrix flag) and sends the commands
 * that query or change some of them. Init stores StreamingPublisher in the static subStreaming
 * table. Subscribe then takes the matching publisher from ProgramMain.mainStreaming, attaches the
 * listener and queues twelve status queries. ReceiveDataHandler routes each reply by its first
 * three characters to a Process method that stores the reply's fifth byte and raises an event. The
 * vMatrix value is kept privately, and while it is 1 it forces the stored streaming state to 0.
 */
#region 2018-01-16 Streaming
using System;
using System.Collections.Generic;
using System.Text;
using Crestron.SimplSharp;

namespace CynapBase
{
    public class Streaming
    {
        /// <summary>
        /// Outgoing queries and commands are raised on this publisher, and it is the same instance
        /// that Init stores in subStreaming.
        /// </summary>
        public Publisher StreamingPublisher = new Publisher();
        /// <summary>
        /// Attached in Subscribe to the publisher taken from ProgramMain.mainStreaming; its
        /// Response event feeds ReceiveDataHandler.
        /// </summary>
        private Listener _listener = new Listener();

        //commands
        private const string GET_STREAMING_STATUS = "\x08\xCB\x20\x00"; // LCIS 20 - Get status of RTSP Streaming
        /// <summary>
        /// Shares its description with GET_STREAMING_STATUS but uses a different third character,
        /// and its reply fills gnStreamingState rather than gnStreamingStatus.
        /// </summary>
        private const string GET_STREAMING_STATE = "\x08\xCB\x93\x00"; // LCIS 93 - Get status of RTSP Streaming

        private const string GET_RTP_STREAMING_MODE = "\x08\xCB\xD4\x00"; // LCIS d4 - Get mode of RTP Streaming
        private const string GET_RTSP_STREAMING_MODE = "\x08\xCB\xD5\x00"; // LCIS d5 - Get mode of RTSP Streaming
        private const string GET_QR_CODE_STATUS = "\x08\xCB\x88\x00"; // LCIS 88 - Get status of QR code
        // App Record
        private const string GET_APP_RECORD_STATUS = "\x08\xCC\x25\x00"; // LCIS 25 - Get State of App Record
        // Webcast
        private const string GET_WEBCAST_STREAMING_MODE = "\x08\xCC\x5C\x00"; // LCIS 5C - Get mode of Webcast Streaming
        /// <summary>
        /// The webcast queries use the \xCC group. SET_WEBCAST_MODE_ON and OFF below share the
        /// third character of GET_WEBCAST_STREAMING_MODE, not of this query.
        /// </summary>
        private const string GET_WEBCAST_STATE = "\x08\xCC\x57\x00"; // LCIS 57 - Get State of Webcast
        private const string GET_WEBCAST_MODE = "\x08\xCC\x08\x00"; // LCIS 08 - Get Mode of Webcast
        private const string GET_WEBCAST_USTREAM_STATE = "\x08\xCC\x4F\x00"; // LCIS 4F - Get State of Webcast Ustream
        private const string GET_WEBCAST_YOUTUBE_STATE = "\x08\xCC\x58\x00"; // LCIS 58 - Get State of Webcast Youtube
        // vMatrix
        private const string GET_VMATRIX_STATE = "\x08\xCC\x89\x00"; // LCIS 89 - Get State of vMatrix

        /// <summary>
        /// Set commands start with \x09 instead of \x08, and each one differs from its off
        /// counterpart only in the last character.
        /// </summary>
        private const string SET_STREAMING_ON = "\x09\xCB\x20\x01\x01"; // LCIS 20 - Start RTSP Streaming
        private const string SET_STREAMING_OFF = "\x09\xCB\x20\x01\x00"; // LCIS 20 - Stop RTSP Streaming

        private const string SET_QR_CODE_ON = "\x09\xCB\x88\x01\x01"; // LCIS 88 - Turn on QR code
        private const string SET_QR_CODE_OFF = "\x09\xCB\x88\x01\x00"; // LCIS 88 - Turn off QR code

        // App Record
        private const string SET_APP_RECORD_ON = "\x09\xCC\x25\x01\x01"; // LCIS 25 - Start App Record
        private const string SET_APP_RECORD_OFF = "\x09\xCC\x25\x01\x00"; // LCIS 25 - Stop App Record
        // Webcast
        private const string SET_WEBCAST_MODE_ON = "\x09\xCC\x5C\x01\x01"; // LCIS 5C - Start Webcast
        private const string SET_WEBCAST_MODE_OFF = "\x09\xCC\x5C\x01\x00"; // LCIS 5C - Stop Webcast


        /// <summary>
        /// When this is 1, ProcessStreamingStateCommand stores 0 instead of the reply byte. Only
        /// vMatrix replies write it, and it is not exposed publicly.
        /// </summary>
        short gnvMatrixStatus = 0;

        #region ---------- Delegates ----------

        /// <summary>
        /// All ten events are raised with null EventArgs after the matching field has been written,
        /// so handlers read the value from the public fields.
        /// </summary>
        public event EventHandler EventStreamingStateUpdate;

        public event EventHandler EventStreamingStatusUpdate;

        public event EventHandler EventRTPStreamingModeUpdate;

        public event EventHandler EventRTSPStreamingModeUpdate;

        public event EventHandler EventAppRecordUpdate;

        public event EventHandler EventQRCodeUpdate;

        public event EventHandler EventWebcastModeUpdate;

        public event EventHandler EventWebcastStateUpdate;

        public event EventHandler EventUstreamStateUpdate;

        public event EventHandler EventYoutubeStateUpdate;

        #endregion

        #region ---------- Public Member Function ----------

        /// <summary>
        /// Static, so it is shared by every Streaming instance. Registering the same number twice
        /// makes Dictionary.Add throw ArgumentException.
        /// </summary>
        public static Dictionary<Int32, Publisher> subStreaming = new Dictionary<Int32, Publisher>();
        /// <summary>
        /// Kept so that Unsubscribe detaches from the same publisher that Subscribe attached to.
        /// </summary>
        public Publisher _publisher;

        private int gnNumber;
        /// <summary>
        /// Must run before Subscribe, which looks up ProgramMain.mainStreaming with the number
        /// stored here.
        /// </summary>
        public void Init(int nNumber)
        {
            this.gnNumber = nNumber;          
            subStreaming.Add(gnNumber, StreamingPublisher);
        }


        #region ---------- Properties ----------
        /// <summary>
        /// 0 means not subscribed and 1 means subscribed. It makes repeated Subscribe or
        /// Unsubscribe calls do nothing.
        /// </summary>
        private short gnSubscribingStatus;

        // LCIS 20 - RTSP Streaming Status
        public short gnStreamingStatus;

        // LCIS 93 - RTSP Streaming State
        public short gnStreamingState;

        // LCIS d4 - RTP Streaming mode
        public short gnRTPStreamingMode;
        // LCIS d5 - RTSP Streaming mode
        public short gnRTSPStreamingMode;

        // LCIS 5C - Webcast Streaming mode
        public short gnWebcastStreamingState;

        // Lcis 57 - Webcast State
        public short gnWebcastState;
        // Lcis 08 - Webcast Mode
        public short gnWebcastMode;
        // Lcis 4F - Webcast Ustream State
        public short gnWebcastUstreamState;
        // Lcis 58 - Webcast Youtube State
        public short gnWebcastYoutubeState;         

        // Lcis 88 - QR Code
        public short gnQRCodeStatus;
        // Lcis 25 - App Record
        public short gnAppRecordStatus;


        #endregion



        public void Subscribe()
        {


            if (gnSubscribingStatus == 0)
            {


                try
                {
                    // If the lookup or the subscription throws, the error is logged below and none
                    // of the twelve queries is raised.
                    _publisher = ProgramMain.mainStreaming[gnNumber];
                    _listener.Subscribe(_publisher);
                    // The handler is attached before the queries are raised, so replies to them
                    // can be dispatched.
                    _listener.Response += ReceiveDataHandler;

                    // Get status at first
                    StreamingPublisher.RaiseEvent(GET_STREAMING_STATE, 2);
                    StreamingPublisher.RaiseEvent(GET_STREAMING_STATUS, 2);
                    StreamingPublisher.RaiseEvent(GET_WEBCAST_STATE, 2);
                    StreamingPublisher.RaiseEvent(GET_WEBCAST_MODE, 2);
                    StreamingPublisher.RaiseEvent(GET_WEBCAST_STREAMING_MODE, 2);
                    // Queued after GET_STREAMING_STATE. If replies come back in order, the first
                    // state reply is read while gnvMatrixStatus is still 0.
                    StreamingPublisher.RaiseEvent(GET_VMATRIX_STATE, 2);
                    StreamingPublisher.RaiseEvent(GET_RTP_STREAMING_MODE, 2);
                    StreamingPublisher.RaiseEvent(GET_RTSP_STREAMING_MODE, 2);
                    StreamingPublisher.RaiseEvent(GET_QR_CODE_STATUS, 2);
                    StreamingPublisher.RaiseEvent(GET_APP_RECORD_STATUS, 2);
                    StreamingPublisher.RaiseEvent(GET_WEBCAST_USTREAM_STATE, 2);
                    // Every query here passes 2 as the second argument; Unsubscribe raises the
                    // same list in the same order with 5.
                    StreamingPublisher.RaiseEvent(GET_WEBCAST_YOUTUBE_STATE, 2);
                }
                catch (Exception ex)
                {
                    ErrorLog.Error("[Streaming]---[Subscribe] Receive exception Error: {0}", ex.Message);
                };

                // Set whether or not the try block threw, so a failed attempt is not repeated
                // until Unsubscribe runs.
                gnSubscribingStatus = 1;
            }
        }

        // Deinitialize
        public void Unsubscribe()
        {
            if (gnSubscribingStatus == 1)
            {
                try
                {


                    // The listener is detached and the handler removed before the twelve queries
                    // are raised again.
                    _listener.Unsubscribe(_publisher);
                    _listener.Response -= ReceiveDataHandler;



                    StreamingPublisher.RaiseEvent(GET_STREAMING_STATE, 5);
                    StreamingPublisher.RaiseEvent(GET_STREAMING_STATUS, 5);
                    StreamingPublisher.RaiseEvent(GET_WEBCAST_STATE, 5);
                    StreamingPublisher.RaiseEvent(GET_WEBCAST_MODE, 5);
                    StreamingPublisher.RaiseEvent(GET_WEBCAST_STREAMING_MODE, 5);
                    StreamingPublisher.RaiseEvent(GET_VMATRIX_STATE, 5);
                    StreamingPublisher.RaiseEvent(GET_RTP_STREAMING_MODE, 5);
                    StreamingPublisher.RaiseEvent(GET_RTSP_STREAMING_MODE, 5);
                    StreamingPublisher.RaiseEvent(GET_QR_CODE_STATUS, 5);
                    StreamingPublisher.RaiseEvent(GET_APP_RECORD_STATUS, 5);
                    StreamingPublisher.RaiseEvent(GET_WEBCAST_USTREAM_STATE, 5);
                    StreamingPublisher.RaiseEvent(GET_WEBCAST_YOUTUBE_STATE, 5);
                }
                catch (Exception ex)
                {
                    ErrorLog.Error("[Streaming]---[Unsubscribe] Receive exception Error: {0}", ex.Message);
                };

                // Cleared even after an exception, so Subscribe can run again.
                gnSubscribingStatus = 0;
            }
        }

        /// <summary>
        /// One-argument form. Every set method below uses the overload that passes 12 instead.
        /// </summary>
        private void PassToMainQueue(string sData)
        {
            StreamingPublisher.RaiseEvent(sData);

        }

        private void PassToMainQueue(string sData, short nNumber)
        {
            StreamingPublisher.RaiseEvent(sData, nNumber);

        }

        /// <summary>
        /// Dispatch compares the first three characters against the GET prefixes. The second
        /// character matters as well as the third: \x08\xCC\x58 is the YouTube state here, and \xCB
        /// and \xCC replies with the same third character never collide. Unmatched or shorter
        /// messages are ignored.
        /// </summary>
        private void ReceiveDataHandler(Object sender, RaiseArgs e)
        {
            string sData = e.Message;
            if (sData.StartsWith("\x08\xCB\x20")) // LCIS 20 - Get status of RTSP Streaming Status(20)
            {

                ProcessStreamingStatusCommand(sData);
            }
            else if (sData.StartsWith("\x08\xCB\x93")) // LCIS 93 - Get status of RTSP Streaming State
            {

                ProcessStreamingStateCommand(sData);
            }
            else if (sData.StartsWith("\x08\xCB\xD4")) //  LCIS d4 - Get mode of RTP Streaming
            {

                ProcessRTPStreamingModeCommand(sData);
            }
            else if (sData.StartsWith("\x08\xCB\xD5")) //  LCIS d5 - Get mode of RTSP Streaming
            {

                ProcessRTSPStreamingModeCommand(sData);
            }
            else if (sData.StartsWith("\x08\xCB\x88")) // LCIS 88 - Get status of QR Code
            {

                ProcessQRCodeCommand(sData);
            }
            else if (sData.StartsWith("\x08\xCC\x25")) // LCIS 25 - Get status of App Record
            {

                ProcessAppRecordCommand(sData);
            }
            else if (sData.StartsWith("\x08\xCC\x5C")) // LCIS 5C - Get state of Webcast Streaming
            {

                ProcessWebcastStreamingStateCommand(sData);
            }
            else if (sData.StartsWith("\x08\xCC\x57"))  // LCIS 57 - Get state of Webcast 
            {

                ProcessWebcastStateCommand(sData);
            }
            else if (sData.StartsWith("\x08\xCC\x08")) // LCIS 08 - Get mode of Webcast
            {

                ProcessWebcastModeCommand(sData);
            }
            else if (sData.StartsWith("\x08\xCC\x4F")) // LCIS 4F - Get state of Webcast ustream
            {

                ProcessUstreamStateCommand(sData);
            }
            else if (sData.StartsWith("\x08\xCC\x58"))  // LCIS 58 - Get state of Webcast youtube
            {

                ProcessYoutubeStateCommand(sData);
            }
            else if (sData.StartsWith("\x08\xCC\x89")) // LCIS 89 - Get state of vMatrix
            {

                // This is the only branch that changes gnvMatrixStatus.
                ProcessvMatrixCommand(sData);
            }


        }

        private void ProcessStreamingStateCommand(string sData)
        {
            // The value is the fifth character, so replies shorter than five characters are
            // dropped, with no field change and no event.
            if (sData.Length >= 5)
            {
                // Latin-1 maps each character from 0 to 255 to the byte of the same value, so
                // bData[4] is the code of sData[4].
                Byte[] bData = Encoding.GetEncoding("latin1").GetBytes(sData);
                // While vMatrix reports 1, the reply byte is ignored. For example, a state reply
                // ending in \x01 stores 0 when gnvMatrixStatus is 1 and stores 1 otherwise.
                if(gnvMatrixStatus == 1)
                {
                    gnStreamingState = 0;
                }
                else
                {
                    gnStreamingState = bData[4];
                }

                EventStreamingStateUpdate(this, null);
            }
        }

        private void ProcessStreamingStatusCommand(string sData)
        {
            if (sData.Length >= 5)
            {
                Byte[] bData = Encoding.GetEncoding("latin1").GetBytes(sData);
                // Stored as the raw byte value (0 to 255).
                gnStreamingStatus = bData[4];
                EventStreamingStatusUpdate(this, null);
            }
        }

        private void ProcessvMatrixCommand(string sData)
        {
            if (sData.Length >= 5)
            {
                Byte[] bData = Encoding.GetEncoding("latin1").GetBytes(sData);
                // Only the flag is stored here; a gnStreamingState value stored earlier is not
                // recomputed until the next state reply arrives.
                gnvMatrixStatus = bData[4];
                EventStreamingStatusUpdate(this, null);
            }
        }

        private void ProcessRTPStreamingModeCommand(string sData)
        {
            if (sData.Length >= 5)
            {
                Byte[] bData = Encoding.GetEncoding("latin1").GetBytes(sData);
                // Raw fifth byte, with no mapping to named modes; the RTSP mode handler below
                // works the same way.
                gnRTPStreamingMode = bData[4];
                EventRTPStreamingModeUpdate(this, null);
            }
        }

        private void ProcessRTSPStreamingModeCommand(string sData)
        {
            if (sData.Length >= 5)
            {
                Byte[] bData = Encoding.GetEncoding("latin1").GetBytes(sData);
                gnRTSPStreamingMode = bData[4];
                EventRTSPStreamingModeUpdate(this, null);
            }
        }

        private void ProcessAppRecordCommand(string sData)
        {
            if (sData.Length >= 5)
            {
                Byte[] bData = Encoding.GetEncoding("latin1").GetBytes(sData);
                // Raw fifth byte of the \xCC\x25 reply.
                gnAppRecordStatus = bData[4];
                EventAppRecordUpdate(this, null);
            }
        }

        private void ProcessQRCodeCommand(string sData)
        {
            if (sData.Length >= 5)
            {
                Byte[] bData = Encoding.GetEncoding("latin1").GetBytes(sData);
                // Raw fifth byte of the \xCB\x88 reply.
                gnQRCodeStatus = bData[4];
                EventQRCodeUpdate(this, null);
            }
        }

        private void ProcessWebcastModeCommand(string sData)
        {
            if (sData.Length >= 5)
            {
                Byte[] bData = Encoding.GetEncoding("latin1").GetBytes(sData);
                // Filled from the \xCC\x08 reply. gnWebcastState comes from \xCC\x57 and
                // gnWebcastStreamingState from \xCC\x5C, so these are three separate values.
                gnWebcastMode = bData[4];
                EventWebcastModeUpdate(this, null);
            }
        }

        private void ProcessWebcastStateCommand(string sData)
        {
            if (sData.Length >= 5)
            {
                Byte[] bData = Encoding.GetEncoding("latin1").GetBytes(sData);
                gnWebcastState = bData[4];
                EventWebcastStateUpdate(this, null);
            }
        }

        private void ProcessWebcastStreamingStateCommand(string sData)
        {
            if (sData.Length >= 5)
            {
                Byte[] bData = Encoding.GetEncoding("latin1").GetBytes(sData);
                gnWebcastStreamingState = bData[4];
                EventWebcastStateUpdate(this, null);
            }
        }

        private void ProcessUstreamStateCommand(string sData)
        {
            if (sData.Length >= 5)
            {
                Byte[] bData = Encoding.GetEncoding("latin1").GetBytes(sData);
                // Raw fifth byte of the \xCC\x4F reply.
                gnWebcastUstreamState = bData[4];
                EventUstreamStateUpdate(this, null);
            }
        }

        private void ProcessYoutubeStateCommand(string sData)
        {
            if (sData.Length >= 5)
            {
                Byte[] bData = Encoding.GetEncoding("latin1").GetBytes(sData);
                // Raw fifth byte of the \xCC\x58 reply.
                gnWebcastYoutubeState = bData[4];
                EventYoutubeStateUpdate(this, null);
            }
        }

        #endregion

        #region ---------- Set Commands ----------



        // Set Streaming On
        public void setStreamingOn()
        {
            // The status query follows the command so its reply can refresh gnStreamingStatus;
            // gnStreamingState is not queried here.
            PassToMainQueue(SET_STREAMING_ON, 12);
            PassToMainQueue(GET_STREAMING_STATUS, 12);
        }

        // Set Streaming Off
        public void setStreamingOff()
        {
            PassToMainQueue(SET_STREAMING_OFF, 12);
            PassToMainQueue(GET_STREAMING_STATUS, 12);
        }

        // Set AppRecord On
        public void setAppRecordOn()
        {
            // The same command-then-query pair, refreshing gnAppRecordStatus.
            PassToMainQueue(SET_APP_RECORD_ON, 12);
            PassToMainQueue(GET_APP_RECORD_STATUS, 12);
        }

        // Set AppRecord Off
        public void setAppRecordOff()
        {
            PassToMainQueue(SET_APP_RECORD_OFF, 12);
            PassToMainQueue(GET_APP_RECORD_STATUS, 12);
        }

        // Set QR Code On
        public void setQRCodeOn()
        {
            // The same pair for the QR code, refreshing gnQRCodeStatus.
            PassToMainQueue(SET_QR_CODE_ON, 12);
            PassToMainQueue(GET_QR_CODE_STATUS, 12);
        }

        // Set QR Code Off
        public void setQRCodeOff()
        {
            PassToMainQueue(SET_QR_CODE_OFF, 12);
            PassToMainQueue(GET_QR_CODE_STATUS, 12);
        }

        // Set Webcast On
        public void setWebcastOn()
        {
            // After the command, two values are queried: the webcast state and the webcast
            // streaming mode, whose reply fills gnWebcastStreamingState. Webcast mode and the
            // Ustream and YouTube states are not queried again.
            PassToMainQueue(SET_WEBCAST_MODE_ON, 12);
            PassToMainQueue(GET_WEBCAST_STATE, 12);
            PassToMainQueue(GET_WEBCAST_STREAMING_MODE, 12);
        }

        // Set Webcast Off
        public void setWebcastOff()
        {
            // The same as setWebcastOn, but with the off command and the same two follow-up
            // queries.
            PassToMainQueue(SET_WEBCAST_MODE_OFF, 12);
            PassToMainQueue(GET_WEBCAST_STATE, 12);
            PassToMainQueue(GET_WEBCAST_STREAMING_MODE, 12);
        }

        #endregion


    }
}
#endregion
