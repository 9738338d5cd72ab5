/*
 * Holds one track's title and its sessions. Sessions starts as an empty list, so a new track can
 * take sessions without a null check.
 */
using System.Collections.Generic;

namespace IntroJqm.Models
{
	public class TrackDTO
	{
		string _title;
		List<SessionDTO> _sessions;

		public string Title
		{
			get { return _title; }
			set { _title = value; }
		}

		public List<SessionDTO> Sessions
		{
			get { return _sessions; }
			set { _sessions = value; }
		}

		public TrackDTO()
		{
			Sessions = new List<SessionDTO>();
		}
	}
}
