/*
 * Bundles the inputs for a highlight-and-message effect: the message text, a parent and a
 * reference element, a placement kind and a wait time. The single constructor sets all five, and
 * each stays publicly settable afterwards.
 */
using System;
using System.Windows;

namespace Talmerex.VisualExpert.UI.Effects
{
  public class HighlighterAndMessageSettings
  {
    public FrameworkElement ParentControl { get; set; }
    public FrameworkElement ReferenceControl { get; set; }
    public string Message { get; set; }
    public UCEffectsMessageBoxLocation LocationType { get; set; }
    public TimeSpan WaitDuration { get; set; }

    public HighlighterAndMessageSettings(string message, FrameworkElement parentControl, FrameworkElement referenceControl, UCEffectsMessageBoxLocation locationType, TimeSpan waitDuration)
    {
      ParentControl = parentControl;
      ReferenceControl = referenceControl;
      Message = message;
      LocationType = locationType;
      WaitDuration = waitDuration;
    }
  }
}
