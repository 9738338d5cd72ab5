/*
 * Tests the SerializeTo and Deserialize extensions by round-tripping an event through two
 * temporary files and by reading a path that does not exist.
 */
using System;
using System.IO;
using IntroJqm.Models;
using IntroJqm.Utils;
using Xunit;

namespace IntroJqm.Tests
{
	public class ExtensionsTests
	{
		[Fact]
		public void SerializedEventComesBackEqual()
		{
			var session = new SessionDTO { SessionID = 1, Title = "Intro", NextID = 2 };
			var day = new DayDTO { Date = new DateTime(2012, 3, 20) };
			day.Tracks.Add(new TrackDTO { Title = "Web" });
			day.Tracks[0].Sessions.Add(session);
			var source = new EventDTO { Title = "Days", Location = "Hall" };
			source.Days.Add(day);
			string first = Path.GetTempFileName(), second = Path.GetTempFileName();

			source.SerializeTo(first);
			first.Deserialize<EventDTO>().SerializeTo(second);

			// Comparing file text rather than objects makes any serialized field that the round
			// trip drops or changes show up as a difference.
			Assert.Equal(File.ReadAllText(first), File.ReadAllText(second));
			File.Delete(first);
			File.Delete(second);
		}

		[Fact]
		public void DeserializeOfMissingFileThrows()
		{
			Assert.Throws<FileNotFoundException>(() => "missing.xml".Deserialize<SessionDTO>());
		}
	}
}
