// Stand-in for the vendor's usage-tracking client (Talmerex.PACS.Tracking.Client; not in the
// repository): only the members the VisualExpert engine calls. Events are queued in memory and,
// when sending is allowed, posted as JSON to the tracking address the engine gives; any failure
// (no network, no such host) is ignored, as tracking must never disturb the program.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using Talmerex.PACS.Tracking.Common;

namespace Talmerex.PACS.Tracking.Client
{
    public class Observer : IDisposable
    {
        private readonly string _product;
        private readonly Version _build;
        private readonly Uri _address;
        private readonly List<TrackingEvent> _pending = new List<TrackingEvent>();
        private readonly object _lock = new object();

        public Observer(string product, Version build, string address)
        {
            _product = product;
            _build = build;
            _address = new Uri(new Uri(address), "api/tracking");
            // One id per machine, the same on every run.
            ComputerId = new Guid(MD5.HashData(Encoding.UTF8.GetBytes(Environment.MachineName)));
            AllowSendEventsInfo = true;
        }

        public Guid ComputerId { get; private set; }

        public bool AllowSendEventsInfo { get; set; }

        /// <summary>
        /// Queues the event; with sendLater false it is sent at once.
        /// </summary>
        public void AddEvent(TrackingEvent trackingEvent, bool sendLater)
        {
            lock (_lock)
            {
                _pending.Add(trackingEvent);
            }
            if (!sendLater)
            {
                SendImmediate();
            }
        }

        public void SendImmediate()
        {
            List<TrackingEvent> events;
            lock (_lock)
            {
                events = new List<TrackingEvent>(_pending);
                _pending.Clear();
            }
            if (events.Count == 0 || !AllowSendEventsInfo)
            {
                return;
            }
            try
            {
                string json = JsonSerializer.Serialize(new { Product = _product, Build = _build?.ToString(), ComputerId, Events = events });
                using (HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(5) })
                using (StringContent content = new StringContent(json, Encoding.UTF8, "application/json"))
                {
                    client.PostAsync(_address, content).GetAwaiter().GetResult().Dispose();
                }
            }
            catch
            {
                // Tracking is best effort: events that can't be sent are dropped.
            }
        }

        public void Dispose()
        {
            SendImmediate();
        }
    }
}

namespace Talmerex.PACS.Tracking.Common
{
    public class TrackingEvent
    {
        public TrackingEvent(Enum eventId, string applicationName)
        {
            EventId = Convert.ToInt32(eventId);
            EventName = eventId.ToString();
            ApplicationName = applicationName;
            Date = DateTime.UtcNow;
        }

        public int EventId { get; private set; }

        public string EventName { get; private set; }

        public string ApplicationName { get; private set; }

        public DateTime Date { get; private set; }

        public string Data { get; set; }
    }
}
