/*
 * Holds a window's position, size, toolbar show mode and window state as a protobuf-net contract
 * so these values can be serialized and read back.
 */
using Talmerex.VisualExpert.UI.ViewModels;
using System.Windows;

namespace Talmerex.VisualExpert.UI.Managers
{
    [ProtoBuf.ProtoContract]
    public class VEApplicationStartup
    {
        /// <summary>
        /// Tags 1 to 6 identify each value in the serialized bytes, so renumbering a member stops
        /// previously stored data from mapping back to it.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public double X { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public double Y { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public double Width { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public double Height { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public string ToolbarShowMode { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public string WindowsState { get; set; }
    }
}
