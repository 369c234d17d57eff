/*
 * Contracts for the data side of documentation: a cloneable, disposable template that loads data
 * for an item through a context, and a getter that fills data under a parent node.
 */
using System;

using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate;

public interface VEIDocDataTemplate : IDisposable
{
    VEIDocDataTemplate Clone();

    VEDataTemplateType Id { get; }
    VEItemUI VEItem { get; set; }
    VEDocContext Context { get; set; }

    void LoadData(VEDocContext cxt);
}

public interface VEIDocGetData
{
    void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode);
}
