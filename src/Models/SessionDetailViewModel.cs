/*
 * Loads one session and then its speaker from XML files under ~/xmldata. It maps virtual paths
 * through the current HTTP request, so it only works inside one.
 */
using System.Web;

using IntroJqm.Utils;

namespace IntroJqm.Models
{
	public class SessionDetailViewModel
	{
		SessionDTO _session;
		SpeakerDTO _speaker;

		public SessionDTO Session
		{
			get { return _session; }
			set { _session = value; }
		}

		public SpeakerDTO Speaker
		{
			get { return _speaker; }
			set { _speaker = value; }
		}

		public SessionDetailViewModel(int sessionID)
		{
			Session = HttpContext.Current
				.Server
				.MapPath("~/xmldata/session" + sessionID + ".xml")
				.Deserialize<SessionDTO>();

			// This must run after Session is loaded, because the file name is built from
			// Session.SpeakerCode. For example, code "7" gives speaker7.xml.
			Speaker = HttpContext.Current
				.Server
				.MapPath("~/xmldata/speaker" + Session.SpeakerCode + ".xml")
				.Deserialize<SpeakerDTO>();
		}
	}
}
