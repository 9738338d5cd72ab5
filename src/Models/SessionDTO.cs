/*
 * Carries one session's data as deserialized from a session XML file: its placement in the
 * schedule, title, level, abstract and the speaker it belongs to.
 */
namespace IntroJqm.Models
{
	public class SessionDTO
	{
		int _order;
		string _speaker;
		/// <summary>
		/// SessionDetailViewModel appends this code to "speaker" to find the speaker's XML file, so
		/// it must match an existing file name.
		/// </summary>
		string _speakerCode;
		string _timeSlot;
		int _sessionID;
		string _title;
		int _level;
		/// <summary>
		/// Both neighbour ids are nullable, so a session may carry no next or previous id at all.
		/// </summary>
		int? _nextId;
		int? _previousId;
		string _abstract;

		public int Order
		{
			get { return _order; }
			set { _order = value; }
		}

		public string Speaker
		{
			get { return _speaker; }
			set { _speaker = value; }
		}

		public string SpeakerCode
		{
			get { return _speakerCode; }
			set { _speakerCode = value; }
		}

		public string TimeSlot
		{
			get { return _timeSlot; }
			set { _timeSlot = value; }
		}

		public int SessionID
		{
			get { return _sessionID; }
			set { _sessionID = value; }
		}

		public string Title
		{
			get { return _title; }
			set { _title = value; }
		}

		public int Level
		{
			get { return _level; }
			set { _level = value; }
		}

		public int? NextID
		{
			get { return _nextId; }
			set { _nextId = value; }
		}

		public int? PreviousID
		{
			get { return _previousId; }
			set { _previousId = value; }
		}

		public string Abstract
		{
			get { return _abstract; }
			set { _abstract = value; }
		}
	}
}
