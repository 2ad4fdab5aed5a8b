/*
 * Renders the Index view with no model, and is the controller used when a Kuku URL names none.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Backend.Models.Database;


namespace Backend.Areas.Kuku.Controllers
{
    public class HomeController : Controller
    {
        Entity db = new Entity();
        // GET: Kuku/Home
        public ActionResult Index()
        {
            return View();
        }
    }
}
