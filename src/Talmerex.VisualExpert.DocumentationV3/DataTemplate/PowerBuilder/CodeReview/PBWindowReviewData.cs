/*
 * Supplies the data behind a PowerBuilder window code-review section. LoadData stores the
 * code-review settings from the context, and FillData keeps the node in place even without
 * children. The four list properties each fetch from one or two named GetData queries on first
 * access and cache what they get. Where two queries feed one list, event results come before
 * function results. Clone starts a new instance with empty caches, so each clone runs its own
 * queries.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.DocumentationV3.Reports;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder.CodeReview;

public class PBWindowReviewData : VEDocDataTemplate, VEIDocGetData
{
    public static VEDataTemplateType GlobalId = VEDataTemplateType.PBWindowReviewData;
    private CodeReviewDocumentationSettings _settings;
    public override VEIDocDataTemplate Clone()
    {
        return new PBWindowReviewData();
    }

    #region VEDataTemplate overriden methods 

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
        // The cast requires a CodeReviewDocumentationSettings in the context; any other type
        // throws InvalidCastException after base.LoadData has already completed.
        _settings = (CodeReviewDocumentationSettings)cxt.Settings;
    }

    public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
    {
        // Keeps the window section in the document even when nothing is added as a child under it.
        parentNode.CanBeDeleteIfNoChild = false;
    }

    #endregion

    #region GetData Methods

    private List<VEItemLocationContainer> _itemContainers = null;
    public List<VEItemLocationContainer> ItemLocationContainers
    {
        get
        {
            // A null result from the query is not remembered, so the query is repeated on the next
            // read.
            if (this._itemContainers == null)
            {
                _itemContainers = this.GetData<VEItemLocationContainer>("PB_GetContainersForItemLocation");
            }
            return _itemContainers;
        }
    }

    private List<VEItemListing> largeScripts;
    public List<VEItemListing> LargeScripts
    {
        get
        {
            if (this.largeScripts == null)
            {
                // The list is assembled once, with event scripts followed by function scripts.
                // Later reads return this same object, so edits by a caller are visible to every
                // later reader.
                this.largeScripts = new List<VEItemListing>();
                this.largeScripts.AddRange(this.GetData<VEItemListing>("PB_GetLargeScriptsEvent"));
                this.largeScripts.AddRange(this.GetData<VEItemListing>("PB_GetLargeScriptsFunction"));
            }
            return this.largeScripts;
        }
    }


    private List<VEItemListing> uncommentedScripts;
    public List<VEItemListing> UncommentedScripts
    {
        get
        {
            if (this.uncommentedScripts == null)
            {
                // This uses the same pattern as LargeScripts: event results are appended first,
                // then function results, and the list is cached.
                this.uncommentedScripts = new List<VEItemListing>();
                this.uncommentedScripts.AddRange(this.GetData<VEItemListing>("PB_GetUncommentedScriptsEvent"));
                this.uncommentedScripts.AddRange(this.GetData<VEItemListing>("PB_GetUncommentedScriptsFunction"));
            }
            return this.uncommentedScripts;
        }
    }

    private List<VEItemListing> emptyMethods;
    public List<VEItemListing> EmptyMethods
    {
        get
        {
            if (this.emptyMethods == null)
            {
                // This combines the empty-event and empty-function results in that order on first
                // read.
                this.emptyMethods = new List<VEItemListing>();
                this.emptyMethods.AddRange(this.GetData<VEItemListing>("PB_GetEmptyEvents"));
                this.emptyMethods.AddRange(this.GetData<VEItemListing>("PB_GetEmptyFunctions"));
            }
            return this.emptyMethods;
        }
    }
    #endregion
}
