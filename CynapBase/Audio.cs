/*
 * Keeps a local copy of four audio values of the device (master volume, master mute, mic mute and
 * mic status) and sends the commands that query or change them. Init stores this instance's
 * AudioPublisher in the static subAudio table under its number. Subscribe then takes the matching
 * publisher from ProgramMain.mainAudio, attaches the listener and queues the four status queries.
 * Each reply that reaches ReceiveDataHandler is routed by its first three characters to a Process
 * method, which copies the reply's fifth byte into a public field and raises the matching event.
 * The set methods queue a command followed by the query that reads the same value back.
 */
#region 2018-01-16 Audio
using System;
using System.Collections.Generic;
using System.Text;
using Crestron.SimplSharp;

namespace CynapBase
{
    public class Audio
    {
        /// <summary>
        /// Outgoing queries and commands are raised on this publisher, and it is the same instance
        /// that Init stores in subAudio.
        /// </summary>
        public Publisher AudioPublisher = new Publisher();
        /// <summary>
        /// Attached in Subscribe to the publisher taken from ProgramMain.mainAudio; its Response
        /// event feeds ReceiveDataHandler.
        /// </summary>
        private Listener _listener = new Listener();

        //commands
        private const string GET_MASTER_VOLUME = "\x08\xCB\x56\x00"; // LCIS 56 - Get master speaker volume
        private const string GET_MASTER_MUTE_STATUS = "\x08\xCB\x58\x00"; // LCIS 58 - Get Master Mute status
        private const string GET_MIC_MUTE_STATUS = "\x08\xCB\x59\x00"; // LCIS 59 - Get Mic Mute status
        private const string GET_MIC_STATUS = "\x08\xCB\xEA\x00"; // LCIS EA - Get Mic status
 
        /// <summary>
        /// Holds only the four-character command header. setMasterVolume appends the level as a
        /// fifth character, while the mute commands below already carry their value character
        /// inline.
        /// </summary>
        private const string SET_MASTER_VOLUME = "\x09\xCB\x56\x01"; // LCIS 56 - Set master Speaker volume

        private const string SET_MASTER_MUTE_ON = "\x09\xCB\x58\x01\x01"; // LCIS 58 - Turn on Master Mute

        private const string SET_MASTER_MUTE_OFF = "\x09\xCB\x58\x01\x00"; // LCIS 58 - Turn off Master Mute

        private const string SET_MASTER_MUTE_TOGGLE = "\x09\xCB\x58\x01\x02"; // LCIS 58 - Toggle Master Mute

        private const string SET_MIC_MUTE_ON = "\x09\xCB\x59\x01\x01"; // LCIS 59 - Turn on Mic Mute

        private const string SET_MIC_MUTE_OFF = "\x09\xCB\x59\x01\x00"; // LCIS 59 - Turn off Mic Mute

        private const string SET_MIC_MUTE_TOGGLE = "\x09\xCB\x59\x01\x02"; // LCIS 59 - Toggle Mic Mute

      

        #region ---------- Delegates ----------

        /// <summary>
        /// Each of these four events is raised with null EventArgs after its field has been
        /// written, so handlers read the new value from the public field.
        /// </summary>
        public event EventHandler EventMasterVolumeUpdate;

        public event EventHandler EventMasterMuteStatusUpdate;

        public event EventHandler EventMicStatusUpdate;

        public event EventHandler EventMicMuteStatusUpdate;

        #endregion

        #region ---------- Public Member Function ----------

        /// <summary>
        /// Static, so it is shared by every Audio instance. Init adds one entry per number, and
        /// Dictionary.Add throws ArgumentException if the same number is registered twice.
        /// </summary>
        public static Dictionary<int, Publisher> subAudio = new Dictionary<int, Publisher>();
        /// <summary>
        /// Kept so that Unsubscribe detaches from the same publisher that Subscribe attached to.
        /// </summary>
        public Publisher _publisher;

