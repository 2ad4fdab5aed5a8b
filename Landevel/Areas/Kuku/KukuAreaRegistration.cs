/*
 * Sets up the Kuku area's routes: four fixed slug URLs each go straight to one controller's Index
 * action, and a general Kuku/{controller}/{action}/{id} pattern handles everything else in the
 * area.
 */
using System.Web.Mvc;

namespace Backend.Areas.Kuku
{
    public class KukuAreaRegistration : AreaRegistration 
    {
        public override string AreaName 
        {
            get 
            {
                return "Kuku";
            }
        }

        public override void RegisterArea(AreaRegistrationContext context) 
        {
            // Routes are tried in the order they are added, so the fixed slugs sit before the
            // general pattern; the slug URLs have no {id} segment, so id is never taken from their
            // path.
            context.MapRoute(
                "dong ho",
                "dong-ho", 
                new { area = "Kuku", controller = "DongHo", action = "Index", id = UrlParameter.Optional }
            );
            context.MapRoute(
                "dien thoai",
                "dien-thoai", 
                new { area = "Kuku", controller = "DienThoai", action = "Index", id = UrlParameter.Optional }
            );
            context.MapRoute(
                "Quan ao",
                "quan-ao",
                new { area = "Kuku", controller = "QuanAo", action = "Index", id = UrlParameter.Optional }
            );
            context.MapRoute(
                "may tinh",
                "may-tinh",
                new { area = "Kuku", controller = "MayTinh", action = "Index", id = UrlParameter.Optional }
            );
            // For example, Kuku/Product resolves to ProductController.Index, and a bare Kuku
            // resolves to HomeController.Index through the defaults.
            context.MapRoute(
                "Kuku_default",
                "Kuku/{controller}/{action}/{id}",
                new { controller = "Home", action = "Index", id = UrlParameter.Optional }
            );
        }
    }
}
