using System;

namespace Talmerex.VisualGuard.Security.Repository
{
    /// <summary>
    /// Caches the offset between local and server clocks and refreshes it from the server at most
    /// every two minutes.
    /// </summary>
    internal sealed class VGServerDateTime : VGIServerDateTime
    {
        internal VGServerDateTime(VGIRepositoryConnection connection)
        {
            if (connection == null)
                throw new ArgumentNullException("connection");

            this.connection = connection;
        }

        public DateTime UtcNow
        {
            get
            {
                DateTime currentTime = DateTime.UtcNow;

                // The first read always queries the server because the initial refresh time is
                // near DateTime.MinValue; threads that both see an expired time each reload inside
                // the lock.
                if (currentTime > nextLoadForNow)
                    lock (syncRoot)
                    {
                        DateTime serverTimeStamp = connection.GetNow();
                        currentTime = DateTime.UtcNow;
                        // The offset is server minus local time and it is added to local time
                        // below; for a server 10 s ahead, local 12:00:00 gives an offset of +10 s
                        // and a result of 12:00:10.
                        lastOffset = new TimeSpan(serverTimeStamp.Ticks - currentTime.Ticks);
                        nextLoadForNow = currentTime.AddMinutes(2);
                        return DateTime.UtcNow.Add(lastOffset);
                    }

                else
                    return currentTime.Add(lastOffset);
            }
        }

        private VGIRepositoryConnection connection;
        private TimeSpan lastOffset = new TimeSpan();
        private DateTime nextLoadForNow = DateTime.MinValue.AddMinutes(5);
        private object syncRoot = new object();
    }
}
