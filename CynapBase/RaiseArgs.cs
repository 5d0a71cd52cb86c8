/*
 * Event data holding a text message and a short command type, with a null message stored as an
 * empty string.
 */
using System;

namespace CynapBase
{
    //The EventArgs class is the base class for classes containing event data.
    public class RaiseArgs : EventArgs
    {
        readonly string _message;
        readonly short _commandType;

        public string Message
        {
            get { return _message; }
        }

        public short CommandType
        {
            get { return _commandType; }
        }

        public RaiseArgs(string message)
        {
            // Storing an empty string instead of null lets handlers call string methods on Message
            // without checking it.
            _message = message ?? string.Empty;
            _commandType = 0;
        }

        public RaiseArgs(string message, short commandtype)
        {
            _message = message ?? string.Empty;
            _commandType = commandtype;
        }
    }
}
