/*
 * Bottom margin for SyntaxEditor printing that holds the editor's print document title in a
 * dependency property for its style to use. Draw paints nothing, so any visible content comes from
 * the Style looked up in the editor's resources.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using ActiproSoftware.Text.Utility;
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using ActiproSoftware.Windows.Controls.SyntaxEditor.Margins;

namespace Talmerex.VisualExpert.UI.PrintSettings;

public class CustomMarginPrint : Control, IPrinterViewMargin
{
	public static readonly DependencyProperty DocumentTitleProperty =
				DependencyProperty.Register("DocumentTitle", typeof(String), typeof(CustomMarginPrint),
				new FrameworkPropertyMetadata((PropertyChangedCallback)null));
	
	public string DocumentTitle
	{
	  get
	  {
		return (String)GetValue(DocumentTitleProperty);
	  }

	  set
	  {
		SetValue(DocumentTitleProperty, value);
	  }
	}
	
	static CustomMarginPrint()
	{
	  // Lets a theme style keyed by this type apply by default.
	  DefaultStyleKeyProperty.OverrideMetadata(typeof(CustomMarginPrint), new FrameworkPropertyMetadata(typeof(CustomMarginPrint)));
	}
	
	public CustomMarginPrint(IPrinterView view)
	{
		this.DocumentTitle = view.SyntaxEditor.PrintSettings.DocumentTitle;
		// Looks up a style keyed by this type through the editor's resources; FindResource throws
		// when no such resource exists.
		this.Style = view.SyntaxEditor.FindResource(typeof(CustomMarginPrint)) as Style;
	}
	
	public void Draw(ActiproSoftware.Windows.Controls.SyntaxEditor.Implementation.TextViewDrawContext context)
	{
	}

	public IEnumerable<Ordering> Orderings
	{
	  // Asks to be placed after the margin keyed "Document Title".
	  get { return new Ordering[] { new Ordering("Document Title", OrderPlacement.After) }; }
	}

	public PrinterViewMarginPlacement Placement
	{
	  get { return PrinterViewMarginPlacement.Bottom; }
	}

	string IKeyedObject.Key
	{
		get
		{
			// Key that other margins' orderings can refer to.
			return "CustomPrint";
		}
	}
	
	public FrameworkElement VisualElement
	{
	  get { return this; }
	}
}
