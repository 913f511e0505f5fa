/*
 * Tests the app end to end. Each test builds a Run, changes a few settings and presses Start for
 * one pass id. It then checks the field values the server recorded from the portal page, or checks
 * that the error label shows and the pass is not done. Every Run sits in a using block, so its
 * processes and folder are released even when an assertion fails. Expected values come from
 * data.json, which the server is started with.
 */
using System.Collections.Specialized;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WeldeZa.Tests
{
    public class RunTests
    {
        /// <summary>
        /// Prefix shared by most portal field ids; the weighbridge field adds "ctl00_" in front of
        /// it.
        /// </summary>
        const string P = "ContentPlaceHolder1_cnt_";

        [Fact]
        public void QlMlPassIsFilledOnTheMinesPortalAndMarkedDone()
        {
            using (var run = new Run())
            {
                // The error label's text is the failure message, so a failed run shows the form's
                // own reason.
                Assert.True(run.Start(1), run["l_ErrorMsg"].Text);
                Assert.Equal("GJ01AB1234", run.Field(P + "ddlVehicleNumber"));
                // This pass type expects three decimals, unlike the ATR pass further down, which
                // expects two.
                Assert.Equal("24.500", run.Field(P + "txtWeight"));
                Assert.Equal("10001231000123", run.Field(P + "txtBarcode"));
                Assert.Equal("Ramesh Kumar", run.Field(P + "txtDriver"));
                Assert.Equal("GJ0120190012345", run.Field(P + "txtLicenceNumber"));
            }
        }

        [Fact]
        public void StqlStmlPassToAnotherStateGetsItsState()
        {
            using (var run = new Run())
            {
                // Switching the pass type changes what the form asks the API for; pass 3 is
                // expected under STQL/STML.
                run.Set("comboBox3", "STQL/STML No");
                Assert.True(run.Start(3), run["l_ErrorMsg"].Text);
                Assert.Equal("Rajasthan", run.Field(P + "ddlotherstate"));
                Assert.Equal("Jaipur", run.Field(P + "txtotherstatedistrict"));
                // Must carry the tb_Weighbridge value that Run filled in.
                Assert.Equal("Star Weighbridge", run.Field("ctl00_" + P + "ddlWeighBridge"));
                Assert.Equal("GJ01CD5678", run.Field(P + "ddlVehicleNumber"));
                Assert.Equal("30.000", run.Field(P + "txtWeight"));
                Assert.Equal("1000125", run.Field(P + "txtBarcode"));
            }
        }

        [Fact]
        public void QlMlPassToAnotherStateGetsItsState()
        {
            using (var run = new Run())
            {
                // The lease id is sent to the API as LeaId, as the query in the last test shows.
                // Lease 43 therefore lists passes where pass 2 is expected.
                run.Set("tb_LeaseId", "43");
                Assert.True(run.Start(2), run["l_ErrorMsg"].Text);
                Assert.Equal("Rajasthan", run.Field(P + "ddlotherstate"));
                // District and taluka are read here from ddl-prefixed ids, while the STQL test
                // reads txtotherstatedistrict.
                Assert.Equal("Jaipur", run.Field(P + "ddlotherstatedistrict"));
                Assert.Equal("Amber", run.Field(P + "ddlotherstatetaluka"));
            }
        }

        [Fact]
        public void AtrPassWeightHasTwoDecimals()
        {
            using (var run = new Run())
            {
                run.Set("comboBox3", "ATR");
                Assert.True(run.Start(5), run["l_ErrorMsg"].Text);
                // Two decimals with a leading zero are expected for ATR.
                Assert.Equal("09.50", run.Field(P + "txtWeight"));
                Assert.Equal("GJ01AB1234", run.Field(P + "ddlVehicleNumber"));
                Assert.Equal("10001271000127", run.Field(P + "txtBarcode"));
            }
        }

        /// <summary>
        /// Ticks cb_Rajasthan, uses lease 7 and points the portal URL at /sso/login. The caller
        /// owns the returned Run and must dispose it.
        /// </summary>
        static Run Rajasthan()
        {
            var run = new Run();
            ((CheckBox)run["cb_Rajasthan"]).Checked = true;
            run.Set("tb_LeaseId", "7");
            run.Set("tb_Url", run.Address + "/sso/login");
            return run;
        }

        [Fact]
        public void RajasthanPassIsFilledOnERawanna()
        {
            using (var run = Rajasthan())
            {
                Assert.True(run.Start(7), run["l_ErrorMsg"].Text);
                Assert.Equal("RJ14GA4321", run.Field("txtVehicleNo"));
                Assert.Equal("27.40", run.Field("netWeight"));
            }
        }

        [Fact]
        public void RajasthanLoginWithTheSessionOpenElsewhereStartsANewSession()
        {
            using (var run = Rajasthan())
            {
                // Logs in directly with the same credentials first, so the form's own login meets
                // a session that is already open.
                new WebClient().UploadValues(run.Address + "/sso/login", new NameValueCollection { { "user", "minesuser" }, { "password", "minespass" } });
                Assert.True(run.Start(7), run["l_ErrorMsg"].Text);
                Assert.Equal("RJ14GA4321", run.Field("txtVehicleNo"));
                Assert.Equal("27.40", run.Field("netWeight"));
            }
        }

        [Fact]
        public void RajasthanPassWhoseSsoLoginFailsShowsTheErrorAndStaysPending()
        {
            using (var run = Rajasthan())
            {
                run.Set("tb_Password", "wrong");
                // No message is passed, since this run is expected to fail.
                Assert.False(run.Start(7));
                Assert.True(run["l_ErrorMsg"].Visible);
            }
        }

        [Theory]
        [InlineData("internet explore")]
        [InlineData("mozilla firefox")]
        [InlineData("Microsoft Edge")]
        public void OtherBrowsersCarryAQlMlPass(string browser)
        {
            using (var run = new Run())
            {
                // Only the browser setting changes; the same pass 1 values are expected.
                run.Set("comboBox2", browser);
                Assert.True(run.Start(1), run["l_ErrorMsg"].Text);
                Assert.Equal("GJ01AB1234", run.Field(P + "ddlVehicleNumber"));
                Assert.Equal("24.500", run.Field(P + "txtWeight"));
            }
        }

        [Fact]
        public void WrongApiCredentialsShowTheErrorAndStopTheTimer()
        {
            using (var run = new Run())
            {
                run.Set("tb_ApiAuthPassword", "wrong");
                Assert.False(run.Start(1));
                Assert.True(run["l_ErrorMsg"].Visible);
                // The label text must include the HTTP status 401.
                Assert.Contains("401", run["l_ErrorMsg"].Text);
                // timer1 is private, so it is read by reflection. Timer resolves to the Windows
                // Forms timer, since this file does not import System.Threading.
                var timer = (Timer)typeof(Setting).GetField("timer1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(run.Form);
                Assert.False(timer.Enabled);
            }
        }

        [Fact]
        public void WrongPortalPasswordStopsTheRunAndThePassStaysPending()
        {
            using (var run = new Run())
            {
                run.Set("tb_Password", "wrong");
                Assert.False(run.Start(1));
                Assert.True(run["l_ErrorMsg"].Visible);
                // Queries the API directly with Run's default credentials and lease 42 to see
                // whether pass 1 is still listed.
                string pending = new WebClient().DownloadString(run.Address + "/api/GetGovRoyaltyData.ashx?apiname=GovRoyaltyData" +
                    "&USERNAME=apiuser&PASSWORD=apipass&AUTHPASSWORD=apiauth&LeaId=42&Type=QL/ML No");
                // Compares raw JSON text, spacing included, so it depends on how the server
                // formats its output.
                Assert.Contains("\"GDCP_Id\": 1,", pending);
            }
        }
    }
}
