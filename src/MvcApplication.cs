/*
 * Configures the MVC application at startup by registering areas, a global error filter and the
 * URL routes.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace IntroJqm
{
    public class MvcApplication : System.Web.HttpApplication
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }

        public static void RegisterRoutes(RouteCollection routes)
        {
            // Keeps requests for .axd handler resources out of MVC routing.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            // With these defaults "/" maps to Home/Index, and "/Speakers/Profile/3" maps to
            // SpeakersController.Profile with id "3".
            routes.MapRoute(
                "Default", // Route name
                "{controller}/{action}/{id}", // URL with parameters
                new { controller = "Home", action = "Index", id = UrlParameter.Optional } // Parameter defaults
            );

        }

        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();

            // Filters and routes are registered once per application start, before the first
            // request is routed.
            RegisterGlobalFilters(GlobalFilters.Filters);
            RegisterRoutes(RouteTable.Routes);
        }
    }
}
