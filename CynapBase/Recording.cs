/*
 * Tracks recording state and status for one device number, set by Init, which must run before
 * Subscribe. Init registers an outgoing publisher in a shared static map. Subscribe attaches a
 * listener to an incoming publisher taken from ProgramMain and sends state and status queries.
 * Replies are routed by prefix, their fifth byte is stored in gnRecordingState or
 * gnRecordingStatus, and the matching event fires. The set methods send a command followed by a
 * status query.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Crestron.SimplSharp;                          				// For Basic SIMPL# Classes
using Crestron.SimplSharp.Cryptography.X509Certificates;
using Newtonsoft.Json.Linq;

namespace CynapBase
{
    public class Recording
    {
        const string GET_RECORDING_STATUS = "\x08\xCB\x25\x00";
        const string GET_RECORDING_STATE = "\x08\xCB\x92\x00";

        const string SET_RECORDING_ON = "\x09\xCB\x25\x01\x00";
        const string SET_RECORDING_OFF = "\x09\xCB\x25\x01\x02";
        const string SET_RECORDING_PAUSE = "\x09\xCB\x25\x01\x01";

        public event EventHandler EventRecordingStateUpdate;
        public event EventHandler EventRecordingStatusUpdate;

        public Publisher RecordingPublisher = new Publisher();
        private Listener _listener = new Listener();
        public Publisher _publisher;
        /// <summary>
        /// Shared by every Recording instance and keyed by device number, so Init throws if a
        /// number has already been added.
        /// </summary>
        public static Dictionary<int, Publisher> subRecording = new Dictionary<int, Publisher>();

        private short gnNumber;
        /// <summary>
        /// Zero when not subscribed and one after Subscribe, so repeated Subscribe or Unsubscribe
        /// calls do nothing.
        /// </summary>
        private short gnSubscribingStatus;
        public short gnRecordingState;
        public short gnRecordingStatus;


        public void Init(short nNumber)
        {
            gnNumber = nNumber;
            subRecording.Add(gnNumber, RecordingPublisher);
        }

        public void Subscribe()
        {
            if (gnSubscribingStatus == 0)
            {
                try
                {
					_publisher = ProgramMain.mainRecording [gnNumber];
					_listener.Subscribe (_publisher);
					_listener.Response += new EventHandler<RaiseArgs>(ReceiveDataHandler);
					RecordingPublisher.RaiseEvent (GET_RECORDING_STATE, 2);
                    RecordingPublisher.RaiseEvent(GET_RECORDING_STATUS, 2);

                }
                catch (Exception e)
                {
                    ErrorLog.Error(string.Format("[Recording]---[Subscribe] Receive exception Error: {0}", e.Message));
                }
                // Set even when the try block threw, so later Subscribe calls do nothing until
                // Unsubscribe resets it.
                gnSubscribingStatus = 1;
            }
        }
 
        public void Unsubscribe()
        {
            if (gnSubscribingStatus == 1)
            {
                try
                {

                    _listener.Unsubscribe(_publisher);
                    // A new delegate for the same target and method compares equal to the one
                    // added in Subscribe, so this removes it.
                    _listener.Response -= new EventHandler<RaiseArgs>(ReceiveDataHandler);
                    RecordingPublisher.RaiseEvent(GET_RECORDING_STATE, 5);
                    RecordingPublisher.RaiseEvent(GET_RECORDING_STATUS, 5);

                }
                catch (Exception e)
                {
                    ErrorLog.Error(string.Format("[Recording]---[Unsubscribe] Receive exception Error: {0}", e.Message));
                }
                gnSubscribingStatus = 0;
            }
        }

        private void PassToMainQueue(string sData)
        {
            RecordingPublisher.RaiseEvent(sData);
        }

        private void PassToMainQueue(string sData, short nNumber)
        {
            RecordingPublisher.RaiseEvent(sData, nNumber);
        }

        private void ReceiveDataHandler(object sender, RaiseArgs e)
        {
            string buffer = e.Message;
            // Both prefixes are the first three characters of the matching query constant, and
            // messages matching neither are ignored.
            if (buffer.StartsWith("\x08\xCB\x25"))
            {
                ProcessRecordingStatusCommand(buffer);
            }
            else if (buffer.StartsWith("\x08\xCB\x92"))
            {
                ProcessRecordingStateCommand(buffer);
            }
        }

        private void ProcessRecordingStateCommand(string sData)
        {
            // Shorter messages have no fifth character to read and are dropped without raising an
            // event.
            if (sData.Length < 5)
                return;

            // Latin1 maps each character below 256 to one byte of equal value, so bytes[4] is the
            // fifth character's code.
            byte[] bytes = Encoding.GetEncoding("latin1").GetBytes(sData);
            gnRecordingState = bytes[4];
            EventHandler handler = EventRecordingStateUpdate;
            // The event arguments are null, so handlers read gnRecordingState for the new value.
            if (handler != null)
                handler(this, null);
        }

        private void ProcessRecordingStatusCommand(string sData)
        {
            if (sData.Length < 5)
                return;

            byte[] bytes = Encoding.GetEncoding("latin1").GetBytes(sData);
            gnRecordingStatus = bytes[4];
            EventHandler handler = EventRecordingStatusUpdate;
            if (handler != null)
                handler(this, null);
        }

        public void setRecordingOn(){
            PassToMainQueue(SET_RECORDING_ON, 12);
            // The status query after the command asks for a reply that, once routed back,
            // refreshes gnRecordingStatus and raises EventRecordingStatusUpdate.
            PassToMainQueue(GET_RECORDING_STATUS, 12);
        }

        public void setRecordingOff(){
            PassToMainQueue(SET_RECORDING_OFF, 12);
            PassToMainQueue(GET_RECORDING_STATUS, 12);
        }

        public void setRecordingPause(){
            PassToMainQueue(SET_RECORDING_PAUSE, 12);
            PassToMainQueue(GET_RECORDING_STATUS, 12);
        }

    }
}
