using System.Web.Mvc;

namespace Talmerex.VisualGuard.WebConsole.Areas.Landing.Controllers
{
    /// <summary>
    /// Landing controller class
    /// </summary>
    public class LandingController : Controller
    {
        #region Public Methods
        /// <summary>
        /// Index action for VG web console.
        /// Since this is a Single Page Applications(SPAs)
        /// there will be only 1 action on MVC level
        /// </summary>
        /// <returns>Index view for VG web console</returns>
        public ActionResult Index()
        {
            // The single view hosts the whole console; client-side routing takes over after it
            // loads.
            return this.View();
        }

        #endregion
    }
}
