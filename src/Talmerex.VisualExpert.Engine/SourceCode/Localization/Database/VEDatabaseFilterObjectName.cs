/*
 * Name filter that first requires the object's type bits to fit within ObjectType, then tests the
 * object name against Criteria with one of four operators, inverting the outcome when
 * IsIncludeSelected is false. Instances are serialized as protobuf members 1 to 5, and the
 * computed Name and Description are left out. The defaults match every name through the ".*"
 * pattern.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Text.RegularExpressions;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.Database
{
    [Serializable]
    [ProtoContract(SkipConstructor = true)]
    public class VEDatabaseFilterObjectName : IVEDatabaseFilter
    {
        public VEDatabaseFilterObjectName()
        {
            this.ObjectType = DatabaseObjectType.ALL;
            this.Operator = DatabaseObjectFilterOperators.MatchExpression;
            this.Criteria = ".*";
            this.IsIncludeSelected = true;
        }

        [ProtoMember(1)]
        public DatabaseObjectType ObjectType { get; set; }

        [ProtoMember(2)]
        public string ImageSource { get; set; }

        [ProtoMember(3)]
        public DatabaseObjectFilterOperators Operator { get; set; }

        [ProtoMember(4)]
        public string Criteria { get; set; }

        [ProtoMember(5)]
        public bool IsIncludeSelected { get; set; }

        public bool IsMatch(VEDBGenericObject obj)
        {
            // This is the same subset test as HasFlag: every bit of obj.DbType must also be set in
            // ObjectType, or the object is rejected in both include and exclude mode.
            if (!((obj.DbType & this.ObjectType) == obj.DbType)) return false;
            if (!IsIncludeSelected)
            {
                switch (this.Operator)
                {
                    case DatabaseObjectFilterOperators.StartsWith:
                        // The three text operators compare upper-invariant copies, so criteria
                        // "tmp" with StartsWith accepts "TMP_ORDERS" in include mode and rejects
                        // it here in exclude mode.
                        return !obj.Name.ToUpperInvariant().StartsWith(this.Criteria.ToUpperInvariant());

                    case DatabaseObjectFilterOperators.EndsWith:
                        return !obj.Name.ToUpperInvariant().EndsWith(this.Criteria.ToUpperInvariant());

                    case DatabaseObjectFilterOperators.Contains:
                        return !obj.Name.ToUpperInvariant().Contains(this.Criteria.ToUpperInvariant());

                    case DatabaseObjectFilterOperators.MatchExpression:
                        // Unlike the text operators, the regular expression runs on the original
                        // name with no ignore-case option, so this match is case-sensitive.
                        return !Regex.IsMatch(obj.Name, this.Criteria);


                }
            }
            else
            {
                switch (this.Operator)
                {
                    case DatabaseObjectFilterOperators.StartsWith:
                        return obj.Name.ToUpperInvariant().StartsWith(this.Criteria.ToUpperInvariant());

                    case DatabaseObjectFilterOperators.EndsWith:
                        return obj.Name.ToUpperInvariant().EndsWith(this.Criteria.ToUpperInvariant());

                    case DatabaseObjectFilterOperators.Contains:
                        return obj.Name.ToUpperInvariant().Contains(this.Criteria.ToUpperInvariant());

                    case DatabaseObjectFilterOperators.MatchExpression:
                        return Regex.IsMatch(obj.Name, this.Criteria);


                }
            }


            // Reached only when Operator holds a value outside the four handled cases.
            throw new InvalidOperationException("The Filter Name doesn't have good operator");

        }

        [ProtoIgnore]
        public string Name
        {
            get
            {
                string inlude = IsIncludeSelected ? "Include" : "Exclude";

                // For example, Table type, exclude mode, Contains and "TMP" give
                // "Table.Exclude.Contains.TMP".
                return $"{ObjectType}.{inlude}.{Operator}.{Criteria}";
            }
        }

        [ProtoIgnore]
        public string Description
        {
            get
            {
                return Name;
            }
        }
    }
}
