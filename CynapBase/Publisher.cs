using System;

namespace CynapBase
{
    //Publisher is the class where events are declared and raised.
    public sealed class Publisher
    {
        /// <summary>
        /// Handlers combine into one immutable multicast delegate; += and -= replace the field
        /// rather than change the delegate in place.
        /// </summary>
        private EventHandler<RaiseArgs> _eventHandlers;

        public event EventHandler<RaiseArgs> Event
        {
            add
            {
                _eventHandlers += value;
            }
            remove
            {
                _eventHandlers -= value;
            }
        }

        /// <summary>
        /// Raise event generted form here
        /// </summary>
        public void RaiseEvent(string sData)
        {
            // Reading the field once means a handler removed between the null check and the call
            // cannot cause a null dereference.
            EventHandler<RaiseArgs> lRaise = _eventHandlers;
            if (lRaise != null)
            {
                RaiseArgs passArgs = new RaiseArgs(sData); //pass the args
                lRaise(this, passArgs);
            }
        }
        public void RaiseEvent(string sData, short nCommand)
        {
            EventHandler<RaiseArgs> lRaise = _eventHandlers;
            if (lRaise != null)
            {
                RaiseArgs passArgs = new RaiseArgs(sData, nCommand); //pass the args
                lRaise(this, passArgs);
            }
        }
    }
}
