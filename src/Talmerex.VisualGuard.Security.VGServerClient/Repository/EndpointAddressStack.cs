/*
 * Holds a rotating queue of service endpoint addresses and picks another one after a communication
 * failure. Add queues each address and makes the first one added current.
 * SwitchEndPointByCommunicationFailed marks the current entry failed, moves the queue head to the
 * tail, and takes that entry if it reports online. Otherwise it takes the first online entry in
 * queue order. A failed entry counts as offline until three minutes after its failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

namespace Talmerex.VisualGuard.Security.VGServerClient.Repository
{
    internal class EndpointAddressStack
    {
        EndpointAddressInfo _current;
        Queue<EndpointAddressInfo> _endpoints = new Queue<EndpointAddressInfo>();

        internal EndpointAddressStack()
        { 
        }

        public void Add(EndpointAddress epa)
        {
            var epi = new EndpointAddressInfo(epa);
            _endpoints.Enqueue(epi);
           
            // Only the first address added becomes current; later ones just wait in the queue.
            if (_current == null)
            {
                _current = epi;
            }
        }

        public EndpointAddress Current
        {
            get
            {
                return _current.EndPoint;
            }
        }

        public int Count
        {
            get
            {
                return _endpoints.Count;
            }
        }

        internal bool SwitchEndPointByCommunicationFailed()
        {
            if (_current != null)
            {
                _current.Failed();
            }

            EndpointAddressInfo ep = null;

            lock (((System.Collections.ICollection)_endpoints).SyncRoot)
            {
                // For example, with queue A, B, C and A current: A is marked failed, the queue
                // becomes B, C, A, A tests offline, and the search below picks B.
                ep = _endpoints.Dequeue();
                _endpoints.Enqueue(ep);
            }
            if (ep == null)
            {
                return false;
            }
            else
            {
                if (ep.IsOnline())
                {
                    _current = ep;
                    return true;
                }

                ep = _endpoints.FirstOrDefault(X => X.IsOnline());
                if (ep != null)
                {
                    _current = ep;
                    return true;
                }
                return false;
            }
        }
    }

    class EndpointAddressInfo
    {
        private bool _isOnline = true;

        public EndpointAddressInfo(EndpointAddress epa)
        {
            this.LastUse = DateTime.MinValue;
            this.EndPoint = epa;
        }

        public bool IsOnline()
        {
            if (_isOnline)
            {
                return true;
            }
            else
            {
                // The entry comes back online once three minutes have passed since Failed stamped
                // LastUse. Failed at minute 0, it stays offline until after minute 3, then resets
                // _isOnline.
                if (this.LastUse.AddMinutes(3) < DateTime.Now)
                {
                    _isOnline = true;
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        private DateTime LastUse { get; set; }
        public EndpointAddress EndPoint { get; private set; }

        public void Failed()
        {
            this.LastUse = DateTime.Now;
            _isOnline = false;
        }
    }
}
