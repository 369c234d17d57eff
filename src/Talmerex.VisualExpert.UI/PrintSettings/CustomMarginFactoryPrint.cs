/*
 * Builds the margin collection that a syntax editor printer view asks for, holding a
 * CustomMarginPrint made from that same view.
 */
using ActiproSoftware.Windows.Controls.SyntaxEditor.Margins;

namespace Talmerex.VisualExpert.UI.PrintSettings;

public class CustomMarginFactoryPrint : IPrinterViewMarginFactory
{
	public IPrinterViewMarginCollection CreateMargins(ActiproSoftware.Windows.Controls.SyntaxEditor.IPrinterView view)
	{
		IPrinterViewMarginCollection marginsCollection = new PrinterViewMarginCollection();
		// One custom margin is created for each printer view.
		marginsCollection.Add(new CustomMarginPrint(view));
		// A new collection and margin are made on every call, so printer views never share a
		// margin instance.
		return marginsCollection;
	}
}
