/*
 * Fetches one pending royalty record from a web API, enters it into a portal page through a
 * Selenium-driven browser, and then reports that record back to the API as updated. The same file
 * holds the TripleDES helpers and the loader that fills the API settings from an encrypted XML
 * file. GetGovDcDataandUpdateForRajasthan first calls setApiSetting, then builds its query strings
 * from the form's text boxes and combo boxes and deserializes the JSON reply with Json.NET. For
 * the browser named in comboBox2 it logs in, opens the menus and types the first record's vehicle
 * number and net weight. setApiSetting depends on Decrypt, which must use the same key, mode and
 * padding as Encrypt, and errors from both methods are shown in l_ErrorMsg.
 */
using Newtonsoft.Json;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using OpenQA.Selenium.Edge;
using OpenQA.Selenium.Firefox;
using OpenQA.Selenium.IE;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Support.Extensions;
using OpenQA.Selenium.Support.UI;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace WeldeZa
{
    public partial class Setting : Form
    {
        /// <summary>
        /// Runs on whatever thread calls it and blocks that thread throughout: the HTTP calls,
        /// every Thread.Sleep and the whole browser session happen inline. On the success path with
        /// no session checkbox, the fixed sleeps add up to about 26 seconds (1+1+1+4+1.5 for login,
        /// 1.5 for the session check, 4+2+3 for navigation, 2+2+2+1 for the form), plus up to 10
        /// seconds in the link wait. Each call handles only listResult[0]; other records are left
        /// for later calls.
        /// </summary>
        private void GetGovDcDataandUpdateForRajasthan()
        {
            try
            {
                // Loads the decrypted settings into ApiAddress and the related members first; the
                // URLs below are still built from the current text box contents.
                setApiSetting();
                string sQueryName = "GovRoyaltyData";
                // comboBox3.SelectedItem is null when no lease type is selected, so ToString
                // throws NullReferenceException and control jumps to the outer catch before any
                // request is sent. The values are joined into the query string as typed.
                string ApiUrl = tb_ApiAddress.Text + "/api/GetGovRoyaltyData.ashx?apiname=" + sQueryName + "&USERNAME=" + tb_ApiUserName.Text + "&PASSWORD=" + tb_ApiPassword.Text + "&AUTHPASSWORD=" + tb_ApiAuthPassword.Text + "&LeaId=" + tb_LeaseId.Text + "&Type=" + comboBox3.SelectedItem.ToString();
                // The same WebClient instance sends the Update request at the end of each branch.
                // DownloadString throws WebException on a network failure or an HTTP error status,
                // and the outer catch reports it.
                WebClient wc = new WebClient();
                string webData = wc.DownloadString(ApiUrl);
                // An empty reply skips all the work without a message and leaves timer1 as it was.
                if (webData != string.Empty)
                {

                    // If the body is the JSON literal null, root is null and reading root.data
                    // throws. A missing data array leaves listResult null, so Count throws. Both
                    // cases end in the outer catch.
                    Root root = JsonConvert.DeserializeObject<Root>(webData);
                    List<Datum> listResult = root.data;
                    if (listResult.Count > 0)
                    {
                        // The branch is chosen by the exact text of comboBox2. These four strings
                        // match its four fixed items, so any selection reaches one branch, and an
                        // empty selection throws into the outer catch. Keep these literals
                        // identical to the designer's item list.
                        if (comboBox2.SelectedItem.ToString() == "chrome browser")
                        {
                            // Each call starts a fresh browser through the driver executable found
                            // in the C:\ directory; the driver is not reused across calls.
                            var driver = new ChromeDriver("C:\\");
                            driver.Manage().Window.Maximize();
                            // Setting Url navigates to the login page and, under the default page
                            // load strategy, returns after the page has loaded.
                            driver.Url = tb_Url.Text;
                            // Both locators are kept in variables because the password input may
                            // need to be filled a second time in the session step.
                            By username = By.XPath("//input[@id='cpBody_txt_Data1']");
                            By password = By.XPath("//input[@id='cpBody_txt_Data2']");
                            // Each step has its own try/catch whose catch only sleeps. A missing
                            // element (FindElement throws NoSuchElementException rather than
                            // returning null) therefore does not stop the sequence. Only the
                            // vehicle and weight steps rethrow.
                            try
                            {
                                driver.FindElement(username).SendKeys(this.tb_Username.Text);
                                // Tab moves focus off the user name input, so blur or change
                                // handlers on the page run before the password is typed.
                                driver.FindElement(username).SendKeys(OpenQA.Selenium.Keys.Tab);
                                Thread.Sleep(1000);
                            }
                            catch (Exception)
                            {
                                // A failed user name step waits three seconds and carries on with
                                // the password step.
                                Thread.Sleep(3000);
                            }

                            try
                            {
                                // Moving the pointer to the password input first scrolls it into
                                // view before typing.
                                Actions actions = new Actions(driver);
                                actions.MoveToElement(driver.FindElement(password)).Perform();
                                driver.FindElement(password).SendKeys(this.tb_Password.Text);
                                Thread.Sleep(1000);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            // Extra pause between the password and captcha steps, on top of the
                            // one inside the try.
                            Thread.Sleep(1000);
                            try
                            {
                                // SendKeys with an empty string types nothing. The step then
                                // pauses four seconds before the login button is clicked.
                                IWebElement captcha = driver.FindElement(By.Id("cpBody_ssoCaptcha_txtCaptcha"));
                                captcha.SendKeys("");
                                Thread.Sleep(4000);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                // Clicking login can fail without stopping the run, so later steps
                                // may run against whatever page is showing.
                                driver.FindElement(By.Id("cpBody_btn_LDAPLogin")).Click();
                                Thread.Sleep(1500);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                // FindElement throws when the checkbox is absent, so the catch is
                                // the usual path when no session prompt appears. When the checkbox
                                // is present, the password is typed again, the box is ticked and
                                // login is clicked a second time.
                                var result = driver.FindElement(By.Id("cpBody_cbx_newsession"));
                                if (result != null)
                                {
                                    Actions actions = new Actions(driver);
                                    actions.MoveToElement(driver.FindElement(password)).Perform();
                                    driver.FindElement(password).SendKeys(this.tb_Password.Text);
                                    Thread.Sleep(1000);
                                    // Looks up the same checkbox again by an XPath on its id
                                    // rather than reusing result; both refer to the same id.
                                    IWebElement myElement = driver.FindElement(By.XPath("//*[@id='cpBody_cbx_newsession']"));
                                    myElement.Click();
                                    driver.FindElement(By.Id("cpBody_btn_LDAPLogin")).Click();
                                    Thread.Sleep(1500);
                                }
                                // This pause runs whether or not the checkbox branch ran.
                                Thread.Sleep(1500);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(1500);
                            }
                            try
                            {
                                // Opens the first entry of the application list (suffix _0 in its
                                // id), then allows four seconds for the page to load.
                                driver.FindElement(By.Id("cpBody_dlApplications_LinkButton2_0")).Click();
                                Thread.Sleep(4000);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                Thread.Sleep(2000);
                                // Clicks the first element with class mega-dropdown to open the
                                // menu that holds the target link.
                                IWebElement div = driver.FindElement(By.ClassName("mega-dropdown"));
                                div.Click();
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                Thread.Sleep(3000);
                                // WebDriverWait repeats FindElement and ignores NotFoundException
                                // until an anchor whose href is exactly 'erawana' appears. After
                                // ten seconds it throws WebDriverTimeoutException, which this
                                // catch swallows.
                                var result = new WebDriverWait(driver, TimeSpan.FromSeconds(10)).Until(d => d.FindElement(By.CssSelector("a[href='erawana']")));
                                result.Click();
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                Thread.Sleep(2000);
                                // The vehicle number is required: the catch rethrows, so a failure
                                // ends the run in the outer catch, timer1 is disabled and the
                                // Update request is never sent.
                                driver.FindElement(By.Id("txtVehicleNo")).SendKeys(listResult[0].GDCP_VehNo.ToString());
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                                throw;
                            }
                            try
                            {
                                Thread.Sleep(2000);
                                // Clicks the first link in the page's jQuery UI autocomplete list
                                // for the typed vehicle number. If no list appears within the
                                // pause, the run continues without a selection.
                                IWebElement suggestions = driver.FindElement(By.ClassName("ui-autocomplete"));
                                IWebElement firstSuggestion = suggestions.FindElement(By.CssSelector("li.ui-menu-item a"));
                                firstSuggestion.Click();
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                Thread.Sleep(2000);
                                // The "00.00" format gives at least two integer digits and exactly
                                // two decimals, for example 7.5 becomes "07.50" and 123.4 becomes
                                // "123.40". The decimal separator follows the current culture and
                                // may be a comma on some systems.
                                driver.FindElement(By.Id("netWeight")).SendKeys(listResult[0].GDCP_NetWt.ToString("00.00"));
                                Thread.Sleep(1000);
                                // Tab leaves the weight field so page handlers bound to it run.
                                driver.FindElement(By.Id("netWeight")).SendKeys(OpenQA.Selenium.Keys.Tab);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                                // Rethrows like the vehicle step, so a weight failure also skips
                                // the Update request below.
                                throw;
                            }




                            // Reached only after both required fields were typed. It calls the
                            // API's Update action for the record identified by GDCP_Id, building
                            // the URL from the same text boxes as the query.
                            string UpdateUrl = tb_ApiAddress.Text + "/api/GetGovRoyaltyData.ashx?apiname=Update&USERNAME=" + tb_ApiUserName.Text + "&PASSWORD=" + tb_ApiPassword.Text + "&AUTHPASSWORD=" + tb_ApiAuthPassword.Text + "&LeaId=" + tb_LeaseId.Text + "&Type=" + comboBox3.SelectedItem.ToString() + "&Type=" + comboBox3.SelectedItem.ToString() + "&Id=" + listResult[0].GDCP_Id.ToString();
                            // The reply body is discarded. A WebException here still reaches the
                            // outer catch and disables timer1.
                            wc.DownloadString(UpdateUrl);
                        }
                        else if (comboBox2.SelectedItem.ToString() == "internet explore")
                        {
                            // Same sequence as the Chrome branch, driven through
                            // InternetExplorerDriver from the C:\ directory; a change to a locator
                            // or wait must be repeated in all four branches.
                            var driver = new InternetExplorerDriver(@"C:\");
                            driver.Manage().Window.Maximize();
                            driver.Url = tb_Url.Text;
                            By username = By.XPath("//input[@id='cpBody_txt_Data1']");
                            By password = By.XPath("//input[@id='cpBody_txt_Data2']");
                            try
                            {
                                driver.FindElement(username).SendKeys(this.tb_Username.Text);
                                driver.FindElement(username).SendKeys(OpenQA.Selenium.Keys.Tab);
                                Thread.Sleep(1000);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }

                            try
                            {
                                Actions actions = new Actions(driver);
                                actions.MoveToElement(driver.FindElement(password)).Perform();
                                driver.FindElement(password).SendKeys(this.tb_Password.Text);
                                Thread.Sleep(1000);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            Thread.Sleep(1000);
                            try
                            {
                                IWebElement captcha = driver.FindElement(By.Id("cpBody_ssoCaptcha_txtCaptcha"));
                                captcha.SendKeys("");
                                Thread.Sleep(4000);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                driver.FindElement(By.Id("cpBody_btn_LDAPLogin")).Click();
                                Thread.Sleep(1500);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                // As in the other branches, the catch handles the case where the
                                // page shows no session checkbox.
                                var result = driver.FindElement(By.Id("cpBody_cbx_newsession"));
                                if (result != null)
                                {
                                    Actions actions = new Actions(driver);
                                    actions.MoveToElement(driver.FindElement(password)).Perform();
                                    driver.FindElement(password).SendKeys(this.tb_Password.Text);
                                    Thread.Sleep(1000);
                                    IWebElement myElement = driver.FindElement(By.XPath("//*[@id='cpBody_cbx_newsession']"));
                                    myElement.Click();
                                    driver.FindElement(By.Id("cpBody_btn_LDAPLogin")).Click();
                                    Thread.Sleep(1500);
                                }
                                Thread.Sleep(1500);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(1500);
                            }
                            try
                            {
                                driver.FindElement(By.Id("cpBody_dlApplications_LinkButton2_0")).Click();
                                Thread.Sleep(4000);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                Thread.Sleep(2000);
                                IWebElement div = driver.FindElement(By.ClassName("mega-dropdown"));
                                div.Click();
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                Thread.Sleep(3000);
                                // The same ten-second wait for the 'erawana' link; on timeout the
                                // catch swallows the exception and the vehicle step still runs.
                                var result = new WebDriverWait(driver, TimeSpan.FromSeconds(10)).Until(d => d.FindElement(By.CssSelector("a[href='erawana']")));
                                result.Click();
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                Thread.Sleep(2000);
                                // First step in this branch whose failure aborts the run and skips
                                // the Update request.
                                driver.FindElement(By.Id("txtVehicleNo")).SendKeys(listResult[0].GDCP_VehNo.ToString());
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                                throw;
                            }
                            try
                            {
                                Thread.Sleep(2000);
                                IWebElement suggestions = driver.FindElement(By.ClassName("ui-autocomplete"));
                                IWebElement firstSuggestion = suggestions.FindElement(By.CssSelector("li.ui-menu-item a"));
                                firstSuggestion.Click();

                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                Thread.Sleep(2000);
                                // Same culture-dependent "00.00" formatting of the net weight as
                                // in the Chrome branch.
                                driver.FindElement(By.Id("netWeight")).SendKeys(listResult[0].GDCP_NetWt.ToString("00.00"));
                                Thread.Sleep(1000);
                                driver.FindElement(By.Id("netWeight")).SendKeys(OpenQA.Selenium.Keys.Tab);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                                throw;
                            }




                            // Sent only when both required fields were entered, with the same
                            // parameters as in the other branches.
                            string UpdateUrl = tb_ApiAddress.Text + "/api/GetGovRoyaltyData.ashx?apiname=Update&USERNAME=" + tb_ApiUserName.Text + "&PASSWORD=" + tb_ApiPassword.Text + "&AUTHPASSWORD=" + tb_ApiAuthPassword.Text + "&LeaId=" + tb_LeaseId.Text + "&Type=" + comboBox3.SelectedItem.ToString() + "&Type=" + comboBox3.SelectedItem.ToString() + "&Id=" + listResult[0].GDCP_Id.ToString();
                            wc.DownloadString(UpdateUrl);
                        }
                        else if (comboBox2.SelectedItem.ToString() == "mozilla firefox")
                        {
                            // FirefoxDriver version of the same steps; its driver executable is
                            // also looked up in C:\.
                            var driver = new FirefoxDriver(@"C:\");
                            driver.Manage().Window.Maximize();
                            driver.Url = tb_Url.Text;
                            By username = By.XPath("//input[@id='cpBody_txt_Data1']");
                            By password = By.XPath("//input[@id='cpBody_txt_Data2']");
                            try
                            {
                                driver.FindElement(username).SendKeys(this.tb_Username.Text);
                                driver.FindElement(username).SendKeys(OpenQA.Selenium.Keys.Tab);
                                Thread.Sleep(1000);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }

                            try
                            {
                                Actions actions = new Actions(driver);
                                actions.MoveToElement(driver.FindElement(password)).Perform();
                                driver.FindElement(password).SendKeys(this.tb_Password.Text);
                                Thread.Sleep(1000);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            Thread.Sleep(1000);
                            try
                            {
                                IWebElement captcha = driver.FindElement(By.Id("cpBody_ssoCaptcha_txtCaptcha"));
                                captcha.SendKeys("");
                                Thread.Sleep(4000);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                driver.FindElement(By.Id("cpBody_btn_LDAPLogin")).Click();
                                Thread.Sleep(1500);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                // No checkbox means FindElement throws, and the catch's 1.5-second
                                // pause takes the place of the pause inside the try.
                                var result = driver.FindElement(By.Id("cpBody_cbx_newsession"));
                                if (result != null)
                                {
                                    Actions actions = new Actions(driver);
                                    actions.MoveToElement(driver.FindElement(password)).Perform();
                                    driver.FindElement(password).SendKeys(this.tb_Password.Text);
                                    Thread.Sleep(1000);
                                    IWebElement myElement = driver.FindElement(By.XPath("//*[@id='cpBody_cbx_newsession']"));
                                    myElement.Click();
                                    driver.FindElement(By.Id("cpBody_btn_LDAPLogin")).Click();
                                    Thread.Sleep(1500);
                                }
                                Thread.Sleep(1500);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(1500);
                            }
                            try
                            {
                                driver.FindElement(By.Id("cpBody_dlApplications_LinkButton2_0")).Click();
                                Thread.Sleep(4000);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                Thread.Sleep(2000);
                                IWebElement div = driver.FindElement(By.ClassName("mega-dropdown"));
                                div.Click();
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                Thread.Sleep(3000);
                                var result = new WebDriverWait(driver, TimeSpan.FromSeconds(10)).Until(d => d.FindElement(By.CssSelector("a[href='erawana']")));
                                result.Click();
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                Thread.Sleep(2000);
                                // Failure here rethrows, which ends the run and disables timer1.
                                driver.FindElement(By.Id("txtVehicleNo")).SendKeys(listResult[0].GDCP_VehNo.ToString());
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                                throw;
                            }
                            try
                            {
                                Thread.Sleep(2000);
                                IWebElement suggestions = driver.FindElement(By.ClassName("ui-autocomplete"));
                                IWebElement firstSuggestion = suggestions.FindElement(By.CssSelector("li.ui-menu-item a"));
                                firstSuggestion.Click();
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                Thread.Sleep(2000);
                                // Formats and types the first record's net weight exactly as the
                                // other branches do.
                                driver.FindElement(By.Id("netWeight")).SendKeys(listResult[0].GDCP_NetWt.ToString("00.00"));
                                Thread.Sleep(1000);
                                driver.FindElement(By.Id("netWeight")).SendKeys(OpenQA.Selenium.Keys.Tab);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                                throw;
                            }




                            // Marks the record with the first row's GDCP_Id only after the form
                            // fields were filled.
                            string UpdateUrl = tb_ApiAddress.Text + "/api/GetGovRoyaltyData.ashx?apiname=Update&USERNAME=" + tb_ApiUserName.Text + "&PASSWORD=" + tb_ApiPassword.Text + "&AUTHPASSWORD=" + tb_ApiAuthPassword.Text + "&LeaId=" + tb_LeaseId.Text + "&Type=" + comboBox3.SelectedItem.ToString() + "&Type=" + comboBox3.SelectedItem.ToString() + "&Id=" + listResult[0].GDCP_Id.ToString();
                            wc.DownloadString(UpdateUrl);
                        }
                        else if (comboBox2.SelectedItem.ToString() == "Microsoft Edge")
                        {
                            // EdgeDriver version of the same steps, with the driver executable
                            // taken from C:\.
                            var driver = new EdgeDriver(@"C:\");
                            driver.Manage().Window.Maximize();
                            driver.Url = tb_Url.Text;
                            By username = By.XPath("//input[@id='cpBody_txt_Data1']");
                            By password = By.XPath("//input[@id='cpBody_txt_Data2']");
                            try
                            {
                                driver.FindElement(username).SendKeys(this.tb_Username.Text);
                                driver.FindElement(username).SendKeys(OpenQA.Selenium.Keys.Tab);
                                Thread.Sleep(1000);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }

                            try
                            {
                                Actions actions = new Actions(driver);
                                actions.MoveToElement(driver.FindElement(password)).Perform();
                                driver.FindElement(password).SendKeys(this.tb_Password.Text);
                                Thread.Sleep(1000);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            Thread.Sleep(1000);
                            try
                            {
                                IWebElement captcha = driver.FindElement(By.Id("cpBody_ssoCaptcha_txtCaptcha"));
                                captcha.SendKeys("");
                                Thread.Sleep(4000);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                driver.FindElement(By.Id("cpBody_btn_LDAPLogin")).Click();
                                Thread.Sleep(1500);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                // Same session check: the password is typed again only if the
                                // checkbox is present.
                                var result = driver.FindElement(By.Id("cpBody_cbx_newsession"));
                                if (result != null)
                                {
                                    Actions actions = new Actions(driver);
                                    actions.MoveToElement(driver.FindElement(password)).Perform();
                                    driver.FindElement(password).SendKeys(this.tb_Password.Text);
                                    Thread.Sleep(1000);
                                    IWebElement myElement = driver.FindElement(By.XPath("//*[@id='cpBody_cbx_newsession']"));
                                    myElement.Click();
                                    driver.FindElement(By.Id("cpBody_btn_LDAPLogin")).Click();
                                    Thread.Sleep(1500);
                                }
                                Thread.Sleep(1500);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(1500);
                            }
                            try
                            {
                                driver.FindElement(By.Id("cpBody_dlApplications_LinkButton2_0")).Click();
                                Thread.Sleep(4000);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                Thread.Sleep(2000);
                                IWebElement div = driver.FindElement(By.ClassName("mega-dropdown"));
                                div.Click();
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                Thread.Sleep(3000);
                                // Waits up to ten seconds for the same 'erawana' link before the
                                // form steps start.
                                var result = new WebDriverWait(driver, TimeSpan.FromSeconds(10)).Until(d => d.FindElement(By.CssSelector("a[href='erawana']")));
                                result.Click();
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                Thread.Sleep(2000);
                                // Required vehicle field; an exception goes to the outer catch.
                                driver.FindElement(By.Id("txtVehicleNo")).SendKeys(listResult[0].GDCP_VehNo.ToString());
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                                throw;
                            }
                            try
                            {
                                Thread.Sleep(2000);
                                IWebElement suggestions = driver.FindElement(By.ClassName("ui-autocomplete"));
                                IWebElement firstSuggestion = suggestions.FindElement(By.CssSelector("li.ui-menu-item a"));
                                firstSuggestion.Click();
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                Thread.Sleep(2000);
                                // Same net weight formatting and entry as the other branches.
                                driver.FindElement(By.Id("netWeight")).SendKeys(listResult[0].GDCP_NetWt.ToString("00.00"));
                                Thread.Sleep(1000);
                                driver.FindElement(By.Id("netWeight")).SendKeys(OpenQA.Selenium.Keys.Tab);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                                throw;
                            }




                            // Final Update request for this branch, sent only after both required
                            // fields were filled.
                            string UpdateUrl = tb_ApiAddress.Text + "/api/GetGovRoyaltyData.ashx?apiname=Update&USERNAME=" + tb_ApiUserName.Text + "&PASSWORD=" + tb_ApiPassword.Text + "&AUTHPASSWORD=" + tb_ApiAuthPassword.Text + "&LeaId=" + tb_LeaseId.Text + "&Type=" + comboBox3.SelectedItem.ToString() + "&Type=" + comboBox3.SelectedItem.ToString() + "&Id=" + listResult[0].GDCP_Id.ToString();
                            wc.DownloadString(UpdateUrl);
                        }




                    }

                }
            }
            catch (Exception ex)
            {
                // Shows the message of any exception the steps did not swallow and disables
                // timer1, so it raises no further Tick events until something enables it again.
                l_ErrorMsg.Visible = true;
                l_ErrorMsg.Text = ex.Message;
                timer1.Enabled = false;
            }
        }
        /// <summary>
        /// Turns the input into UTF-8 bytes, encrypts them with TripleDES in ECB mode with PKCS7
        /// padding, and returns Base64. The UTF-8 bytes of key must be 16 or 24 long, or the Key
        /// setter throws CryptographicException. Example: "abc" is 3 bytes, padded to one 8-byte
        /// block, giving 12 Base64 characters; an 8-byte input gets a whole extra padding block, so
        /// 16 bytes give 24 characters.
        /// </summary>
        public static string Encrypt(string input, string key)
        {
            byte[] inputArray = UTF8Encoding.UTF8.GetBytes(input);
            TripleDESCryptoServiceProvider tripleDES = new TripleDESCryptoServiceProvider();
            tripleDES.Key = UTF8Encoding.UTF8.GetBytes(key);
            // ECB uses no IV, so the same input and key always give the same Base64 output;
            // Decrypt relies on this by setting no IV either.
            tripleDES.Mode = CipherMode.ECB;
            tripleDES.Padding = PaddingMode.PKCS7;
            ICryptoTransform cTransform = tripleDES.CreateEncryptor();
            byte[] resultArray = cTransform.TransformFinalBlock(inputArray, 0, inputArray.Length);
            // Clear releases the key material held by the provider once the single transform is
            // done.
            tripleDES.Clear();
            return Convert.ToBase64String(resultArray, 0, resultArray.Length);
        }
        /// <summary>
        /// Reverses Encrypt and must use the same key, mode and padding. FromBase64String throws
        /// FormatException on text that is not valid Base64. A wrong key usually fails the padding
        /// check and throws CryptographicException.
        /// </summary>
        public static string Decrypt(string input, string key)
        {
            byte[] inputArray = Convert.FromBase64String(input);
            TripleDESCryptoServiceProvider tripleDES = new TripleDESCryptoServiceProvider();
            tripleDES.Key = UTF8Encoding.UTF8.GetBytes(key);
            tripleDES.Mode = CipherMode.ECB;
            tripleDES.Padding = PaddingMode.PKCS7;
            ICryptoTransform cTransform = tripleDES.CreateDecryptor();
            byte[] resultArray = cTransform.TransformFinalBlock(inputArray, 0, inputArray.Length);
            tripleDES.Clear();
            // Decodes the decrypted bytes as UTF-8, matching the encoding Encrypt used.
            return UTF8Encoding.UTF8.GetString(resultArray);
        }
        /// <summary>
        /// Reads Settings.xml from the current working directory and stores each known element's
        /// decrypted text in the matching member. If the file is missing, nothing changes and no
        /// message is shown.
        /// </summary>
        public void setApiSetting()
        {
            XmlTextReader textReader = null;
            try
            {
                if (System.IO.File.Exists("Settings.xml"))
                {
                    textReader = new XmlTextReader("Settings.xml");
                    // A null XmlResolver stops the reader from fetching any external entities or
                    // DTDs the file refers to.
                    textReader.XmlResolver = null;

                    // Read until end of file
                    String TagName = "";
                    // This first Read consumes the file's first node, normally the XML
                    // declaration. The loop's own Read then moves past it, so that node is never
                    // examined.
                    textReader.Read();
                    while (textReader.Read())
                    {
                        // Read the start tag.
                        if (textReader.NodeType == XmlNodeType.Element)
                        {
                            // Handle element 
                            TagName = textReader.Name;
                        }
                        else if (textReader.NodeType == XmlNodeType.Text) // Read element values
                        {
                            // TagName keeps the most recent start tag, so a Text node is credited
                            // to the element opened last. An empty element produces no Text node
                            // and leaves its member unchanged. Whitespace between elements comes
                            // as Whitespace nodes and is ignored.
                            switch (TagName)
                            {
                                case "Source":
                                    // The element names do not match the member names: Source
                                    // fills ApiAddress, Catalog fills ApiUserName, UId fills
                                    // ApiPassword and Pass fills ApiAuthPassword. Any code that
                                    // writes this file must use the same tags and key.
                                    ApiAddress = Decrypt(textReader.Value, "PLACEHOLDER_KEY1");
                                    break;
                                case "Catalog":
                                    ApiUserName = Decrypt(textReader.Value, "PLACEHOLDER_KEY1");
                                    break;
                                case "UId":
                                    ApiPassword = Decrypt(textReader.Value, "PLACEHOLDER_KEY1");
                                    break;
                                case "Pass":
                                    ApiAuthPassword = Decrypt(textReader.Value, "PLACEHOLDER_KEY1");
                                    break;
                                case "LeaseId":
                                    // The decrypted text goes through Convert.ToInt32. Non-numeric
                                    // text throws FormatException and values beyond the int range
                                    // throw OverflowException, both caught below.
                                    if (textReader.Value != "")
                                        LeaseId = Convert.ToInt32(Decrypt(textReader.Value, "PLACEHOLDER_KEY1"));
                                    else
                                        LeaseId = 0;
                                    break;
                                
                                // Unrecognised tags are ignored, so extra elements in the file are
                                // harmless.
                                default:
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops reading partway, so members set before it keep their new
                // values and later ones keep their old values. Unlike the sync method, timer1 is
                // left as it was.
                l_ErrorMsg.Visible = true;
                l_ErrorMsg.Text = ex.Message;
            }
            finally
            {
                // Closes the file whether reading finished or threw; textReader is still null when
                // the file did not exist.
                if (textReader != null)
                    textReader.Close();
            }
        }
    }
}
