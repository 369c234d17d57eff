/*
 * Supplies the data behind a PowerBuilder menu code-review section of generated documentation.
 * LoadData runs the base loading and keeps the context's settings as code-review settings. The
 * list properties run named GetData queries on first read and cache the results in fields, so
 * later reads reuse the same list. Each script list joins an event query with a function query.
 * FillData only marks the parent node so that it stays.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder.CodeReview
{
    using System.Collections.Generic;
    using System.Linq;

    public class PBMenuReviewData : VEDocDataTemplate, VEIDocGetData
    {
        /// <summary>
        /// Static and public, so every instance reports the same template type through Id.
        /// </summary>
        public static VEDataTemplateType GlobalId = VEDataTemplateType.PBMenuReviewData;

        private Talmerex.VisualExpert.DocumentationV3.Reports.CodeReviewDocumentationSettings _settings;
        private List<VEItemListing> largeScripts;
        private List<VEItemListing> uncommentedScripts;
        private List<VEItemListing> emptyMethods;

        private List<VEItemLocationContainer> _itemContainers = null;

        /// <summary>
        /// Returns a new, empty instance rather than a copy, so cached lists and settings are not
        /// carried over and the clone loads its own data.
        /// </summary>
        public override VEIDocDataTemplate Clone()
        {
            return new PBMenuReviewData();
        }

        public override VEDataTemplateType Id
        {
            get { return GlobalId; }
        }

        public string Name
        {
            get { return this.VEItem.Name; }
        }
        
        public override void LoadData(VEDocContext cxt)
        {
            base.LoadData(cxt);
            // The cast throws InvalidCastException if the context holds any other settings type,
            // so this template needs code-review documentation settings in the context.
            this._settings = (Talmerex.VisualExpert.DocumentationV3.Reports.CodeReviewDocumentationSettings)cxt.Settings;
        }
        
        public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
        {
            // Keeps the parent node in the document even when no child nodes are added beneath it.
            parentNode.CanBeDeleteIfNoChild = false;
        }

        public List<VEItemLocationContainer> ItemLocationContainers
        {
            get
            {
                // Queried only while the field is null; once a list is stored, every later read
                // returns that same instance.
                if (_itemContainers == null)
                {
                    _itemContainers = this.GetData<VEItemLocationContainer>("PB_GetContainersForItemLocation");
                }
                return _itemContainers;
            }
        }

        /// <summary>
        /// Gets the scripts that are too large.
        /// </summary>
        /// <value>
        /// The large scripts.
        /// </value>
        public List<VEItemListing> LargeScripts
        {
            get
            {
                if (largeScripts == null)
                {
                    // The list is created before the queries run, so an empty result is still
                    // cached and the queries are not repeated on later reads.
                    largeScripts = new List<VEItemListing>();

                    // Event scripts are added before function scripts, so callers see events first
                    // in the combined list.
                    largeScripts.AddRange(this.GetData<VEItemListing>("PB_GetLargeScriptsEvent").ToList<VEItemListing>());
                    largeScripts.AddRange(this.GetData<VEItemListing>("PB_GetLargeScriptsFunction").ToList<VEItemListing>());
                }
                return largeScripts;
            }
        }

        /// <summary>
        /// Gets the scripts that have no comment.
        /// </summary>
        /// <value>
        /// The uncommented scripts.
        /// </value>
        public List<VEItemListing> UncommentedScripts
        {
            get
            {
                if (uncommentedScripts == null)
                {
                    // Same caching as LargeScripts: events, then functions, loaded once into a
                    // list that callers share.
                    uncommentedScripts = new List<VEItemListing>();

                    uncommentedScripts.AddRange(this.GetData<VEItemListing>("PB_GetUncommentedScriptsEvent").ToList<VEItemListing>());
                    uncommentedScripts.AddRange(this.GetData<VEItemListing>("PB_GetUncommentedScriptsFunction").ToList<VEItemListing>());
                }
                return uncommentedScripts;
            }
        }

        /// <summary>
        /// Gets the methods that have no code.
        /// </summary>
        /// <value>
        /// The empty methods.
        /// </value>
        public List<VEItemListing> EmptyMethods
        {
            get
            {
                if (emptyMethods == null)
                {
                    // Empty events come before empty functions; a caller that changes this list
                    // changes what every later read returns.
                    emptyMethods = new List<VEItemListing>();

                    emptyMethods.AddRange(this.GetData<VEItemListing>("PB_GetEmptyEvents").ToList<VEItemListing>());
                    emptyMethods.AddRange(this.GetData<VEItemListing>("PB_GetEmptyFunctions").ToList<VEItemListing>());
                }
                return emptyMethods;
            }
        }

    }
}
