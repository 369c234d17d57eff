/*
 * Holds a permission set's identity fields, its directly granted permissions and its included
 * sets, and answers lookups across the whole inclusion graph. GetAllPermissions walks that graph
 * recursively and GetAllPermissionSets walks it with an explicit stack; both record visited ids,
 * so cycles and sets reached twice are handled once. The Get and Contains methods are linear
 * searches over those results, rebuilt on every call. Serialization goes through a
 * VGSerializationVersionning holder that GetObjectData fills and the private constructor reads
 * back. Duplicate, CreateNewVersion and Clone all start from MemberwiseClone and differ in which
 * identity fields they reset, while GetLevelPermissionSet and OrderByDepencies compute save order
 * for groups of sets.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Permission
{
    /// <summary>
    /// Permission set as stored in the repository: the permissions it grants and the permission
    /// sets it includes. The administration API wraps it in Membership.VGPermissionSet.
    /// </summary>
    [Serializable]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class VGPermissionSet : VGIPermissionSetInformation, VGINamedInformation, VGIInformation, ISerializable, VGIPermissionSet, ICloneable, VGISupportVersioning
    {
        private Guid id;
        private Guid appId;
        private Guid folderId;
        private string name;
        private string description;
        /// <summary>
        /// New sets can be granted to roles unless this is changed; deserialization overwrites it
        /// with the stored value.
        /// </summary>
        private bool canBeGrantedToRole = true;
        private bool isBuiltIn;
        /// <summary>
        /// Stays Guid.Empty until CreateNewVersion fills it on a copy; copyOf likewise stays empty
        /// until Duplicate sets it.
        /// </summary>
        private Guid originalId;
        private Guid copyOf;
        /// <summary>
        /// MinValue is also the value every copy made by Duplicate or CreateNewVersion starts with.
        /// </summary>
        private DateTime timeStamp = DateTime.MinValue;
        /// <summary>
        /// Both arrays start empty, and the setters and the deserialization constructor replace
        /// null with an empty array, so loops over this set's own arrays never meet null.
        /// </summary>
        private VGIGrantedPermission[] grantedPermissions = new VGIGrantedPermission[0];
        private VGIPermissionSetInformation[] grantedPermissionSets = new VGIPermissionSetInformation[0];

        /// <summary>
        /// Not written to the stream: the deserialization constructor rebuilds it from the
        /// SerializationInfo, and every copy gets a fresh one.
        /// </summary>
        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        /// <summary>
        /// Gives the set a fresh random id and passes everything else to the internal constructor.
        /// </summary>
        public VGPermissionSet(string name, Guid appId, string description, bool isBuiltIn)
            : this(Guid.NewGuid(), name, appId, description, isBuiltIn)
        {
        }

        /// <summary>
        /// The caller supplies the id; folderId, originalId and copyOf stay Guid.Empty and
        /// canBeGrantedToRole keeps its default of true.
        /// </summary>
        internal VGPermissionSet(Guid id, string name, Guid appId, string description, bool isBuiltIn)
        {
            this.id = id;
            this.name = name;
            this.appId = appId;
            this.description = description;
            this.isBuiltIn = isBuiltIn;
        }

        private VGPermissionSet(SerializationInfo info, StreamingContext context)
        {
            // Every field below is read through this holder rather than directly from info.
            _serializationValues = new VGSerializationVersionning(info);
            id = _serializationValues.GetValue<Guid>("id");
            appId = _serializationValues.GetValue<Guid>("appId");
            name = _serializationValues.GetValue<string>("name");
            description = _serializationValues.GetValue<string>("description");
            canBeGrantedToRole = _serializationValues.GetValue<bool>("canBeGrantedToRole");
            isBuiltIn = _serializationValues.GetValue<bool>("isBuiltIn");
            originalId = _serializationValues.GetValue<Guid>("originalId");
            copyOf = _serializationValues.GetValue<Guid>("copyOf");
            // Read under the key "LastModification", which must match the key GetObjectData writes
            // for timeStamp.
            timeStamp = _serializationValues.GetValue<DateTime>("LastModification");
            // folderId is read only when the key is present, so data written without it leaves the
            // field as Guid.Empty.
            if (_serializationValues.ContainsKey("folderId"))
                folderId = _serializationValues.GetValue<Guid>("folderId");
            // A stored null array becomes an empty one, keeping the no-null rule of the fields.
            grantedPermissions = _serializationValues.GetValue<VGIGrantedPermission[]>("grantedPermissions") ?? new VGIGrantedPermission[0];
            grantedPermissionSets = _serializationValues.GetValue<VGIPermissionSetInformation[]>("grantedPermissionSets") ?? new VGIPermissionSetInformation[0];
        }

        /// <summary>
        /// Puts every field into the holder under the same keys the deserialization constructor
        /// reads, then copies the holder into info.
        /// </summary>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _serializationValues.SetValue("id", id);
            _serializationValues.SetValue("appId", appId);
            _serializationValues.SetValue("folderId", folderId);
            _serializationValues.SetValue("name", name);
            _serializationValues.SetValue("description", description);
            _serializationValues.SetValue("canBeGrantedToRole", canBeGrantedToRole);
            _serializationValues.SetValue("isBuiltIn", isBuiltIn);
            _serializationValues.SetValue("originalId", originalId);
            _serializationValues.SetValue("copyOf", copyOf);
            _serializationValues.SetValue("LastModification", timeStamp);
            _serializationValues.SetValue("grantedPermissions", grantedPermissions);
            _serializationValues.SetValue("grantedPermissionSets", grantedPermissionSets);
            // Must come after all SetValue calls, since only what the holder has by now reaches
            // info.
            _serializationValues.LoadSerializationInfo(info);
        }

        public Guid Id { get { return id; } set { id = value; } }
        public string Name { get { return name; } set { name = value; } }
        public string Description { get { return description; } set { description = value; } }
        /// <summary>
        /// Read-only here; only CreateNewVersion gives a copy a different application id.
        /// </summary>
        public Guid Application { get { return appId; } }
        public Guid FolderId { get { return folderId; } set { folderId = value; } }
        public bool CanBeGrantedToRole { get { return canBeGrantedToRole; } set { canBeGrantedToRole = value; } }
        public bool IsBuiltIn { get { return isBuiltIn; } set { isBuiltIn = value; } }
        public DateTime TimeStamp { get { return timeStamp; } set { timeStamp = value; } }
        /// <summary>
        /// The repository id is the Guid as text; NewRepositoryId returns the same string and
        /// IsRepositoryIdChanged is always false.
        /// </summary>
        public string RepositoryId { get { return id.ToString(); } }
        public string NewRepositoryId { get { return RepositoryId; } }
        public bool IsRepositoryIdChanged { get { return false; } }
        public Guid OriginalId { get { return originalId; } }
        public Guid CopyOf { get { return copyOf; } }

        public VGIGrantedPermission[] GrantedPermissions
        {
            get { return grantedPermissions; }
            // Assigning null stores an empty array instead.
            set { grantedPermissions = value ?? new VGIGrantedPermission[0]; }
        }

        public VGIPermissionSetInformation[] GrantedPermissionSets
        {
            get { return grantedPermissionSets; }
            set { grantedPermissionSets = value ?? new VGIPermissionSetInformation[0]; }
        }

        /// <summary>
        /// Alias for GrantedPermissions, with the same null-to-empty rule on assignment.
        /// </summary>
        public VGIGrantedPermission[] Permissions
        {
            get { return GrantedPermissions; }
            set { GrantedPermissions = value; }
        }

        public VGIPermissionSet[] PermissionSets
        {
            // Builds a new array on each call by casting every included set to VGIPermissionSet;
            // an element that does not implement that interface makes the cast throw
            // InvalidCastException.
            get { return Array.ConvertAll(grantedPermissionSets, p => (VGIPermissionSet)p); }
        }

        public VGIPermission GetPermission(string permissionName)
        {
            // Searches this set and every included set, comparing the argument with both Name and
            // FullName while ignoring case; returns null when nothing matches.
            foreach (VGIGrantedPermission perm in GetAllPermissions())
                if (string.Equals(perm.Name, permissionName, StringComparison.OrdinalIgnoreCase) || string.Equals(perm.FullName, permissionName, StringComparison.OrdinalIgnoreCase))
                    return perm;
            return null;
        }

        public VGIPermission GetPermission(Guid permissionId)
        {
            // A permission matches when the id equals either its Id or its IdOrOriginalId.
            foreach (VGIGrantedPermission perm in GetAllPermissions())
                if (perm.Id == permissionId || perm.IdOrOriginalId == permissionId)
                    return perm;
            return null;
        }

        public VGIPermissionSet GetPermissionSet(string permissionSetName)
        {
            // Only included sets are searched, because GetAllPermissionSets leaves this set out,
            // so its own name never matches; the comparison ignores case and uses Name only.
            foreach (VGIPermissionSet set in GetAllPermissionSets())
                if (string.Equals(set.Name, permissionSetName, StringComparison.OrdinalIgnoreCase))
                    return set;
            return null;
        }

        public VGIPermissionSet GetPermissionSet(Guid permissionSetId)
        {
            // This set's own id is never found here, for the same reason.
            foreach (VGIPermissionSet set in GetAllPermissionSets())
                if (set.Id == permissionSetId)
                    return set;
            return null;
        }

        /// <summary>The permissions of this set and of every set it includes, each once.</summary>
        public VGIGrantedPermission[] GetAllPermissions()
        {
            // Keyed by permission id, so a permission granted by several sets appears once, as the
            // first instance reached.
            Dictionary<Guid, VGIGrantedPermission> all = new Dictionary<Guid, VGIGrantedPermission>();
            // The visited ids stop the recursion from looping on an inclusion cycle.
            CollectPermissions(this, all, new HashSet<Guid>());
            return new List<VGIGrantedPermission>(all.Values).ToArray();
        }

        private static void CollectPermissions(VGIPermissionSetInformation set, Dictionary<Guid, VGIGrantedPermission> all, HashSet<Guid> visited)
        {
            // HashSet.Add returns false for an id already seen, so each set is processed at most
            // once.
            if (!visited.Add(set.Id))
                return;
            // A set's own permissions are added before its children are visited: if A grants p1
            // and includes B granting p1 and p2, the result holds p1 from A and p2 from B.
            foreach (VGIGrantedPermission perm in set.GrantedPermissions)
                if (!all.ContainsKey(perm.Id))
                    all.Add(perm.Id, perm);
            foreach (VGIPermissionSetInformation child in set.GrantedPermissionSets)
                CollectPermissions(child, all, visited);
        }

        /// <summary>Every permission set included in this one, directly or not.</summary>
        public VGIPermissionSet[] GetAllPermissionSets()
        {
            List<VGIPermissionSet> result = new List<VGIPermissionSet>();
            HashSet<Guid> visited = new HashSet<Guid>();
            // Seeding with this set's id means a cycle leading back to it never lists the set
            // itself.
            visited.Add(id);
            // The stack is filled in array order, so the last included set is popped first and the
            // result is in depth-first order rather than array order.
            Stack<VGIPermissionSetInformation> pending = new Stack<VGIPermissionSetInformation>(grantedPermissionSets);
            while (pending.Count > 0)
            {
                VGIPermissionSetInformation set = pending.Pop();
                // A set reached by two paths is listed once.
                if (!visited.Add(set.Id))
                    continue;
                result.Add(set);
                foreach (VGIPermissionSetInformation child in set.GrantedPermissionSets)
                    pending.Push(child);
            }
            return result.ToArray();
        }

        public bool ContainsPermission(Guid id, bool searchSubPermissionSet)
        {
            // With searchSubPermissionSet false, only the permissions granted directly by this set
            // are checked.
            VGIGrantedPermission[] perms = searchSubPermissionSet ? GetAllPermissions() : grantedPermissions;
            return Array.Exists(perms, p => p.Id == id || p.IdOrOriginalId == id);
        }

        public bool ContainsPermission(string name, bool searchSubPermissionSet)
        {
            VGIGrantedPermission[] perms = searchSubPermissionSet ? GetAllPermissions() : grantedPermissions;
            // Matches on FullName or Name, ignoring case.
            return Array.Exists(perms, p => string.Equals(p.FullName, name, StringComparison.OrdinalIgnoreCase) || string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        public bool ContainsPermissionSet(VGIPermissionSet permissionSet, bool searchSubPermissionSet)
        {
            // A null argument is never contained.
            if (permissionSet == null)
                return false;
            // Sets are compared by Id only, not by reference or name.
            VGIPermissionSet[] sets = searchSubPermissionSet ? GetAllPermissionSets() : PermissionSets;
            return Array.Exists(sets, s => s.Id == permissionSet.Id);
        }

        /// <summary>Copy under a new id and the name "Copy of ...", not built in.</summary>
        public VGIPermissionSetInformation Duplicate()
        {
            // MemberwiseClone is shallow, so the copy shares the permission and included-set
            // arrays with this set; changing an element of one array shows in both, while
            // assigning a new array through a setter does not.
            VGPermissionSet copy = (VGPermissionSet)MemberwiseClone();
            copy.id = Guid.NewGuid();
            copy.name = "Copy of " + name;
            copy.isBuiltIn = false;
            // copyOf records the source id; appId, folderId and originalId are kept from the
            // source.
            copy.copyOf = id;
            copy.timeStamp = DateTime.MinValue;
            // A fresh holder keeps the copy from sharing serialization state with the source.
            copy._serializationValues = new VGSerializationVersionning();
            return copy;
        }

        /// <summary>
        /// Returns the typed CreateNewVersion result through the interface.
        /// </summary>
        VGIInformation VGISupportVersioning.CreateNewVersion(Guid newApplicationId)
        {
            return CreateNewVersion(newApplicationId);
        }

        /// <summary>True when one of the given sets is included in this one (directly, or at any depth when searchSubPermissionSet).</summary>
        public bool ContainsPermissionSet(List<VGPermissionSet> permissionSets, bool searchSubPermissionSet)
        {
            // A null list gives false; a null element gives false from the single-set overload and
            // the loop goes on.
            if (permissionSets == null)
                return false;
            foreach (VGPermissionSet set in permissionSets)
                if (ContainsPermissionSet(set, searchSubPermissionSet))
                    return true;
            return false;
        }

        /// <summary>
        /// Nesting level of this set above the given (edited) sets: 0 when it includes none of
        /// them, otherwise 1 + the highest level of the included sets that are or include one of
        /// them. Saving by ascending level saves a set after everything it includes.
        /// </summary>
        public int GetLevelPermissionSet(List<VGPermissionSet> permissionSets)
        {
            // A null list leaves this empty, so the level is 0.
            HashSet<Guid> edited = new HashSet<Guid>();
            if (permissionSets != null)
                foreach (VGPermissionSet set in permissionSets)
                    edited.Add(set.Id);
            return GetLevel(this, edited, new HashSet<Guid>());
        }

        /// <summary>
        /// path holds the sets on the current recursion branch; meeting one again is a cycle and
        /// counts as level 0. Results are not cached, so a set reached by two branches is evaluated
        /// on both.
        /// </summary>
        private static int GetLevel(VGIPermissionSetInformation set, HashSet<Guid> edited, HashSet<Guid> path)
        {
            if (!path.Add(set.Id))
                return 0;
            int level = 0;
            foreach (VGIPermissionSetInformation child in set.GrantedPermissionSets)
            {
                int childLevel = GetLevel(child, edited, path);
                // A child counts when it is edited itself or includes an edited set at some depth.
                // With A including B, B including C, and only C edited: C is level 0, B is 0+1 =
                // 1, A is 1+1 = 2, so saving C, B, A in that order works.
                if (edited.Contains(child.Id) || childLevel > 0)
                    level = Math.Max(level, childLevel + 1);
            }
            // Taking the set off the path lets it be visited again from another branch.
            path.Remove(set.Id);
            return level;
        }

        /// <summary>How OrderByDepencies treats an included set that is not in the list.</summary>
        public enum OrderByDepenciesType
        {
            /// <summary>The link to a set missing from the list is ignored for the ordering.</summary>
            RemoveMissingDepencies,
        }

        /// <summary>
        /// The sets ordered so that every set comes after the sets it includes (for creating them
        /// in a target repository one by one). Sets in an inclusion cycle keep their list order.
        /// </summary>
        public static List<VGPermissionSet> OrderByDepencies(IList<VGPermissionSet> permissionSets, OrderByDepenciesType type)
        {
            List<VGPermissionSet> ordered = new List<VGPermissionSet>();
            if (permissionSets == null)
                return ordered;
            // When several list entries share an id, the first one is used both for dependencies
            // and in the output.
            Dictionary<Guid, VGPermissionSet> byId = new Dictionary<Guid, VGPermissionSet>();
            foreach (VGPermissionSet set in permissionSets)
                if (!byId.ContainsKey(set.Id))
                    byId.Add(set.Id, set);
            // done marks sets already in the output; inProgress marks sets on the current visit
            // path, which stops recursion on a cycle.
            HashSet<Guid> done = new HashSet<Guid>();
            HashSet<Guid> inProgress = new HashSet<Guid>();
            // Sets are started in list order, so sets with no dependency between them keep their
            // list order.
            foreach (VGPermissionSet set in permissionSets)
                Visit(set, byId, done, inProgress, ordered);
            return ordered;
        }

        private static void Visit(VGPermissionSet set, Dictionary<Guid, VGPermissionSet> byId, HashSet<Guid> done, HashSet<Guid> inProgress, List<VGPermissionSet> ordered)
        {
            if (done.Contains(set.Id) || !inProgress.Add(set.Id))
                return;
            // Dependencies are visited first: for the list [A, B] where A includes B, visiting A
            // adds B, then A, giving [B, A].
            foreach (VGIPermissionSetInformation child in set.GrantedPermissionSets)
            {
                VGPermissionSet dependency;
                // RemoveMissingDepencies: a set not in the list does not take part.
                if (byId.TryGetValue(child.Id, out dependency))
                    Visit(dependency, byId, done, inProgress, ordered);
            }
            inProgress.Remove(set.Id);
            // The check keeps a set from being added twice, including a second list entry with the
            // same id.
            if (done.Add(set.Id))
                ordered.Add(set);
        }

        /// <summary>Copy of the set for another application version: new id, OriginalId kept.</summary>
        public VGPermissionSet CreateNewVersion(Guid newApplicationId)
        {
            VGPermissionSet copy = (VGPermissionSet)MemberwiseClone();
            // The copy keeps the earliest id of the chain: a set without originalId passes its own
            // id X on, and a copy of that copy still gets X. Name, copyOf and the shared arrays
            // are kept as in the source.
            copy.originalId = originalId == Guid.Empty ? id : originalId;
            copy.id = Guid.NewGuid();
            copy.appId = newApplicationId;
            copy.timeStamp = DateTime.MinValue;
            copy._serializationValues = new VGSerializationVersionning();
            return copy;
        }

        public object Clone()
        {
            // Unlike the other copies, Clone keeps the id, name and all identity fields.
            VGPermissionSet copy = (VGPermissionSet)MemberwiseClone();
            // New arrays are made for the copy, but the permissions and included sets in them are
            // the same objects.
            copy.grantedPermissions = (VGIGrantedPermission[])grantedPermissions.Clone();
            copy.grantedPermissionSets = (VGIPermissionSetInformation[])grantedPermissionSets.Clone();
            copy._serializationValues = new VGSerializationVersionning();
            return copy;
        }

        /// <summary>Name and id of the permission set as written in the event log.</summary>
        internal string GetLoggingName()
        {
            // Gives, for example, "Admins (<guid>)" with the id in the default Guid text format.
            return string.Format("{0} ({1})", name, id);
        }

        public override string ToString()
        {
            // Returns the name as stored, which can be null.
            return name;
        }
    }
}
