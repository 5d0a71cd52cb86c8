/*
 * Builds remote-control key frames and raises them through this instance's own publisher, which
 * Init stores in the static subRemoteControls table under the instance number. Subscribe finds the
 * publisher stored under the same number in ProgramMain.mainRemoteControls and attaches the
 * listener to it. Unsubscribe detaches it, and gnSubscribingStatus stops either call from running
 * twice in a row. Each public Process method appends a key byte and an action byte to one fixed
 * prefix and raises the result.
 */
using System;
using System.Collections.Generic;
using Crestron.SimplSharp;                          	// For Basic SIMPL# Classes

namespace CynapBase
{
    public class RemoteControl
    {
        /// <summary>
        /// Prefix of every key frame built below; the key byte and then one of the three action
        /// bytes follow it.
        /// </summary>
        const string SET_REMOTE_COMMAND = "\x09\xCB\x01\x02";

        const string REMOTE_PRESS = "\x01";
        const string REMOTE_RELEASE = "\x02";
        const string REMOTE_PULSE = "\x03";

        public Publisher RemoteControlsPublisher = new Publisher();
        public Publisher _publisher;
        Listener _listener = new Listener();

        short gnNumber;
        short gnSubscribingStatus;

        /// <summary>
        /// Static, so all instances share one table; calling Init with a number already present
        /// makes Dictionary.Add throw ArgumentException.
        /// </summary>
        public static Dictionary<int, Publisher> subRemoteControls =
            new Dictionary<int, Publisher>();

        /// <summary>
        /// Must run before Subscribe, which looks up its publisher by the gnNumber set here.
        /// </summary>
        public void Init(short nNumber)
        {
            gnNumber = nNumber;

            subRemoteControls.Add(gnNumber, RemoteControlsPublisher);
        }

        public void Subscribe()
        {
            if (gnSubscribingStatus == 0)
            {
                try
                {
                    _publisher = ProgramMain.mainRemoteControls[gnNumber];
                    _listener.Subscribe(_publisher);
                    _listener.Response += new EventHandler<RaiseArgs>(ReceiveDataHandler);
                }
                catch (Exception e)
                {
                    ErrorLog.Error("[RemoteControl]---[Subscribe] Receive exception Error: {0}", e.Message);
                }
                // Set even when the lookup or subscription threw, so a repeated Subscribe does
                // nothing until Unsubscribe resets the flag.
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
                    // A new delegate built from the same method and instance compares equal to the
                    // one added in Subscribe, so this removes that handler.
                    _listener.Response -= new EventHandler<RaiseArgs>(ReceiveDataHandler);

                }
                catch (Exception e)
                {
                    ErrorLog.Error("[Template]---[RemoteControl] Receive exception Error: {0}", e.Message);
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
            RemoteControlsPublisher.RaiseEvent(sData);
        }

        void PassToMainQueue(string sData, short nNumber)
        {
            RemoteControlsPublisher.RaiseEvent(sData, nNumber);
        }


        void ReceiveDataHandler(object sender, RaiseArgs e)
        {
            // not used
        }

        void ProcessRemoteControl(string sData)
        {
            // not used
        }


        public void ProcessRemotePulse(int nKey)
        {
            // (char)nKey keeps only the low 16 bits of the key; for nKey 5 the frame is the
            // prefix, then '\x05', then '\x03'.
            string rawData = SET_REMOTE_COMMAND + (char)nKey + REMOTE_PULSE;  // pulse

            PassToMainQueue(rawData);
        }

        public void ProcessRemotePress(int nKey)
        {
            string rawData = SET_REMOTE_COMMAND + (char)nKey + REMOTE_PRESS;  // press

            PassToMainQueue(rawData);
        }

        public void ProcessRemoteRelease(int nKey)
        {
            string rawData = SET_REMOTE_COMMAND + (char)nKey + REMOTE_RELEASE;  // release

            PassToMainQueue(rawData);
        }

    }
}
