/*
 * Keeps track of, and changes, the cloud-storage connections of one numbered device instance. Init
 * registers this instance's outgoing publisher in a static map under its number. Subscribe then
 * attaches a listener to the matching publisher in ProgramMain.mainCloudServices and asks for
 * status and mode. Incoming messages are routed by their leading characters to parsers that copy
 * per-service bytes into the public gn fields and raise an update event. The send methods build
 * command frames and push them out through CloudServicesPublisher, with the logins also sending a
 * status query. Init must run before Subscribe, because Subscribe looks up its source by the
 * number Init stored.
 */
using Crestron.SimplSharp;                          			// For Basic SIMPL# Classes
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace CynapBase
{
    public class CloudServices
    {
        public event EventHandler EventCloudStatusUpdate;
        public event EventHandler EventCloudModeUpdate;
        public event EventHandler EventCloudLoginRequestUpdate;
        public event EventHandler EventClearCloudLoginRequest;

        /// <summary>
        /// Query frames sent on Subscribe, on Unsubscribe and after each login; the first three
        /// characters of each are the prefixes ReceiveDataHandler looks for in replies.
        /// </summary>
        private const string GET_CLOUD_STATUS = "\x08\xCB\x4C\x00";
        private const string GET_CLOUD_MODE = "\x08\xCB\x8F\x00";

        /// <summary>
        /// Fixed connect and disconnect frames, one pair per service, sent whole through
        /// PassToMainQueue.
        /// </summary>
        private const string SET_DROPBOX_CONNECT = "\x09\xCB\x45\x02\x00\x01";
        private const string SET_GOOGLEDRIVE_CONNECT = "\x09\xCB\xC5\x02\x01\x01";
        private const string SET_BOX_CONNECT = "\x09\xCB\xC5\x02\x02\x01";
        private const string SET_JIANGUOYUN_CONNECT = "\x09\xCB\xC5\x02\x03\x01";
        private const string SET_ONEDRIVE_CONNECT = "\x09\xCB\xC5\x02\x04\x01";
        private const string SET_WEBDAV_CONNECT = "\x09\xCB\xC5\x02\x05\x01";
        private const string SET_DROPBOX_DISCONNECT = "\x09\xCB\x45\x02\x00\x00";
        private const string SET_GOOGLEDRIVE_DISCONNECT = "\x09\xCB\x45\x02\x01\x00";
        private const string SET_BOX_DISCONNECT = "\x09\xCB\x45\x02\x02\x00";
        private const string SET_JIANGUOYUN_DISCONNECT = "\x09\xCB\x45\x02\x03\x00";
        private const string SET_ONEDRIVE_DISCONNECT = "\x09\xCB\x45\x02\x04\x00";
        private const string SET_WEBDAV_DISCONNECT = "\x09\xCB\x45\x02\x05\x00";
        private const string SET_BOX_DATA = "\x0D\xCB\xCC";
        private const string SET_JIANGUOYUN_DATA = "\x0D\xCB\xEF";
        private const string SET_WEBDAV_DATA = "\x0D\xCC\x73";

        //variables to save the connect status and mode 
        public short gnDropboxStatus;
        public short gnGoogleDriveStatus;
        public short gnBoxStatus;
        public short gnJianguoyunStatus;
        public short gnOneDriveStatus;
        public short gnWebDAVStatus;
        public short gnDropboxMode;
        public short gnGoogleDriveMode;
        public short gnBoxMode;
        public short gnJianguoyunMode;
        public short gnOneDriveMode;
        public short gnWebDAVMode;

        //variables to save the account information
        public string gsBoxUser;
        public string gsBoxPassword;
        public short gnBoxKeyboard;
        public string gsJianguoyunUser;
        public string gsJianguoyunPassword;
        public short gnJianguoyunKeyboard;
        public string gsWebDAVUser;
        public string gsWebDAVPassword;
        public short gnWebDAVKeyboard;
        public short gnCloudDriveInUse;
        /// <summary>
        /// Raw request code from the last login-request message, kept after
        /// ProcessCloudLoginRequest has acted on it.
        /// </summary>
        public short gnCloudLoginRequest;

        public Publisher _publisher;   //internal publisher
        public Publisher CloudServicesPublisher = new Publisher();
        Listener _listener = new Listener();

        /// <summary>
        /// Shared by every CloudServices instance; Init adds one entry per number, and
        /// Dictionary.Add throws if the same number is registered twice.
        /// </summary>
        public static Dictionary<int, Publisher> subCloudServices = new Dictionary<int, Publisher>();
        short gnNumber;
        /// <summary>
        /// 0 until Subscribe runs, then 1; it guards Subscribe and Unsubscribe so that neither
        /// attaches or detaches twice in a row.
        /// </summary>
        short gnSubscribingStatus;

        public void Init(short nNumber)
        {
            gnNumber = nNumber;
            // add publisher to list
            subCloudServices.Add(gnNumber, CloudServicesPublisher);
        }

        public void Subscribe()
        {
            if (gnSubscribingStatus == 0)
            {                
                try
                {           
                    // If this lookup or any later step throws, the catch logs the message and the
                    // rest of the block is skipped.
                    _publisher = ProgramMain.mainCloudServices[gnNumber];
                    _listener.Subscribe(_publisher);                    
                    _listener.Response += new EventHandler<RaiseArgs>(ReceiveDataHandler);
                    // Asks for the current status and mode right away, so the fields fill without
                    // waiting for a change.
                    CloudServicesPublisher.RaiseEvent(GET_CLOUD_STATUS, 2);
                    CloudServicesPublisher.RaiseEvent(GET_CLOUD_MODE, 2);

                } catch(Exception e)
                {
                    ErrorLog.Error(string.Format("[CloudServices]---[Subscribe] Receive exception Error: {0}", e.Message));
                }

                // Set to 1 even when the try block logged an exception, so a failed subscribe is
                // not retried until Unsubscribe resets it.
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
                    CloudServicesPublisher.RaiseEvent(GET_CLOUD_STATUS, 5);
                    CloudServicesPublisher.RaiseEvent(GET_CLOUD_MODE, 5);
                }
                catch (Exception e)
                {
                    ErrorLog.Error(string.Format("[CloudServices]---[Unsubscribe] Receive exception Error: {0}", e.Message));
                }
                gnSubscribingStatus = 0;
            }
        }
        void PassToMainQueue(string sData)
        {
            CloudServicesPublisher.RaiseEvent(sData);
        }
        void PassToMainQueue(string sData, short nNumber)
        {
            CloudServicesPublisher.RaiseEvent(sData, nNumber);
        }

        void ReceiveDataHandler(object sender, RaiseArgs e)
        {
            String sData = e.Message;

            // Dispatch looks only at the leading characters; messages that match none of the four
            // prefixes are ignored.
            if (sData.StartsWith("\x08\xCB\x8F"))
            {
                ProcessCloudModeCommand(sData);
            }
            else if (sData.StartsWith("\x08\xCB\x4C"))
            { 
                ProcessCloudStatusCommand(sData);
            }
            else if (sData.StartsWith("\xFF\xFF\xFF"))
            {
                ProcessCloudLoginRequest(sData);
            }
            else if (sData.StartsWith("\xFF\xFF\xFA"))
            {
                ClearCloudLoginrequest();
            }
        }

        void ProcessCloudModeCommand(string sData)
        {
            if (sData.Length >= 5)
            {
                // Latin-1 turns each character from 0 to 255 into exactly one byte, so byte
                // indexes equal character indexes in the message.
                byte[] lBytes = System.Text.Encoding.GetEncoding("latin1").GetBytes(sData);
                // Bytes 4 to 9 hold one value per service, in the order Dropbox, Google Drive,
                // Box, Jianguoyun, OneDrive, WebDAV.
                gnDropboxMode = lBytes[4];
                gnGoogleDriveMode = lBytes[5];
                gnBoxMode = lBytes[6];
                gnJianguoyunMode = lBytes[7];
                gnOneDriveMode = lBytes[8];
                gnWebDAVMode = lBytes[9];
                EventCloudModeUpdate.Invoke(this, null);
            }
        }

        void ProcessCloudStatusCommand(string sData)
        {
            if (sData.Length >= 5)
            {
                // Same layout as the mode reply: one status byte per service at indexes 4 to 9,
                // each copied into its short field.
                byte[] lBytes = System.Text.Encoding.GetEncoding("latin1").GetBytes(sData);
                gnDropboxStatus = lBytes[4];
                gnGoogleDriveStatus = lBytes[5];
                gnBoxStatus = lBytes[6];
                gnJianguoyunStatus = lBytes[7];
                gnOneDriveStatus = lBytes[8];
                gnWebDAVStatus = lBytes[9];
                EventCloudStatusUpdate.Invoke(this, null);
            }        
        }

        void ProcessCloudLoginRequest(string sData)
        {
            if (sData.Length >= 4)
            {
                byte[] lBytes = System.Text.Encoding.GetEncoding("latin1").GetBytes(sData);
                // The request code sits in byte 3, right after the three-character prefix.
                gnCloudLoginRequest = lBytes[3];
                // Codes 36, 37 and 38 queue the Dropbox, Google Drive and OneDrive connect frames
                // directly, using the overload without a number. Any other code raises
                // EventCloudLoginRequestUpdate and leaves the code in gnCloudLoginRequest for
                // handlers to read.
                switch (gnCloudLoginRequest)
                {
                    case 36:
                        PassToMainQueue(SET_DROPBOX_CONNECT);
                        break;
                    case 37:
                        PassToMainQueue(SET_GOOGLEDRIVE_CONNECT);
                        break;
                    case 38:
                        PassToMainQueue(SET_ONEDRIVE_CONNECT);
                        break;
                    default:
                        EventCloudLoginRequestUpdate.Invoke(this, null);
                        break;
                }
            }
        }

        //clear cloud login request status
        public void ClearCloudLoginrequest()
        { 
            EventClearCloudLoginRequest.Invoke(this, null);
        }

        public void sendBoxLogin(string user, string password)
        {
            // The payload length counts both strings plus three single characters: the selector
            // and the two string-length characters. For user "ab" and password "xyz" it is 2 + 3 +
            // 3 = 8.
            int nLength = user.Length + password.Length + 3;
            CrestronConsole.PrintLine("[CloudServices]---[sendBoxLogin] user.Length: {0}",user.Length);
            CrestronConsole.PrintLine("[CloudServices]---[sendBoxLogin] password.Length: {0}", password.Length);
            CrestronConsole.PrintLine("[CloudServices]---[sendBoxLogin] nLength: {0}", nLength);
            // The frame is SET_WEBDAV_DATA, then the length's high and low characters, selector
            // 0x01, user length, user, password length and password; with the example above the
            // length pair is 0x00 0x08.
            string sData = SET_WEBDAV_DATA + (char)(nLength >> 8) + (char)(nLength) + "\x01" + (char)user.Length + user + (char)password.Length + password;         
            // The credentials go out first, then the connect frame, then a status query to read
            // back the outcome.
            PassToMainQueue(sData, 12);
            PassToMainQueue(SET_BOX_CONNECT, 12);
            PassToMainQueue(GET_CLOUD_STATUS, 12);
        }

        public void sendJianguoyunLogin(string user, string password)
        {
            int nLength = user.Length + password.Length + 3;
            // Same framing as sendBoxLogin but with selector 0x00, followed by the Jianguoyun
            // connect frame.
            string sData = SET_WEBDAV_DATA + (char)(nLength >> 8) + (char)(nLength) + "\x00" + (char)user.Length + user + (char)password.Length + password;
            PassToMainQueue(sData, 12);
            PassToMainQueue(SET_JIANGUOYUN_CONNECT, 12);
            PassToMainQueue(GET_CLOUD_STATUS, 12);
        }

        public void sendWebDAVLogin(string user, string password)
        {
            int nLength = user.Length + password.Length + 3;
            // Selector 0x02 here; the rest of the framing and the send order match the other login
            // methods.
            string sData = SET_WEBDAV_DATA + (char)(nLength >> 8) + (char)(nLength) + "\x02" + (char)user.Length + user + (char)password.Length + password;
            PassToMainQueue(sData, 12);
            PassToMainQueue(SET_WEBDAV_CONNECT, 12);
            PassToMainQueue(GET_CLOUD_STATUS, 12);
        }

        public void sendDropboxDisconnect()
        {
            // Unlike the login methods, the disconnect methods queue no status query, so the
            // status fields change only when a status reply arrives.
            PassToMainQueue(SET_DROPBOX_DISCONNECT, 12);
        }

        public void sendGooleDriveDisconnect()
        {
            PassToMainQueue(SET_GOOGLEDRIVE_DISCONNECT, 12);
        }

        public void sendBoxDisconnect()
        {
            PassToMainQueue(SET_BOX_DISCONNECT, 12);
        }

        public void sendJianguoyunDisconnect()
        {
            PassToMainQueue(SET_JIANGUOYUN_DISCONNECT, 12);
        }

        public void sendWebDAVDisconnect()
        {
            PassToMainQueue(SET_WEBDAV_DISCONNECT, 12);
        }

        public void sendOneDriveDisconnect()
        {
            PassToMainQueue(SET_ONEDRIVE_DISCONNECT, 12);
        }
    }
}
