/*
 * Extends VERuleData with PowerBuilder context: the component being analysed, a link resolver,
 * system types, global variables with their processing flags, and a two-level index of the
 * component's data attributes. The constructor passes the contents, the AST builder, the source id
 * and the request data to the base class, and takes the globals and resolver from the request. The
 * attribute index starts empty and is filled on demand.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.ParserV2.ParserSerializer;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPBRuleData : VERuleData
    {
        public VEPBComponentData ComponentData { get; set; }

        public PBLinksGlobalResolverExtended Resolver { get; set; }

        /// <summary>
        /// Keyed first by HierarchyId, then by attribute type; filled by
        /// LoadDataAttributesDictionary.
        /// </summary>
        public Dictionary<string, Dictionary<VEAttributeType, List<DataAttribute>>> DataAttributes { get; set; }

        public Dictionary<string, VEPowerBuilderSystemType> PBSystemTypes { get; set; }

        public Dictionary<VEParserItemBase, VECodeRuleProcessingData> PBGlobalVariables { get; set; }

        public VEPBRuleData(string contents, GrammarRuleASTBuilder astBuilder, VEPBCodeRuleRequest request, VEPBComponentData pbComponentData, Dictionary<String, VEPowerBuilderSystemType> pbSystemTypes)
            : base(contents, astBuilder, request.SourceCodeExractedId, request.Data)
        {
            this.ComponentData = pbComponentData;
            this.PBSystemTypes = pbSystemTypes;
            this.PBGlobalVariables = request.GlobalVariables;
            this.Resolver = request.DataRecorder.Resolver;
            this.DataAttributes = new Dictionary<string, Dictionary<VEAttributeType, List<DataAttribute>>>();
        }

        public void SetComponentData()
        {
        }

        /// <summary>
        /// Groups the current component's attributes, but returns immediately if the index is
        /// already non-empty, so repeated calls add no duplicates. For example, attributes (h1, A),
        /// (h1, A) and (h1, B) give h1 → {A: two items, B: one item}.
        /// ComponentData.CurrentComponent must be set before calling this.
        /// </summary>
        public void LoadDataAttributesDictionary()
        {
            if (this.DataAttributes.Count > 0)
                return;

            foreach (var dataAttribute in this.ComponentData.CurrentComponent.DataAttributes)
            {
                Dictionary<VEAttributeType, List<DataAttribute>> dictionary;
                if (!this.DataAttributes.TryGetValue(dataAttribute.HierarchyId, out dictionary))
                {
                    dictionary = new Dictionary<VEAttributeType, List<DataAttribute>>();
                    this.DataAttributes.Add(dataAttribute.HierarchyId, dictionary);
                }

                List<DataAttribute> list;
                if (!dictionary.TryGetValue(dataAttribute.AttributeType, out list))
                {
                    list = new List<DataAttribute>();
                    dictionary.Add(dataAttribute.AttributeType, list);
                }

                list.Add(dataAttribute);
            }
        }

    }
}
