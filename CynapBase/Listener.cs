using System;
using System.Linq;

namespace CynapBase
{
    public class Listener
    {

        public event EventHandler<RaiseArgs> Response;

        public void Subscribe(Publisher publisher)
        {
            // Subscribing twice to one publisher relays each event twice.
            publisher.Event += HeardEvent;
        }

        public void Unsubscribe(Publisher publisher)
        {
            publisher.Event -= HeardEvent;
        }

        void HeardEvent(object sender, RaiseArgs e)
        {
            ResponseEvent(e.Message, e.CommandType);
        }

        /// <summary>
        /// wrapper to raise the event from the listener once it gets the event from the subscribed publisher
        /// </summary>

        private void ResponseEvent(string sData, short nCommand)
        {
            // Copy the delegate first so a handler removed after the null check cannot leave it
            // null when invoked.
            var handler = Response;

            if (handler != null)
            {
                var rArg = new RaiseArgs(sData, nCommand);
                handler(this, rArg);
            }
        }
    }
}
