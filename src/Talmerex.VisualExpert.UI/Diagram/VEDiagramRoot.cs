/*
 * Extends the DevExpress diagram root with a VEMasterData reference and exposes it to DevExpress
 * serialization through the VEData string. On save the getter turns the master data into a
 * protobuf string, giving null when there is none or when serialization throws. On load the setter
 * rebuilds the master data from that string and calls OnMasterDataUpdated, or sets MasterData to
 * null if deserialization fails.
 */
using DevExpress.Xpf.Diagram;
using DevExpress.Utils.Serializing;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Common.Tools;

namespace Talmerex.VisualExpert.UI.Diagram
{
    public class VEDiagramRoot : DiagramRoot
    {
        public VEDiagramRoot(DiagramControl diagram) : base(diagram)
        {
        }

        public VEDiagramRoot(DiagramControl diagram, VEMasterData masterData) : base(diagram)
        {
            this.MasterData = masterData;
        }

        public void SetMasterData(VEMasterData data)
        {
            this.MasterData = data;
        }

        public VEMasterData MasterData { get; set; }

        /// <summary>
        /// XtraSerializableProperty makes the DevExpress serializer write this value when the
        /// diagram is saved and assign it back when it is loaded.
        /// </summary>
        [XtraSerializableProperty]
        public string VEData
        {
            get
            {
                try
                {
                    if (MasterData == null)
                        return null;

                    return VECommonSerializeHelper.ProtobufSerializeToString(MasterData);
                }
                catch (System.Exception)
                {
                    return null;
                }
            }
            set
            {
                try
                {
                    var item = VECommonSerializeHelper.ProtobufDeserializeFromString<VEMasterData>(value);

                    MasterData = item;

                    OnMasterDataUpdated();
                }
                catch (System.Exception)
                {
                    MasterData = null;
                }
            }
        }

        private void OnMasterDataUpdated()
        {

        }
    }
}
