/*
 * Serves the dien-thoai short URL and Kuku/DienThoai by rendering the Index view with no model.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace Backend.Areas.Kuku.Controllers
{
    public class DienThoaiController : Controller
    {
        // GET: Kuku/DienThoai
        public ActionResult Index()
        {
            return View();
        }
    }
}
