/*
 * Identifies the data a diagram belongs to (master database id, project id and analysis id) as a
 * protobuf contract. The window constructor copies the database id when an engine exists, and the
 * project and analysis ids only when a project is loaded; otherwise they stay null or zero.
 */
using DevExpress.Xpf.Diagram;
using ProtoBuf;
using System.Xml.Serialization;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.Diagram
{
    [ProtoContract]
    public class VEMasterData
    {
        public VEMasterData()
        {
        }

        public VEMasterData(MainWindow controller)
        {
            if(controller == null)
                return;

            if (controller.HasEngine == false)
                return;

            this.MasterDatabaseId = controller.Engine.MasterDatabaseId;

            if (controller.Engine.HasProjectLoaded == true)
            {
                this.ProjectId = controller.Engine.CurrentProject.Id;
                this.AnalyseId = controller.Engine.AnalyseId;
            }
        }

        [ProtoMember(1)]
        public string MasterDatabaseId { get; set; }

        [ProtoMember(2)]
        public int ProjectId { get; set; }

        [ProtoMember(3)]
        public int AnalyseId { get; set; }
    }
}
