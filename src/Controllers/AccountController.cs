/*
 * Serves the login page by rendering its default view with no model.
 */
using System.Web.Mvc;

namespace IntroJqm.Controllers
{ 
    public class AccountController : Controller
    {
        public ActionResult Login()
        {
            return View();
        }

    }
}
