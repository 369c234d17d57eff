/*
 * Holds one background event record that is carried by protobuf and mapped to storage, with
 * members marked NotMapped computed from the stored ones and kept out of the mapping. Event casts
 * EventId to the enum, and ForDocumentation groups three of those values. Infos decodes the Base64
 * Data text into a string dictionary on first read and keeps the result. ElapsedTime is measured
 * against the clock, so a bound view sees a new value only after Refresh raises PropertyChanged
 * for it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using ProtoBuf;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.Engine.ADO
{
    [ProtoContract]
    public class BackgroundEvent : INotifyPropertyChanged
    {
        /// <summary>
        /// Cache behind Infos: null means Data has not been decoded yet, and any non-null value is
        /// returned as is from then on.
        /// </summary>
        private Dictionary<string, string> _infos = null;

        [ProtoMember(1)]
        public int Id { get; set; }
        [ProtoMember(2)]
        public string Title { get; set; } = null;
        [ProtoMember(3)]
        public string Message { get; set; } = null;
        [ProtoMember(4)]
        public string Data { get; set; } = null;
        [ProtoMember(5)]
        public int EventId { get; set; }
        [ProtoMember(6)]
        public int? ProjectId { get; set; }
        [ProtoMember(7)]
        public DateTime Date { get; set; }
        [ProtoMember(8)]
        public string ComputerName { get; set; } = null;
        [ProtoMember(9)]
        public bool IsScheduler { get; set; }


        [NotMapped]
        public string ProjectName { get; set; }

        [ProtoMember(10)]
        public virtual Project Project { get; set; }

        [NotMapped]
        public BackGroundEventId Event
        {
            // The cast is unchecked, so an EventId with no matching enum member still yields a
            // value and simply falls to the default branch of ForDocumentation.
            get { return (BackGroundEventId)EventId; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [NotMapped]
        public TimeSpan ElapsedTime
        {
            get
            {
                // Recomputed on every read from the local clock, e.g. Date 10:00 read at 10:05
                // gives 00:05:00; nothing notifies bindings of the change on its own.
                return DateTime.Now.Subtract(Date);
            }
        }

        [NotMapped]
        public bool ForDocumentation
        {
            get
            {
                switch (Event)
                {
                    case BackGroundEventId.DocumentationStarted:
                    case BackGroundEventId.DocumentationCompleted:
                    case BackGroundEventId.DocumentationCancelled:
                        return true;
                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// Callers invoke this periodically so views bound to ElapsedTime re-read it; no other
        /// member raises PropertyChanged in this class.
        /// </summary>
        public void Refresh()
        {
            OnPropertyChanged("ElapsedTime");
        }

        [NotMapped]
        public Dictionary<string, string> Infos
        {
            get
            {
                if (_infos == null)
                {
                    // The empty dictionary is stored before decoding, so if FromBase64String
                    // throws on malformed text, later reads return this empty cache instead of
                    // retrying.
                    _infos = new Dictionary<string, string>();
                    if (!string.IsNullOrEmpty(Data))
                    {
                        var decodedData = Convert.FromBase64String(Data);
                        // The deserialized dictionary replaces the empty one; because of the
                        // cache, changes to Data after the first read are not reflected.
                        _infos = VECommonSerializeHelper.TryDeserialize<Dictionary<string, string>>(decodedData);
                    }
                }
                return _infos;
            }
        }
    }
}
