/*
 * A page model whose empty GET handler only renders its page.
 */
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Talmerex.VisualGuard.WebConsole.Areas.Identity.Pages.Account
{
    public class _MFALinkAuthenticateModel : PageModel
    {
        public void OnGet()
        {
        }
    }
}
