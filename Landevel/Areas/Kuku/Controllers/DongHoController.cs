/*
 * Renders the Index view with no model for the dong-ho short URL and Kuku/DongHo.
 */
using System.Web;
using System.Web.Mvc;
using Backend.Models.Database;

namespace Backend.Areas.Kuku.Controllers
{
    public class DongHoController : Controller
    {
        // GET: Kuku/DongHo
        public ActionResult Index()
        {
            return View();
        }
    }
}
