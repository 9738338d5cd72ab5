/*
 * Loads the event, with its days, tracks and sessions, from event.xml under ~/xmldata.
 */
using System.Web;
using System.Xml.Serialization;

using IntroJqm.Utils;

namespace IntroJqm.Models
{
	public class TracksViewModel
	{
		EventDTO _event;

		public EventDTO Event
		{
			get { return _event; }
			set { _event = value; }
		}

		public TracksViewModel(string code)
		{
			// HttpContext.Current is needed to map the path, so this constructor only works during
			// a request.
			Event = HttpContext.Current
				.Server
				.MapPath("~/xmldata/event.xml")
				.Deserialize<EventDTO>();
		}
	}
}
