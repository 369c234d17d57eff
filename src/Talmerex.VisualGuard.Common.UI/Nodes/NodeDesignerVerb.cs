using System;
using System.ComponentModel.Design;

namespace Talmerex.VisualGuard.Common.UI.Nodes
{
    /// <summary>
    /// Provides a designer verb that can contain a method to invoke its action.
    /// </summary>
    public sealed class NodeDesignerVerb : DesignerVerb
    {
        /// <summary>
        /// This field represents the defined action.
        /// </summary>
        private string menuAction;

        /// <summary>
        /// Gets the defined menu action.
        /// </summary>
        public string MenuAction
        {
            get
            {
                return this.menuAction;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NodeDesignerVerb"/> class.
        /// </summary>
        /// <param name="target">The instance of node the verb applies to.</param>
        /// <param name="menuAction">The defined action.</param>
        /// <param name="text">The text for the menu.</param>
        public NodeDesignerVerb(Node target, string menuAction, string text)
            : base(FormatText(text), new EventHandler(target.OnVerbAction))
        {
            // Every verb invokes target.OnVerbAction; this string is what tells verbs apart.
            this.menuAction = menuAction;
        }

        /// <summary>
        /// Specifies whether, given a designer verb with a ellipsis in its text,
        /// the ellipsis should be removed.
        /// </summary>
        /// <param name="text">The menu text.</param>
        /// <returns>The menu text.</returns>
        private static string FormatText(string text)
        {
            // Only a trailing ellipsis is removed, for example "Delete..." becomes "Delete" and
            // "Add user ..." becomes "Add user"; a null text throws here.
            if (text.EndsWith("..."))
            {
                return text.Substring(0, text.Length - 3).Trim();
            }

            return text;
        }
    }
}
