/*
 * Owner filter: an object passes when its owner equals Owner after both sides are trimmed and
 * upper-cased, or fails on that match when IsIncludeSelected is false.
 */
using ProtoBuf;
using System;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.Database
{
    [ProtoContract]
    [Serializable]
    public class VEDatabaseFilterOwner : IVEDatabaseFilter
    {
        public VEDatabaseFilterOwner(string owner)
        {
            this.Owner = owner;
            IsIncludeSelected = true;
        }
        /// <summary>
        /// This constructor leaves IsIncludeSelected false and Owner null, so the instance acts as
        /// an exclude filter until its members are set.
        /// </summary>
        public VEDatabaseFilterOwner() { }

        [ProtoMember(1)]
        public Boolean IsIncludeSelected { get; set; }
        [ProtoMember(2)]
        public string Owner { get; set; }


        public bool IsMatch(VEDBGenericObject obj)
        {
            bool result = false;
            if (!IsIncludeSelected)
            {
                // Exclude mode returns the negated comparison, so an Owner of " app " excludes
                // objects owned by "APP".
                result = !this.Owner.Trim().ToUpperInvariant().Equals(obj.Owner.Trim().ToUpperInvariant());
            }
            else
            {
                result = this.Owner.Trim().ToUpperInvariant().Equals(obj.Owner.Trim().ToUpperInvariant());
            }
            return result;
        }
        [ProtoIgnore]
        public string Name
        {
            get
            {
                string inlude = IsIncludeSelected ? "Include" : "Exclude";
                return inlude + " . " + Owner;
            }
        }

        [ProtoIgnore]
        public string Description
        {
            get { return "Description:" + Name; }
        }
    }


}
