using System;
using System.Web;
using System.Web.Mvc;

namespace Backend.Areas.Kuku.Controllers
{
    public class QuanAoController : Controller
    {
        // GET: Kuku/QuanAo
        public ActionResult Index()
        {
            return View();
        }
        /// <summary>
        /// No short address maps here; reach it through Kuku/QuanAo/Add.
        /// </summary>
        public ActionResult Add() {
            return View();
        }
    }
}
