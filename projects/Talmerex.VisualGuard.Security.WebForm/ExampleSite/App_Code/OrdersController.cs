using System.Web.Mvc;
using Talmerex.VisualGuard.Security.Web;

// MVC controller of the example: the list needs the Clerk role, approving needs the ApproveOrder permission.
public class OrdersController : Controller
{
    [VGWebAuthorize(Roles = "Clerk")]
    public ActionResult Index()
    {
        return View("~/Views/Orders/Index.aspx");
    }

    [VGWebAuthorize(Permissions = "ApproveOrder")]
    public ActionResult Approve()
    {
        return Content("Order approved");
    }
}
