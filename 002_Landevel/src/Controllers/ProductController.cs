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
            var product = db.Products.Find(Id);  
            db.SaveChanges();
            return View(product);
        }

        public ActionResult Index()
        {
            var listProduct = db.Products;
       
            return View(listProduct);
        }
    }
}
