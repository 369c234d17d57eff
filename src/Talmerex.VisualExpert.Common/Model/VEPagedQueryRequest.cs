using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Common.Model
{
    /// <summary>
    /// Paging, sorting and filtering input for a query; with the defaults an empty request returns
    /// the first 20 rows and asks for a total count.
    /// </summary>
    public class VEPagedQueryRequest
    {
        /// <summary>
        /// Amount of records to bypass (default = 0).
        /// </summary>
        public int Skip { get; set; }
        /// <summary>
        /// Maximum number of records to return (default = 20).
        /// </summary>
        public int Take { get; set; } = 20;
        /// <summary>
        /// Ask the server to compute the total count of matching rows.
        /// </summary>
        public bool RequireTotalCount { get; set; } = true;
        /// <summary>
        /// Represents the search text to filter the records.
        /// </summary>
        public string SearchText { get; set; }
        /// <summary>
        /// Sort rules (may be empty ⇒ default sorting applied server side).
        /// </summary>
        public List<VESortField> Sorts { get; set; } = new();
        /// <summary>
        /// Filter input. Can be a flat field filter or a nested AND/OR tree.
        /// </summary>
        public VEFilterNode Filter { get; set; }

        /// <summary>
        /// Adds a new filter. If <see cref="Filter"/> already exists, wraps it inside a logical
        /// group produced by the provided <paramref name="logicalOperator"/>.
        /// </summary>
        /// <param name="filterField">The new node to be added.</param>
        /// <param name="logicalOperator">
        /// Logical operator used when combining the node with the existing filter.
        /// Default <see cref="VELogicalOperator.And"/>.
        /// </param>
        public void AddFilter(VEFilterNode filterField, VELogicalOperator logicalOperator = VELogicalOperator.And)
		{
			// A null node would sit in the tree as a child nobody can match, so it is refused
			// outright.
			if (filterField == null) throw new System.ArgumentNullException(nameof(filterField));

			if (Filter == null)
			{
				// The first filter becomes the root itself, with no wrapping group.
				Filter = filterField;
				return;
			}

			// If current root is already a group with the same operator → just append
			if (Filter is VEFilterGroup existingGroup && existingGroup.Operator == logicalOperator)
			{
				// Appending to a group with the same operator keeps the tree flat: three AND
				// filters give one group with three children, not nested pairs.
				existingGroup.Children.Add(filterField);
				return;
			}

			// Otherwise create a new parent group
			Filter = new VEFilterGroup
			{
				Operator = logicalOperator,
				Children = new List<VEFilterNode>
				{
					Filter, // existing root node
                    filterField // new node
                }
			};
		}
        /// <summary>
        /// Search for a filter by field name.
        /// - If not found, returns null.
        /// - If found multiple times, returns the first occurrence.
        /// </summary>
        /// <param name="fieldName">The name of the filter field to search for.</param>
        /// <param name="maxDepth">
        /// The maximum depth to search:
        /// 0 -> Only the root node
        /// 1 -> Root node and its children, etc.
        /// Negative -> Always returns null
        /// </param>
        /// <returns>The first matching <see cref="VEFilterField"/>, or null if not found.</returns>
        public VEFilterField? FindFilter(string fieldName, int maxDepth = 1)
        {
            // A blank name or negative depth short-circuits; with maxDepth 1 only the root and its
            // direct children are searched.
            if (Filter == null || string.IsNullOrWhiteSpace(fieldName) || maxDepth < 0)
                return null;

            return FindFilterInternal(Filter, fieldName, 0, maxDepth);
        }

        /// <summary>
        /// The filter on the field, as FindFilter finds it, when it uses that operator (the task list looks for
        /// the grid's "Id = …" filter this way); null otherwise.
        /// </summary>
        public VEFilterField? FindFilter(string fieldName, VEFilterOperator filterOperator, int maxDepth = 1)
        {
            VEFilterField? filterField = FindFilter(fieldName, maxDepth);
            return filterField != null && filterField.Operator == filterOperator ? filterField : null;
        }

        private VEFilterField? FindFilterInternal(VEFilterNode filter, string fieldName, int currentDepth, int maxDepth)
        {
            if (filter == null || currentDepth > maxDepth) return null;

            if (filter is VEFilterField vf)
            {
                // Field names match case-insensitively, so "Name" finds a filter on "name".
                return string.Equals(vf.Field, fieldName, StringComparison.InvariantCultureIgnoreCase) ? vf : null;
            }

            // A group sitting exactly at maxDepth is not descended into, so its children count as
            // depth maxDepth + 1.
            if (filter is VEFilterGroup vg && currentDepth < maxDepth)
            {
                foreach (var child in vg.Children)
                {
                    var found = FindFilterInternal(child, fieldName, currentDepth + 1, maxDepth);
                    if (found != null) return found;
                }
            }

            return null;
        }
        
        /// <summary>
        /// Remove a filter by field name.
        /// - Searches up to the specified max depth.  
        /// - If found, removes it and returns the removed filter.  
        /// - If not found, returns null.  
        /// - Empty groups are removed and single-child groups are replaced by their child after removal.  
        /// </summary>
        /// <param name="fieldName">The name of the filter field to remove.</param>
        /// <param name="maxDepth">
        /// Maximum depth to search:
        /// 0 → Root only,
        /// 1 → Root + children, etc.
        /// </param>
        /// <returns>The removed <see cref="VEFilterField"/>, or null if not found.</returns>
        public VEFilterField? RemoveFilter(string fieldName, int maxDepth = 1)
        {
            // Removal is by reference to the first match FindFilter returns, so only that one
            // occurrence is removed even when the name appears several times.
            var fieldToRemove = FindFilter(fieldName, maxDepth);
            if (fieldToRemove == null) return null;

            Filter = RemoveFilterInternal(Filter, fieldToRemove, out bool removed);
            return removed ? fieldToRemove : null;
        }

        private VEFilterNode? RemoveFilterInternal(VEFilterNode? node, VEFilterField filterToRemove, out bool removed)
        {
            removed = false;

            if (node == null) return null;

            // Returning null tells the parent to drop this child; a root match leaves Filter null.
            if (ReferenceEquals(node, filterToRemove))
            {
                removed = true;
                return null; // indicate that this node should be removed
            }

            if (node is not VEFilterGroup group)
            {
                return node; // filters remain as-is
            }

            for (int i = 0; i < group.Children.Count; i++)
            {
                // The out value is overwritten by every child call, which is why the loop stops at
                // the first removal.
                var updatedChild = RemoveFilterInternal(group.Children[i], filterToRemove, out removed);

                if (!removed)
                {
                    continue;
                }

                removed = true;

                if (updatedChild is null)
                {
                    group.Children.RemoveAt(i);
                }
                else
                {
                    group.Children[i] = updatedChild;
                }

                break;
            }

            if (!removed)
                return group;

            // Groups are collapsed after a removal: AND(a, b) minus b becomes just a, and a group
            // with no children left disappears.
            if (group.Children.Count == 0)
                return null;
            if (group.Children.Count == 1)
                return group.Children[0];

            return group;
        }

    }

    /// <summary>
    /// Descriptor of a single sort operation.
    /// </summary>
    public class VESortField
	{
		public string Field { get; set; } = string.Empty;
		public bool Desc { get; set; }
	}

    // ------------------------------------------------------------------- Filtering
    #region Filtering
    public abstract class VEFilterNode
	{
	}

	public class VEFilterField : VEFilterNode
	{
		public string Field { get; set; } = string.Empty;
		public VEFilterOperator Operator { get; set; } = VEFilterOperator.Contains;
		public object? Value { get; set; }
	}

	public class VEFilterGroup : VEFilterNode
	{
		public VELogicalOperator Operator { get; set; }
		public List<VEFilterNode> Children { get; set; } = new();
	}

	#endregion

	// -------------------------------------------------------------------- Response
	public class VEPagedQueryResult<T>
	{
		public IReadOnlyList<T> Items { get; set; } = Array.Empty<T>();
		public int TotalCount { get; set; }
		public int Skip { get; set; }
		public int Take { get; set; }
	}
	
	/// <summary>
	/// Chooses the concrete node type from the JSON shape: a "children" key means a group,
	/// otherwise a "field" key means a field, matched case-insensitively.
	/// </summary>
	public sealed class VEFilterNodeConverter : JsonConverter
	{
		public override bool CanWrite => false; // not needed for response

		public override bool CanConvert(Type objectType) => objectType == typeof(VEFilterNode);

		public override object ReadJson(JsonReader reader, Type objectType, object? existingValue, JsonSerializer serializer)
		{
			// Handle null explicitly
			if (reader.TokenType == JsonToken.Null)
				return null!;

			// Put the incoming JSON object in a JObject so we can inspect keys
			var jObject = JObject.Load(reader);

			// Determine which concrete type to create
			VEFilterNode node;
			// The children check comes first, so an object carrying both keys is read as a group.
			if (jObject.GetValue("children", StringComparison.OrdinalIgnoreCase) != null)
			{
				node = new VEFilterGroup();
			}
			else if (jObject.GetValue("field", StringComparison.OrdinalIgnoreCase) != null)
			{
				node = new VEFilterField();
			}
			else
			{
				throw new JsonSerializationException("Unable to determine the VEFilterNode type. " +
				                                     "Expected either 'children' or 'field'.");
			}

			// Populate the concrete instance using the original serializer settings
			using var subReader = jObject.CreateReader();
			// Populate reuses the caller's serializer, so nested children go back through this
			// converter and its settings.
			serializer.Populate(subReader, node);

			return node;
		}

		public override void WriteJson(JsonWriter writer, object? value, JsonSerializer serializer)
		{
			// CanWrite is false, so Newtonsoft uses default serialization for writing and never
			// calls this.
			throw new NotSupportedException();
		}
	}
}
