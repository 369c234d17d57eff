using System;
using System.Collections;
using System.Collections.Generic;

using Talmerex.VisualGuard.Security.Common;
namespace Talmerex.VisualGuard.Security.WorkFlow
{
    /// <summary>
    /// This collection hold all workflow variables
    /// </summary>
    [Serializable]
    public sealed class VGWorkFlowVariables : IEnumerable<VGWorkFlowVariable>
    {
        /// <summary>
        /// The "as" casts are reference conversions that cannot fail, because the List enumerator
        /// implements both interfaces.
        /// </summary>
        public IEnumerator<VGWorkFlowVariable> GetEnumerator()
        {
            return _variables.GetEnumerator() as IEnumerator<VGWorkFlowVariable>;
        }

        System.Collections.IEnumerator IEnumerable.GetEnumerator()
        {
            return _variables.GetEnumerator() as System.Collections.IEnumerator;
        }

        List<VGWorkFlowVariable> _variables = new List<VGWorkFlowVariable>();

        /// <summary>
        /// Finds the specified variable in collection
        /// </summary>
        /// <param name="variableName"></param>
        /// <returns></returns>
        public VGWorkFlowVariable this[string variableName]
        {
            // Contains matches ordinally and Find matches by invariant culture, both ignoring
            // case; a name matched by one rule and not the other falls through to the throw or
            // returns null.
            get
            {
                if (Contains(variableName))
                    return _variables.Find(x => x.Name.Equals(variableName, StringComparison.InvariantCultureIgnoreCase));

                throw new VGInvalidOperationException("Workflow variable not found: " + variableName);
            }
        }

        /// <summary>
        /// Returns true if collection contains the variable identified by its name
        /// </summary>
        /// <param name="variableName"></param>
        /// <returns></returns>
        public bool Contains(string variableName)
        {
            // A null name throws; an empty name simply finds nothing.
            VGArgumentValidation.CheckForNullReference(variableName, "variableName");

            if (_variables.Count > 0)
            {
                return _variables.Exists(x => x.Name.Equals(variableName, StringComparison.OrdinalIgnoreCase));
            }

            return false;
        }

        /// <summary>
        /// Returns true if collection contains the variable identified by its id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool Contains(Guid id)
        {
            if (_variables.Count > 0)
            {
                return _variables.Exists(x => x.Id.Equals(id));
            }

            return false;
        }

        /// <summary>
        /// Returns true if collection contains a variable of the specified type
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public bool Contains(VGWorkFlowVariableType type)
        {
            if (_variables.Count > 0)
            {
                return _variables.Exists(x => x.VariableType == type);
            }

            return false;
        }


        /// <summary>
        /// Returns all worklfow variables
        /// </summary>
        /// <returns></returns>
        public List<VGWorkFlowVariable> ToList()
        {
            return new List<VGWorkFlowVariable>(_variables);
        }

        /// <summary>
        /// Adds the specified variable the collection.
        /// If a variable having the same name already exists, its value is replaced.
        /// </summary>
        /// <param name="variable">The variable to add</param>
        /// <exception cref="System.Exception">A variable having the same name but another type already exists in the collection.</exception>
        public void Add(VGWorkFlowVariable variable)
        {
            // Names are unique ignoring case, so "Count" and "count" refer to one variable. On a
            // duplicate only Value is copied onto the existing entry; its Id and Description stay,
            // and the passed instance is not stored. A null variable throws on Name.
            if (Contains(variable.Name))
            {
                VGWorkFlowVariable v = this[variable.Name];
                if (v.VariableType != variable.VariableType)
                {
                    // Changing the type of an existing name is refused.
                    throw new System.Exception(string.Format("Add variable '{0}' already defined in the VGWorkFlow Process, the type is not same '{1}' != '{2}' ", variable.Name, v.VariableType, variable.VariableType));
                }
                else
                {
                    v.Value = variable.Value;
                }
            }
            else
            {
                _variables.Add(variable);
            }
        }

        /// <summary>
        /// Finds variables by conditions
        /// </summary>
        /// <param name="match"></param>
        /// <returns></returns>
        public List<VGWorkFlowVariable> FindAll(Predicate<VGWorkFlowVariable> match)
        {
            // Returns a new list, but the variables in it are the same instances held by the
            // collection.
            return _variables.FindAll(match);
        }

        /// <summary>
        /// Finds variables by condition
        /// </summary>
        /// <param name="match"></param>
        /// <returns></returns>
        public VGWorkFlowVariable Find(Predicate<VGWorkFlowVariable> match)
        {
            return _variables.Find(match);
        }

        /// <summary>
        /// Gets the number of variables in the collection
        /// </summary>
        public int Count
        {
            get
            {
                return _variables.Count;
            }
        }

        #region Cloning

        /// <summary>
        /// Each variable is cloned so callers can change values without affecting the source
        /// collection; the values themselves stay shared, because the variable clone is shallow.
        /// </summary>
        internal VGWorkFlowVariables Clone()
        {
            VGWorkFlowVariables variables = (VGWorkFlowVariables)this.MemberwiseClone();
            variables._variables = new List<VGWorkFlowVariable>();
            foreach (VGWorkFlowVariable v in _variables)
            {
                variables._variables.Add(v.Clone());
            }
            return variables;
        }

        #endregion
    }
}
