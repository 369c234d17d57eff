/*
 * Pairs one dependant link with a list of integer exception entries, serializable by protobuf-net
 * and binary formatting; the list starts empty after construction.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    [ProtoContract]
    [Serializable]
    public class VEExceptionLink 
    {
        [ProtoMember(2, AsReference = true)]
        public VEDependantLink Link { get; set; }

        [ProtoMember(3, AsReference = true)]
        public List<int> Exceptions { get; set; }

        public VEExceptionLink()
        {
            Exceptions = new List<int>();
        }

    }
}
