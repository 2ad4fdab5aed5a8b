/*
 * Lists, adds, edits and deletes ProductQuanAo records, using one Entity context per controller
 * instance. The add and edit forms both get a category dropdown limited to categories whose
 * ParentID is 3. That dropdown is rebuilt each time a form view is shown again after a failed
 * save. A successful save redirects to Index, and a failure re-shows the form with the exception
 * message as a model-wide error. The context is disposed together with the controller.
 */
using Backend.Models.Database;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace Backend.Areas.Kuku.Controllers
{
    public class QuanAoController : Controller
    {
        /// <summary>
        /// MVC creates a controller for each request, so entities tracked by this context do not
        /// carry over between requests.
        /// </summary>
        Entity db = new Entity();
        // GET: Kuku/QuanAo
        public ActionResult Index()
        {
            var listProduct = db.ProductQuanAos;
            // Only child categories of parent 3 are offered, with Id as the option value and
            // NameVN as the text.
            ViewBag.CategoryId = new SelectList(db.Categorys.Where(b=>b.ParentID == 3), "Id", "NameVN");
            return View(listProduct);
        }

        /// <summary>
        /// No short address maps here; reach it through Kuku/QuanAo/Add.
        /// </summary>
        [HttpGet]
        public ActionResult Add()
        {
            ViewBag.CategoryId = new SelectList(db.Categorys.Where(b=>b.ParentID == 3), "Id", "NameVN");
            return View();
        }

        [HttpPost]
        public ActionResult Add(ProductQuanAo model)
        {
            try
            {
                db.ProductQuanAos.Add(model);
                db.SaveChanges();
                ModelState.AddModelError("", "Cập nhật thành công !");
                return RedirectToAction("Index");
            }
            catch (Exception ex)
            {
                // The empty key makes the error model-wide, so a validation summary shows it
                // rather than a single field.
                ModelState.AddModelError("", ex.Message);
                // ViewBag values from the GET request are gone, so without this line the re-shown
                // form would have no category list.
                ViewBag.CategoryId = new SelectList(db.Categorys.Where(b=>b.ParentID == 3), "Id", "NameVN");
            }
            return View(model);
        }


        public ActionResult Edit(int id)
        {
            ViewBag.CategoryId = new SelectList(db.Categorys.Where(b => b.ParentID == 3), "Id", "NameVN");
            // Find returns null when no row has this id, and the view then gets a null model.
            var model = db.ProductQuanAos.Find(id);
            return View(model);
        }

        [HttpPost]
        public ActionResult Edit(ProductQuanAo model)
        {
            try
            {
                // Marking the posted, untracked entity as Modified makes SaveChanges write every
                // mapped column, so any property the form did not post is saved with its default
                // value.
                db.Entry(model).State = System.Data.Entity.EntityState.Modified;
                db.SaveChanges();
                ModelState.AddModelError("", "Cập nhật Thành Công");
            }
            catch (Exception ex)
            {
                ModelState.AddModelError("", ex.Message);
                ViewBag.CategoryId = new SelectList(db.Categorys.Where(b => b.ParentID == 3), "Id", "NameVN");
                return View(model);
            }
            return RedirectToAction("Index" , model);
        }


        /// <summary>
        /// A valid anti-forgery token is required, and an id with no matching row still redirects
        /// to Index.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Delete(int Id)
        {
            var model = db.ProductQuanAos.Find(Id);
            if (model != null)
            {
                db.ProductQuanAos.Remove(model);
                db.SaveChanges();
            }
            return RedirectToAction("Index");
        }

        /// <summary>
        /// Disposing the context here releases its connection when the controller is disposed.
        /// </summary>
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
