/*
 * Renders a page at /Hello with a greeting and a button that switches the shown name between two
 * fixed strings. When the injected JS runtime's type name is UnsupportedJavaScriptRuntime, a
 * static warning item replaces the greeting. A click runs Toggle, which changes Name, and the next
 * render shows the new value.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
namespace Talmerex.VisualGuard.WebConsole.Pages;

[Route("/Hello")]
public class HelloWorld : ComponentBase {
	protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder){
		if (Runtime.GetType().Name != "UnsupportedJavaScriptRuntime"){
			__builder.OpenElement(0, "li");
			__builder.OpenElement(1, "div");
			__builder.AddAttribute(2, "class", "alert alert-success mb-0 mt-1 p-1");
			__builder.AddMarkupContent(3, "<strong>Message:</strong> Hello ");
			__builder.AddContent(4, Name);
			__builder.AddMarkupContent(5, "!\r\n            ");
			__builder.OpenElement(6, "button");
			__builder.AddAttribute(7, "class", "btn btn-sm btn-primary");
			// With this as the receiver, the component re-renders after Toggle returns, so the new
			// Name appears without calling StateHasChanged.
			__builder.AddAttribute(8, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new System.Action(Toggle)));
			__builder.AddContent(9, "Click Me!");
			__builder.CloseElement();
			__builder.CloseElement();
			__builder.CloseElement();
		}
		else{
			__builder.AddMarkupContent(10, "<li><div class=\"alert alert-danger mb-0 mt-1 p-1\"><strong>Hi!</strong> It seems Blazor is not fully enabled yet! Please follow the instructions and reload this page!\r\n        </div></li>");
		}
	}
#pragma warning disable 1998
	[Inject]
	private IJSRuntime Runtime { get; set; }
#pragma warning restore 1998
	private string Name { get; set; } = "SmartAdmin Blazor";
	private void Toggle()
	{
		// Any value other than the longer string, including null, resets Name to the longer
		// string.
		if (Name == "SmartAdmin Blazor")
		{
			Name = "SmartAdmin";
		}
		else
		{
			Name = "SmartAdmin Blazor";
		}
	}
}

public class _Imports
{
	protected void Execute()
	{
	}
}
