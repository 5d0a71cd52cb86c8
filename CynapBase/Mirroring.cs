/*
 * Tracks mirroring on or off, plus two AUX values, for one numbered device instance. Init
 * registers MirroringPublisher in the shared subMirroring map. Subscribe hooks the listener to the
 * publisher from ProgramMain.mainMirroring and queries all three values, and Unsubscribe reverses
 * that. Replies are routed by prefix to three parsers, each of which copies byte 4 into its field
 * and raises its own event. Only mirroring itself can be set from here, and each set sends the
 * command followed by a status query.
 */
using Crestron.SimplSharp;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace CynapBase
{
    public class Mirroring
    {
        public event EventHandler EventMirroringStatusUpdate;
        public event EventHandler EventMirroringAUXStatusUpdate;
        public event EventHandler EventMirroringAUXSettingsUpdate;

        private const string GET_MIRRORING_STATUS = "\x08\xCB\xD8\x00";
        private const string GET_AUX_OVERRIDE_STATUS = "\x08\xCB\xD7\x00";
        private const string GET_AUX_SETTINGS_STATUS = "\x08\xCB\x5B\x00";
        private const string SET_MIRRORING_ON = "\x09\xCB\xD8\x01\x01";
        private const string SET_MIRRORING_OFF = "\x09\xCB\xD8\x01\x00";

        public Publisher _publisher;   //internal publisher
        public Publisher MirroringPublisher = new Publisher();
        Listener _listener = new Listener();

        /// <summary>
        /// Static, so shared across instances; a second Init with the same number makes
        /// Dictionary.Add throw.
        /// </summary>
        public static Dictionary<int, Publisher> subMirroring = new Dictionary<int, Publisher>(); 
        short gnNumber;
        /// <summary>
        /// Guards Subscribe and Unsubscribe; it flips even when the try block caught an exception.
        /// </summary>
        short gnSubscribingStatus;

        public short gnMirroringStatus;
        public short gnAUXStatus;
        public short gnAUXSettings;

        public void Init(short nNumber)
        {
            gnNumber = nNumber;
            // add publisher to list
            subMirroring.Add(gnNumber, MirroringPublisher);
        }


        public void Subscribe()
        {
            if (gnSubscribingStatus == 0)
            {        
                try
                {
                    //add to <Publisher>
                    _publisher = ProgramMain.mainMirroring[gnNumber];
                    _listener.Subscribe(_publisher);               
                    //set event receive data                
                    _listener.Response += new EventHandler<RaiseArgs>(ReceiveDataHandler);
                    // Queries all three values at once, so that each field gets an initial reply.
                    MirroringPublisher.RaiseEvent(GET_MIRRORING_STATUS, 2);
                    MirroringPublisher.RaiseEvent(GET_AUX_OVERRIDE_STATUS, 2);
                    MirroringPublisher.RaiseEvent(GET_AUX_SETTINGS_STATUS, 2);
                }
                catch (Exception e)
                {
                    ErrorLog.Error(string.Format("[Mirroring]---[Subscribe] Receive exception Error: {0}\n", e.Message));

                }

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
                    _listener.Response -= new EventHandler<RaiseArgs>(ReceiveDataHandler);
                    // The same three queries go out with 5 instead of 2 when detaching.
                    MirroringPublisher.RaiseEvent(GET_MIRRORING_STATUS, 5);
                    MirroringPublisher.RaiseEvent(GET_AUX_OVERRIDE_STATUS, 5);
                    MirroringPublisher.RaiseEvent(GET_AUX_SETTINGS_STATUS, 5);
                }
                catch (Exception e)
                {
                    ErrorLog.Error(string.Format("[Mirroring]---[Unsubscribe] Receive exception Error: {0}\n", e.Message));
                }
                gnSubscribingStatus = 0;
            }
        }
        void PassToMainQueue(string sData)
        {
            MirroringPublisher.RaiseEvent(sData);
        }
        void PassToMainQueue(string sData, short nNumber)
        {
            MirroringPublisher.RaiseEvent(sData, nNumber);
        }

        void ReceiveDataHandler(object sender, RaiseArgs e)
        {       
            String sData = e.Message;
            // Each prefix equals the first three characters of the matching GET constant; anything
            // else is ignored.
            if (sData.StartsWith("\x08\xCB\xD8"))
            {
                //set mirroring status
                ProcessMirroringStatusCommand(sData);
            }
            else if (sData.StartsWith("\x08\xCB\xD7"))
            {
                //set mirroring AUX status
                ProcessAUXStatusCommand(sData);
            }
            else if (sData.StartsWith("\x08\xCB\x5B"))
            {
                //set Mirroring AUX settings status           
                ProcessAUXSettingsCommand(sData);
            }
        }

        void ProcessMirroringStatusCommand(string sData)
        {
            if (sData.Length >= 5)
            {
                // With Latin-1 each character is one byte, so index 4 is the fifth character,
                // which is present because of the length check.
                byte[] lBytes = System.Text.Encoding.GetEncoding("latin1").GetBytes(sData);
                gnMirroringStatus = lBytes[4];
                EventMirroringStatusUpdate.Invoke(this, null);
            }            
        }

        void ProcessAUXSettingsCommand(string sData)
        {
            if (sData.Length >= 5)
            {
                byte[] lBytes = System.Text.Encoding.GetEncoding("latin1").GetBytes(sData);
                // Stores the settings byte; its own event lets handlers react separately from the
                // AUX status update.
                gnAUXSettings = lBytes[4];
                EventMirroringAUXSettingsUpdate.Invoke(this, null);
            }
        }

        void ProcessAUXStatusCommand(string sData)
        {
            if (sData.Length >= 5)
            {
                byte[] lBytes = System.Text.Encoding.GetEncoding("latin1").GetBytes(sData);
                gnAUXStatus = lBytes[4];
                EventMirroringAUXStatusUpdate.Invoke(this, null);
            }
        }

        public void setMirroringOn()
        {
            PassToMainQueue(SET_MIRRORING_ON, 12);
            // The status query after the command lets the reply update gnMirroringStatus, which
            // the toggle relies on.
            PassToMainQueue(GET_MIRRORING_STATUS, 12);
        }

        public void setMirroringOff()
        {
            PassToMainQueue(SET_MIRRORING_OFF, 12);
            PassToMainQueue(GET_MIRRORING_STATUS, 12);
        }

        public void setMirroringToggle()
        {
            // Decides from the cached gnMirroringStatus: 0 turns mirroring on and any other value
            // turns it off. If no status reply has arrived yet the field is 0, so the first toggle
            // sends the on command.
            if (gnMirroringStatus == 0)
                setMirroringOn();
            else
                setMirroringOff();
        }
    }
}
