/*
 * Sends HTTP requests to the site started by the Site fixture and checks the status codes and
 * markup fragments of the home, login, track, session and speaker pages. xUnit creates one Site
 * for the whole class, so every test here talks to the same running server. Get sends each
 * request, asserts the expected status and returns the body as text.
 */
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace IntroJqm.Tests
{
	public class SiteTests : IClassFixture<Site>
	{
		readonly Site site;

		public SiteTests(Site site)
		{
			this.site = site;
		}

		string Get(string path, HttpStatusCode status = HttpStatusCode.OK)
		{
			// Result blocks until the response arrives. The status is asserted before the body is
			// read, so a wrong code fails on the status rather than on a content mismatch.
			var response = site.Client.GetAsync(path).Result;
			Assert.Equal(status, response.StatusCode);
			return response.Content.ReadAsStringAsync().Result;
		}

		[Fact]
		public void HomeShowsHeaderFooterAndNavigation()
		{
			string page = Get("");
			Assert.Contains("<h1>Conference.example</h1>", page);
			Assert.Contains("<h4>(c) 2012 - Balblabla</h4>", page);
			Assert.Contains("class=\"ui-btn-active\">Home</a>", page);
			Assert.Contains("href=\"/Tracks\">Tracks</a>", page);
			Assert.Contains("href=\"/Speakers\">Speakers</a>", page);
			Assert.Contains("href=\"/Account/Login\">Login</a>", page);
		}

		[Fact]
		public void LoginShowsFormAndReversesTheItemsBeforeIt()
		{
			string page = Get("Account/Login");
			Assert.Contains("type=\"password\"", page);
			Assert.Contains("type=\"submit\"", page);
			Assert.Contains("class=\"ui-btn-active\">Login</a>", page);
			// Exactly three matches are required, so one reverse-direction link more or fewer than
			// that fails the test.
			Assert.Equal(3, Regex.Matches(page, "data-direction=\"reverse\"").Count);
		}

		[Fact]
		public void UnknownControllerIsNotFound()
		{
			Get("Nothing", HttpStatusCode.NotFound);
		}

		[Fact]
		public void TracksListTheEventsSessions()
		{
			string page = Get("Tracks");
			Assert.Contains("Community Days 2012", page);
			Assert.Contains("class=\"ui-btn-active\">Tracks</a>", page);
			for (int id = 1; id <= 3; id++)
				Assert.Contains("href=\"/Tracks/Details/" + id + "\"", page);
		}

		[Fact]
		public void SessionDetailsShowAbstractSpeakerAndNextSession()
		{
			string page = Get("Tracks/Details/1");
			Assert.Contains("How data roles turn plain markup", page);
			Assert.Contains("href=\"/Speakers/Profile/jdoe\">Jane Doe, Web developer</a>", page);
			Assert.Contains("href=\"/Tracks/Details/2\">Next session</a>", page);
			// Session 1 is expected to have no predecessor, so its page must show no Previous
			// session link.
			Assert.DoesNotContain("Previous session", page);
		}

		[Fact]
		public void SessionWithoutFileIsAnError()
		{
			Get("Tracks/Details/99", HttpStatusCode.InternalServerError);
		}

		[Fact]
		public void SpeakersListBothProfiles()
		{
			string page = Get("Speakers");
			Assert.Contains("href=\"/Speakers/Profile/jdoe\"", page);
			Assert.Contains("href=\"/Speakers/Profile/mrowe\"", page);
		}

		[Fact]
		public void ProfileShowsBiographyAndSessions()
		{
			string page = Get("Speakers/Profile/jdoe");
			Assert.Contains("Jane builds web sites for phones", page);
			Assert.Contains("href=\"/Tracks/Details/1\"", page);
			Assert.Contains("href=\"/Tracks/Details/3\"", page);
		}

		[Fact]
		public void ProfileWithoutFileIsNotFound()
		{
			Get("Speakers/Profile/nobody", HttpStatusCode.NotFound);
		}
	}
}
