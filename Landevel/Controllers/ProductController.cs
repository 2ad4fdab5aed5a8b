/*
 * Serves the public product list and single-product detail pages from the Products set, using one
 * Entity context that is disposed with the controller.
 */
using Backend.Models.Database;
using System;
using System.Web;
using System.Web.Mvc;

namespace Landevel.Controllers
{
    public class ProductController : Controller
    {
        Entity db = new Entity();

        public ActionResult Detail(long Id)
        {
            // A null result means no product has this key, which is answered with a 404.
            var product = db.Products.Find(Id);  
            if (product == null)
            {
                return HttpNotFound();
            }
            db.SaveChanges();
            return View(product);
        }

        public ActionResult Index()
        {
            // The query is passed on unexecuted, so rows load only when the view enumerates them.
            var listProduct = db.Products;
       
            return View(listProduct);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                db.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
