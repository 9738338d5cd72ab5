/*
 * Renders the home page's default view without passing any model.
 */
using System.Web.Mvc;

namespace IntroJqm.Controllers
{
    [HandleError]
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }

    }
}
