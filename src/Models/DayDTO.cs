/*
 * Holds one conference day: its date and the tracks run that day. Tracks starts as an empty list,
 * so a new day can take tracks without a null check.
 */
using System;
using System.Collections.Generic;

namespace IntroJqm.Models
{
	public class DayDTO
	{
		DateTime _date;
		List<TrackDTO> _tracks;
		public DateTime Date
		{
			get { return _date; }
			set { _date = value; }
		}

		public List<TrackDTO> Tracks
		{
			get { return _tracks; }
			set { _tracks = value; }
		}

		public DayDTO()
		{
			Tracks = new List<TrackDTO>();
		}
	}
}
