/*
 * Serves the may-tinh short URL and Kuku/MayTinh by rendering the Index view with no model.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace Backend.Areas.Kuku.Controllers
{
    public class MayTinhController : Controller
    {
        // GET: Kuku/MayTinh
        public ActionResult Index()
        {
            return View();
        }
    }
}
