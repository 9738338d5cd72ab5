/*
 * Loads the full speaker list from speakers.xml when constructed. The setter is private, so only
 * this constructor assigns the list.
 */
using System.Collections.Generic;
using System.Web;
using System.Xml.Serialization;

using IntroJqm.Utils;

namespace IntroJqm.Models
{
	public class SpeakersViewModel
	{
		List<SpeakerDTO> _speakers;

		public List<SpeakerDTO> Speakers
		{
			get { return _speakers; }
			private set { _speakers = value; }
		}

		public SpeakersViewModel()
		{
			Speakers = HttpContext.Current
				.Server
				.MapPath("~/xmldata/speakers.xml")
				.Deserialize<List<SpeakerDTO>>();
		}

	}
}
