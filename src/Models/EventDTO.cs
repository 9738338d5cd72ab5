/*
 * Describes the whole event that TracksViewModel reads from event.xml: its title, its location and
 * its list of days.
 */
using System.Collections.Generic;

namespace IntroJqm.Models
{
	public class EventDTO
	{
		string _title;
		string _location;
		List<DayDTO> _days;
		public string Title
		{
			get { return _title; }
			set { _title = value; }
		}

		public string Location
		{
			get { return _location; }
			set { _location = value; }
		}

		public List<DayDTO> Days
		{
			get { return _days; }
			set { _days = value; }
		}

		/// <summary>
		/// Days starts empty rather than null, so a freshly built event can be iterated or appended
		/// to at once.
		/// </summary>
		public EventDTO()
		{
			Days = new List<DayDTO>();
		}

	}

}
