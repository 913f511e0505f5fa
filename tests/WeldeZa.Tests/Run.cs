/*
 * Runs the Setting form end to end. Each run gets a fresh temp folder, which stubs/layout prepares
 * and which becomes the current directory. A Python server from stubs/server.py is started on a
 * free loopback port with the test data. The form is then shown with every field pointing at that
 * server. Tests change fields with Set, press Start, and read back what the server recorded
 * through Values, Field and Done. Dispose must follow each run so the form, the processes listed
 * in driver.pids and the server all end.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace WeldeZa.Tests
{
    /// <summary>
    /// One run of the Setting window in a working folder of its own laid out by stubs/layout, against the
    /// stand-in server started with tests/WeldeZa.Tests/data.json; ends every process it started.
    /// </summary>
    sealed class Run : IDisposable
    {
        /// <summary>
        /// Resolved once per process by walking up from the test binary's folder.
        /// </summary>
        public static readonly string Top = FindTop();
        public readonly string Address;
        public readonly Setting Form;
        readonly string folder;
        readonly Process server;

        public Run()
        {
            // A GUID-named folder gives every run its own files on disk.
            folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "WeldeZa.Tests", Guid.NewGuid().ToString("N"))).FullName;
            // WaitForExit makes layout finish before the folder becomes current and the form reads
            // from it.
            Process.Start("bash", $"\"{Top}/stubs/layout\" \"{folder}\"").WaitForExit();
            // The current directory is process-wide, so two runs in one process must not overlap.
            Environment.CurrentDirectory = folder;
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Address = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            server = Process.Start("python3", $"\"{Top}/stubs/server.py\" {Address.Split(':')[2]} \"{Top}/tests/WeldeZa.Tests/data.json\"");
            // Polls up to 50 times, 100 ms apart (about five seconds), until the server answers;
            // if it never does, setup carries on regardless.
            for (int i = 0; i < 50 && Values() == null; i++)
                Thread.Sleep(100);
            Form = new Setting();
            Form.Show();
            // Every setting the run needs is filled here; tests override single values with Set
            // afterwards.
            Set("tb_ApiAddress", Address);
            Set("tb_ApiUserName", "apiuser");
            Set("tb_ApiPassword", "apipass");
            Set("tb_ApiAuthPassword", "apiauth");
            Set("tb_LeaseId", "42");
            Set("tb_Url", Address + "/mines/login");
            Set("tb_Username", "minesuser");
            Set("tb_Password", "minespass");
            Set("tb_MobileNo", "9876543210");
            Set("tb_Weighbridge", "Star Weighbridge");
            Set("tb_SspRange", "1000001-1001000");
            Set("comboBox1", "With Item Name");
            Set("comboBox2", "chrome browser");
            Set("comboBox3", "QL/ML No");
            Set("comboBox4", "UPDATE");
            Set("comboBox5", "Kapchi");
        }

        static string FindTop()
        {
            // With no stubs folder anywhere up to the root, dir ends up null.
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(dir.FullName, "stubs")))
                dir = dir.Parent;
            return dir.FullName;
        }

        /// <summary>
        /// Only the form's top-level controls are searched; an unknown name yields null.
        /// </summary>
        public Control this[string name] => Form.Controls[name];

        public void Set(string name, string value)
        {
            // A combo box takes the value as its selected item, so it must match a list entry; any
            // other control takes it as Text.
            if (this[name] is ComboBox combo)
                combo.SelectedItem = value;
            else
                this[name].Text = value;
        }

        /// <summary>The stand-in's read-back: the last value of each portal field and the passes done.</summary>
        public JObject Values()
        {
            try
            {
                // Every call builds a new WebClient and fetches fresh values.
                return JObject.Parse(new WebClient().DownloadString(Address + "/stub/values"));
            }
            catch (WebException)
            {
                // Null means the server is not answering or returned an error status; the
                // constructor's wait loop relies on this.
                return null;
            }
        }

        /// <summary>
        /// A field the server never recorded comes back as null.
        /// </summary>
        public string Field(string id) => (string)Values()["fields"][id];

        public bool Done(int id) => Values()["done"].Any(d => (int)d == id);

        /// <summary>Presses Start and lets timer1 fire until pass <paramref name="id"/> is done, the run shows an error, or two minutes pass.</summary>
        public bool Start(int id)
        {
            ((Button)this["btn_Start"]).PerformClick();
            // The two-minute cap keeps a hung run from blocking the test.
            var watch = Stopwatch.StartNew();
            while (!Done(id) && !this["l_ErrorMsg"].Visible && watch.Elapsed < TimeSpan.FromMinutes(2))
            {
                // DoEvents pumps the form's messages on this thread so timer1 can tick while the
                // loop waits.
                Application.DoEvents();
                Thread.Sleep(100);
            }
            // Checked once more after the loop, so a pass finished in the last round still counts.
            return Done(id);
        }

        public void Dispose()
        {
            Form.Dispose();
            // The run folder may list process ids one per line in driver.pids; each is ended with
            // kill.
            string pids = Path.Combine(folder, "driver.pids");
            if (File.Exists(pids))
                foreach (var pid in File.ReadAllLines(pids))
                    Process.Start("kill", pid).WaitForExit();
            server.Kill();
            // The pause gives ended processes time to exit before the next run starts.
            Thread.Sleep(1000);
        }
    }
}
