using System.Collections.Generic;
using System;
using System.Linq;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.Database.Preview
{
    /// <summary>
    /// Class base of each node in a Database Preview Structure
    /// </summary>
    public abstract class VEPreviewBase
    {
        /// <summary>
        /// Results are memoized per type flag combination for the life of the node, so later
        /// changes to DbObjects or SubPreviewFilter are not seen once a type has been computed.
        /// </summary>
        private Dictionary<DatabaseObjectType, List<VEDBGenericObject>> _cache = new Dictionary<DatabaseObjectType, List<VEDBGenericObject>>();
        protected VEPreviewBase()
        {
            this.SubPreviewFilter = new List<VEPreviewBase>();
            this.DbObjects = new List<VEDBGenericObject>();
        }
        /// <summary>
        /// Calcul our get all the objects of all type 
        /// Withtout any type specified it return all object in database (all type)
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public virtual List<VEDBGenericObject> GetAllDbObjects(DatabaseObjectType type)
        {
            // A cached list is returned by reference; callers that modify it change what every
            // later call for the same type sees.
            if (_cache.ContainsKey(type))
            {
                return _cache[type];
            }
            //Add selfObject to result
            var allFilter = new List<VEDBGenericObject>();
            // Objects attached directly to this node are always part of the result, whatever the
            // children select.
            allFilter.AddRange(DbObjects);

            List<string> ownerToExclude = new List<string>();
            //Add subFilter to result
            var bulkList = new List<List<VEDBGenericObject>>();
            // Each child contributes one list, and the lists are intersected, so an object must be
            // selected by every child to appear.
            foreach (var subFilter in this.SubPreviewFilter)
            {
                //if subPreview is a groupFilter
                //then the calcul is more complex
                if (subFilter.PreviewType == VEPreviewType.GroupFilter)
                {
                    List<VEDBGenericObject> lstseverals = new List<VEDBGenericObject>();

                    // A group with no filters of its own falls back to whatever objects it holds
                    // directly.
                    if (subFilter.SubPreviewFilter.Count == 0)
                    {
                        //all "all" type of filter
                        var objAll = subFilter.GetAllDbObjects(type);
                        lstseverals.AddRange(objAll);
                    }
                    else
                    {

                        foreach (var selects in subFilter.SubPreviewFilter)
                        {
                            // Filters in a group are combined mostly by union, except that
                            // exclusion filters narrow or remove.
                            var objs = selects.GetAllDbObjects(type);
                            bool ignore = false;
                            bool ownerOnly = false;
                            // The cast yields null for children that are not filter results, and
                            // the resulting exception is swallowed, so such children are treated
                            // as plain includes.
                            try
                            {
                                if ((selects as VEPreviewFilterResult).Filter is VEDatabaseFilterObjectName)
                                {
                                    ignore = !((selects as VEPreviewFilterResult).Filter as VEDatabaseFilterObjectName).IsIncludeSelected;
                                }
                                else if ((selects as VEPreviewFilterResult).Filter is VEDatabaseFilterOwner)
                                {
                                    ownerOnly = !((selects as VEPreviewFilterResult).Filter as VEDatabaseFilterOwner).IsIncludeSelected;
                                }
                            }
                            catch (Exception ex)
                            {
                            }
                            //Dbtype mask is implicity rejected
                            if (lstseverals.Count > 0 & ignore)
                            {
                                // An excluding object-name filter keeps only objects present both
                                // in what has been gathered so far and in this filter's result; as
                                // the first filter it is simply unioned.
                                var tmpObj = lstseverals.Intersect(objs).ToList();
                                lstseverals.Clear();
                                lstseverals.AddRange(tmpObj);
                            }
                            else if (ownerOnly)
                            {
                                var ownerFilter = (selects as VEPreviewFilterResult).Filter as VEDatabaseFilterOwner;
                                // The owner is remembered so it is also stripped from the final
                                // result, not just from this filter's contribution.
                                ownerToExclude.Add(ownerFilter.Owner);
                                objs = objs.Where(x => !x.Owner.Equals(ownerFilter.Owner, StringComparison.InvariantCultureIgnoreCase)).ToList();
                                lstseverals.AddRange(objs);
                            }
                            else
                            {
                                lstseverals.AddRange(objs);
                            }
                        }
                    }
                    bulkList.Add(lstseverals);
                    // The computed group result is also appended to the group's own DbObjects, so
                    // later group-with-no-filters evaluation of that node will see it.
                    subFilter.DbObjects.AddRange(lstseverals);
                }
                else
                {
                    var objs = subFilter.GetAllDbObjects(type);

                    bulkList.Add(objs);
                }
            }
            //Intersection
            var intersect = ListInterection.IntersectMany(bulkList, (List<VEDBGenericObject> l) => l);
            // With no children the intersection is empty, so only this node's own objects remain.
            if (intersect != null)
                allFilter.AddRange(intersect);
            //Remove bad type
            allFilter.RemoveAll(X => !type.HasFlag(X.DbType));
            //Remove owner
            foreach (var item in ownerToExclude)
            {
                allFilter.RemoveAll(x => x.Owner.Equals(item, StringComparison.InvariantCultureIgnoreCase));
            }
            //Remove Duplicate
            var dico = new Dictionary<string, VEDBGenericObject>();

            // Duplicates are collapsed by UniqueId, keeping the first occurrence and therefore the
            // order of first appearance.
            foreach (var item in allFilter)
            {
                if (dico.ContainsKey(item.UniqueId))
                {
                    continue;
                }
                else
                    dico.Add(item.UniqueId, item);
            }
            var final = dico.Values.ToList();
            _cache.Add(type, final);
            return final;
        }

        public int GetCount(DatabaseObjectType type)
        {
            return this.GetAllDbObjects(type).Count;
        }

        /// <summary>
        /// Direct DbObject in a Filter/or another DB 
        /// </summary>
        /// <remarks>
        /// for [DB] and [Filter] contains object 
        /// This object has been added with no more complex algo
        /// (as when using the VEDBFilterReader) 
        /// </remarks>
        public List<VEDBGenericObject> DbObjects { get; set; }

        public List<VEPreviewBase> SubPreviewFilter { get; set; }

        /// <summary>
        /// Interiair: all
        /// tables in LOT
        /// </summary>
        public List<VEDBGenericObject> Tables
        {
            get
            {
                return GetAllDbObjects(DatabaseObjectType.Table);
            }
        }

        /// <summary>
        /// Interiair: all
        /// Vues dans LOT
        /// </summary>
        public List<VEDBGenericObject> Views
        {
            get
            {
                return GetAllDbObjects(DatabaseObjectType.View);
            }
        }

        /// <summary>
        /// Interiair: all
        /// Triggers dans LOT
        /// </summary>
        public List<VEDBGenericObject> Triggers
        {
            get
            {
                return GetAllDbObjects(DatabaseObjectType.Trigger);
            }
        }

        /// <summary>
        /// Interiair_all
        /// Function dans LOT
        /// </summary>
        public List<VEDBGenericObject> Functions
        {
            get
            {
                return GetAllDbObjects(DatabaseObjectType.Function);
            }
        }


        /// <summary>
        /// Interiair: all
        /// Packages dans LOT
        /// </summary>
        public List<VEDBGenericObject> Packages
        {
            get
            {
                return GetAllDbObjects(DatabaseObjectType.Package);
            }
        }

        /// <summary>
        /// Interiair: all
        /// Procedures dans LOT
        /// </summary>
        public List<VEDBGenericObject> Procedures
        {
            get
            {
                return GetAllDbObjects(DatabaseObjectType.Procedure);
            }
        }

        /// <summary>
        /// Interiair: all
        /// Index dans LOT
        /// </summary>
        public List<VEDBGenericObject> Indexes
        {
            get
            {
                return GetAllDbObjects(DatabaseObjectType.Index);
            }
        }

        /// <summary>
        /// Interiair: all
        /// Sequences dans LOT
        /// </summary>
        public List<VEDBGenericObject> Sequences
        {
            get
            {
                return GetAllDbObjects(DatabaseObjectType.Sequence);
            }
        }

        /// <summary>
        /// Interiair: all
        /// Synonyms dans LOT
        /// </summary>
        public List<VEDBGenericObject> Synonyms
        {
            get
            {
                return GetAllDbObjects(DatabaseObjectType.Synonym);
            }
        }

        /// <summary>
        /// Interiair: all
        /// DB links dans LOT
        /// </summary>

        public List<VEDBGenericObject> DB_Links
        {
            get
            {
                return GetAllDbObjects(DatabaseObjectType.DB_Link);
            }
        }

        /// <summary>
        /// Interiair: all
        /// types dans LOT
        /// </summary>
        public List<VEDBGenericObject> Types
        {
            get
            {
                return GetAllDbObjects(DatabaseObjectType.Type);
            }
        }


        public List<VEDBGenericObject> MViews
        {
            get
            {
                return GetAllDbObjects(DatabaseObjectType.Materialized_View);
            }
        }

        public abstract string Name { get; }
        public abstract VEPreviewType PreviewType { get; }

    }
    /// <summary>
    /// List interception
    /// </summary>
    public static class ListInterection
    {
        /// <summary>
        /// Intersects all selected sequences left to right; an empty source gives an empty result.
        /// Evaluation is deferred until the result is enumerated.
        /// </summary>
        public static IEnumerable<TResult> IntersectMany<TSource, TResult>(this IEnumerable<TSource> source, Func<TSource, IEnumerable<TResult>> selector)
        {
            using (var iter = source.GetEnumerator())
            {
                if (!iter.MoveNext())
                    return new TResult[0];
                var seed = selector(iter.Current);
                while (iter.MoveNext())
                {
                    seed = seed.Intersect(selector(iter.Current));
                }
                return seed;
            }
        }
    }
}