        private short gnNumber;
        /// <summary>
        /// Must run before Subscribe, because Subscribe looks up ProgramMain.mainAudio by the
        /// number stored here.
        /// </summary>
        public void Init(short nNumber)
        {
            this.gnNumber = nNumber;
            subAudio.Add(gnNumber, AudioPublisher);
        }


        #region ---------- Properties ----------
        /// <summary>
        /// 0 means not subscribed and 1 means subscribed. It guards Subscribe and Unsubscribe, so
        /// repeated calls to either do nothing.
        /// </summary>
        private short gnSubscribingStatus;

        // LCIS 56 - Speaker Volume
        public short gnMasterVolume;

        // LCIS 58 - Master Mute Status
        public short gnMasterMuteStatus;

        // LCIS 59 - Audio Source Mute Status
        public short gnMicMuteStatus;

        // LCIS EA - Mic Status
        public short gnMicStatus;


        #endregion



        public void Subscribe()
        {


            if (gnSubscribingStatus == 0)
            {


                try
                {
                    // If the lookup or the subscription throws, the exception is logged below and
                    // none of the queries after the failing line are raised.
                    _publisher = ProgramMain.mainAudio[gnNumber];
                    _listener.Subscribe(_publisher);
                    // The handler is attached before the queries are raised, so replies to them
                    // can be dispatched.
                    _listener.Response += ReceiveDataHandler;

                    // Get status at first
                    AudioPublisher.RaiseEvent(GET_MASTER_VOLUME, 2);
                    AudioPublisher.RaiseEvent(GET_MASTER_MUTE_STATUS, 2);
                    AudioPublisher.RaiseEvent(GET_MIC_MUTE_STATUS, 2);
                    // The second argument is passed to RaiseEvent unchanged; the mic status query
                    // uses 3 where the other three use 2.
                    AudioPublisher.RaiseEvent(GET_MIC_STATUS, 3);
                   
                }
                catch (Exception ex)
                {
                    ErrorLog.Error("[Audio]---[Subscribe] Receive exception Error: {0}", ex.Message);
                };

                // Set even when the try block threw, so a failed attempt is not retried until
                // Unsubscribe resets the flag.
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

                    // The listener is detached and the handler removed first; only then are the
                    // same four queries raised again, with 5 and 6 as the second argument.
                    _listener.Unsubscribe(_publisher);
                    _listener.Response -= ReceiveDataHandler;

                    AudioPublisher.RaiseEvent(GET_MASTER_VOLUME, 5);
                    AudioPublisher.RaiseEvent(GET_MASTER_MUTE_STATUS, 5);
                    AudioPublisher.RaiseEvent(GET_MIC_MUTE_STATUS, 5);
                    AudioPublisher.RaiseEvent(GET_MIC_STATUS, 6);

                   
                }
                catch (Exception ex)
                {
                    ErrorLog.Error("[Audio]---[Unsubscribe] Receive exception Error: {0}", ex.Message);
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
            AudioPublisher.RaiseEvent(sData);

        }

        private void PassToMainQueue(string sData, short nNumber)
        {
            AudioPublisher.RaiseEvent(sData, nNumber);

        }

        /// <summary>
        /// Replies are matched on the same three leading characters as the GET commands. Anything
        /// else, including messages shorter than three characters, is ignored.
        /// </summary>
        private void ReceiveDataHandler(Object sender, RaiseArgs e)
        {
            string sData = e.Message;

            if (sData.StartsWith("\x08\xCB\x56")) // LCIS 56 - Get master volume status
            {
                ProcessMasterVolumeCommand(sData);
            }
            else if (sData.StartsWith("\x08\xCB\x58")) // LCIS 58 - Get Master Mute status
            {
                ProcessMasterMuteStatusCommand(sData);
            }
            else if (sData.StartsWith("\x08\xCB\x59")) // LCIS 59 - Get Mic Mute status
            {
                ProcessMicMuteStatusCommand(sData);
            }
            else if (sData.StartsWith("\x08\xCB\xEA")) // LCIS EA - Get Mic status
            {
                ProcessMicStatusCommand(sData);
            }

        }

        private void ProcessMasterVolumeCommand(string sData)
        {
            // The value is the fifth character, so shorter replies are dropped without changing
            // the field or raising the event.
            if (sData.Length >= 5)
            {
                // Latin-1 maps each character from 0 to 255 to the byte of the same value, so
                // bData[4] equals the code of sData[4]. For example, a reply whose fifth character
                // is \x32 sets gnMasterVolume to 50.
                Byte[] bData = Encoding.GetEncoding("latin1").GetBytes(sData);
                gnMasterVolume = bData[4];
             
                EventMasterVolumeUpdate?.Invoke(this, null);
            }
        }

        private void ProcessMasterMuteStatusCommand(string sData)
        {
            if (sData.Length >= 5)
            {
                Byte[] bData = Encoding.GetEncoding("latin1").GetBytes(sData);
                // Stored as the raw byte value (0 to 255), with no mapping to on or off.
                gnMasterMuteStatus = bData[4];

                EventMasterMuteStatusUpdate?.Invoke(this, null);
            }
        }

        private void ProcessMicMuteStatusCommand(string sData)
        {
            if (sData.Length >= 5)
            {
                Byte[] bData = Encoding.GetEncoding("latin1").GetBytes(sData);
                gnMicMuteStatus = bData[4];

                EventMicMuteStatusUpdate?.Invoke(this, null);
            }
        }

        private void ProcessMicStatusCommand(string sData)
        {
            if (sData.Length >= 5)
            {
                Byte[] bData = Encoding.GetEncoding("latin1").GetBytes(sData);
                gnMicStatus = bData[4];

                EventMicStatusUpdate?.Invoke(this, null);
            }
        }

        #endregion

        #region ---------- Set Commands ----------


      

        // Set Master Mute On
        public void setMasterMuteOn()
        {
            // The status query follows the command so that its reply, handled by
            // ReceiveDataHandler, can refresh gnMasterMuteStatus and raise
            // EventMasterMuteStatusUpdate.
            PassToMainQueue(SET_MASTER_MUTE_ON, 12);
            PassToMainQueue(GET_MASTER_MUTE_STATUS, 12);
        }

        // Set Master Mute Off
        public void setMasterMuteOff()
        {
            PassToMainQueue(SET_MASTER_MUTE_OFF, 12);
            PassToMainQueue(GET_MASTER_MUTE_STATUS, 12);
        }

        // Set Master Mute Toggle
        public void setMasterMuteToggle()
        {
            PassToMainQueue(SET_MASTER_MUTE_TOGGLE, 12);
            PassToMainQueue(GET_MASTER_MUTE_STATUS, 12);
        }

        // Set Mic Mute On
        public void setMicMuteOn()
        {
            // The mic commands follow the same pattern: the command first, then
            // GET_MIC_MUTE_STATUS to refresh gnMicMuteStatus.
            PassToMainQueue(SET_MIC_MUTE_ON, 12);
            PassToMainQueue(GET_MIC_MUTE_STATUS, 12);
        }

        // Set Mic Mute Off
        public void setMicMuteOff()
        {
            PassToMainQueue(SET_MIC_MUTE_OFF, 12);
            PassToMainQueue(GET_MIC_MUTE_STATUS, 12);
        }

        // Set Mic Mute Toggle
        public void setMicMuteToggle()
        {
            PassToMainQueue(SET_MIC_MUTE_TOGGLE, 12);
            PassToMainQueue(GET_MIC_MUTE_STATUS, 12);
        }

        // Set Master Volume
        public void setMasterVolume(int VolLevel)
        {
            // The level becomes one character appended to the header. For example, 40 gives a
            // five-character command ending in \x28, the same layout as the mute commands.
            string sCommand = SET_MASTER_VOLUME + (char)VolLevel;
            PassToMainQueue(sCommand, 12);
            PassToMainQueue(GET_MASTER_VOLUME, 12);
        }
       

       

       
       

        #endregion


    }
}
#endregion
