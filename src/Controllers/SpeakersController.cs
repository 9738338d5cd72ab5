/*
 * Serves the speaker list and single speaker profiles, both read from XML files under ~/xmldata
 * through the Deserialize extension. Profile turns the raw id into a file path and checks it
 * before reading.
 */
using System;
using System.IO;
using System.Web;
using System.Web.Mvc;

using IntroJqm.Models;
using IntroJqm.Utils;

namespace IntroJqm.Controllers
{ 
    public class SpeakersController : Controller
    {
        //
        // GET: /Speakers/

        public ActionResult Index()
        {
            return View(new SpeakersViewModel());
        }

		public ActionResult Profile(string id)
		{
			// Trailing separators are trimmed so this folder compares equal to the directory part
			// of the resolved file path.
			string folder = Path.GetFullPath(Server.MapPath("~/xmldata"))
				.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
			string path = Path.GetFullPath(Server.MapPath("~/xmldata/speaker" + id + ".xml"));
			string directory = Path.GetDirectoryName(path);
			// Any id whose resolved path climbs out of the xmldata folder through ".." segments,
			// or names a file that is absent, gets a 404 instead of being read.
			if (directory == null
				|| !string.Equals(directory.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar), folder, StringComparison.OrdinalIgnoreCase)
				|| !System.IO.File.Exists(path))
				throw new HttpException(404, "Not found");

			SpeakerDTO speaker = path.Deserialize<SpeakerDTO>();

			// A null deserialization result is reported the same way as a missing file.
			if (speaker == null)
				throw new HttpException(404, "Not found");

			return View(speaker);
		}

    }
}
