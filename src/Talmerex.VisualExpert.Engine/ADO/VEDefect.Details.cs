using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.Engine.ADO
{
    /// <summary>
    /// Defect details that VEAPIDefectInstance.GetDefect/GetDefectsAsync fill or read and that the project database does not store:
    /// the rule record with its colour, the enumerator (versioned source element) the defect was found on, the item and its
    /// hierarchy, the issue positions and the history read from VEDefectLogs. The engine's own analysis records no enumerators,
    /// so Enumerator stays null for its defects.
    /// </summary>
    public partial class VEDefect
    {
        [NotMapped]
        public DefectRule Rule { get; set; }

        [NotMapped]
        public string RuleColor { get; set; }

        [NotMapped]
        public Enumerator Enumerator { get; set; }

        [NotMapped]
        public VEItemUI VEItemUI { get; set; }

        [NotMapped]
        public List<VEItemUI> VEItemHierarchy { get; set; }

        [NotMapped]
        public bool AcceptedRisk { get; set; }

        [NotMapped]
        public bool FalsePositive { get; set; }

        [NotMapped]
        public int? ItemStartLine { get; set; }

        [NotMapped]
        public int? ItemStartIndex { get; set; }

        [NotMapped]
        public List<VELinkUI> Issues { get; set; } = new List<VELinkUI>();

        [NotMapped]
        public ICollection<Issue> Occurrences_ { get; set; } = new List<Issue>();

        [NotMapped]
        public List<int> OccurrencesEnums { get; set; } = new List<int>();

        [NotMapped]
        public DefectUser UpdatedByUser { get; set; }

        [NotMapped]
        public List<VEDefectHistoryComment> DefectHistoryComments { get; set; } = new List<VEDefectHistoryComment>();

        [NotMapped]
        public List<VEDefectHistoryValidation> DefectHistoryValidations { get; set; } = new List<VEDefectHistoryValidation>();

        [NotMapped]
        public List<VEDefectHistory> DefectHistories { get; set; } = new List<VEDefectHistory>();
    }

    /// <summary>The rule of a defect as the defect list shows it: its colour and whether it was archived.</summary>
    public class DefectRule
    {
        public DefectRuleColor Color { get; set; }

        public bool IsArchived { get; set; }
    }

    public class DefectRuleColor
    {
        public string Code { get; set; }
    }

    /// <summary>The user who last updated a defect (the list filters on its login).</summary>
    public class DefectUser
    {
        public string Login { get; set; }
    }

    /// <summary>One occurrence of a defect inside its item: the end of the match (line and index, relative to the item) and its length.</summary>
    [Table("Issue")]
    public class Issue
    {
        public int Id { get; set; }

        public int DefectId { get; set; }

        public int ItemEndLine { get; set; }

        public int ItemEndIndex { get; set; }

        public int Length { get; set; }
    }

    /// <summary>A comment written on a defect (history entry of a Comment log).</summary>
    public class VEDefectHistoryComment
    {
        public string Comment { get; set; }

        public int LogBy { get; set; }

        public DateTime LogDate { get; set; }
    }

    /// <summary>A change of one validated property of a defect (history entry of an Updated log).</summary>
    public class VEDefectHistoryValidation
    {
        public string OldValue { get; set; }

        public string NewValue { get; set; }

        public string ValidationProperty { get; set; }

        public int LogBy { get; set; }

        public DateTime LogDate { get; set; }
    }

    /// <summary>Any other history entry of a defect: the operation and the values before and after.</summary>
    public class VEDefectHistory
    {
        public string OldValue { get; set; }

        public string NewValue { get; set; }

        public int OperationEnum { get; set; }
    }
}
