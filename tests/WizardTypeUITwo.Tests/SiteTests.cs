/*
 * Runs the built site end to end. Site, used as an xUnit class fixture, walks up from the test
 * binaries to the folder holding start.sh, launches it through bash with two free ports in PORT
 * and FASTCGI_PORT, polls Home/About until it answers, and kills the process on Dispose. SiteTests
 * shares that single instance and drives the employee wizard with form posts, checking each page's
 * heading, validation text and carried-over values.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace WizardTypeUITwo.Tests
{
    /// <summary>
    /// Starts the site the README's way, with start.sh on free ports, and stops it afterwards.
    /// </summary>
    public class Site : IDisposable
    {
        public static readonly string Root = FindRoot();
        private readonly Process _process;
        public readonly HttpClient Client = new HttpClient();

        public Site()
        {
            // Both streams are redirected and then drained by the BeginOutputReadLine and
            // BeginErrorReadLine calls below, so script output cannot fill a pipe and stall the
            // process.
            ProcessStartInfo start = new ProcessStartInfo("bash", "start.sh") { WorkingDirectory = Root, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            start.EnvironmentVariables["PORT"] = FreePort().ToString();
            start.EnvironmentVariables["FASTCGI_PORT"] = FreePort().ToString();
            _process = Process.Start(start);
            _process.BeginOutputReadLine();
            _process.BeginErrorReadLine();
            // The port is read back from the environment so the client targets exactly the value
            // start.sh received.
            Client.BaseAddress = new Uri("http://127.0.0.1:" + start.EnvironmentVariables["PORT"] + "/");
            // The first request compiles the views; nginx answers 502 until the FastCGI server is up.
            for (DateTime end = DateTime.Now.AddMinutes(3); ; Thread.Sleep(1000))
            {
                try
                {
                    // Result blocks until the request completes. A refused connection arrives as
                    // an AggregateException, which is swallowed so polling goes on once a second.
                    if (Client.GetAsync("Home/About").Result.IsSuccessStatusCode)
                        break;
                }
                catch (AggregateException) { }
                // The loop gives up after three minutes, or at once if start.sh has already
                // exited, so a failed start does not wait out the deadline.
                if (DateTime.Now > end || _process.HasExited)
                    throw new Exception("The site did not start");
            }
        }

        public string Get(string path)
        {
            HttpResponseMessage response = Client.GetAsync(path).Result;
            // Any status other than 200 fails the calling test here, whereas Post returns the body
            // without checking the status.
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            return response.Content.ReadAsStringAsync().Result;
        }

        public string Post(string path, params string[] fields)
        {
            return Post(Client, path, fields);
        }

        public string Post(HttpClient client, string path, params string[] fields)
        {
            List<KeyValuePair<string, string>> form = new List<KeyValuePair<string, string>>();
            // Fields alternate name and value, so ("Name","Ann","Age","30") posts Name=Ann and
            // Age=30. An odd count throws IndexOutOfRangeException on the last name.
            for (int i = 0; i < fields.Length; i += 2)
                form.Add(new KeyValuePair<string, string>(fields[i], fields[i + 1]));
            return client.PostAsync(path, new FormUrlEncodedContent(form)).Result.Content.ReadAsStringAsync().Result;
        }

        public void Dispose()
        {
            // kill without a signal option sends TERM to the bash process. The wait that follows
            // makes Dispose return only after it has exited.
            Process.Start("kill", _process.Id.ToString()).WaitForExit();
            _process.WaitForExit();
        }

        private static int FreePort()
        {
            // Binding port 0 lets the OS pick an unused port, which is released by Stop so
            // start.sh can bind it.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static string FindRoot()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            // If no ancestor holds start.sh, GetDirectoryName eventually returns null and
            // Path.Combine throws, failing the static initializer of Site.
            while (!File.Exists(Path.Combine(folder, "start.sh")))
                folder = Path.GetDirectoryName(folder.TrimEnd(Path.DirectorySeparatorChar));
            return folder;
        }
    }

    /// <summary>
    /// The class fixture creates one Site before the first test of this class and disposes it after
    /// the last.
    /// </summary>
    public class SiteTests : IClassFixture<Site>
    {
        private readonly Site _site;

        public SiteTests(Site site)
        {
            _site = site;
        }

        [Fact]
        public void RegistersAnEmployeeThroughEveryPage()
        {
            string page = _site.Get("");
            Assert.Contains("<h2>Step 1</h2>", page);
            Assert.DoesNotContain("field-validation-error", page);

            // An empty Name must keep the visitor on Step 1 and show the name message.
            page = _site.Post("Employee/Process", "Name", "", "Age", "30", "nextButton", "Next");
            Assert.Contains("<h2>Step 1</h2>", page);
            Assert.Contains("Please enter a name", page);

            page = _site.Post("Employee/Process", "Name", "Ann", "Age", "30", "nextButton", "Next");
            Assert.Contains("<h2>Step 2</h2>", page);
            // Another visitor, with a session of its own, starts from the first page.
            HttpClient other = new HttpClient { BaseAddress = _site.Client.BaseAddress };
            Assert.Contains("<h2>Step 2</h2>", _site.Post(other, "Employee/Process", "Name", "Bob", "Age", "40", "nextButton", "Next"));
            // Only the step-two fields are posted. The Final page showing all six values proves
            // the earlier ones were kept server-side for this session.
            page = _site.Post("Employee/Process", "CurrentEmplrName", "Acme", "Salary", "1000", "nextButton", "Next");
            Assert.Contains("<h2>Step 3</h2>", page);
            page = _site.Post("Employee/Process", "Email", "ann@acme.com", "Mobile", "9876543210", "nextButton", "Next");
            Assert.Contains("<h2>Final</h2>", page);
            foreach (string value in new[] { "Ann", "30", "Acme", "1000", "ann@acme.com", "9876543210" })
                Assert.Contains(value, page);

            // Back from Final must return to Step 3 with the entered email and mobile prefilled.
            page = _site.Post("Employee/Process", "backButton", "Back");
            Assert.Contains("<h2>Step 3</h2>", page);
            Assert.Contains("value=\"ann@acme.com\"", page);
            Assert.Contains("value=\"9876543210\"", page);

            // Only the status is checked, through the assertion in Get.
            _site.Get("Employee/Index");
            _site.Get("Home/About");
        }
    }
}
