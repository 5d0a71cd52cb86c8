/*
 * Mirrors presentation mode, screensaver state and settings, and standby behavior for one numbered
 * device instance, and sends presentation commands. Init registers PresentationPublisher in the
 * shared subPresentation map. Subscribe hooks the listener to the publisher from
 * ProgramMain.mainPresentation and asks for all four values. Replies are dispatched by prefix to
 * parsers that fill the public fields and raise one event each. The toggle and the screensaver end
 * command pick their frames from those cached fields, so their result depends on earlier replies.
 */
using Crestron.SimplSharp;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace CynapBase
{
    public class Presentation
    {
        public event EventHandler EventPresentationUpdate;
        public event EventHandler EventStandbyUpdate;
        public event EventHandler EventScreenSaverUpdate;
        public event EventHandler EventScreenSaverShowUpdate;

        private const string GET_PRESENTATION_MODE = "\x08\xCB\x38\x00";
        private const string GET_SCREENSAVER_STATUS = "\x08\xCC\x76\x00";
        private const string GET_SCREENSAVER_SETTINGS = "\x08\xCC\x72\x00";
        private const string GET_STANDBY_SETTINGS = "\x08\xCC\xC7\x00";
       
        private const string SET_PRES_OPEN = "\x09\xCB\x38\x01\x00";
        private const string SET_PRES_PROTECTED = "\x09\xCB\x38\x01\x01";
        private const string SET_PRES_END = "\x09\xCB\x49\x03";

        public Publisher _publisher;   //internal publisher
        public Publisher PresentationPublisher = new Publisher();
        Listener _listener = new Listener();

        /// <summary>
        /// Static map shared by all instances; a duplicate number makes Dictionary.Add in Init
        /// throw.
        /// </summary>
        public static Dictionary<int, Publisher> subPresentation = new Dictionary<int, Publisher>();
        short gnNumber;
        /// <summary>
        /// Set to 1 by Subscribe even after a logged exception, and back to 0 by Unsubscribe.
        /// </summary>
        short gnSubscribingStatus;

        public short gnPresentationMode;
        public short gnScreensaverStatus;
        public short gnScreensaver_Setting_Standby;
        public short gnScreensaver_Setting_HDMI;
        public short gnScreensaver_Setting_Screensaver;
        /// <summary>
        /// Text chosen by ProcessStandbyCommand from the standby settings byte; it is empty for
        /// unknown values.
        /// </summary>
        public string StandbyText;

        public void Init(short nNumber)
        {
            gnNumber = nNumber;
            // add publisher to list
            subPresentation.Add(gnNumber, PresentationPublisher);
        }
        public void Subscribe()
        {
            if (gnSubscribingStatus == 0)
            {
                try {
                    _publisher = ProgramMain.mainPresentation[gnNumber];
                    _listener.Subscribe(_publisher);         
                    _listener.Response += new EventHandler<RaiseArgs>(ReceiveDataHandler);
                    // Four queries, so that every cached field is requested on subscribe,
                    // including the screensaver setting that setPresentationScreenSaver reads.
                    PresentationPublisher.RaiseEvent(GET_PRESENTATION_MODE, 2);
                    PresentationPublisher.RaiseEvent(GET_SCREENSAVER_STATUS, 2);
                    PresentationPublisher.RaiseEvent(GET_SCREENSAVER_SETTINGS, 2);
                    PresentationPublisher.RaiseEvent(GET_STANDBY_SETTINGS, 2);
                } catch(Exception e) 
                {
                    ErrorLog.Error(string.Format("[Presentation]---[Subscribe] Receive exception Error: {0}", e.Message));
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
                    PresentationPublisher.RaiseEvent(GET_PRESENTATION_MODE, 5);
                    PresentationPublisher.RaiseEvent(GET_SCREENSAVER_STATUS, 5);
                    PresentationPublisher.RaiseEvent(GET_SCREENSAVER_SETTINGS, 5);
                    PresentationPublisher.RaiseEvent(GET_STANDBY_SETTINGS, 5);                   
                }
                catch (Exception e)
                {
                    ErrorLog.Error(string.Format("[Presentation]---[Unsubscribe] Receive exception Error: {0}", e.Message));
                }
                gnSubscribingStatus = 0;
            }
        }        
        void PassToMainQueue(string sData)
        {
            PresentationPublisher.RaiseEvent(sData);
        }
        void PassToMainQueue(string sData, short nNumber)
        {
            PresentationPublisher.RaiseEvent(sData, nNumber);
        }

        void ReceiveDataHandler(object sender, RaiseArgs e)
        {
            String sData = e.Message;
                        
            // Messages that match none of the four prefixes are ignored. The settings reply is
            // matched on four characters that differ from the start of GET_SCREENSAVER_SETTINGS.
            if (sData.StartsWith("\x08\xCB\x38"))
            {
                //set presentation mode
                ProcessPresentationModeCommand(sData);
            }
            else if (sData.StartsWith("\x08\xCC\x76"))
            {
                //set screen saver status
                ProcessScreenSaverStatusCommand(sData);
            }
            else if (sData.StartsWith("\x0A\x01\xCC\x72"))
            {
                //set screen saver setting           
                ProcessScreenSaverSettingCommand(sData);
            }
            else if (sData.StartsWith("\x08\xCC\xC7"))
            {
                //set stand by mode text
                ProcessStandbyCommand(sData);
            }
        }

        void ProcessPresentationModeCommand(string sData)
        {
            if (sData.Length >= 5)
            {
                // Latin-1 gives one byte per character, so lBytes[4] is the fifth character of the
                // reply.
                byte[] lBytes = System.Text.Encoding.GetEncoding("latin1").GetBytes(sData);
                gnPresentationMode = lBytes[4];
                EventPresentationUpdate.Invoke(this, null);
            }            
        }
        void ProcessStandbyCommand(string sData)
        {
            if (sData.Length < 5)
            {
                return;
            }

            byte[] lBytes = System.Text.Encoding.GetEncoding("latin1").GetBytes(sData);
            // Maps byte 4 to a label: 0 is Standby, 1 is Shutdown, 2 is Power Save, and anything
            // else gives an empty string; the event is raised in every case.
            switch (lBytes[4])
            {
                case 0:
                    StandbyText = "Standby";
                    break;
                case 1:
                    StandbyText = "Shutdown";
                    break;
                case 2:
                    StandbyText = "Power Save";
                    break;
                default:
                    StandbyText = "";
                    break;
            }
            EventStandbyUpdate.Invoke(this, null);
        }

        void ProcessScreenSaverStatusCommand(string sData)
        {
            if (sData.Length < 5)
            {
                return;
            }
                      
            byte[] lBytes = System.Text.Encoding.GetEncoding("latin1").GetBytes(sData);
            gnScreensaverStatus = lBytes[4];
            EventScreenSaverUpdate.Invoke(this, null);
        }

        void ProcessScreenSaverSettingCommand(string sData)
        {
            // Eleven characters are needed because the settings are read from indexes 8, 9 and 10.
            if (sData.Length < 11)
            {
                return;
            }
            
            byte[] lBytes = System.Text.Encoding.GetEncoding("latin1").GetBytes(sData);
            // Bytes 8, 9 and 10 fill the standby, HDMI and screensaver settings; the last one
            // decides which end frame setPresentationScreenSaver sends.
            gnScreensaver_Setting_Standby = lBytes[8];
            gnScreensaver_Setting_HDMI = lBytes[9];
            gnScreensaver_Setting_Screensaver = lBytes[10];
            EventScreenSaverShowUpdate.Invoke(this, null);
        }

        /// <summary>
        ///  set presentation mode to open
        /// </summary>
        public void setPresentationModeOpen()
        {
            // Sends only the command with no status query after it, so gnPresentationMode changes
            // only when a mode reply arrives.
            PassToMainQueue(SET_PRES_OPEN, 12);            
        }

        /// <summary>
        /// set presentation mode to protected
        /// </summary>
        public void setPresentationModeProtected()
        {
            PassToMainQueue(SET_PRES_PROTECTED, 12);
        }

        /// <summary>
        /// set presentation mode to toggle
        /// </summary>
        public void setPresentationModeToggle()
        {
            // Uses the cached mode: 1 sends SET_PRES_OPEN, and any other value, including the
            // initial 0, sends SET_PRES_PROTECTED. The query after it refreshes gnPresentationMode
            // for the next toggle.
            if (gnPresentationMode == 1)
                PassToMainQueue(SET_PRES_OPEN, 12);
            else
                PassToMainQueue(SET_PRES_PROTECTED, 12);
            PassToMainQueue(GET_PRESENTATION_MODE, 12);
        }

        public void setPresentationNew(short nPresentationEndRecordings, short nPresentationEndSnapshots)
        {
            // The frame is SET_PRES_END, then each short cast to one character, then 0x00; for the
            // arguments 1 and 0 the tail is 0x01 0x00 0x00.
            string sData = SET_PRES_END + (char)nPresentationEndRecordings + (char)nPresentationEndSnapshots + "\x00";
            PassToMainQueue(sData, 12);
        }

        public void setPresentationEnd(short nPresentationEndRecordings, short nPresentationEndSnapshots)
        {            
            // Same frame as setPresentationNew, except that the final character is 0x01.
            string sData = SET_PRES_END + (char)nPresentationEndRecordings + (char)nPresentationEndSnapshots + "\x01";
            PassToMainQueue(sData, 12); 
        }

        public void setPresentationScreenSaver(short nPresentationEndRecordings, short nPresentationEndSnapshots)
        {
            string sData = SET_PRES_END + (char)(nPresentationEndRecordings) + (char)(nPresentationEndSnapshots);
            // The final character depends on the cached screensaver setting from byte 10 of the
            // settings reply: 1 gives 0x03, and anything else, including 0 before any reply, gives
            // 0x02.
            if (gnScreensaver_Setting_Screensaver == 1)
            {
                sData += "\x03";
            }    
            else
            {
                sData += "\x02";
            }
            PassToMainQueue(sData, 12);
        }
    }
}
