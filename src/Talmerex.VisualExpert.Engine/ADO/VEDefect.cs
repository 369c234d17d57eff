using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.VERuleEngine;
using System.ComponentModel.DataAnnotations.Schema;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
#pragma warning disable IDE1006 // Styles d'affectation de noms

namespace Talmerex.VisualExpert.Engine.ADO
{ 
    public partial class VEDefect
    { 
        [NotMapped]
        public VERule CodeRule { get; set; }

        [NotMapped]
        public string CodeRuleName
        {
            get
            {
                return CodeRule.Name;
            }
        }
        [NotMapped]        
        public List<VELinkUI> OccurrencesLinks { get; set; } = new List<VELinkUI>();

        [NotMapped]
        public VEItemUI Item { get; set; }

        [NotMapped]
        public List<VEItemUI> ItemLocationContainers { get; set; }

        [NotMapped]
        public VELanguage VELanguage { get; set; }

        [NotMapped]
        public string SourceCode { get; set; }

        /// <summary>
        /// True if the source code comes from the anlayse. False if it comes from archive.
        /// </summary>
        [NotMapped]
        public bool IsActualSourceCode { get; set; }

        /// <summary>
        /// Assignee User Id, retrieved with a join
        /// </summary>
        [NotMapped]
        public int? AssignedUserId { get; set; }

        /// <summary>
        /// Assignee Name, retrieved with a join
        /// </summary>
        [NotMapped]
        public string AssigneeName { get; set; }

        /// <summary>
        /// Reporter User Id, retrieved with a join
        /// </summary>
        [NotMapped]
        public int ReporterUserId { get; set; }

        /// <summary>
        /// Reporter Name, retrieved with a join
        /// </summary>
        [NotMapped]
        public string ReporterName { get; set; }

        /// <summary>
        /// Task priority. Serialized as int. Deserialized as VETaskPriority
        /// </summary>
        [NotMapped]
        public int TaskPriority { get; set; }

        /// <summary>
        /// Task status. Serialized as int. Deserialized as VETaskStatus.
        /// </summary>
        [NotMapped]
        public int TaskStatus { get; set; }

        /// <summary>
        /// Task title. Serialized as string. Deserialized as string.
        /// </summary>
        [NotMapped]
        public string TaskTitle { get; set; }

        /// <summary>
        /// Task description. Serialized as string. Deserialized as string.
        /// </summary>
        [NotMapped]
        public string TaskDescription { get; set; }

        /// <summary>
        /// Task type. Serialized as int. Deserialized as VETaskType.
        /// </summary>
        [NotMapped]
        public int TaskType { get; set; }

        /// <summary>
        /// Expected Date for resolution
        /// </summary>
        [NotMapped]
        public DateTime? ExpectedDate { get; set; }

        /// <summary>
        /// Weight used for sorting priorities
        /// </summary>
        [NotMapped]
        public int Score { get; set; }

        [NotMapped]
        public VERuleImpactLevel Severity { get { return (VERuleImpactLevel)SeverityEnum; } }

        [NotMapped]
        public VEDefectStatus Status { get { return (VEDefectStatus)StatusEnum; } }

        [NotMapped]
        public VERuleType Type { get { return (VERuleType)TypeEnum; } }

        [NotMapped]
        public string DisplayId { get { return $"VE-{Id}"; } }

        public int Id { get; set; }

        public string DefectKey { get; set; }

        public string CodeRuleId { get; set; }

        public string ContainerParserId { get; set; }

        public string ContainerName { get; set; }

        public string ContainerHash { get; set; }

        public int SeverityEnum { get; set; }

        public int TypeEnum { get; set; }

        public int StatusEnum { get; set; }

        public int Occurrences { get; set; }

        public int? TaskId { get; set; }

        public int DetectedAnalysisId { get; set; }

        public int LastDetectedAnalysisId { get; set; }

        public int? ResolvedAnalysisId { get; set; }

        public int? DiscussionThreadId { get; set; }

        public DateTime LastDetectedDate { get; set; }

        public DateTime CreatedDate { get; set; }

        public DateTime? UpdatedDate { get; set; }

        public DateTime? OnHoldEndDate { get; set; }

        public DateTime? ResolvedDate { get; set; }

        public DateTime? RiskAcceptedDate { get; set; }

        public virtual VETask Task { get; set; }

        public virtual ICollection<VEDefectLog> VEDefectLogs { get; set; } = new List<VEDefectLog>();

        public virtual ICollection<VEDefectTag> VEDefectTags { get; set; } = new List<VEDefectTag>();
    }
}
