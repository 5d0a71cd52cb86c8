/*
 * Keeps the freeze state of one numbered device instance in step with the device. Init registers
 * FreezePublisher in the shared subFreeze map, and Subscribe attaches a listener to the matching
 * publisher from ProgramMain.mainFreeze and asks for the current state. Replies that carry the
 * freeze prefix update gnFreezeStatus and raise EventFreezeStatusUpdate. Each set method sends its
 * command and then a status query, so the field is refreshed from the reply rather than set
 * locally.
 */
using Crestron.SimplSharp;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace CynapBase
{
    public class Freeze
    {
        public event EventHandler EventFreezeStatusUpdate;

        private const string GET_FREEZE_STATUS = "\x08\xCB\x5A\x00";
        private const string SET_FREEZE_ON = "\x09\xCB\x5A\x01\x01";
        private const string SET_FREEZE_OFF = "\x09\xCB\x5A\x01\x00";
        private const string SET_FREEZE_TOGGLE = "\x09\xCB\x5A\x01\x02";

        public Publisher _publisher;   //internal publisher
        public Publisher FreezePublisher = new Publisher();
        Listener _listener = new Listener();

        public static Dictionary<int, Publisher> subFreeze = new Dictionary<int, Publisher>();
        short gnNumber;
        /// <summary>
        /// 0 before Subscribe and after Unsubscribe, 1 in between; it is set to 1 even if
        /// subscribing logged an exception.
        /// </summary>
        short gnSubscribingStatus;

        public short gnFreezeStatus;

        public void Init(short nNumber)
        {
            gnNumber = nNumber;
            // add publisher to list
            subFreeze.Add(gnNumber, FreezePublisher);
        }
        /// <summary>
        /// Must follow Init, because it looks up the source publisher by the number Init stored.
        /// </summary>
        public void Subscribe()
        {
            if (gnSubscribingStatus == 0)
            {
                try
                {
                    _publisher = ProgramMain.mainFreeze[gnNumber];
                    _listener.Subscribe(_publisher);
                    _listener.Response += new EventHandler<RaiseArgs>(ReceiveDataHandler);
                    FreezePublisher.RaiseEvent(GET_FREEZE_STATUS, 2);
                }
                catch(Exception e)
                {
                    ErrorLog.Error(string.Format("[Freeze]---[Subscribe] Receive exception Error: {0}", e.Message));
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
                    FreezePublisher.RaiseEvent(GET_FREEZE_STATUS, 5);
                } catch(Exception e)
                {
                    ErrorLog.Error(string.Format("[Freeze]---[Unsubscribe] Receive exception Error: {0}", e.Message));
                }
                gnSubscribingStatus = 0;
            }
        }
        void PassToMainQueue(string sData)
        {
            FreezePublisher.RaiseEvent(sData);
        }
        void PassToMainQueue(string sData, short nNumber)
        {
            FreezePublisher.RaiseEvent(sData, nNumber);
        }

        void ReceiveDataHandler(object sender, RaiseArgs e)
        {
            String sData = e.Message;
            // Only replies that start with the first three characters of GET_FREEZE_STATUS are
            // handled; all others are dropped.
            if (sData.StartsWith("\x08\xCB\x5A"))
            {
                ProcessFreezeStatusCommand(sData);
            }
        }

        void ProcessFreezeStatusCommand(string sData)
        {
            if (sData.Length >= 5)
            {
                // Latin-1 maps each character to one byte, so lBytes[4] is the fifth character,
                // which the length check guarantees exists.
                byte[] lBytes = System.Text.Encoding.GetEncoding("latin1").GetBytes(sData);
                gnFreezeStatus = lBytes[4];
                EventFreezeStatusUpdate.Invoke(this, null);
            }             
        }

        public void setFreezeOn()
        {
            PassToMainQueue(SET_FREEZE_ON, 12);
            PassToMainQueue(GET_FREEZE_STATUS, 12);
        }

        public void setFreezeOff()
        {
            PassToMainQueue(SET_FREEZE_OFF, 12);
            PassToMainQueue(GET_FREEZE_STATUS, 12);
        }

        /// <summary>
        /// The toggle is sent as its own frame, so the cached gnFreezeStatus is not consulted.
        /// </summary>
        public void setFreezeToggle()
        {
            PassToMainQueue(SET_FREEZE_TOGGLE, 12);
            PassToMainQueue(GET_FREEZE_STATUS, 12);
        }
    }
}
