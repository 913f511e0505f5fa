/*
 * Tests the Setting form by filling its fields, clicking Save, and opening a new form the way a
 * restart would. One test checks that no saved value appears in plain text in Settings.xml and
 * that every field comes back unchanged. The other checks that a lease id which is not a number
 * leads to an error message.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WeldeZa.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// The order must match each test's values array, since Save pairs them by index.
        /// </summary>
        static readonly string[] Fields = { "tb_ApiAddress", "tb_ApiUserName", "tb_ApiPassword", "tb_ApiAuthPassword", "tb_LeaseId" };

        static Setting Open()
        {
            var form = new Setting();
            form.Show();
            return form;
        }

        static void Save(string[] values)
        {
            // Disposing the form ends it, so the next Open builds a new one.
            using (var form = Open())
            {
                for (int i = 0; i < Fields.Length; i++)
                    form.Controls[Fields[i]].Text = values[i];
                ((Button)form.Controls["btn_Save"]).PerformClick();
            }
        }

        public SettingsTests()
        {
            // Each test starts in a new, empty temp folder, so Settings.xml begins absent. The
            // current directory is shared across the process, which is why parallel test runs are
            // turned off.
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "WeldeZa.Tests", Guid.NewGuid().ToString("N"))).FullName;
        }

        [Fact]
        public void SavedSettingComesBackEncryptedOnTheNextStart()
        {
            var values = new[] { "http://127.0.0.1:8765", "apiuser", "apipass", "apiauth", "42" };
            Save(values);

            // This relative path resolves against the folder the constructor set.
            string xml = File.ReadAllText("Settings.xml");
            foreach (var value in values)
                Assert.DoesNotContain(value, xml);
            using (var form = Open())
            {
                for (int i = 0; i < Fields.Length; i++)
                    Assert.Equal(values[i], form.Controls[Fields[i]].Text);
                Assert.False(form.Controls["l_ErrorMsg"].Visible);
            }
        }

        [Fact]
        public void LeaseIdThatIsNoNumberShowsTheError()
        {
            Save(new[] { "http://127.0.0.1:8765", "apiuser", "apipass", "apiauth", "lease" });

            // The error only shows when the form reopens, not when it saves.
            using (var form = Open())
                Assert.Contains("format", form.Controls["l_ErrorMsg"].Text);
        }
    }
}
