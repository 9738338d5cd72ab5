using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading;

namespace IntroJqm.Tests
{
	/// <summary>
	/// Starts the site through the root's serve script on a port of its own and stops it again.
	/// </summary>
	public class Site : IDisposable
	{
		const string Port = "8091";
		readonly Process serve;

		public HttpClient Client { get; } = new HttpClient { BaseAddress = new Uri("http://127.0.0.1:" + Port + "/") };

		public Site()
		{
			string root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../..");
			var start = new ProcessStartInfo("bash", Path.Combine(root, "serve")) { UseShellExecute = false };
			start.EnvironmentVariables["PORT"] = Port;
			serve = Process.Start(start);
			// nginx answers 502 until fastcgi-mono-server4 listens; the first answer compiles the views.
			// Past the deadline a 502 is left to fail the tests instead of waiting forever.
			for (DateTime end = DateTime.Now.AddMinutes(2); ; Thread.Sleep(500))
			{
				try
				{
					if (Client.GetAsync("").Result.StatusCode != HttpStatusCode.BadGateway || DateTime.Now > end)
						return;
				}
				catch (AggregateException) when (DateTime.Now < end)
				{
				}
			}
		}

		public void Dispose()
		{
			// SIGTERM lets serve stop nginx and fastcgi-mono-server4 before it exits.
			Process.Start("kill", serve.Id.ToString()).WaitForExit();
			serve.WaitForExit();
		}
	}
}
