/*
 * Holds the code review documentation options as one setting that owns sixteen child settings:
 * seven database object reviews, two PL/SQL package settings and seven PowerBuilder object
 * reviews. The constructor builds every child with its own SettingId. GetDocumentationSettings
 * flattens the children and the parent into one list. SetDocumentationSettings takes such a list
 * and picks each child back out by its runtime type, so the two methods convert between the nested
 * form and the flat form. The ProtoMember tags make the whole object tree serializable with
 * protobuf-net.
 */
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database.CodeReview;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.PLSQL;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.PLSQL.CodeReview;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder.CodeReview;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.Engine.Tools;
using ProtoBuf;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Talmerex.VisualExpert.DocumentationV3.Reports
{
    /// <summary>
    /// Each child setting is stored in its own typed property, so a caller can reach one review's
    /// options directly without searching a list.
    /// </summary>
    [ProtoContract]
    public class CodeReviewDocumentationSettings : VEDocumentationSettingBase
    {
        

        /// <summary>
        /// Every child starts with its property grid set to Visible. A new instance therefore has
        /// all sixteen properties non-null before any list is applied through
        /// SetDocumentationSettings.
        /// </summary>
        public CodeReviewDocumentationSettings():base(SettingId.CodeReviewDocumentationSettings)
        {
            DBTableReviewSettings = new DBTableReviewSetting(SettingId.DBTableReview) { DisplayPropertyGrid = Visibility.Visible };
            DBViewReviewSettings = new DBViewReviewSetting(SettingId.DBViewReview) { DisplayPropertyGrid = Visibility.Visible };
            DBProcedureReviewSettings = new DBProcedureReviewSetting(SettingId.DBProcedureReview) { DisplayPropertyGrid = Visibility.Visible };
            DBFunctionReviewSettings = new DBFunctionReviewSetting(SettingId.DBFunctionReview) { DisplayPropertyGrid = Visibility.Visible };
            DBTriggerReviewSettings = new DBTriggerReviewSetting(SettingId.DBTriggerReview) { DisplayPropertyGrid = Visibility.Visible };
            DBSequenceReviewSettings = new DBSequenceReviewSetting(SettingId.DBSequenceReview) { DisplayPropertyGrid = Visibility.Visible };
            DBTypeReviewSettings = new DBTypeReviewSetting(SettingId.DBTypeReview) { DisplayPropertyGrid = Visibility.Visible };

            PlSqlPackageReviewSettings = new PlSqlPackageReviewSetting(SettingId.PlSqlPackageReview) { DisplayPropertyGrid = Visibility.Visible };
            PlSqlPackageSettings = new PlSqlPackageSetting(SettingId.PlSqlPackage) { DisplayPropertyGrid = Visibility.Visible };

            PBWindowReviewSettings = new PBWindowReviewSetting(SettingId.PB_WindowReview) { DisplayPropertyGrid = Visibility.Visible };
            PBMenuReviewSettings = new PBMenuReviewSetting(SettingId.PB_MenuReview) { DisplayPropertyGrid = Visibility.Visible };
            PBApplicationObjectReviewSettings = new PBApplicationObjectReviewSetting(SettingId.PB_ApplicationObjectReview) { DisplayPropertyGrid = Visibility.Visible };
            PBFunctionObjectReviewSettings = new PBFunctionObjectReviewSetting(SettingId.PB_FunctionObjectReview) { DisplayPropertyGrid = Visibility.Visible };
            PBDataWindowReviewSettings = new PBDataWindowReviewSetting(SettingId.PB_DataWindowReview) { DisplayPropertyGrid = Visibility.Visible };
            PBUserObjectReviewSettings = new PBUserObjectReviewSetting(SettingId.PB_UserObjectReview) { DisplayPropertyGrid = Visibility.Visible };
            PBStructureReviewSettings = new PBStructureReviewSetting(SettingId.PB_StructureReview) { DisplayPropertyGrid = Visibility.Visible };
        }

        /// <summary>
        /// Builds a new list on every call, so adding or removing items in the result does not
        /// change this object. The order is fixed: the parent first, then the database, PL/SQL and
        /// PowerBuilder children in the order they are added, which gives seventeen entries.
        /// </summary>
        public List<VEDocumentationSettingBase>GetDocumentationSettings()
        {
            List<VEDocumentationSettingBase> documentationSettings =new List<VEDocumentationSettingBase>();
            // The parent goes in first, so index 0 is always this object and the child settings
            // follow it.
            documentationSettings.Add(this);

            documentationSettings.Add(DBTableReviewSettings);
            documentationSettings.Add(DBViewReviewSettings);
            documentationSettings.Add(DBProcedureReviewSettings);   
            documentationSettings.Add(DBFunctionReviewSettings);
            documentationSettings.Add(DBTriggerReviewSettings);
            documentationSettings.Add(DBSequenceReviewSettings);
            documentationSettings.Add(DBTypeReviewSettings);
            
            documentationSettings.Add(PlSqlPackageReviewSettings);
            documentationSettings.Add(PlSqlPackageSettings);
            

            documentationSettings.Add(PBWindowReviewSettings);
            documentationSettings.Add(PBMenuReviewSettings);
            documentationSettings.Add(PBApplicationObjectReviewSettings);
            documentationSettings.Add(PBFunctionObjectReviewSettings);
            documentationSettings.Add(PBDataWindowReviewSettings);
            documentationSettings.Add(PBUserObjectReviewSettings);
            documentationSettings.Add(PBStructureReviewSettings);

            return documentationSettings;
        }

        /// <summary>
        /// The protobuf tag numbers 1 to 16 identify each property in the serialized data. If a
        /// number is changed or reused, previously saved settings load into the wrong property or
        /// fail to load.
        /// </summary>
        [ProtoMember(1)]
        public DBTableReviewSetting DBTableReviewSettings { get; set; }

        [ProtoMember(2)]
        public DBViewReviewSetting DBViewReviewSettings { get; set; }

        [ProtoMember(3)]
        public DBProcedureReviewSetting DBProcedureReviewSettings { get; set; }

        [ProtoMember(4)]
        public DBFunctionReviewSetting DBFunctionReviewSettings { get; set; }

        [ProtoMember(5)]
        public DBTriggerReviewSetting DBTriggerReviewSettings { get; set; }

        [ProtoMember(6)]
        public DBSequenceReviewSetting DBSequenceReviewSettings { get; set; }

        [ProtoMember(7)]
        public DBTypeReviewSetting DBTypeReviewSettings { get; set; }

        [ProtoMember(8)]
        public PlSqlPackageReviewSetting PlSqlPackageReviewSettings { get; set; }

        [ProtoMember(9)]
        public PlSqlPackageSetting PlSqlPackageSettings { get; set; }

        [ProtoMember(10)]
        public PBWindowReviewSetting PBWindowReviewSettings { get; set; }
                
        [ProtoMember(11)]
        public PBMenuReviewSetting PBMenuReviewSettings { get; set; }
        
        [ProtoMember(12)]
        public PBApplicationObjectReviewSetting PBApplicationObjectReviewSettings { get; set; }

        [ProtoMember(13)]
        public PBFunctionObjectReviewSetting PBFunctionObjectReviewSettings { get; set; }
        
        [ProtoMember(14)]
        public PBDataWindowReviewSetting PBDataWindowReviewSettings { get; set; }
        
        [ProtoMember(15)]
        public PBUserObjectReviewSetting PBUserObjectReviewSettings { get; set; }

        [ProtoMember(16)]
        public PBStructureReviewSetting PBStructureReviewSettings { get; set; }
                

        /// <summary>
        /// Matches list entries to properties by runtime type, not by position, so the list can be
        /// in any order. If a type has no entry, its property becomes null. If a type appears more
        /// than once, only the first occurrence is kept.
        /// </summary>
        internal void SetDocumentationSettings(List<VEDocumentationSettingBase> documentationSettings)
        {

            try
            {
                // OfType skips every entry whose runtime type does not match, including null
                // entries. For example, a list holding only the parent and a PBMenuReviewSetting
                // sets PBMenuReviewSettings and leaves PBWindowReviewSettings null.
                PBWindowReviewSettings = documentationSettings.OfType<PBWindowReviewSetting>().FirstOrDefault();
                PBMenuReviewSettings = documentationSettings.OfType<PBMenuReviewSetting>().FirstOrDefault();
                PBApplicationObjectReviewSettings = documentationSettings.OfType<PBApplicationObjectReviewSetting>().FirstOrDefault();
                PBFunctionObjectReviewSettings = documentationSettings.OfType<PBFunctionObjectReviewSetting>().FirstOrDefault();
                PBDataWindowReviewSettings = documentationSettings.OfType<PBDataWindowReviewSetting>().FirstOrDefault();
                PBUserObjectReviewSettings = documentationSettings.OfType<PBUserObjectReviewSetting>().FirstOrDefault();
                PBStructureReviewSettings = documentationSettings.OfType<PBStructureReviewSetting>().FirstOrDefault();


                DBTableReviewSettings = documentationSettings.OfType<DBTableReviewSetting>().FirstOrDefault();
                DBViewReviewSettings = documentationSettings.OfType<DBViewReviewSetting>().FirstOrDefault();
                DBProcedureReviewSettings=documentationSettings.OfType<DBProcedureReviewSetting>().FirstOrDefault();
                DBFunctionReviewSettings = documentationSettings.OfType<DBFunctionReviewSetting>().FirstOrDefault();
                DBTriggerReviewSettings = documentationSettings.OfType<DBTriggerReviewSetting>().FirstOrDefault();
                DBSequenceReviewSettings = documentationSettings.OfType<DBSequenceReviewSetting>().FirstOrDefault();
                DBTypeReviewSettings = documentationSettings.OfType<DBTypeReviewSetting>().FirstOrDefault();
                PlSqlPackageReviewSettings = documentationSettings.OfType<PlSqlPackageReviewSetting>().FirstOrDefault();

            }
            catch (System.Exception e)
            {
                // The exception is only logged and not rethrown. Properties assigned before the
                // failure keep their new values, and the rest keep their old ones. A null list
                // makes the first OfType throw, so nothing changes.
                VETraceHelper.WriteException(e);
            }
        }
    }
}
