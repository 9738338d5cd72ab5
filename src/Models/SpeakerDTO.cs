/*
 * Carries a speaker's profile as read from XML: id, name, title, code, biography and sessions.
 * Unlike the other DTOs it has no constructor, so Sessions stays null unless deserialization or a
 * caller fills it.
 */
using System.Collections.Generic;

namespace IntroJqm.Models
{
	public class SpeakerDTO
	{
		int _ID;
		string _name;
		string _title;
		string _code;
		string _biography;
		List<SessionDTO> _sessions;

		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}

		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		public string Title
		{
			get { return _title; }
			set { _title = value; }
		}

		public string Code
		{
			get { return _code; }
			set { _code = value; }
		}

		public string Biography
		{
			get { return _biography; }
			set { _biography = value; }
		}

		public List<SessionDTO> Sessions
		{
			get { return _sessions; }
			set { _sessions = value; }
		}

	}
}
