/*
 * Serves a small HTTP page on a given prefix so the user can type a token, and stores what comes
 * back in the static TokenString. The constructor adds the prefix and starts the listener, so Run
 * only queues the accept loop. Each request is handled on a pool thread. A URL containing "tk" has
 * its value taken as the token and gets the completion page; any other URL gets the input page.
 * Both pages have their script's form name swapped for MainForm. Stop ends the loop by stopping
 * and closing the listener.
 */
using System;
using System.Net;
using System.Text;
using System.Threading;
using ZenleRex.TaxEngine;

namespace ZenleRex.TDD
{
	public class LocalHTTPServer
	{
		private readonly HttpListener _listener = new HttpListener();
		/// <summary>
		/// Name put in place of "TaxFormOntarioMain" in both page scripts, so the page calls
		/// setTDDToken on the form object that the flag selects.
		/// </summary>
		private string MainForm = "TaxFormOntarioMain";

		public LocalHTTPServer(string prefix, bool isTDD)
		{
			// TokenString is static and shared by every instance, so this clears any token an
			// earlier server captured.
			TokenString = "";
			MainForm = isTDD ? "TaxFormOntarioMain" : "TaxFormAlbertaMain";

			if (!HttpListener.IsSupported)
				throw new NotSupportedException(
					"Needs Windows XP SP2, Server 2003 or later.");

			_listener.Prefixes.Add(prefix);
			_listener.Start();
		}
		/// <summary>
		/// Listens on this port of the loopback address.
		/// </summary>
		public LocalHTTPServer(int port, bool isTDD) : this("http://127.0.0.1:" + port + "/", isTDD)
		{
		}

		public static bool IsForCRAEnabled
		{ get { return false;} }
        
		public static string TokenString = "";

		private static string startStr = "<html><script>function setToken(){setTimeout(function(){TaxFormOntarioMain.TaxWindow.setTDDToken(token.value), self.close()}, 1000)} </script><body> Please input the TDD token from the CRA Efiling system:<input type=\"text\" id=\"token\"/><button type=\"button\" onclick=\"setToken()\">OK</button></form></body></html>";
		private static string startStr1 = "<html><script>function CloseWindow(){" +
			"done.value = \"1\";" +
			"self.close();" +
			"window.close();" +
			"}" +
			"</script><body> <button type=\"button\" onclick=\"CloseWindow()\">Complete</button></form></body></html>";

		public void Run()
		{
			// The outer work item blocks in GetContext while listening and passes each context as
			// state to a new work item, so requests are answered concurrently while the loop goes
			// back to waiting.
			ThreadPool.QueueUserWorkItem((o) =>
				{
					try
					{
						while (_listener.IsListening)
						{
							ThreadPool.QueueUserWorkItem((c) =>
								{
									var ctx = c as HttpListenerContext;
									try
									{
										var url = ctx.Request.Url.AbsoluteUri;
										bool blFinished = false;
										// Any URL containing "tk" anywhere counts: ".../?tk=AB12"
										// sets TokenString to "AB12", the text between the first
										// and second '='. A URL with no '=' throws, the catch
										// swallows it, and the response is closed empty.
										if (url.Contains("tk"))
										{
											TokenString = url.Split('=')[1];
											blFinished = true;
										}
										byte[] buf;
										// The templates stay unchanged; only a per-request copy
										// has the form name replaced.
										if (!blFinished)
											buf = System.Text.Encoding.UTF8.GetBytes(startStr.Replace("TaxFormOntarioMain", MainForm));
										else
											buf = System.Text.Encoding.UTF8.GetBytes(startStr1.Replace("TaxFormOntarioMain", MainForm));
										ctx.Response.ContentLength64 = buf.Length;
										ctx.Response.OutputStream.Write(buf, 0, buf.Length);
									}
									catch (Exception)
									{
									}
									finally
									{
										// always close the stream
										ctx.Response.OutputStream.Close();
									}
								}, _listener.GetContext());
						}
					}
					catch (Exception)
					{ // this gets thrown when the listener is stopped
					}
				});
		}

		public void Stop()
		{
			// Stopping makes the blocked GetContext throw, which the outer catch absorbs to end
			// the loop; after Close the listener cannot be started again.
			_listener.Stop();
			_listener.Close();
		}
	}
}
