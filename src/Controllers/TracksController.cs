/*
 * Shows the conference track listing and the detail page for one session chosen by its numeric id.
 */
using System.Web.Mvc;
using IntroJqm.Models;

namespace IntroJqm.Controllers
{
	public class TracksController : Controller
	{
		public ActionResult Index()
		{
			return View(new TracksViewModel("communitydays-2012"));
		}

		public ActionResult Details(int id)
		{
			return View(new SessionDetailViewModel(id));

		}
	}
}
