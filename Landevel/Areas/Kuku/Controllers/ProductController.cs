/*
 * Feeds the product page: Index hands the view every product, plus category and supplier dropdown
 * lists, all read through one Entity context per controller instance.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Backend.Models.Database;

namespace Backend.Areas.Kuku.Controllers
{
    public class ProductController : Controller
    {
        Entity db = new Entity();
        // GET: Kuku/Product
        public ActionResult Index()
        {
            ViewBag.Products = db.Products;
            // Each option takes its value from Id and its text from Name.
            ViewBag.CategoryId = new SelectList(db.Categorys, "Id", "Name");
            ViewBag.SupplierId = new SelectList(db.Suppliers, "Id", "Name");
            return View();
        }
    }
}
