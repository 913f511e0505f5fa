/*
 * Runs a form that fetches records from a web API on each tick of timer1, opens a browser through
 * Selenium, logs into the page at tb_Url, types the first record's values into a web form, and
 * then sends that record's id back to the API. The API address, credentials and lease id come from
 * the form's text boxes. Setting_Load fills those boxes from fields right after calling
 * setApiSetting, and btn_Save_Click writes them to Settings.xml. btn_Start_Click only enables the
 * timer, and timer1_Tick picks between the Rajasthan routine and GetGovDcDataandUpdate on every
 * tick. Combo boxes choose the record type, the browser, the popup buttons to click after login,
 * the grade text and the layout of the destination text. Any exception that escapes a step ends
 * the run, shows its message and disables the timer, so nothing more happens until Start is
 * pressed again.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Newtonsoft.Json;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using OpenQA.Selenium.Edge;
using OpenQA.Selenium.Firefox;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.IE;
using OpenQA.Selenium.Support.UI;
using Keys = OpenQA.Selenium.Keys;

namespace WeldeZa
{
    public partial class Setting : Form
    {
        #region "Get Gov Data cs and Dt and Update Tables and Logs"
        /// <summary>
        /// Runs one full cycle for the record type picked in comboBox3. It builds the
        /// GovRoyaltyData request from the text boxes, downloads and deserializes the JSON, and if
        /// the list has elements it fills the web form with element 0 in the browser picked in
        /// comboBox2. It then calls the Update endpoint with that element's GDCP_Id. The three
        /// types share most steps but differ in page ids, navigation and field order. Each type
        /// repeats its whole sequence once per browser, so a change to one step usually has to be
        /// copied into all four browser blocks of that type.
        /// </summary>
        private void GetGovDcDataandUpdate()
        {
            // A single catch at the bottom covers the whole method. Any failure that no inner try
            // absorbs, at any step, ends the run there with the browser left as it is, and skips
            // the Update request for the record.
            try
            {
                // setApiSetting runs at the start of every cycle. The request URLs below read the
                // tb_ text boxes directly, not the ApiAddress, ApiUserName, ApiPassword,
                // ApiAuthPassword and LeaseId fields.
                setApiSetting();
                // With no item selected, SelectedItem is null and ToString throws
                // NullReferenceException before this comparison ever runs. The outer catch then
                // shows the message and stops the timer. A selected value that matches none of the
                // three type strings below makes the run do nothing at all.
                if (comboBox3.SelectedItem.ToString() != null)
                {
                    // QL/ML No type: after login, the first dashboard module row (ctl00) is
                    // opened, and the form is reached through the Master link and then
                    // LinkButton1.
                    if (comboBox3.SelectedItem.ToString() == "QL/ML No")
                    {
                        // Values are joined into the query string without escaping. Any text box
                        // value containing &, = or # changes how the query splits. The type text
                        // is sent with its space and slash exactly as shown in the combo box.
                        string ApiUrl = tb_ApiAddress.Text + "/api/GetGovRoyaltyData.ashx?apiname=GovRoyaltyData&USERNAME=" +
                                        tb_ApiUserName.Text + "&PASSWORD=" + tb_ApiPassword.Text + "&AUTHPASSWORD=" + tb_ApiAuthPassword.Text +
                                        "&LeaId=" + tb_LeaseId.Text + "&Type=" + comboBox3.SelectedItem.ToString();
                        // One WebClient instance makes both the fetch here and the Update request
                        // at the end of whichever browser block runs.
                        System.Net.WebClient wc = new System.Net.WebClient();
                        // DownloadString blocks until the whole response has arrived. A network
                        // failure or an HTTP error status raises WebException, which goes straight
                        // to the outer catch.
                        string webData = wc.DownloadString(ApiUrl);

                        // An empty body means there is no work this tick. No browser is opened and
                        // no Update is sent.
                        if (webData != String.Empty)
                        {
                            // The body must deserialize into Root. Text that is not valid JSON
                            // throws inside DeserializeObject, and a body of literal null gives a
                            // null rootObj, so the next line throws; both cases end at the outer
                            // catch.
                            Root rootObj = Newtonsoft.Json.JsonConvert.DeserializeObject<Root>(webData);

                            // Only listResult[0] is read from here on. Any later records in the
                            // list are left untouched by this run.
                            List<Datum> listResult = rootObj.data;
                            // An empty list ends the run quietly, with no browser opened and no
                            // Update sent.
                            if (listResult.Count > 0)
                            {
                                // comboBox2 picks the browser by exact text. A value outside the
                                // four strings used below opens no browser and sends no Update,
                                // although the fetch above has already happened.
                                if (comboBox2.SelectedItem.ToString() == "chrome browser")
                                {

                                    #region IF  CHROME BROWSER
                                    // The string argument is the directory where the driver
                                    // executable is looked for, here the root of drive C. A fresh
                                    // browser window is started every time a run reaches this
                                    // line.
                                    ChromeDriver Driver = new ChromeDriver("C:\\");
                                    Driver.Manage().Window.Maximize();
                                    // Assigning Url navigates the window to the login page. The
                                    // field lookups that follow run right after, with no explicit
                                    // wait.
                                    Driver.Url = tb_Url.Text;
                                    // The login fields are located by XPath on their id attribute.
                                    // Only the first element matching each expression is used.
                                    var username_locator = By.XPath("//input[@id='txtLoginUserName']");
                                    var password_locator = By.XPath("//input[@id='txtLoginPassword']");
                                    var mobile_locator = By.XPath("//input[@id='MobileNumber']");

                                    Driver.FindElement(username_locator).SendKeys(tb_Username.Text);
                                    // A Tab is sent after the user name so that focus leaves the
                                    // field before the password is touched. Any change or blur
                                    // handler on that field therefore fires first.
                                    Driver.FindElement(username_locator).SendKeys(Keys.Tab);
                                    Thread.Sleep(1000);
                                    // The pointer is moved onto the password box before typing
                                    // into it. The mobile number field below gets the same
                                    // treatment.
                                    new Actions(Driver).MoveToElement(Driver.FindElement(password_locator)).Perform();
                                    Driver.FindElement(password_locator).SendKeys(tb_Password.Text);
                                    Thread.Sleep(1000);
                                    new Actions(Driver).MoveToElement(Driver.FindElement(mobile_locator)).Perform();
                                    Driver.FindElement(mobile_locator).SendKeys(tb_MobileNo.Text);
                                    Thread.Sleep(1000);
                                    // Code sends no characters to txtCaptcha. Whatever the field
                                    // holds when LoginButton is clicked, three seconds later, is
                                    // what the page receives.
                                    var captcha = Driver.FindElement(By.Id("txtCaptcha"));
                                    captcha.SendKeys("");
                                    Thread.Sleep(3000);

                                    // After the click there is a fixed 1.5 s pause and no check
                                    // that login succeeded. If login failed, the popup lookups
                                    // below time out and end the run.
                                    Driver.FindElement(By.Id("LoginButton")).Click();
                                    Thread.Sleep(1500);
                                    // comboBox4 names the popup buttons to click on the landing
                                    // page, in order. Each click goes through IsElementPresent,
                                    // which waits up to 10 seconds and then throws. None of these
                                    // clicks sits inside a try, so a button that never appears
                                    // ends the whole run before any form field is touched.
                                    if (comboBox4.SelectedItem.ToString() == "UPDATE")
                                    {
                                        // UPDATE clicks only the QL update-later button. The
                                        // combined values further down pair Button3 with this
                                        // button or with Button17.
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_btnUpdateLater_QL", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "OK")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button17", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "LCOK")
                                    {
                                        // LCOK exists only in the QL and ATR lists. It clicks
                                        // Button10 and nothing else.
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button10", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "UPDATE_CLOSE")
                                    {
                                        // UPDATE_CLOSE clicks Button3 first and then the
                                        // update-later button. The second lookup starts right
                                        // after the first click and can wait up to 10 s for its
                                        // button to appear.
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_btnUpdateLater_QL", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "UPDATE_CLOSE_CLOSE")
                                    {
                                        // UPDATE_CLOSE_CLOSE looks Button3 up twice. The second
                                        // lookup must find a Button3 that is present after the
                                        // other two clicks; if none appears within 10 s, the run
                                        // ends here.
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_btnUpdateLater_QL", Driver).Click();
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "WITHOUTUPDATE_CLOSE")
                                    {
                                        // WITHOUTUPDATE_CLOSE clicks Button3 alone.
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "OK_CLOSE")
                                    {
                                        // OK_CLOSE clicks Button3 and then Button17. The plain OK
                                        // value clicks Button17 alone.
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button17", Driver).Click();
                                    }
                                    // A comboBox4 value missing from this list clicks nothing and
                                    // falls through to navigation after this pause.
                                    Thread.Sleep(1500);
                                    // This is the module button of repeater row ctl00, the first
                                    // row of the lease dashboard. The STQL branch uses row ctl01.
                                    // Plain FindElement is used, with no wait beyond the 1.5 s
                                    // sleep, so a slow page throws NoSuchElementException and the
                                    // run ends.
                                    Driver.FindElement(By.Id("ctl00_ContentPlaceHolder1_cnt_rptLeaseDashboard_ctl00_BtnLoginModule")).Click();
                                    // Master is matched by its exact link text and clicked
                                    // straight after the module button, with no pause between the
                                    // two.
                                    Driver.FindElement(By.LinkText("Master")).Click();
                                    Thread.Sleep(1500);
                                    // LinkButton1 opens the form that the rest of this block
                                    // fills. Its ids start with ContentPlaceHolder1_cnt_ and carry
                                    // no ctl00_ prefix, unlike the popup buttons.
                                    Driver.FindElement(By.Id("LinkButton1")).Click();
                                    Thread.Sleep(1500);
                                    // For the four recognised comboBox5 values, the same text is
                                    // typed into the ddlGrade dropdown, so the browser picks the
                                    // option by typed text. Any other value, or a missing
                                    // dropdown, only costs a 3 s wait and leaves the dropdown on
                                    // its page default.
                                    try
                                    {
                                        if (comboBox5.SelectedItem.ToString() == "Normal")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("Normal");
                                        }
                                        else if (comboBox5.SelectedItem.ToString() == "Kapchi")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("Kapchi");
                                        }
                                        else if (comboBox5.SelectedItem.ToString() == "Samll Sand Particles")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("Samll Sand Particles");
                                        }
                                        else if (comboBox5.SelectedItem.ToString() == "CRUDE")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("CRUDE");
                                        }
                                        else { Thread.Sleep(3000); }
                                    }
                                    catch
                                    {
                                        Thread.Sleep(3000);
                                    }
                                    Thread.Sleep(1500);
                                    // The net weight is written with at least two integer digits
                                    // and exactly three decimals, rounded. For example, 7.5
                                    // becomes 07.500, 12.3456 becomes 12.346 and 123.4 becomes
                                    // 123.400. The current culture supplies the decimal separator,
                                    // so a culture that uses a comma types 07,500.
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtWeight")).SendKeys(listResult[0].GDCP_NetWt.ToString("00.000"));
                                    Thread.Sleep(3000);


                                    // GDCP_OtherState_Type 0 fills the in-state destination fields
                                    // and 1 fills the other-state fields. Any other value skips
                                    // both blocks and goes straight to the weighbridge.
                                    if (listResult[0].GDCP_OtherState_Type == 0)
                                    {

                                        // Each destination step below has its own try. A missing
                                        // field, a timeout or a null value skips only that step,
                                        // and the record is still sent to Update at the end.
                                        try
                                        {
                                            Thread.Sleep(1500);
                                            // Unlike the popup clicks, this checkbox click is
                                            // wrapped in a try. If the checkbox does not appear
                                            // within IsElementPresent's 10 s wait, the timeout is
                                            // swallowed and the block continues with the checkbox
                                            // left unticked.
                                            IsElementPresent("ContentPlaceHolder1_cnt_chkToDestination", Driver).Click();
                                            Thread.Sleep(1000);
                                        }
                                        catch { }


                                        try
                                        {
                                            Thread.Sleep(1500);
                                            // The district, then the block (Cust_Taluka), then the
                                            // village (GDCP_DeliveryAddress) are typed into their
                                            // dropdowns, in that order, with pauses between them.
                                            // A null value makes SendKeys throw, and the empty
                                            // catch turns that into a skipped field.
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlDistrict")).SendKeys(listResult[0].Cust_District);
                                            Thread.Sleep(1500);
                                        }
                                        catch { }

                                        try
                                        {
                                            Thread.Sleep(1500);
                                            // The catch here waits 1.5 s instead of doing nothing,
                                            // which adds a pause before the village step.
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlBlock")).SendKeys(listResult[0].Cust_Taluka);
                                        }
                                        catch
                                        {
                                            Thread.Sleep(1500);
                                        }
                                        try
                                        {
                                            Thread.Sleep(1500);
                                            // The village dropdown is sent the whole delivery
                                            // address as typed text, so the selection depends on
                                            // how that text lines up with the option labels.
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlVillage")).SendKeys(listResult[0].GDCP_DeliveryAddress);
                                        }
                                        catch
                                        {
                                            Thread.Sleep(2000);
                                        }
                                        Thread.Sleep(1000);
                                        // comboBox1 sets the destination text. With CustName ABC,
                                        // ItemName Sand and DeliveryAddress Ward 4, the result is
                                        // ABC-Sand for With Item Name, ABC-Sand also for With Item
                                        // Name and Other Distic, ABC-Sand-Ward 4 for With Item
                                        // Name and DeliveryAddress, and just ABC for any other
                                        // value.
                                        if (comboBox1.SelectedItem.ToString() == "With Item Name")
                                        {
                                            try
                                            {
                                                // String concatenation turns a null part into empty
                                                // text, so these combined values never reach
                                                // SendKeys as null. A null ItemName with CustName
                                                // ABC gives ABC- here.
                                                Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtToDestination")).SendKeys(listResult[0].GDCP_CustName + "-" + listResult[0].GDCP_ItemName);
                                            }
                                            catch { }
                                        }
                                        else if (comboBox1.SelectedItem.ToString() == "With Item Name and Other Distic")
                                        {
                                            try
                                            {
                                                Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtToDestination")).SendKeys(listResult[0].GDCP_CustName + "-" + listResult[0].GDCP_ItemName);
                                            }
                                            catch { }
                                        }
                                        else if (comboBox1.SelectedItem.ToString() == "With Item Name and DeliveryAddress")
                                        {
                                            try
                                            {
                                                Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtToDestination")).SendKeys(listResult[0].GDCP_CustName + "-" + listResult[0].GDCP_ItemName + "-" + listResult[0].GDCP_DeliveryAddress);
                                            }
                                            catch { }
                                        }
                                        else
                                        {
                                            try
                                            {
                                                // The fallback uses CustName alone, which SendKeys
                                                // rejects if it is null. The empty catch then leaves
                                                // the destination box blank.
                                                Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtToDestination")).SendKeys(listResult[0].GDCP_CustName);
                                            }
                                            catch { }
                                        }
                                        try
                                        {
                                            Thread.Sleep(1000);
                                            // Cust_Phone goes into the destination mobile box. A
                                            // null number, or a box that isn't there, leaves it
                                            // empty without stopping the run.
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtToMobNo")).SendKeys(listResult[0].Cust_Phone);
                                        }
                                        catch { }

                                    }
                                    // Other-state path: tick the other-state checkbox, then pick
                                    // state, district and taluka from three dropdowns, then fill
                                    // the village text box.
                                    if (listResult[0].GDCP_OtherState_Type == 1)
                                    {
                                        try
                                        {
                                            Thread.Sleep(1500);
                                            // The 2 s pause after the click leaves time before the
                                            // state dropdown is looked up. A missing checkbox is
                                            // swallowed after the 10 s wait.
                                            IsElementPresent("ContentPlaceHolder1_cnt_chkotherstate", Driver).Click();
                                            Thread.Sleep(2000);
                                        }
                                        catch
                                        {
                                        }
                                        try
                                        {
                                            // SelectByText with false needs an exact, whole-text
                                            // match on an option. No match throws
                                            // NoSuchElementException, which the empty catch
                                            // absorbs and leaves that dropdown unchanged. A null
                                            // Cust_State throws on ToString and is absorbed the
                                            // same way.
                                            var basic_elemnt = Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlotherstate"));
                                            SelectElement ses = new SelectElement(basic_elemnt);
                                            Thread.Sleep(1500);
                                            ses.SelectByText(listResult[0].Cust_State.ToString(), false);
                                            Thread.Sleep(2000);
                                        }
                                        catch { }

                                        try
                                        {
                                            // District and taluka are picked by exact text after
                                            // the state. Each has its own try, so a failed state
                                            // pick does not stop these attempts.
                                            var basic_elemnt1 = Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlotherstatedistrict"));
                                            SelectElement ses1 = new SelectElement(basic_elemnt1);
                                            Thread.Sleep(1500);
                                            ses1.SelectByText(listResult[0].Cust_District.ToString(), false);
                                            Thread.Sleep(2000);
                                        }
                                        catch { }
                                        try
                                        {
                                            var basic_elemnt2 = Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlotherstatetaluka"));
                                            SelectElement ses2 = new SelectElement(basic_elemnt2);
                                            Thread.Sleep(1500);
                                            ses2.SelectByText(listResult[0].Cust_Taluka.ToString(), false);
                                            Thread.Sleep(2000);
                                        }
                                        catch { }

                                        Thread.Sleep(1000);
                                        // The other-state village text box gets the same comboBox1
                                        // layouts as the in-state destination box. Both item-name
                                        // modes again give the same CustName-ItemName text.
                                        if (comboBox1.SelectedItem.ToString() == "With Item Name")
                                        {
                                            try
                                            {
                                                Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtotherstatevillage")).SendKeys(listResult[0].GDCP_CustName + "-" + listResult[0].GDCP_ItemName);
                                            }
                                            catch { }
                                        }
                                        else if (comboBox1.SelectedItem.ToString() == "With Item Name and Other Distic")
                                        {
                                            try
                                            {
                                                Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtotherstatevillage")).SendKeys(listResult[0].GDCP_CustName + "-" + listResult[0].GDCP_ItemName);
                                            }
                                            catch { }
                                        }
                                        else if (comboBox1.SelectedItem.ToString() == "With Item Name and DeliveryAddress")
                                        {
                                            try
                                            {
                                                Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtotherstatevillage")).SendKeys(listResult[0].GDCP_CustName + "-" + listResult[0].GDCP_ItemName + "-" + listResult[0].GDCP_DeliveryAddress);
                                            }
                                            catch { }
                                        }
                                        else
                                        {
                                            try
                                            {
                                                Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtotherstatevillage")).SendKeys(listResult[0].GDCP_CustName);
                                            }
                                            catch { }
                                        }
                                    }
                                    // The weighbridge dropdown is touched only when tb_Weighbridge
                                    // has text. If typing the configured name throws, -Select- is
                                    // typed instead. That fallback is outside any try, so if the
                                    // dropdown itself is missing, the second lookup throws too and
                                    // the run ends before Update.
                                    if (tb_Weighbridge.Text != "")
                                    {
                                        try
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlWeighBridge")).SendKeys(tb_Weighbridge.Text);
                                        }
                                        catch
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlWeighBridge")).SendKeys("-Select-");
                                        }
                                    }


                                    Thread.Sleep(1000);
                                    // If GDCP_DriName is null, ToString throws and the catch sends
                                    // an empty string, which types nothing. A missing txtDriver
                                    // box makes the catch's own lookup throw and ends the run.
                                    try
                                    {
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtDriver")).SendKeys(listResult[0].GDCP_DriName.ToString());
                                    }
                                    catch
                                    {
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtDriver")).SendKeys("");
                                    }
                                    try
                                    {
                                        Thread.Sleep(1000);
                                        // The licence and transporter steps have the same shape as
                                        // the driver step. A null field leaves its box empty, but
                                        // a missing box fails both the try and the catch and ends
                                        // the run.
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtLicenceNumber")).SendKeys(listResult[0].GDCP_LicenceNo.ToString());
                                    }
                                    catch
                                    {
                                        Thread.Sleep(1000);
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtLicenceNumber")).SendKeys("");
                                    }
                                    try
                                    {
                                        Thread.Sleep(1000);
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtTransporterName")).SendKeys(listResult[0].GDCP_TransporterName.ToString());
                                    }
                                    catch
                                    {
                                        Thread.Sleep(1000);
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtTransporterName")).SendKeys("");
                                    }
                                    Thread.Sleep(1500);
                                    // The vehicle dropdown is looked up outside any try. The
                                    // SelectElement constructor also throws unless the element is
                                    // a select tag, so either problem ends the run.
                                    var basic_element = Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlVehicleNumber"));
                                    SelectElement select_element = new SelectElement(basic_element);
                                    try
                                    {
                                        // The vehicle number must equal an option's full text.
                                        // Otherwise the -Select- option is chosen. If that option
                                        // is also absent, the exception escapes and the run ends.
                                        select_element.SelectByText(listResult[0].GDCP_VehNo.ToString(), false);
                                    }
                                    catch
                                    {
                                        select_element.SelectByText("-Select-", false);
                                    }
                                    Thread.Sleep(1000);
                                    // The text of tb_SspRange is typed into the barcode range
                                    // dropdown to pick an option. An empty box types nothing and
                                    // leaves the dropdown as it was.
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlBarcodeRange")).SendKeys(tb_SspRange.Text);
                                    Thread.Sleep(1000);
                                    // GDCP_SSPNo is turned into a decimal and written with at
                                    // least seven digits, zero-padded and rounded to a whole
                                    // number. For example, 42 gives 0000042, 42.6 gives 0000043
                                    // and 12345678 stays 12345678. A null value gives 0000000, and
                                    // text that isn't a number throws FormatException and ends the
                                    // run.
                                    var first_7_barcode = Convert.ToDecimal(listResult[0].GDCP_SSPNo).ToString("0000000");

                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtBarcode")).SendKeys(first_7_barcode);
                                    Thread.Sleep(1000);
                                    try
                                    {
                                        // The distance is typed only if the box exists and
                                        // GDCP_Kilometer is not null. Either failure is ignored.
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtTotalDistance")).SendKeys(listResult[0].GDCP_Kilometer.ToString());
                                    }
                                    catch { }
                                    Thread.Sleep(1000);
                                    // This computes the same seven-digit text from the same
                                    // GDCP_SSPNo. SendKeys adds to whatever txtBarcode holds at
                                    // that moment rather than replacing it.
                                    var last_7_barcode = Convert.ToDecimal(listResult[0].GDCP_SSPNo).ToString("0000000");
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtBarcode")).SendKeys(last_7_barcode);
                                    // The Update request carries the same credentials and type as
                                    // the fetch, plus the GDCP_Id of element 0. A null GDCP_Id
                                    // throws on ToString at this point, so the form stays filled
                                    // but the API is never told.
                                    string UpdateUrl = tb_ApiAddress.Text + "/api/GetGovRoyaltyData.ashx?apiname=Update&USERNAME=" +
                                                       tb_ApiUserName.Text + "&PASSWORD=" + tb_ApiPassword.Text + "&AUTHPASSWORD=" + tb_ApiAuthPassword.Text +
                                                       "&LeaId=" + tb_LeaseId.Text + "&Type=" + comboBox3.SelectedItem.ToString() + "&Id=" + listResult[0].GDCP_Id.ToString();
                                    // The response body is ignored. Only a transport or HTTP
                                    // error, surfacing as an exception, affects the run: it shows
                                    // a message and stops the timer.
                                    wc.DownloadString(UpdateUrl);


                                    #endregion


                                }
                                else if (comboBox2.SelectedItem.ToString() == "internet explore")
                                {

                                    #region IF INTERNETEXPLORE

                                    // Same QL sequence as the ChromeDriver block, driven through
                                    // IWebDriver with InternetExplorerDriver and the same driver
                                    // directory. The timings and ids match that block step for
                                    // step.
                                    IWebDriver Driver = new InternetExplorerDriver("C:\\");
                                    Driver.Manage().Window.Maximize();
                                    Driver.Url = tb_Url.Text;
                                    var username_locator = By.XPath("//input[@id='txtLoginUserName']");
                                    var password_locator = By.XPath("//input[@id='txtLoginPassword']");
                                    var mobile_locator = By.XPath("//input[@id='MobileNumber']");

                                    // The login steps are identical across all twelve browser
                                    // blocks. A change to the login page has to be made in every
                                    // one of them.
                                    Driver.FindElement(username_locator).SendKeys(tb_Username.Text);
                                    Driver.FindElement(username_locator).SendKeys(Keys.Tab);
                                    Thread.Sleep(1000);
                                    new Actions(Driver).MoveToElement(Driver.FindElement(password_locator)).Perform();
                                    Driver.FindElement(password_locator).SendKeys(tb_Password.Text);
                                    Thread.Sleep(1000);
                                    new Actions(Driver).MoveToElement(Driver.FindElement(mobile_locator)).Perform();
                                    Driver.FindElement(mobile_locator).SendKeys(tb_MobileNo.Text);
                                    Thread.Sleep(1000);
                                    var captcha = Driver.FindElement(By.Id("txtCaptcha"));
                                    captcha.SendKeys("");
                                    Thread.Sleep(3000);

                                    Driver.FindElement(By.Id("LoginButton")).Click();
                                    Thread.Sleep(1500);
                                    // The popup list matches the QL list of the ChromeDriver
                                    // block, including LCOK and the QL update-later id. The same
                                    // 10 s wait and abort rules apply.
                                    if (comboBox4.SelectedItem.ToString() == "UPDATE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_btnUpdateLater_QL", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "OK")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button17", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "LCOK")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button10", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "UPDATE_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_btnUpdateLater_QL", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "UPDATE_CLOSE_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_btnUpdateLater_QL", Driver).Click();
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "WITHOUTUPDATE_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "OK_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button17", Driver).Click();
                                    }
                                    Thread.Sleep(1500);
                                    // In this copy too, the module button, Master and LinkButton1
                                    // use plain FindElement and rely only on the fixed sleeps to
                                    // let the page load.
                                    Driver.FindElement(By.Id("ctl00_ContentPlaceHolder1_cnt_rptLeaseDashboard_ctl00_BtnLoginModule")).Click();
                                    Driver.FindElement(By.LinkText("Master")).Click();
                                    Thread.Sleep(1500);
                                    Driver.FindElement(By.Id("LinkButton1")).Click();
                                    Thread.Sleep(1500);
                                    // The grade step for the Internet Explorer driver; any failure
                                    // here only costs a 3 s wait.
                                    try
                                    {
                                        if (comboBox5.SelectedItem.ToString() == "Normal")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("Normal");
                                        }
                                        else if (comboBox5.SelectedItem.ToString() == "Kapchi")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("Kapchi");
                                        }
                                        else if (comboBox5.SelectedItem.ToString() == "Samll Sand Particles")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("Samll Sand Particles");
                                        }
                                        else if (comboBox5.SelectedItem.ToString() == "CRUDE")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("CRUDE");
                                        }
                                        else { Thread.Sleep(3000); }
                                    }
                                    catch
                                    {
                                        Thread.Sleep(3000);
                                    }
                                    Thread.Sleep(1500);
                                    // The weight uses the three-decimal format here as well. Only
                                    // the ATR type switches to two decimals.
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtWeight")).SendKeys(listResult[0].GDCP_NetWt.ToString("00.000"));
                                    Thread.Sleep(3000);


                                    // In-state path for this browser. Unlike the ChromeDriver
                                    // block, a failed district entry here waits 1.5 s in its catch
                                    // instead of moving straight on.
                                    if (listResult[0].GDCP_OtherState_Type == 0)
                                    {
                                        try
                                        {
                                            Thread.Sleep(1500);
                                            IsElementPresent("ContentPlaceHolder1_cnt_chkToDestination", Driver).Click();
                                            Thread.Sleep(1000);
                                        }
                                        catch { }


                                        try
                                        {
                                            Thread.Sleep(1500);
                                            // The district text must match the start of an option
                                            // label for the browser to select it. A mismatch
                                            // raises nothing, so the run carries on with whatever
                                            // the dropdown then shows.
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlDistrict")).SendKeys(listResult[0].Cust_District);
                                            Thread.Sleep(1500);
                                        }
                                        catch
                                        {
                                            Thread.Sleep(1500);
                                        }

                                        try
                                        {
                                            Thread.Sleep(1500);
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlBlock")).SendKeys(listResult[0].Cust_Taluka);
                                        }
                                        catch
                                        {
                                            Thread.Sleep(1500);
                                        }
                                        try
                                        {
                                            Thread.Sleep(1500);
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlVillage")).SendKeys(listResult[0].GDCP_DeliveryAddress);
                                        }
                                        catch
                                        {
                                            Thread.Sleep(2000);
                                        }
                                        Thread.Sleep(1000);
                                        if (comboBox1.SelectedItem.ToString() == "With Item Name")
                                        {
                                            try
                                            {
                                                // The comboBox1 text layouts match the ChromeDriver
                                                // block exactly. The hyphen joins the parts with no
                                                // spaces.
                                                Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtToDestination")).SendKeys(listResult[0].GDCP_CustName + "-" + listResult[0].GDCP_ItemName);
                                            }
                                            catch { }
                                        }
                                        else if (comboBox1.SelectedItem.ToString() == "With Item Name and Other Distic")
                                        {
                                            try
                                            {
                                                Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtToDestination")).SendKeys(listResult[0].GDCP_CustName + "-" + listResult[0].GDCP_ItemName);
                                            }
                                            catch { }
                                        }
                                        else if (comboBox1.SelectedItem.ToString() == "With Item Name and DeliveryAddress")
                                        {
                                            try
                                            {
                                                Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtToDestination")).SendKeys(listResult[0].GDCP_CustName + "-" + listResult[0].GDCP_ItemName + "-" + listResult[0].GDCP_DeliveryAddress);
                                            }
                                            catch { }
                                        }
                                        else
                                        {
                                            try
                                            {
                                                Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtToDestination")).SendKeys(listResult[0].GDCP_CustName);
                                            }
                                            catch { }
                                        }
                                        try
                                        {
                                            Thread.Sleep(1000);
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtToMobNo")).SendKeys(listResult[0].Cust_Phone);
                                        }
                                        catch { }

                                    }
                                    if (listResult[0].GDCP_OtherState_Type == 1)
                                    {
                                        try
                                        {
                                            Thread.Sleep(1500);
                                            // Other-state path for this browser: checkbox, then
                                            // state, district and taluka by exact option text,
                                            // each in its own try.
                                            IsElementPresent("ContentPlaceHolder1_cnt_chkotherstate", Driver).Click();
                                            Thread.Sleep(2000);
                                        }
                                        catch
                                        {
                                        }
                                        try
                                        {
                                            var basic_elemnt = Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlotherstate"));
                                            SelectElement ses = new SelectElement(basic_elemnt);
                                            Thread.Sleep(1500);
                                            ses.SelectByText(listResult[0].Cust_State.ToString(), false);
                                            Thread.Sleep(2000);
                                        }
                                        catch { }

                                        try
                                        {
                                            var basic_elemnt1 = Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlotherstatedistrict"));
                                            SelectElement ses1 = new SelectElement(basic_elemnt1);
                                            Thread.Sleep(1500);
                                            ses1.SelectByText(listResult[0].Cust_District.ToString(), false);
                                            Thread.Sleep(2000);
                                        }
                                        catch { }
                                        try
                                        {
                                            var basic_elemnt2 = Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlotherstatetaluka"));
                                            SelectElement ses2 = new SelectElement(basic_elemnt2);
                                            Thread.Sleep(1500);
                                            ses2.SelectByText(listResult[0].Cust_Taluka.ToString(), false);
                                            Thread.Sleep(2000);
                                        }
                                        catch { }

                                        Thread.Sleep(1000);
                                        if (comboBox1.SelectedItem.ToString() == "With Item Name")
                                        {
                                            try
                                            {
                                                Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtotherstatevillage")).SendKeys(listResult[0].GDCP_CustName + "-" + listResult[0].GDCP_ItemName);
                                            }
                                            catch { }
                                        }
                                        else if (comboBox1.SelectedItem.ToString() == "With Item Name and Other Distic")
                                        {
                                            try
                                            {
                                                Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtotherstatevillage")).SendKeys(listResult[0].GDCP_CustName + "-" + listResult[0].GDCP_ItemName);
                                            }
                                            catch { }
                                        }
                                        else if (comboBox1.SelectedItem.ToString() == "With Item Name and DeliveryAddress")
                                        {
                                            try
                                            {
                                                Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtotherstatevillage")).SendKeys(listResult[0].GDCP_CustName + "-" + listResult[0].GDCP_ItemName + "-" + listResult[0].GDCP_DeliveryAddress);
                                            }
                                            catch { }
                                        }
                                        else
                                        {
                                            try
                                            {
                                                Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtotherstatevillage")).SendKeys(listResult[0].GDCP_CustName);
                                            }
                                            catch { }
                                        }
                                    }
                                    // The weighbridge is handled only when the box has text, and
                                    // the fallback to -Select- sits outside any try here as well.
                                    if (tb_Weighbridge.Text != "")
                                    {
                                        try
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlWeighBridge")).SendKeys(tb_Weighbridge.Text);
                                        }
                                        catch
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlWeighBridge")).SendKeys("-Select-");
                                        }

                                    }
                                    Thread.Sleep(1000);
                                    try
                                    {
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtDriver")).SendKeys(listResult[0].GDCP_DriName.ToString());
                                    }
                                    catch
                                    {
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtDriver")).SendKeys("");
                                    }
                                    try
                                    {
                                        Thread.Sleep(1000);
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtLicenceNumber")).SendKeys(listResult[0].GDCP_LicenceNo.ToString());
                                    }
                                    catch
                                    {
                                        Thread.Sleep(1000);
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtLicenceNumber")).SendKeys("");
                                    }
                                    try
                                    {
                                        Thread.Sleep(1000);
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtTransporterName")).SendKeys(listResult[0].GDCP_TransporterName.ToString());
                                    }
                                    catch
                                    {
                                        Thread.Sleep(1000);
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtTransporterName")).SendKeys("");
                                    }
                                    Thread.Sleep(1500);
                                    // The vehicle pick falls back to -Select-, and the whole step
                                    // is outside the form's inner tries, so a missing dropdown
                                    // ends the run.
                                    var basic_element = Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlVehicleNumber"));
                                    SelectElement select_element = new SelectElement(basic_element);
                                    try
                                    {
                                        select_element.SelectByText(listResult[0].GDCP_VehNo.ToString(), false);
                                    }
                                    catch
                                    {
                                        select_element.SelectByText("-Select-", false);
                                    }
                                    Thread.Sleep(1000);
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlBarcodeRange")).SendKeys(tb_SspRange.Text);
                                    Thread.Sleep(1000);
                                    // The barcode is formatted to seven digits as before and typed
                                    // twice, with the distance step in between.
                                    var first_7_barcode = Convert.ToDecimal(listResult[0].GDCP_SSPNo).ToString("0000000");

                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtBarcode")).SendKeys(first_7_barcode);
                                    Thread.Sleep(1000);
                                    try
                                    {
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtTotalDistance")).SendKeys(listResult[0].GDCP_Kilometer.ToString());
                                    }
                                    catch { }
                                    Thread.Sleep(1000);

                                    var last_7_barcode = Convert.ToDecimal(listResult[0].GDCP_SSPNo).ToString("0000000");
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtBarcode")).SendKeys(last_7_barcode);
                                    // Reached only if every step that can throw outside a try has
                                    // succeeded. Then the record's id goes to the Update endpoint.
                                    string UpdateUrl = tb_ApiAddress.Text + "/api/GetGovRoyaltyData.ashx?apiname=Update&USERNAME=" +
                                                       tb_ApiUserName.Text + "&PASSWORD=" + tb_ApiPassword.Text + "&AUTHPASSWORD=" + tb_ApiAuthPassword.Text +
                                                       "&LeaId=" + tb_LeaseId.Text + "&Type=" + comboBox3.SelectedItem.ToString() + "&Id=" + listResult[0].GDCP_Id.ToString();
                                    wc.DownloadString(UpdateUrl);


                                    #endregion
                                }
                                else if (comboBox2.SelectedItem.ToString() == "mozilla firefox")
                                {

                                    #region ifFIREFOXDRIVER

                                    // QL sequence driven through FirefoxDriver. The only timing
                                    // change from the other QL blocks is in the navigation just
                                    // after the popups.
                                    IWebDriver Driver = new FirefoxDriver("C:\\");
                                    Driver.Manage().Window.Maximize();
                                    Driver.Url = tb_Url.Text;
                                    var username_locator = By.XPath("//input[@id='txtLoginUserName']");
                                    var password_locator = By.XPath("//input[@id='txtLoginPassword']");
                                    var mobile_locator = By.XPath("//input[@id='MobileNumber']");

                                    Driver.FindElement(username_locator).SendKeys(tb_Username.Text);
                                    Driver.FindElement(username_locator).SendKeys(Keys.Tab);
                                    Thread.Sleep(1000);
                                    new Actions(Driver).MoveToElement(Driver.FindElement(password_locator)).Perform();
                                    Driver.FindElement(password_locator).SendKeys(tb_Password.Text);
                                    Thread.Sleep(1000);
                                    new Actions(Driver).MoveToElement(Driver.FindElement(mobile_locator)).Perform();
                                    Driver.FindElement(mobile_locator).SendKeys(tb_MobileNo.Text);
                                    Thread.Sleep(1000);
                                    var captcha = Driver.FindElement(By.Id("txtCaptcha"));
                                    captcha.SendKeys("");
                                    Thread.Sleep(3000);

                                    Driver.FindElement(By.Id("LoginButton")).Click();
                                    Thread.Sleep(1500);
                                    // The popup list matches the other QL blocks. A selected popup
                                    // button that never appears stops this block too, before the
                                    // form opens.
                                    if (comboBox4.SelectedItem.ToString() == "UPDATE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_btnUpdateLater_QL", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "OK")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button17", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "LCOK")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button10", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "UPDATE_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_btnUpdateLater_QL", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "UPDATE_CLOSE_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_btnUpdateLater_QL", Driver).Click();
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "WITHOUTUPDATE_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "OK_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button17", Driver).Click();

                                    }
                                    Thread.Sleep(1500);
                                    Driver.FindElement(By.Id("ctl00_ContentPlaceHolder1_cnt_rptLeaseDashboard_ctl00_BtnLoginModule")).Click();

                                    // Unlike the other three QL blocks, this one waits 1.5 s
                                    // before Master and 2 s after it, instead of clicking Master
                                    // right after the module button.
                                    Thread.Sleep(1500);
                                    Driver.FindElement(By.LinkText("Master")).Click();
                                    Thread.Sleep(2000);
                                    Driver.FindElement(By.Id("LinkButton1")).Click();
                                    Thread.Sleep(1500);
                                    try
                                    {
                                        // The grade text typed is always the selected item's own
                                        // text. Any value outside the four recognised ones only
                                        // waits 3 s.
                                        if (comboBox5.SelectedItem.ToString() == "Normal")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("Normal");
                                        }
                                        else if (comboBox5.SelectedItem.ToString() == "Kapchi")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("Kapchi");
                                        }
                                        else if (comboBox5.SelectedItem.ToString() == "Samll Sand Particles")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("Samll Sand Particles");
                                        }
                                        else if (comboBox5.SelectedItem.ToString() == "CRUDE")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("CRUDE");
                                        }
                                        else { Thread.Sleep(3000); }
                                    }
                                    catch
                                    {
                                        Thread.Sleep(3000);
                                    }
                                    Thread.Sleep(1500);
                                    // The same weight format is used. With 0.25 the text is
                                    // 00.250, since the pattern forces two integer digits.
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtWeight")).SendKeys(listResult[0].GDCP_NetWt.ToString("00.000"));
                                    Thread.Sleep(3000);


                                    // In-state fields for this browser, each step guarded on its
                                    // own so that one bad value does not block the rest.
                                    if (listResult[0].GDCP_OtherState_Type == 0)
                                    {
                                        try
                                        {
                                            Thread.Sleep(1500);
                                            IsElementPresent("ContentPlaceHolder1_cnt_chkToDestination", Driver).Click();
                                            Thread.Sleep(1000);
                                        }
                                        catch { }


                                        try
                                        {
                                            Thread.Sleep(1500);
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlDistrict")).SendKeys(listResult[0].Cust_District);
                                            Thread.Sleep(1500);
                                        }
                                        catch
                                        {
                                            Thread.Sleep(1500);
                                        }

                                        try
                                        {
                                            Thread.Sleep(1500);
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlBlock")).SendKeys(listResult[0].Cust_Taluka);
                                        }
                                        catch
                                        {
                                            Thread.Sleep(1500);
                                        }
                                        try
                                        {
                                            Thread.Sleep(1500);
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlVillage")).SendKeys(listResult[0].GDCP_DeliveryAddress);
                                        }
                                        catch
                                        {
                                            Thread.Sleep(2000);
                                        }
                                        Thread.Sleep(1000);
                                        if (comboBox1.SelectedItem.ToString() == "With Item Name")
                                        {
                                            try
                                            {
                                                // Destination text for the two item-name modes. Both
                                                // produce CustName-ItemName.
                                                Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtToDestination")).SendKeys(listResult[0].GDCP_CustName + "-" + listResult[0].GDCP_ItemName);
                                            }
                                            catch { }
                                        }
                                        else if (comboBox1.SelectedItem.ToString() == "With Item Name and Other Distic")
                                        {
                                            try
                                            {
                                                Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtToDestination")).SendKeys(listResult[0].GDCP_CustName + "-" + listResult[0].GDCP_ItemName);
                                            }
                                            catch { }
                                        }
                                        else if (comboBox1.SelectedItem.ToString() == "With Item Name and DeliveryAddress")
                                        {
                                            try
                                            {
                                                Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtToDestination")).SendKeys(listResult[0].GDCP_CustName + "-" + listResult[0].GDCP_ItemName + "-" + listResult[0].GDCP_DeliveryAddress);
                                            }
                                            catch { }
                                        }
                                        else
                                        {
                                            try
                                            {
                                                Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtToDestination")).SendKeys(listResult[0].GDCP_CustName);
                                            }
                                            catch { }
                                        }
                                        try
                                        {
                                            Thread.Sleep(1000);
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtToMobNo")).SendKeys(listResult[0].Cust_Phone);
                                        }
                                        catch { }

                                    }
                                    if (listResult[0].GDCP_OtherState_Type == 1)
                                    {
                                        try
                                        {
                                            Thread.Sleep(1500);
                                            // The other-state checkbox click is guarded; a timeout
                                            // after 10 s is absorbed and the state dropdown is
                                            // still tried.
                                            IsElementPresent("ContentPlaceHolder1_cnt_chkotherstate", Driver).Click();
                                            Thread.Sleep(2000);
                                        }
                                        catch
                                        {
                                        }
                                        try
                                        {
                                            var basic_elemnt = Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlotherstate"));
                                            SelectElement ses = new SelectElement(basic_elemnt);
                                            Thread.Sleep(1500);
                                            // Picking a state by exact text. With Cust_State null,
                                            // ToString throws and this dropdown is skipped.
                                            ses.SelectByText(listResult[0].Cust_State.ToString(), false);
                                            Thread.Sleep(2000);
                                        }
                                        catch { }

                                        try
                                        {
                                            var basic_elemnt1 = Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlotherstatedistrict"));
                                            SelectElement ses1 = new SelectElement(basic_elemnt1);
                                            Thread.Sleep(1500);
                                            ses1.SelectByText(listResult[0].Cust_District.ToString(), false);
                                            Thread.Sleep(2000);
                                        }
                                        catch { }
                                        try
                                        {
                                            var basic_elemnt2 = Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlotherstatetaluka"));
                                            SelectElement ses2 = new SelectElement(basic_elemnt2);
                                            Thread.Sleep(1500);
                                            ses2.SelectByText(listResult[0].Cust_Taluka.ToString(), false);
                                            Thread.Sleep(2000);
                                        }
                                        catch { }

                                        Thread.Sleep(1000);
                                        if (comboBox1.SelectedItem.ToString() == "With Item Name")
                                        {
                                            try
                                            {
                                                Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtotherstatevillage")).SendKeys(listResult[0].GDCP_CustName + "-" + listResult[0].GDCP_ItemName);
                                            }
                                            catch { }
                                        }
                                        else if (comboBox1.SelectedItem.ToString() == "With Item Name and Other Distic")
                                        {
                                            try
                                            {
                                                Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtotherstatevillage")).SendKeys(listResult[0].GDCP_CustName + "-" + listResult[0].GDCP_ItemName);
                                            }
                                            catch { }
                                        }
                                        else if (comboBox1.SelectedItem.ToString() == "With Item Name and DeliveryAddress")
                                        {
                                            try
                                            {
                                                Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtotherstatevillage")).SendKeys(listResult[0].GDCP_CustName + "-" + listResult[0].GDCP_ItemName + "-" + listResult[0].GDCP_DeliveryAddress);
                                            }
                                            catch { }
                                        }
                                        else
                                        {
                                            try
                                            {
                                                Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtotherstatevillage")).SendKeys(listResult[0].GDCP_CustName);
                                            }
                                            catch { }
                                        }
                                    }
                                    // Weighbridge step for this browser, with the unguarded
                                    // -Select- fallback.
                                    if (tb_Weighbridge.Text != "")
                                    {
                                        try
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlWeighBridge")).SendKeys(tb_Weighbridge.Text);
                                        }
                                        catch
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlWeighBridge")).SendKeys("-Select-");
                                        }
                                    }



                                    Thread.Sleep(1000);
                                    try
                                    {
                                        // Driver, licence and transporter are each guarded. Their
                                        // catches retype nothing, but do look the box up again.
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtDriver")).SendKeys(listResult[0].GDCP_DriName.ToString());
                                    }
                                    catch
                                    {
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtDriver")).SendKeys("");
                                    }
                                    try
                                    {
                                        Thread.Sleep(1000);
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtLicenceNumber")).SendKeys(listResult[0].GDCP_LicenceNo.ToString());
                                    }
                                    catch
                                    {
                                        Thread.Sleep(1000);
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtLicenceNumber")).SendKeys("");
                                    }
                                    try
                                    {
                                        Thread.Sleep(1000);
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtTransporterName")).SendKeys(listResult[0].GDCP_TransporterName.ToString());
                                    }
                                    catch
                                    {
                                        Thread.Sleep(1000);
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtTransporterName")).SendKeys("");
                                    }
                                    Thread.Sleep(1500);
                                    var basic_element = Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlVehicleNumber"));
                                    SelectElement select_element = new SelectElement(basic_element);
                                    try
                                    {
                                        // Vehicle number by exact option text, with -Select- as
                                        // the fallback.
                                        select_element.SelectByText(listResult[0].GDCP_VehNo.ToString(), false);
                                    }
                                    catch
                                    {
                                        select_element.SelectByText("-Select-", false);
                                    }
                                    Thread.Sleep(1000);
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlBarcodeRange")).SendKeys(tb_SspRange.Text);
                                    Thread.Sleep(1000);
                                    // The SSP number is zero-padded to seven digits for the first
                                    // barcode entry.
                                    var first_7_barcode = Convert.ToDecimal(listResult[0].GDCP_SSPNo).ToString("0000000");

                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtBarcode")).SendKeys(first_7_barcode);
                                    Thread.Sleep(1000);
                                    try
                                    {
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtTotalDistance")).SendKeys(listResult[0].GDCP_Kilometer.ToString());
                                    }
                                    catch { }
                                    Thread.Sleep(1000);
                                    // The second barcode entry uses the same value again, after
                                    // the distance field.
                                    var last_7_barcode = Convert.ToDecimal(listResult[0].GDCP_SSPNo).ToString("0000000");
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtBarcode")).SendKeys(last_7_barcode);
                                    // The Update request for the Firefox QL block. A successful
                                    // download is the only sign this block reached the end.
                                    string UpdateUrl = tb_ApiAddress.Text + "/api/GetGovRoyaltyData.ashx?apiname=Update&USERNAME=" +
                                                       tb_ApiUserName.Text + "&PASSWORD=" + tb_ApiPassword.Text + "&AUTHPASSWORD=" + tb_ApiAuthPassword.Text +
                                                       "&LeaId=" + tb_LeaseId.Text + "&Type=" + comboBox3.SelectedItem.ToString() + "&Id=" + listResult[0].GDCP_Id.ToString();
                                    wc.DownloadString(UpdateUrl);
                                    #endregion


                                }
                                else if (comboBox2.SelectedItem.ToString() == "Microsoft Edge")
                                {

                                    #region IfMICROSOFTEDGE

                                    // QL sequence driven through EdgeDriver, with the same steps
                                    // and timings as the ChromeDriver block.
                                    IWebDriver Driver = new EdgeDriver("C:\\");
                                    Driver.Manage().Window.Maximize();
                                    Driver.Url = tb_Url.Text;
                                    var username_locator = By.XPath("//input[@id='txtLoginUserName']");
                                    var password_locator = By.XPath("//input[@id='txtLoginPassword']");
                                    var mobile_locator = By.XPath("//input[@id='MobileNumber']");

                                    Driver.FindElement(username_locator).SendKeys(tb_Username.Text);
                                    Driver.FindElement(username_locator).SendKeys(Keys.Tab);
                                    Thread.Sleep(1000);
                                    new Actions(Driver).MoveToElement(Driver.FindElement(password_locator)).Perform();
                                    Driver.FindElement(password_locator).SendKeys(tb_Password.Text);
                                    Thread.Sleep(1000);
                                    new Actions(Driver).MoveToElement(Driver.FindElement(mobile_locator)).Perform();
                                    Driver.FindElement(mobile_locator).SendKeys(tb_MobileNo.Text);
                                    Thread.Sleep(1000);
                                    var captcha = Driver.FindElement(By.Id("txtCaptcha"));
                                    captcha.SendKeys("");
                                    Thread.Sleep(3000);

                                    Driver.FindElement(By.Id("LoginButton")).Click();
                                    Thread.Sleep(1500);
                                    // The popup buttons for this browser follow the QL list.
                                    if (comboBox4.SelectedItem.ToString() == "UPDATE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_btnUpdateLater_QL", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "OK")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button17", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "LCOK")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button10", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "UPDATE_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_btnUpdateLater_QL", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "UPDATE_CLOSE_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_btnUpdateLater_QL", Driver).Click();
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "WITHOUTUPDATE_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "OK_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button17", Driver).Click();
                                    }
                                    Thread.Sleep(1500);
                                    // The QL navigation: dashboard row ctl00, then Master, then
                                    // LinkButton1.
                                    Driver.FindElement(By.Id("ctl00_ContentPlaceHolder1_cnt_rptLeaseDashboard_ctl00_BtnLoginModule")).Click();
                                    Driver.FindElement(By.LinkText("Master")).Click();
                                    Thread.Sleep(1500);
                                    Driver.FindElement(By.Id("LinkButton1")).Click();
                                    Thread.Sleep(1500);
                                    try
                                    {
                                        // The grade dropdown is typed into only for the four
                                        // recognised values.
                                        if (comboBox5.SelectedItem.ToString() == "Normal")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("Normal");
                                        }
                                        else if (comboBox5.SelectedItem.ToString() == "Kapchi")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("Kapchi");
                                        }
                                        else if (comboBox5.SelectedItem.ToString() == "Samll Sand Particles")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("Samll Sand Particles");
                                        }
                                        else if (comboBox5.SelectedItem.ToString() == "CRUDE")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("CRUDE");
                                        }
                                        else { Thread.Sleep(3000); }
                                    }
                                    catch
                                    {
                                        Thread.Sleep(3000);
                                    }
                                    Thread.Sleep(1500);
                                    // The three-decimal weight entry, typed 1.5 s after the grade
                                    // step.
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtWeight")).SendKeys(listResult[0].GDCP_NetWt.ToString("00.000"));
                                    Thread.Sleep(3000);


                                    // In-state destination fields for Edge.
                                    if (listResult[0].GDCP_OtherState_Type == 0)
                                    {
                                        try
                                        {
                                            Thread.Sleep(1500);
                                            IsElementPresent("ContentPlaceHolder1_cnt_chkToDestination", Driver).Click();
                                            Thread.Sleep(1000);
                                        }
                                        catch { }


                                        try
                                        {
                                            Thread.Sleep(1500);
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlDistrict")).SendKeys(listResult[0].Cust_District);
                                            Thread.Sleep(1500);
                                        }
                                        catch
                                        {
                                            Thread.Sleep(1500);
                                        }

                                        try
                                        {
                                            Thread.Sleep(1500);
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlBlock")).SendKeys(listResult[0].Cust_Taluka);
                                        }
                                        catch
                                        {
                                            Thread.Sleep(1500);
                                        }
                                        try
                                        {
                                            Thread.Sleep(1500);
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlVillage")).SendKeys(listResult[0].GDCP_DeliveryAddress);
                                        }
                                        catch
                                        {
                                            Thread.Sleep(2000);
                                        }
                                        Thread.Sleep(1000);
                                        if (comboBox1.SelectedItem.ToString() == "With Item Name")
                                        {
                                            try
                                            {
                                                // With Item Name gives CustName-ItemName in the
                                                // destination box. A null CustName and ItemName Sand
                                                // give -Sand.
                                                Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtToDestination")).SendKeys(listResult[0].GDCP_CustName + "-" + listResult[0].GDCP_ItemName);
                                            }
                                            catch { }
                                        }
                                        else if (comboBox1.SelectedItem.ToString() == "With Item Name and Other Distic")
                                        {
                                            try
                                            {
                                                Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtToDestination")).SendKeys(listResult[0].GDCP_CustName + "-" + listResult[0].GDCP_ItemName);
                                            }
                                            catch { }
                                        }
                                        else if (comboBox1.SelectedItem.ToString() == "With Item Name and DeliveryAddress")
                                        {
                                            try
                                            {
                                                Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtToDestination")).SendKeys(listResult[0].GDCP_CustName + "-" + listResult[0].GDCP_ItemName + "-" + listResult[0].GDCP_DeliveryAddress);
                                            }
                                            catch { }
                                        }
                                        else
                                        {
                                            try
                                            {
                                                Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtToDestination")).SendKeys(listResult[0].GDCP_CustName);
                                            }
                                            catch { }
                                        }
                                        try
                                        {
                                            Thread.Sleep(1000);
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtToMobNo")).SendKeys(listResult[0].Cust_Phone);
                                        }
                                        catch { }

                                    }
                                    // The other-state fields for Edge.
                                    if (listResult[0].GDCP_OtherState_Type == 1)
                                    {
                                        try
                                        {
                                            Thread.Sleep(1500);
                                            IsElementPresent("ContentPlaceHolder1_cnt_chkotherstate", Driver).Click();
                                            Thread.Sleep(2000);
                                        }
                                        catch
                                        {
                                        }
                                        try
                                        {
                                            var basic_elemnt = Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlotherstate"));
                                            SelectElement ses = new SelectElement(basic_elemnt);
                                            Thread.Sleep(1500);
                                            ses.SelectByText(listResult[0].Cust_State.ToString(), false);
                                            Thread.Sleep(2000);
                                        }
                                        catch { }

                                        try
                                        {
                                            var basic_elemnt1 = Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlotherstatedistrict"));
                                            SelectElement ses1 = new SelectElement(basic_elemnt1);
                                            Thread.Sleep(1500);
                                            ses1.SelectByText(listResult[0].Cust_District.ToString(), false);
                                            Thread.Sleep(2000);
                                        }
                                        catch { }
                                        try
                                        {
                                            var basic_elemnt2 = Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlotherstatetaluka"));
                                            SelectElement ses2 = new SelectElement(basic_elemnt2);
                                            Thread.Sleep(1500);
                                            ses2.SelectByText(listResult[0].Cust_Taluka.ToString(), false);
                                            Thread.Sleep(2000);
                                        }
                                        catch { }

                                        Thread.Sleep(1000);
                                        if (comboBox1.SelectedItem.ToString() == "With Item Name")
                                        {
                                            try
                                            {
                                                Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtotherstatevillage")).SendKeys(listResult[0].GDCP_CustName + "-" + listResult[0].GDCP_ItemName);
                                            }
                                            catch { }
                                        }
                                        else if (comboBox1.SelectedItem.ToString() == "With Item Name and Other Distic")
                                        {
                                            try
                                            {
                                                Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtotherstatevillage")).SendKeys(listResult[0].GDCP_CustName + "-" + listResult[0].GDCP_ItemName);
                                            }
                                            catch { }
                                        }
                                        else if (comboBox1.SelectedItem.ToString() == "With Item Name and DeliveryAddress")
                                        {
                                            try
                                            {
                                                Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtotherstatevillage")).SendKeys(listResult[0].GDCP_CustName + "-" + listResult[0].GDCP_ItemName + "-" + listResult[0].GDCP_DeliveryAddress);
                                            }
                                            catch { }
                                        }
                                        else
                                        {
                                            try
                                            {
                                                Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtotherstatevillage")).SendKeys(listResult[0].GDCP_CustName);
                                            }
                                            catch { }
                                        }
                                    }
                                    // Weighbridge for Edge, skipped entirely when tb_Weighbridge
                                    // is empty.
                                    if (tb_Weighbridge.Text != "")
                                    {
                                        try
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlWeighBridge")).SendKeys(tb_Weighbridge.Text);
                                        }
                                        catch
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlWeighBridge")).SendKeys("-Select-");
                                        }
                                    }

                                    Thread.Sleep(1000);
                                    try
                                    {
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtDriver")).SendKeys(listResult[0].GDCP_DriName.ToString());
                                    }
                                    catch
                                    {
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtDriver")).SendKeys("");
                                    }
                                    try
                                    {
                                        Thread.Sleep(1000);
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtLicenceNumber")).SendKeys(listResult[0].GDCP_LicenceNo.ToString());
                                    }
                                    catch
                                    {
                                        Thread.Sleep(1000);
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtLicenceNumber")).SendKeys("");
                                    }
                                    try
                                    {
                                        Thread.Sleep(1000);
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtTransporterName")).SendKeys(listResult[0].GDCP_TransporterName.ToString());
                                    }
                                    catch
                                    {
                                        Thread.Sleep(1000);
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtTransporterName")).SendKeys("");
                                    }
                                    Thread.Sleep(1500);
                                    var basic_element = Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlVehicleNumber"));
                                    SelectElement select_element = new SelectElement(basic_element);
                                    try
                                    {
                                        // Vehicle selection for Edge. A vehicle number that
                                        // differs only in case or spacing from the option text
                                        // does not match.
                                        select_element.SelectByText(listResult[0].GDCP_VehNo.ToString(), false);
                                    }
                                    catch
                                    {
                                        select_element.SelectByText("-Select-", false);
                                    }
                                    Thread.Sleep(1000);
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlBarcodeRange")).SendKeys(tb_SspRange.Text);
                                    Thread.Sleep(1000);
                                    var first_7_barcode = Convert.ToDecimal(listResult[0].GDCP_SSPNo).ToString("0000000");

                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtBarcode")).SendKeys(first_7_barcode);
                                    Thread.Sleep(1000);
                                    try
                                    {
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtTotalDistance")).SendKeys(listResult[0].GDCP_Kilometer.ToString());
                                    }
                                    catch { }
                                    Thread.Sleep(1000);

                                    // The second barcode entry for Edge.
                                    var last_7_barcode = Convert.ToDecimal(listResult[0].GDCP_SSPNo).ToString("0000000");
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtBarcode")).SendKeys(last_7_barcode);
                                    // The Update request for the Edge QL block.
                                    string UpdateUrl = tb_ApiAddress.Text + "/api/GetGovRoyaltyData.ashx?apiname=Update&USERNAME=" +
                                                       tb_ApiUserName.Text + "&PASSWORD=" + tb_ApiPassword.Text + "&AUTHPASSWORD=" + tb_ApiAuthPassword.Text +
                                                       "&LeaId=" + tb_LeaseId.Text + "&Type=" + comboBox3.SelectedItem.ToString() + "&Id=" + listResult[0].GDCP_Id.ToString();
                                    wc.DownloadString(UpdateUrl);
                                    #endregion
                                }
                            }
                        }
                    }
                    else if (comboBox3.SelectedItem.ToString() == "STQL/STML No")
                    {
                        // STQL/STML No type. The request and JSON handling match the QL branch,
                        // but after login the second dashboard row (ctl01) is opened, and the form
                        // is reached through the Transaction link and lnkDCPass. Its form fills a
                        // buyer instead of a destination, in a different order.
                        string ApiUrl = tb_ApiAddress.Text + "/api/GetGovRoyaltyData.ashx?apiname=GovRoyaltyData&USERNAME=" +
                                        tb_ApiUserName.Text + "&PASSWORD=" + tb_ApiPassword.Text + "&AUTHPASSWORD=" + tb_ApiAuthPassword.Text +
                                        "&LeaId=" + tb_LeaseId.Text + "&Type=" + comboBox3.SelectedItem.ToString();
                        // A new WebClient for this branch, which is also used for its Update call.
                        System.Net.WebClient wc = new System.Net.WebClient();
                        string webData = wc.DownloadString(ApiUrl);

                        // An empty body skips the browser work for this type as well.
                        if (webData != String.Empty)
                        {
                            // The response is deserialized into the same Root and Datum types as
                            // the other record types.
                            Root rootObj = Newtonsoft.Json.JsonConvert.DeserializeObject<Root>(webData);

                            List<Datum> listResult = rootObj.data;
                            // Only element 0 of a non-empty list is processed, just as in the QL
                            // branch.
                            if (listResult.Count > 0)
                            {
                                // Browser choice for the STQL type. The same four exact strings
                                // are matched.
                                if (comboBox2.SelectedItem.ToString() == "chrome browser")
                                {
                                    #region IfCHROMEBROWSER

                                    // Opens a browser through ChromeDriver for the STQL type.
                                    ChromeDriver Driver = new ChromeDriver("C:\\");
                                    Driver.Manage().Window.Maximize();
                                    Driver.Url = tb_Url.Text;
                                    var username_locator = By.XPath("//input[@id='txtLoginUserName']");
                                    var password_locator = By.XPath("//input[@id='txtLoginPassword']");
                                    var mobile_locator = By.XPath("//input[@id='MobileNumber']");

                                    Driver.FindElement(username_locator).SendKeys(tb_Username.Text);
                                    Driver.FindElement(username_locator).SendKeys(Keys.Tab);
                                    Thread.Sleep(1000);
                                    new Actions(Driver).MoveToElement(Driver.FindElement(password_locator)).Perform();
                                    Driver.FindElement(password_locator).SendKeys(tb_Password.Text);
                                    Thread.Sleep(1000);
                                    new Actions(Driver).MoveToElement(Driver.FindElement(mobile_locator)).Perform();
                                    Driver.FindElement(mobile_locator).SendKeys(tb_MobileNo.Text);
                                    Thread.Sleep(1000);
                                    // txtCaptcha again gets no text from code before the 3 s pause
                                    // and the login click.
                                    var captcha = Driver.FindElement(By.Id("txtCaptcha"));
                                    captcha.SendKeys("");
                                    Thread.Sleep(3000);

                                    Driver.FindElement(By.Id("LoginButton")).Click();
                                    Thread.Sleep(1500);
                                    // The STQL popup list uses the ST update-later id, has no LCOK
                                    // entry, and adds RESUBMITSTOCKIESTDETAIL_LATER. Every click
                                    // can still abort the run after 10 s.
                                    if (comboBox4.SelectedItem.ToString() == "UPDATE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_btnUpdateLater_ST", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "OK")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button17", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "UPDATE_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_btnUpdateLater_ST", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "UPDATE_CLOSE_CLOSE")
                                    {
                                        // For UPDATE_CLOSE_CLOSE, the STQL blocks pause 0.5 s
                                        // between the three clicks. The QL and ATR blocks don't.
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                        Thread.Sleep(500);
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_btnUpdateLater_ST", Driver).Click();
                                        Thread.Sleep(500);
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "WITHOUTUPDATE_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "OK_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button17", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "RESUBMITSTOCKIESTDETAIL_LATER")
                                    {
                                        // RESUBMITSTOCKIESTDETAIL_LATER clicks only the ST
                                        // resubmit-later button.
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_btnResubmitLater_ST", Driver).Click();
                                    }
                                    Thread.Sleep(2000);
                                    // Row ctl01 of the dashboard is opened here. QL and ATR open
                                    // row ctl00, so the row order on the dashboard decides which
                                    // module each type reaches.
                                    Driver.FindElement(By.Id("ctl00_ContentPlaceHolder1_cnt_rptLeaseDashboard_ctl01_BtnLoginModule")).Click();
                                    Driver.FindElement(By.LinkText("Transaction")).Click();
                                    Thread.Sleep(1000);
                                    // lnkDCPass opens the form, found by id after a 1 s pause that
                                    // follows the Transaction link.
                                    Driver.FindElement(By.Id("lnkDCPass")).Click();
                                    Thread.Sleep(2000);
                                    // The grade step for STQL. The fallbacks wait 2 s, not the 3 s
                                    // used in QL.
                                    try
                                    {
                                        if (comboBox5.SelectedItem.ToString() == "Normal")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("Normal");
                                        }
                                        else if (comboBox5.SelectedItem.ToString() == "Kapchi")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("Kapchi");
                                        }
                                        else if (comboBox5.SelectedItem.ToString() == "Samll Sand Particles")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("Samll Sand Particles");
                                        }
                                        else if (comboBox5.SelectedItem.ToString() == "CRUDE")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("CRUDE");
                                        }
                                        else { Thread.Sleep(2000); }
                                    }
                                    catch
                                    {
                                        Thread.Sleep(2000);
                                    }
                                    Thread.Sleep(3000);
                                    // In-state buyer path. Here the chkBuyer click is not guarded,
                                    // so if it fails to appear within 10 s, the run ends before
                                    // any buyer field is filled.
                                    if (listResult[0].GDCP_OtherState_Type == 0)
                                    {
                                        Thread.Sleep(2000);
                                        IsElementPresent("ContentPlaceHolder1_cnt_chkBuyer", Driver).Click();
                                        Thread.Sleep(2000);
                                        try
                                        {
                                            Thread.Sleep(2000);
                                            // District and block are typed into dropdowns, each in
                                            // its own try. A failure waits 3 s and moves on.
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlDistrict")).SendKeys(listResult[0].Cust_District);
                                        }
                                        catch
                                        {
                                            Thread.Sleep(3000);
                                        }

                                        try
                                        {
                                            Thread.Sleep(2000);
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlBlock")).SendKeys(listResult[0].Cust_Taluka);
                                        }
                                        catch
                                        {
                                            Thread.Sleep(3000);
                                        }
                                        Thread.Sleep(3000);
                                        // Here the village is a select looked up outside any try.
                                        // A missing element, or one that is not a select tag, ends
                                        // the run. Only the exact-text pick of
                                        // GDCP_DeliveryAddress is guarded.
                                        var basic_elemnt = Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlVillage"));
                                        SelectElement ses = new SelectElement(basic_elemnt);
                                        try
                                        {
                                            ses.SelectByText(listResult[0].GDCP_DeliveryAddress.ToString(), false);
                                        }
                                        catch { }

                                        // The buyer text uses GDCP_BuyerName and a spaced
                                        // separator. BuyerName XYZ and ItemName Sand give XYZ -
                                        // Sand. With DeliveryAddress Ward 4 added, the result is
                                        // XYZ - Sand - Ward 4. With Item Name and Other Distic is
                                        // not checked here, so it falls to the else branch and
                                        // gives XYZ alone.
                                        if (comboBox1.SelectedItem.ToString() == "With Item Name")
                                        {
                                            // ItemName.ToString() throws if ItemName is null, and
                                            // this statement is not in a try, so a missing item
                                            // name ends the run in the item-name modes.
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtOtherBuyer")).SendKeys(listResult[0].GDCP_BuyerName + " - " +
                                                                                                                        listResult[0].GDCP_ItemName.ToString());
                                        }
                                        else if (comboBox1.SelectedItem.ToString() == "With Item Name and DeliveryAddress")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtOtherBuyer")).SendKeys(listResult[0].GDCP_BuyerName + " - " +
                                                                                                                        listResult[0].GDCP_ItemName.ToString() + " - " +
                                                                                                                        listResult[0].GDCP_DeliveryAddress.ToString());
                                        }
                                        else
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtOtherBuyer")).SendKeys(listResult[0].GDCP_BuyerName);
                                        }
                                        // The phone and address steps are outside any try. A
                                        // missing box, or a null Cust_Phone or address reaching
                                        // SendKeys, ends the run before the Update call.
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtToMobNo")).SendKeys(listResult[0].Cust_Phone);
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtAddress")).SendKeys(listResult[0].GDCP_DeliveryAddress);
                                    }
                                    // Other-state buyer path. The checkbox, the state select and
                                    // the state pick are all unguarded, so a state not offered
                                    // exactly as Cust_State ends the run.
                                    if (listResult[0].GDCP_OtherState_Type == 1)
                                    {
                                        Thread.Sleep(2000);
                                        IsElementPresent("ContentPlaceHolder1_cnt_chkotherstate", Driver).Click();
                                        Thread.Sleep(3000);
                                        var basic_elemnt = Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlotherstate"));
                                        SelectElement ses = new SelectElement(basic_elemnt);

                                        Thread.Sleep(1000);
                                        ses.SelectByText(listResult[0].Cust_State.ToString(), false);

                                        Thread.Sleep(500);
                                        // For this type, district and taluka are free-text boxes,
                                        // not dropdowns, and they are filled after 0.5 s pauses.
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtotherstatedistrict")).SendKeys(listResult[0].Cust_District);
                                        Thread.Sleep(500);
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtotherstatetaluka")).SendKeys(listResult[0].Cust_Taluka);
                                        Thread.Sleep(500);
                                        // The other-state village box uses the same BuyerName
                                        // layouts as the in-state buyer box. The Other Distic mode
                                        // again falls to BuyerName alone.
                                        if (comboBox1.SelectedItem.ToString() == "With Item Name")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtotherstatevillage")).SendKeys(listResult[0].GDCP_BuyerName + " - " +
                                                                                                                                listResult[0].GDCP_ItemName.ToString());
                                        }
                                        else if (comboBox1.SelectedItem.ToString() == "With Item Name and DeliveryAddress")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtotherstatevillage")).SendKeys(listResult[0].GDCP_BuyerName + " - " +
                                                                                                                                listResult[0].GDCP_ItemName.ToString() + " - " +
                                                                                                                                listResult[0].GDCP_DeliveryAddress.ToString());
                                        }
                                        else
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtotherstatevillage")).SendKeys(listResult[0].GDCP_BuyerName);
                                        }
                                        Thread.Sleep(500);
                                        // The delivery address is typed into txtAddress on both
                                        // paths. This is the last step of the type-specific part.
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtAddress")).SendKeys(listResult[0].GDCP_DeliveryAddress);

                                    }
                                    Thread.Sleep(1000);
                                    // The STQL weighbridge id carries the ctl00_ prefix. The QL
                                    // and ATR forms use the id without it.
                                    if (tb_Weighbridge.Text != "")
                                    {
                                        try
                                        {
                                            Driver.FindElement(By.Id("ctl00_ContentPlaceHolder1_cnt_ddlWeighBridge")).SendKeys(tb_Weighbridge.Text);
                                        }
                                        catch
                                        {
                                            Driver.FindElement(By.Id("ctl00_ContentPlaceHolder1_cnt_ddlWeighBridge")).SendKeys("-Select-");
                                        }
                                    }
                                    Thread.Sleep(1000);
                                    // On this form the barcode range and the barcode come before
                                    // the weight. The barcode is typed only once.
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlBarcodeRange")).SendKeys(tb_SspRange.Text);
                                    Thread.Sleep(1200);
                                    // The same seven-digit formatting as the QL branch. 905 gives
                                    // 0000905.
                                    var first_7_barcode = Convert.ToDecimal(listResult[0].GDCP_SSPNo).ToString("0000000");

                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtBarcode")).SendKeys(first_7_barcode);
                                    Thread.Sleep(1200);
                                    // The net weight uses the three-decimal format, typed straight
                                    // after the barcode with no pause.
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtWeight")).SendKeys(listResult[0].GDCP_NetWt.ToString("00.000"));


                                    // The vehicle dropdown must be present and must be a select
                                    // tag. The exact-text pick falls back to -Select-.
                                    var basic_element = Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlVehicleNumber"));
                                    SelectElement select_element = new SelectElement(basic_element);
                                    try
                                    {
                                        select_element.SelectByText(listResult[0].GDCP_VehNo.ToString(), false);
                                    }
                                    catch
                                    {
                                        select_element.SelectByText("-Select-", false);
                                    }

                                    Thread.Sleep(3000);
                                    // Driver, licence and transporter are unguarded in the STQL
                                    // blocks. A null value throws on ToString, or a missing box
                                    // throws, and either one ends the run before Update.
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtDriver")).SendKeys(listResult[0].GDCP_DriName.ToString());
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtLicenceNumber")).SendKeys(listResult[0].GDCP_LicenceNo.ToString());
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtTransporterName")).SendKeys(listResult[0].GDCP_TransporterName.ToString());
                                    Thread.Sleep(2000);
                                    try
                                    {
                                        // The distance is the only guarded field at the end of
                                        // this form.
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtTotalDistance")).SendKeys(listResult[0].GDCP_Kilometer.ToString());
                                    }
                                    catch { }
                                    // The STQL Update request, built exactly like the QL one but
                                    // sending the STQL/STML No type text.
                                    string UpdateUrl = tb_ApiAddress.Text + "/api/GetGovRoyaltyData.ashx?apiname=Update&USERNAME=" +
                                                       tb_ApiUserName.Text + "&PASSWORD=" + tb_ApiPassword.Text + "&AUTHPASSWORD=" + tb_ApiAuthPassword.Text +
                                                       "&LeaId=" + tb_LeaseId.Text + "&Type=" + comboBox3.SelectedItem.ToString() + "&Id=" + listResult[0].GDCP_Id.ToString();
                                    wc.DownloadString(UpdateUrl);

                                    #endregion
                                }
                                else if (comboBox2.SelectedItem.ToString() == "internet explore")
                                {

                                    #region IFINTENETEXPLORE

                                    // STQL sequence driven through InternetExplorerDriver.
                                    IWebDriver Driver = new InternetExplorerDriver("C:\\");
                                    Driver.Manage().Window.Maximize();
                                    Driver.Url = tb_Url.Text;
                                    var username_locator = By.XPath("//input[@id='txtLoginUserName']");
                                    var password_locator = By.XPath("//input[@id='txtLoginPassword']");
                                    var mobile_locator = By.XPath("//input[@id='MobileNumber']");

                                    Driver.FindElement(username_locator).SendKeys(tb_Username.Text);
                                    Driver.FindElement(username_locator).SendKeys(Keys.Tab);
                                    Thread.Sleep(1000);
                                    new Actions(Driver).MoveToElement(Driver.FindElement(password_locator)).Perform();
                                    Driver.FindElement(password_locator).SendKeys(tb_Password.Text);
                                    Thread.Sleep(1000);
                                    new Actions(Driver).MoveToElement(Driver.FindElement(mobile_locator)).Perform();
                                    Driver.FindElement(mobile_locator).SendKeys(tb_MobileNo.Text);
                                    Thread.Sleep(1000);
                                    var captcha = Driver.FindElement(By.Id("txtCaptcha"));
                                    captcha.SendKeys("");
                                    Thread.Sleep(3000);

                                    Driver.FindElement(By.Id("LoginButton")).Click();
                                    Thread.Sleep(1500);
                                    // The STQL popup list for this browser, including the
                                    // resubmit-later entry.
                                    if (comboBox4.SelectedItem.ToString() == "UPDATE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_btnUpdateLater_ST", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "OK")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button17", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "UPDATE_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_btnUpdateLater_ST", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "UPDATE_CLOSE_CLOSE")
                                    {
                                        // The 0.5 s gaps between the three UPDATE_CLOSE_CLOSE
                                        // clicks apply in this copy too.
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                        Thread.Sleep(500);
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_btnUpdateLater_ST", Driver).Click();
                                        Thread.Sleep(500);
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "WITHOUTUPDATE_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "OK_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button17", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "RESUBMITSTOCKIESTDETAIL_LATER")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_btnResubmitLater_ST", Driver).Click();
                                    }
                                    Thread.Sleep(2000);
                                    // The ctl01 dashboard row, then Transaction, then lnkDCPass,
                                    // with the same pauses as the ChromeDriver STQL block.
                                    Driver.FindElement(By.Id("ctl00_ContentPlaceHolder1_cnt_rptLeaseDashboard_ctl01_BtnLoginModule")).Click();
                                    Driver.FindElement(By.LinkText("Transaction")).Click();
                                    Thread.Sleep(1000);
                                    Driver.FindElement(By.Id("lnkDCPass")).Click();
                                    Thread.Sleep(2000);
                                    // The grade step for this browser.
                                    try
                                    {
                                        if (comboBox5.SelectedItem.ToString() == "Normal")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("Normal");
                                        }
                                        else if (comboBox5.SelectedItem.ToString() == "Kapchi")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("Kapchi");
                                        }
                                        else if (comboBox5.SelectedItem.ToString() == "Samll Sand Particles")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("Samll Sand Particles");
                                        }
                                        else if (comboBox5.SelectedItem.ToString() == "CRUDE")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("CRUDE");
                                        }
                                        else { Thread.Sleep(2000); }
                                    }
                                    catch
                                    {
                                        Thread.Sleep(2000);
                                    }
                                    Thread.Sleep(3000);
                                    // In-state buyer path, with the same unguarded checkbox and
                                    // village select as the ChromeDriver STQL block.
                                    if (listResult[0].GDCP_OtherState_Type == 0)
                                    {
                                        Thread.Sleep(2000);
                                        IsElementPresent("ContentPlaceHolder1_cnt_chkBuyer", Driver).Click();
                                        Thread.Sleep(2000);
                                        try
                                        {
                                            Thread.Sleep(2000);
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlDistrict")).SendKeys(listResult[0].Cust_District);
                                        }
                                        catch
                                        {
                                            Thread.Sleep(3000);
                                        }

                                        try
                                        {
                                            Thread.Sleep(2000);
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlBlock")).SendKeys(listResult[0].Cust_Taluka);
                                        }
                                        catch
                                        {
                                            Thread.Sleep(3000);
                                        }
                                        Thread.Sleep(3000);
                                        // The village select is built outside the try. Only an
                                        // unmatched delivery address is absorbed.
                                        var basic_elemnt = Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlVillage"));
                                        SelectElement ses = new SelectElement(basic_elemnt);
                                        try
                                        {
                                            ses.SelectByText(listResult[0].GDCP_DeliveryAddress.ToString(), false);
                                        }
                                        catch { }

                                        // The buyer text layouts for this browser. A mode string
                                        // outside the two checked ones gives BuyerName alone.
                                        if (comboBox1.SelectedItem.ToString() == "With Item Name")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtOtherBuyer")).SendKeys(listResult[0].GDCP_BuyerName + " - " +
                                                                                                                        listResult[0].GDCP_ItemName.ToString());
                                        }
                                        else if (comboBox1.SelectedItem.ToString() == "With Item Name and DeliveryAddress")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtOtherBuyer")).SendKeys(listResult[0].GDCP_BuyerName + " - " +
                                                                                                                        listResult[0].GDCP_ItemName.ToString() + " - " +
                                                                                                                        listResult[0].GDCP_DeliveryAddress.ToString());
                                        }
                                        else
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtOtherBuyer")).SendKeys(listResult[0].GDCP_BuyerName);
                                        }
                                        // The phone and address are unguarded. This copy alone
                                        // then waits a further 2 s before the other-state check.
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtToMobNo")).SendKeys(listResult[0].Cust_Phone);
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtAddress")).SendKeys(listResult[0].GDCP_DeliveryAddress);
                                        Thread.Sleep(2000);
                                    }
                                    // Other-state path for this browser. Every step after the
                                    // checkbox is unguarded.
                                    if (listResult[0].GDCP_OtherState_Type == 1)
                                    {
                                        Thread.Sleep(2000);
                                        IsElementPresent("ContentPlaceHolder1_cnt_chkotherstate", Driver).Click();
                                        Thread.Sleep(3000);
                                        var basic_elemnt = Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlotherstate"));
                                        SelectElement ses = new SelectElement(basic_elemnt);

                                        Thread.Sleep(1000);
                                        // The exact-text state pick. A state that isn't offered
                                        // throws and ends the run.
                                        ses.SelectByText(listResult[0].Cust_State.ToString(), false);

                                        Thread.Sleep(500);
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtotherstatedistrict")).SendKeys(listResult[0].Cust_District);
                                        Thread.Sleep(500);
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtotherstatetaluka")).SendKeys(listResult[0].Cust_Taluka);
                                        Thread.Sleep(500);
                                        if (comboBox1.SelectedItem.ToString() == "With Item Name")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtotherstatevillage")).SendKeys(listResult[0].GDCP_BuyerName + " - " +
                                                                                                                                listResult[0].GDCP_ItemName.ToString());
                                        }
                                        else if (comboBox1.SelectedItem.ToString() == "With Item Name and DeliveryAddress")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtotherstatevillage")).SendKeys(listResult[0].GDCP_BuyerName + " - " +
                                                                                                                                listResult[0].GDCP_ItemName.ToString() + " - " +
                                                                                                                                listResult[0].GDCP_DeliveryAddress.ToString());
                                        }
                                        else
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtotherstatevillage")).SendKeys(listResult[0].GDCP_BuyerName);
                                        }
                                        Thread.Sleep(500);
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtAddress")).SendKeys(listResult[0].GDCP_DeliveryAddress);

                                    }
                                    // The weighbridge step follows directly here, without the 1 s
                                    // pause the ChromeDriver STQL block has before it.
                                    if (tb_Weighbridge.Text != "")
                                    {
                                        try
                                        {
                                            Driver.FindElement(By.Id("ctl00_ContentPlaceHolder1_cnt_ddlWeighBridge")).SendKeys(tb_Weighbridge.Text);
                                        }
                                        catch
                                        {
                                            Driver.FindElement(By.Id("ctl00_ContentPlaceHolder1_cnt_ddlWeighBridge")).SendKeys("-Select-");
                                        }
                                    }
                                    Thread.Sleep(1000);
                                    // The barcode range, the single barcode entry and then the
                                    // weight, in the STQL order.
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlBarcodeRange")).SendKeys(tb_SspRange.Text);
                                    Thread.Sleep(1200);
                                    var first_7_barcode = Convert.ToDecimal(listResult[0].GDCP_SSPNo).ToString("0000000");

                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtBarcode")).SendKeys(first_7_barcode);
                                    Thread.Sleep(1200);
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtWeight")).SendKeys(listResult[0].GDCP_NetWt.ToString("00.000"));


                                    // The vehicle pick with its -Select- fallback.
                                    var basic_element = Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlVehicleNumber"));
                                    SelectElement select_element = new SelectElement(basic_element);
                                    try
                                    {
                                        select_element.SelectByText(listResult[0].GDCP_VehNo.ToString(), false);
                                    }
                                    catch
                                    {
                                        select_element.SelectByText("-Select-", false);
                                    }

                                    Thread.Sleep(3000);
                                    // These three entries are unguarded, so any null among these
                                    // record fields stops the run before Update.
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtDriver")).SendKeys(listResult[0].GDCP_DriName.ToString());
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtLicenceNumber")).SendKeys(listResult[0].GDCP_LicenceNo.ToString());
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtTransporterName")).SendKeys(listResult[0].GDCP_TransporterName.ToString());
                                    Thread.Sleep(2000);
                                    try
                                    {
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtTotalDistance")).SendKeys(listResult[0].GDCP_Kilometer.ToString());
                                    }
                                    catch { }
                                    // The Update request for the Internet Explorer STQL block.
                                    string UpdateUrl = tb_ApiAddress.Text + "/api/GetGovRoyaltyData.ashx?apiname=Update&USERNAME=" +
                                                       tb_ApiUserName.Text + "&PASSWORD=" + tb_ApiPassword.Text + "&AUTHPASSWORD=" + tb_ApiAuthPassword.Text +
                                                       "&LeaId=" + tb_LeaseId.Text + "&Type=" + comboBox3.SelectedItem.ToString() + "&Id=" + listResult[0].GDCP_Id.ToString();
                                    wc.DownloadString(UpdateUrl);

                                    #endregion
                                }
                                else if (comboBox2.SelectedItem.ToString() == "mozilla firefox")
                                {

                                    #region ifFIREFOXDRIVERR

                                    // STQL sequence driven through FirefoxDriver.
                                    IWebDriver Driver = new FirefoxDriver("C:\\");
                                    Driver.Manage().Window.Maximize();
                                    Driver.Url = tb_Url.Text;
                                    var username_locator = By.XPath("//input[@id='txtLoginUserName']");
                                    var password_locator = By.XPath("//input[@id='txtLoginPassword']");
                                    var mobile_locator = By.XPath("//input[@id='MobileNumber']");

                                    Driver.FindElement(username_locator).SendKeys(tb_Username.Text);
                                    Driver.FindElement(username_locator).SendKeys(Keys.Tab);
                                    Thread.Sleep(1000);
                                    new Actions(Driver).MoveToElement(Driver.FindElement(password_locator)).Perform();
                                    Driver.FindElement(password_locator).SendKeys(tb_Password.Text);
                                    Thread.Sleep(1000);
                                    new Actions(Driver).MoveToElement(Driver.FindElement(mobile_locator)).Perform();
                                    Driver.FindElement(mobile_locator).SendKeys(tb_MobileNo.Text);
                                    Thread.Sleep(1000);
                                    var captcha = Driver.FindElement(By.Id("txtCaptcha"));
                                    captcha.SendKeys("");
                                    Thread.Sleep(3000);

                                    Driver.FindElement(By.Id("LoginButton")).Click();
                                    Thread.Sleep(1500);
                                    // The STQL popup list for Firefox.
                                    if (comboBox4.SelectedItem.ToString() == "UPDATE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_btnUpdateLater_ST", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "OK")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button17", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "UPDATE_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_btnUpdateLater_ST", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "UPDATE_CLOSE_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                        Thread.Sleep(500);
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_btnUpdateLater_ST", Driver).Click();
                                        Thread.Sleep(500);
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "WITHOUTUPDATE_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "OK_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button17", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "RESUBMITSTOCKIESTDETAIL_LATER")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_btnResubmitLater_ST", Driver).Click();
                                    }
                                    Thread.Sleep(2000);
                                    // Navigation to the STQL form for Firefox.
                                    Driver.FindElement(By.Id("ctl00_ContentPlaceHolder1_cnt_rptLeaseDashboard_ctl01_BtnLoginModule")).Click();
                                    Driver.FindElement(By.LinkText("Transaction")).Click();
                                    Thread.Sleep(1000);
                                    Driver.FindElement(By.Id("lnkDCPass")).Click();
                                    Thread.Sleep(2000);
                                    // The grade step for Firefox STQL.
                                    try
                                    {
                                        if (comboBox5.SelectedItem.ToString() == "Normal")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("Normal");
                                        }
                                        else if (comboBox5.SelectedItem.ToString() == "Kapchi")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("Kapchi");
                                        }
                                        else if (comboBox5.SelectedItem.ToString() == "Samll Sand Particles")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("Samll Sand Particles");
                                        }
                                        else if (comboBox5.SelectedItem.ToString() == "CRUDE")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("CRUDE");
                                        }
                                        else { Thread.Sleep(2000); }
                                    }
                                    catch
                                    {
                                        Thread.Sleep(2000);
                                    }
                                    Thread.Sleep(3000);
                                    // In-state buyer path for Firefox. The chkBuyer click is
                                    // unguarded.
                                    if (listResult[0].GDCP_OtherState_Type == 0)
                                    {
                                        Thread.Sleep(2000);
                                        IsElementPresent("ContentPlaceHolder1_cnt_chkBuyer", Driver).Click();
                                        Thread.Sleep(2000);
                                        try
                                        {
                                            Thread.Sleep(2000);
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlDistrict")).SendKeys(listResult[0].Cust_District);
                                        }
                                        catch
                                        {
                                            Thread.Sleep(3000);
                                        }

                                        try
                                        {
                                            Thread.Sleep(2000);
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlBlock")).SendKeys(listResult[0].Cust_Taluka);
                                        }
                                        catch
                                        {
                                            Thread.Sleep(3000);
                                        }
                                        Thread.Sleep(3000);
                                        // The village select and the delivery-address pick for
                                        // Firefox.
                                        var basic_elemnt = Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlVillage"));
                                        SelectElement ses = new SelectElement(basic_elemnt);
                                        try
                                        {
                                            ses.SelectByText(listResult[0].GDCP_DeliveryAddress.ToString(), false);
                                        }
                                        catch { }

                                        // The buyer text layouts for Firefox, joined with spaced
                                        // hyphens.
                                        if (comboBox1.SelectedItem.ToString() == "With Item Name")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtOtherBuyer")).SendKeys(listResult[0].GDCP_BuyerName + " - " +
                                                                                                                        listResult[0].GDCP_ItemName.ToString());
                                        }
                                        else if (comboBox1.SelectedItem.ToString() == "With Item Name and DeliveryAddress")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtOtherBuyer")).SendKeys(listResult[0].GDCP_BuyerName + " - " +
                                                                                                                        listResult[0].GDCP_ItemName.ToString() + " - " +
                                                                                                                        listResult[0].GDCP_DeliveryAddress.ToString());
                                        }
                                        else
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtOtherBuyer")).SendKeys(listResult[0].GDCP_BuyerName);
                                        }
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtToMobNo")).SendKeys(listResult[0].Cust_Phone);
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtAddress")).SendKeys(listResult[0].GDCP_DeliveryAddress);
                                    }
                                    // Other-state path for Firefox. The state pick, district,
                                    // taluka, village and address are all unguarded.
                                    if (listResult[0].GDCP_OtherState_Type == 1)
                                    {
                                        Thread.Sleep(2000);
                                        IsElementPresent("ContentPlaceHolder1_cnt_chkotherstate", Driver).Click();
                                        Thread.Sleep(3000);

                                        var basic_elemnt = Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlotherstate"));
                                        SelectElement ses = new SelectElement(basic_elemnt);
                                        Thread.Sleep(1000);
                                        ses.SelectByText(listResult[0].Cust_State.ToString(), false);
                                        Thread.Sleep(500);
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtotherstatedistrict")).SendKeys(listResult[0].Cust_District);
                                        Thread.Sleep(500);
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtotherstatetaluka")).SendKeys(listResult[0].Cust_Taluka);
                                        Thread.Sleep(500);
                                        if (comboBox1.SelectedItem.ToString() == "With Item Name")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtotherstatevillage")).SendKeys(listResult[0].GDCP_BuyerName + " - " +
                                                                                                                                listResult[0].GDCP_ItemName.ToString());
                                        }
                                        else if (comboBox1.SelectedItem.ToString() == "With Item Name and DeliveryAddress")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtotherstatevillage")).SendKeys(listResult[0].GDCP_BuyerName + " - " +
                                                                                                                                listResult[0].GDCP_ItemName.ToString() + " - " +
                                                                                                                                listResult[0].GDCP_DeliveryAddress.ToString());
                                        }
                                        else
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtotherstatevillage")).SendKeys(listResult[0].GDCP_BuyerName);
                                        }
                                        Thread.Sleep(500);
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtAddress")).SendKeys(listResult[0].GDCP_DeliveryAddress);
                                    }
                                    // This copy waits 2 s before the weighbridge step rather than
                                    // 1 s.
                                    Thread.Sleep(2000);
                                    if (tb_Weighbridge.Text != "")
                                    {
                                        try
                                        {
                                            // Typing the configured weighbridge into the
                                            // ctl00_-prefixed dropdown, with the unguarded
                                            // fallback.
                                            Driver.FindElement(By.Id("ctl00_ContentPlaceHolder1_cnt_ddlWeighBridge")).SendKeys(tb_Weighbridge.Text);
                                        }
                                        catch
                                        {
                                            Driver.FindElement(By.Id("ctl00_ContentPlaceHolder1_cnt_ddlWeighBridge")).SendKeys("-Select-");
                                        }
                                    }
                                    Thread.Sleep(1000);
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlBarcodeRange")).SendKeys(tb_SspRange.Text);
                                    Thread.Sleep(1200);
                                    // The single seven-digit barcode entry for Firefox STQL.
                                    var first_7_barcode = Convert.ToDecimal(listResult[0].GDCP_SSPNo).ToString("0000000");

                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtBarcode")).SendKeys(first_7_barcode);
                                    Thread.Sleep(1200);
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtWeight")).SendKeys(listResult[0].GDCP_NetWt.ToString("00.000"));


                                    // The vehicle dropdown for Firefox STQL.
                                    var basic_element = Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlVehicleNumber"));
                                    SelectElement select_element = new SelectElement(basic_element);
                                    try
                                    {
                                        select_element.SelectByText(listResult[0].GDCP_VehNo.ToString(), false);
                                    }
                                    catch
                                    {
                                        select_element.SelectByText("-Select-", false);
                                    }

                                    Thread.Sleep(3000);
                                    // Unguarded driver, licence and transporter entries.
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtDriver")).SendKeys(listResult[0].GDCP_DriName.ToString());
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtLicenceNumber")).SendKeys(listResult[0].GDCP_LicenceNo.ToString());
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtTransporterName")).SendKeys(listResult[0].GDCP_TransporterName.ToString());
                                    Thread.Sleep(2000);
                                    try
                                    {
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtTotalDistance")).SendKeys(listResult[0].GDCP_Kilometer.ToString());
                                    }
                                    catch { }
                                    // The Update request for the Firefox STQL block.
                                    string UpdateUrl = tb_ApiAddress.Text + "/api/GetGovRoyaltyData.ashx?apiname=Update&USERNAME=" +
                                                       tb_ApiUserName.Text + "&PASSWORD=" + tb_ApiPassword.Text + "&AUTHPASSWORD=" + tb_ApiAuthPassword.Text +
                                                       "&LeaId=" + tb_LeaseId.Text + "&Type=" + comboBox3.SelectedItem.ToString() + "&Id=" + listResult[0].GDCP_Id.ToString();
                                    wc.DownloadString(UpdateUrl);

                                    #endregion
                                }

                                else if (comboBox2.SelectedItem.ToString() == "Microsoft Edge")
                                {

                                    #region IfMICROSOFT
                                    // STQL sequence driven through EdgeDriver.
                                    IWebDriver Driver = new EdgeDriver("C:\\");
                                    Driver.Manage().Window.Maximize();
                                    Driver.Url = tb_Url.Text;
                                    var username_locator = By.XPath("//input[@id='txtLoginUserName']");
                                    var password_locator = By.XPath("//input[@id='txtLoginPassword']");
                                    var mobile_locator = By.XPath("//input[@id='MobileNumber']");

                                    Driver.FindElement(username_locator).SendKeys(tb_Username.Text);
                                    Driver.FindElement(username_locator).SendKeys(Keys.Tab);
                                    Thread.Sleep(1000);
                                    new Actions(Driver).MoveToElement(Driver.FindElement(password_locator)).Perform();
                                    Driver.FindElement(password_locator).SendKeys(tb_Password.Text);
                                    Thread.Sleep(1000);
                                    new Actions(Driver).MoveToElement(Driver.FindElement(mobile_locator)).Perform();
                                    Driver.FindElement(mobile_locator).SendKeys(tb_MobileNo.Text);
                                    Thread.Sleep(1000);
                                    var captcha = Driver.FindElement(By.Id("txtCaptcha"));
                                    captcha.SendKeys("");
                                    Thread.Sleep(3000);

                                    Driver.FindElement(By.Id("LoginButton")).Click();
                                    Thread.Sleep(1500);
                                    // The STQL popup list for Edge.
                                    if (comboBox4.SelectedItem.ToString() == "UPDATE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_btnUpdateLater_ST", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "OK")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button17", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "UPDATE_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_btnUpdateLater_ST", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "UPDATE_CLOSE_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                        Thread.Sleep(500);
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_btnUpdateLater_ST", Driver).Click();
                                        Thread.Sleep(500);
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "WITHOUTUPDATE_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "OK_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button17", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "RESUBMITSTOCKIESTDETAIL_LATER")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_btnResubmitLater_ST", Driver).Click();
                                    }
                                    Thread.Sleep(2000);
                                    // Navigation to the STQL form for Edge.
                                    Driver.FindElement(By.Id("ctl00_ContentPlaceHolder1_cnt_rptLeaseDashboard_ctl01_BtnLoginModule")).Click();
                                    Driver.FindElement(By.LinkText("Transaction")).Click();
                                    Thread.Sleep(1000);
                                    Driver.FindElement(By.Id("lnkDCPass")).Click();
                                    Thread.Sleep(2000);
                                    // The grade step for Edge STQL.
                                    try
                                    {
                                        if (comboBox5.SelectedItem.ToString() == "Normal")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("Normal");
                                        }
                                        else if (comboBox5.SelectedItem.ToString() == "Kapchi")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("Kapchi");
                                        }
                                        else if (comboBox5.SelectedItem.ToString() == "Samll Sand Particles")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("Samll Sand Particles");
                                        }
                                        else if (comboBox5.SelectedItem.ToString() == "CRUDE")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("CRUDE");
                                        }
                                        else { Thread.Sleep(2000); }
                                    }
                                    catch
                                    {
                                        Thread.Sleep(2000);
                                    }
                                    Thread.Sleep(3000);
                                    // In this copy chkBuyer is looked up right after the 3 s
                                    // pause, without the extra 2 s the other STQL copies add. The
                                    // 10 s wait inside IsElementPresent still applies.
                                    if (listResult[0].GDCP_OtherState_Type == 0)
                                    {
                                        IsElementPresent("ContentPlaceHolder1_cnt_chkBuyer", Driver).Click();
                                        Thread.Sleep(2000);
                                        try
                                        {
                                            Thread.Sleep(2000);
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlDistrict")).SendKeys(listResult[0].Cust_District);
                                        }
                                        catch
                                        {
                                            Thread.Sleep(3000);
                                        }

                                        try
                                        {
                                            Thread.Sleep(2000);
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlBlock")).SendKeys(listResult[0].Cust_Taluka);
                                        }
                                        catch
                                        {
                                            Thread.Sleep(3000);
                                        }
                                        Thread.Sleep(3000);
                                        // The village select for Edge STQL, built outside the try.
                                        var basic_elemnt = Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlVillage"));
                                        SelectElement ses = new SelectElement(basic_elemnt);
                                        try
                                        {
                                            ses.SelectByText(listResult[0].GDCP_DeliveryAddress.ToString(), false);
                                        }
                                        catch { }

                                        // The buyer text layouts for Edge.
                                        if (comboBox1.SelectedItem.ToString() == "With Item Name")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtOtherBuyer")).SendKeys(listResult[0].GDCP_BuyerName + " - " +
                                                                                                                        listResult[0].GDCP_ItemName.ToString());
                                        }
                                        else if (comboBox1.SelectedItem.ToString() == "With Item Name and DeliveryAddress")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtOtherBuyer")).SendKeys(listResult[0].GDCP_BuyerName + " - " +
                                                                                                                        listResult[0].GDCP_ItemName.ToString() + " - " +
                                                                                                                        listResult[0].GDCP_DeliveryAddress.ToString());
                                        }
                                        else
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtOtherBuyer")).SendKeys(listResult[0].GDCP_BuyerName);
                                        }
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtToMobNo")).SendKeys(listResult[0].Cust_Phone);
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtAddress")).SendKeys(listResult[0].GDCP_DeliveryAddress);
                                    }
                                    // Other-state path for Edge.
                                    if (listResult[0].GDCP_OtherState_Type == 1)
                                    {
                                        Thread.Sleep(2000);
                                        IsElementPresent("ContentPlaceHolder1_cnt_chkotherstate", Driver).Click();
                                        Thread.Sleep(3000);
                                        var basic_elemnt = Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlotherstate"));
                                        SelectElement ses = new SelectElement(basic_elemnt);

                                        Thread.Sleep(1000);
                                        ses.SelectByText(listResult[0].Cust_State.ToString(), false);

                                        Thread.Sleep(500);
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtotherstatedistrict")).SendKeys(listResult[0].Cust_District);
                                        Thread.Sleep(500);
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtotherstatetaluka")).SendKeys(listResult[0].Cust_Taluka);
                                        Thread.Sleep(500);
                                        if (comboBox1.SelectedItem.ToString() == "With Item Name")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtotherstatevillage")).SendKeys(listResult[0].GDCP_BuyerName + " - " +
                                                                                                                                listResult[0].GDCP_ItemName.ToString());
                                        }
                                        else if (comboBox1.SelectedItem.ToString() == "With Item Name and DeliveryAddress")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtotherstatevillage")).SendKeys(listResult[0].GDCP_BuyerName + " - " +
                                                                                                                                listResult[0].GDCP_ItemName.ToString() + " - " +
                                                                                                                                listResult[0].GDCP_DeliveryAddress.ToString());
                                        }
                                        else
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtotherstatevillage")).SendKeys(listResult[0].GDCP_BuyerName);
                                        }
                                        Thread.Sleep(500);
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtAddress")).SendKeys(listResult[0].GDCP_DeliveryAddress);
                                    }
                                    Thread.Sleep(2000);
                                    // The weighbridge step for Edge STQL.
                                    if (tb_Weighbridge.Text != "")
                                    {
                                        try
                                        {
                                            Driver.FindElement(By.Id("ctl00_ContentPlaceHolder1_cnt_ddlWeighBridge")).SendKeys(tb_Weighbridge.Text);
                                        }
                                        catch
                                        {
                                            Driver.FindElement(By.Id("ctl00_ContentPlaceHolder1_cnt_ddlWeighBridge")).SendKeys("-Select-");
                                        }
                                    }
                                    Thread.Sleep(1000);
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlBarcodeRange")).SendKeys(tb_SspRange.Text);
                                    Thread.Sleep(1200);
                                    // The single barcode entry for Edge STQL.
                                    var first_7_barcode = Convert.ToDecimal(listResult[0].GDCP_SSPNo).ToString("0000000");

                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtBarcode")).SendKeys(first_7_barcode);
                                    Thread.Sleep(1200);
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtWeight")).SendKeys(listResult[0].GDCP_NetWt.ToString("00.000"));


                                    // The vehicle dropdown for Edge STQL.
                                    var basic_element = Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlVehicleNumber"));
                                    SelectElement select_element = new SelectElement(basic_element);
                                    try
                                    {
                                        select_element.SelectByText(listResult[0].GDCP_VehNo.ToString(), false);
                                    }
                                    catch
                                    {
                                        select_element.SelectByText("-Select-", false);
                                    }

                                    Thread.Sleep(3000);
                                    // Unguarded driver, licence and transporter entries for Edge.
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtDriver")).SendKeys(listResult[0].GDCP_DriName.ToString());
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtLicenceNumber")).SendKeys(listResult[0].GDCP_LicenceNo.ToString());
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtTransporterName")).SendKeys(listResult[0].GDCP_TransporterName.ToString());
                                    Thread.Sleep(2000);
                                    try
                                    {
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtTotalDistance")).SendKeys(listResult[0].GDCP_Kilometer.ToString());
                                    }
                                    catch { }
                                    // The Update request for the Edge STQL block.
                                    string UpdateUrl = tb_ApiAddress.Text + "/api/GetGovRoyaltyData.ashx?apiname=Update&USERNAME=" +
                                                       tb_ApiUserName.Text + "&PASSWORD=" + tb_ApiPassword.Text + "&AUTHPASSWORD=" + tb_ApiAuthPassword.Text +
                                                       "&LeaId=" + tb_LeaseId.Text + "&Type=" + comboBox3.SelectedItem.ToString() + "&Id=" + listResult[0].GDCP_Id.ToString();
                                    wc.DownloadString(UpdateUrl);
                                    #endregion
                                }
                            }

                        }


                    }
                    else if (comboBox3.SelectedItem.ToString() == "ATR")
                    {
                        // ATR type. Login, popups and navigation match the QL branch: QL
                        // update-later id, LCOK entry, row ctl00, Master and LinkButton1. The form
                        // part has no destination or other-state steps, writes the weight with two
                        // decimals, and touches the weighbridge twice.
                        string ApiUrl = tb_ApiAddress.Text + "/api/GetGovRoyaltyData.ashx?apiname=GovRoyaltyData&USERNAME=" +
                                        tb_ApiUserName.Text + "&PASSWORD=" + tb_ApiPassword.Text + "&AUTHPASSWORD=" + tb_ApiAuthPassword.Text +
                                        "&LeaId=" + tb_LeaseId.Text + "&Type=" + comboBox3.SelectedItem.ToString();
                        // The WebClient for the ATR branch.
                        System.Net.WebClient wc = new System.Net.WebClient();
                        string webData = wc.DownloadString(ApiUrl);

                        // An empty body skips the ATR browser work.
                        if (webData != String.Empty)
                        {
                            Root rootObj = Newtonsoft.Json.JsonConvert.DeserializeObject<Root>(webData);

                            List<Datum> listResult = rootObj.data;
                            // Only the first ATR record is processed in a run.
                            if (listResult.Count > 0)
                            {
                                // Browser choice for the ATR type.
                                if (comboBox2.SelectedItem.ToString() == "chrome browser")
                                {

                                    #region IF  CHROME BROWSER
                                    // Opens a browser through ChromeDriver for the ATR type.
                                    ChromeDriver Driver = new ChromeDriver("C:\\");
                                    Driver.Manage().Window.Maximize();
                                    Driver.Url = tb_Url.Text;
                                    var username_locator = By.XPath("//input[@id='txtLoginUserName']");
                                    var password_locator = By.XPath("//input[@id='txtLoginPassword']");
                                    var mobile_locator = By.XPath("//input[@id='MobileNumber']");

                                    Driver.FindElement(username_locator).SendKeys(tb_Username.Text);
                                    Driver.FindElement(username_locator).SendKeys(Keys.Tab);
                                    Thread.Sleep(1000);
                                    new Actions(Driver).MoveToElement(Driver.FindElement(password_locator)).Perform();
                                    Driver.FindElement(password_locator).SendKeys(tb_Password.Text);
                                    Thread.Sleep(1000);
                                    new Actions(Driver).MoveToElement(Driver.FindElement(mobile_locator)).Perform();
                                    Driver.FindElement(mobile_locator).SendKeys(tb_MobileNo.Text);
                                    Thread.Sleep(1000);
                                    var captcha = Driver.FindElement(By.Id("txtCaptcha"));
                                    captcha.SendKeys("");
                                    Thread.Sleep(3000);

                                    Driver.FindElement(By.Id("LoginButton")).Click();
                                    Thread.Sleep(1500);
                                    // The ATR popup list reuses the QL button ids.
                                    if (comboBox4.SelectedItem.ToString() == "UPDATE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_btnUpdateLater_QL", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "OK")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button17", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "LCOK")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button10", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "UPDATE_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_btnUpdateLater_QL", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "UPDATE_CLOSE_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_btnUpdateLater_QL", Driver).Click();
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "WITHOUTUPDATE_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "OK_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button17", Driver).Click();
                                    }
                                    Thread.Sleep(1500);
                                    // ATR opens the same dashboard row ctl00 as QL, so both types
                                    // reach the form behind Master and LinkButton1.
                                    Driver.FindElement(By.Id("ctl00_ContentPlaceHolder1_cnt_rptLeaseDashboard_ctl00_BtnLoginModule")).Click();
                                    Driver.FindElement(By.LinkText("Master")).Click();
                                    Thread.Sleep(1500);
                                    Driver.FindElement(By.Id("LinkButton1")).Click();
                                    Thread.Sleep(1500);
                                    // The grade step for ATR.
                                    try
                                    {
                                        if (comboBox5.SelectedItem.ToString() == "Normal")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("Normal");
                                        }
                                        else if (comboBox5.SelectedItem.ToString() == "Kapchi")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("Kapchi");
                                        }
                                        else if (comboBox5.SelectedItem.ToString() == "Samll Sand Particles")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("Samll Sand Particles");
                                        }
                                        else if (comboBox5.SelectedItem.ToString() == "CRUDE")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("CRUDE");
                                        }
                                        else { Thread.Sleep(3000); }
                                    }
                                    catch
                                    {
                                        Thread.Sleep(3000);
                                    }
                                    Thread.Sleep(1500);
                                    // ATR writes two decimals, rounded. For example, 7.5 becomes
                                    // 07.50 and 12.345 becomes 12.35 or 12.34, depending on the
                                    // numeric type's rounding of the midpoint. The current culture
                                    // again supplies the separator.
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtWeight")).SendKeys(listResult[0].GDCP_NetWt.ToString("00.00"));
                                    Thread.Sleep(1800);

                                    // First weighbridge entry. The ATR blocks repeat this same
                                    // step after the licence and driver entries.
                                    if (tb_Weighbridge.Text != "")
                                    {
                                        try
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlWeighBridge")).SendKeys(tb_Weighbridge.Text);
                                        }
                                        catch
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlWeighBridge")).SendKeys("-Select-");
                                        }
                                    }
                                    Thread.Sleep(1500);
                                    // Licence and driver share one try, licence first. If the
                                    // licence step throws, the driver name is never typed, and the
                                    // catch only retypes nothing into the licence box.
                                    try
                                    {
                                        Thread.Sleep(1000);
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtLicenceNumber")).SendKeys(listResult[0].GDCP_LicenceNo.ToString());
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtDriver")).SendKeys(listResult[0].GDCP_DriName.ToString());
                                    }
                                    catch
                                    {
                                        Thread.Sleep(1000);
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtLicenceNumber")).SendKeys("");
                                    }
                                    Thread.Sleep(1000);
                                    // Second weighbridge entry, identical to the first. It types
                                    // the same name into the dropdown again.
                                    if (tb_Weighbridge.Text != "")
                                    {
                                        try
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlWeighBridge")).SendKeys(tb_Weighbridge.Text);
                                        }
                                        catch
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlWeighBridge")).SendKeys("-Select-");
                                        }
                                    }
                                    try
                                    {
                                        Thread.Sleep(1000);
                                        // The guarded transporter entry. Its catch looks the box
                                        // up again, so a missing box ends the run there.
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtTransporterName")).SendKeys(listResult[0].GDCP_TransporterName.ToString());
                                    }
                                    catch
                                    {
                                        Thread.Sleep(1000);
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtTransporterName")).SendKeys("");
                                    }
                                    Thread.Sleep(1500);
                                    // The ATR vehicle dropdown, with the same exact-text pick and
                                    // -Select- fallback as the other types.
                                    var basic_element = Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlVehicleNumber"));
                                    SelectElement select_element = new SelectElement(basic_element);
                                    try
                                    {
                                        select_element.SelectByText(listResult[0].GDCP_VehNo.ToString(), false);
                                    }
                                    catch
                                    {
                                        select_element.SelectByText("-Select-", false);
                                    }
                                    Thread.Sleep(1000);
                                    // The barcode range for ATR.
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlBarcodeRange")).SendKeys(tb_SspRange.Text);
                                    Thread.Sleep(1000);
                                    // First seven-digit barcode entry for ATR.
                                    var first_7_barcode = Convert.ToDecimal(listResult[0].GDCP_SSPNo).ToString("0000000");

                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtBarcode")).SendKeys(first_7_barcode);
                                    Thread.Sleep(1000);
                                    try
                                    {
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtTotalDistance")).SendKeys(listResult[0].GDCP_Kilometer.ToString());
                                    }
                                    catch { }
                                    Thread.Sleep(1000);

                                    // Second entry of the same barcode text after the distance
                                    // step, appended to the field's current content.
                                    var last_7_barcode = Convert.ToDecimal(listResult[0].GDCP_SSPNo).ToString("0000000");
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtBarcode")).SendKeys(last_7_barcode);
                                    // The Update request for the ChromeDriver ATR block, sending
                                    // the ATR type text.
                                    string UpdateUrl = tb_ApiAddress.Text + "/api/GetGovRoyaltyData.ashx?apiname=Update&USERNAME=" +
                                                       tb_ApiUserName.Text + "&PASSWORD=" + tb_ApiPassword.Text + "&AUTHPASSWORD=" + tb_ApiAuthPassword.Text +
                                                       "&LeaId=" + tb_LeaseId.Text + "&Type=" + comboBox3.SelectedItem.ToString() + "&Id=" + listResult[0].GDCP_Id.ToString();
                                    wc.DownloadString(UpdateUrl);


                                    #endregion


                                }
                                else if (comboBox2.SelectedItem.ToString() == "internet explore")
                                {

                                    #region IF INTERNETEXPLORE

                                    // ATR sequence driven through InternetExplorerDriver.
                                    IWebDriver Driver = new InternetExplorerDriver("C:\\");
                                    Driver.Manage().Window.Maximize();
                                    Driver.Url = tb_Url.Text;
                                    var username_locator = By.XPath("//input[@id='txtLoginUserName']");
                                    var password_locator = By.XPath("//input[@id='txtLoginPassword']");
                                    var mobile_locator = By.XPath("//input[@id='MobileNumber']");

                                    Driver.FindElement(username_locator).SendKeys(tb_Username.Text);
                                    Driver.FindElement(username_locator).SendKeys(Keys.Tab);
                                    Thread.Sleep(1000);
                                    new Actions(Driver).MoveToElement(Driver.FindElement(password_locator)).Perform();
                                    Driver.FindElement(password_locator).SendKeys(tb_Password.Text);
                                    Thread.Sleep(1000);
                                    new Actions(Driver).MoveToElement(Driver.FindElement(mobile_locator)).Perform();
                                    Driver.FindElement(mobile_locator).SendKeys(tb_MobileNo.Text);
                                    Thread.Sleep(1000);
                                    var captcha = Driver.FindElement(By.Id("txtCaptcha"));
                                    captcha.SendKeys("");
                                    Thread.Sleep(3000);

                                    Driver.FindElement(By.Id("LoginButton")).Click();
                                    Thread.Sleep(1500);
                                    // The ATR popup list for this browser.
                                    if (comboBox4.SelectedItem.ToString() == "UPDATE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_btnUpdateLater_QL", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "OK")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button17", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "LCOK")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button10", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "UPDATE_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_btnUpdateLater_QL", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "UPDATE_CLOSE_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_btnUpdateLater_QL", Driver).Click();
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "WITHOUTUPDATE_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "OK_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button17", Driver).Click();
                                    }
                                    Thread.Sleep(1500);
                                    // Navigation to the ATR form for this browser.
                                    Driver.FindElement(By.Id("ctl00_ContentPlaceHolder1_cnt_rptLeaseDashboard_ctl00_BtnLoginModule")).Click();
                                    Driver.FindElement(By.LinkText("Master")).Click();
                                    Thread.Sleep(1500);
                                    Driver.FindElement(By.Id("LinkButton1")).Click();
                                    Thread.Sleep(1500);
                                    // The grade step for this browser.
                                    try
                                    {
                                        if (comboBox5.SelectedItem.ToString() == "Normal")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("Normal");
                                        }
                                        else if (comboBox5.SelectedItem.ToString() == "Kapchi")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("Kapchi");
                                        }
                                        else if (comboBox5.SelectedItem.ToString() == "Samll Sand Particles")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("Samll Sand Particles");
                                        }
                                        else if (comboBox5.SelectedItem.ToString() == "CRUDE")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("CRUDE");
                                        }
                                        else { Thread.Sleep(3000); }
                                    }
                                    catch
                                    {
                                        Thread.Sleep(3000);
                                    }
                                    Thread.Sleep(1500);
                                    // The two-decimal weight for ATR, followed by a 1.5 s pause
                                    // rather than the 1.8 s used in the ChromeDriver ATR block.
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtWeight")).SendKeys(listResult[0].GDCP_NetWt.ToString("00.00"));
                                    Thread.Sleep(1500);
                                    // First of the two weighbridge entries.
                                    if (tb_Weighbridge.Text != "")
                                    {
                                        try
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlWeighBridge")).SendKeys(tb_Weighbridge.Text);
                                        }
                                        catch
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlWeighBridge")).SendKeys("-Select-");
                                        }
                                    }
                                    Thread.Sleep(1000);
                                    // Licence and driver in a single guarded step.
                                    try
                                    {
                                        Thread.Sleep(1000);
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtLicenceNumber")).SendKeys(listResult[0].GDCP_LicenceNo.ToString());
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtDriver")).SendKeys(listResult[0].GDCP_DriName.ToString());
                                    }
                                    catch
                                    {
                                        Thread.Sleep(1000);
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtLicenceNumber")).SendKeys("");
                                    }
                                    // Second weighbridge entry, with no pause before it in this
                                    // copy.
                                    if (tb_Weighbridge.Text != "")
                                    {
                                        try
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlWeighBridge")).SendKeys(tb_Weighbridge.Text);
                                        }
                                        catch
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlWeighBridge")).SendKeys("-Select-");
                                        }
                                    }
                                    try
                                    {
                                        Thread.Sleep(1000);
                                        // The transporter entry.
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtTransporterName")).SendKeys(listResult[0].GDCP_TransporterName.ToString());
                                    }
                                    catch
                                    {
                                        Thread.Sleep(1000);
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtTransporterName")).SendKeys("");
                                    }
                                    Thread.Sleep(1500);
                                    // The vehicle dropdown.
                                    var basic_element = Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlVehicleNumber"));
                                    SelectElement select_element = new SelectElement(basic_element);
                                    try
                                    {
                                        select_element.SelectByText(listResult[0].GDCP_VehNo.ToString(), false);
                                    }
                                    catch
                                    {
                                        select_element.SelectByText("-Select-", false);
                                    }
                                    Thread.Sleep(1000);
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlBarcodeRange")).SendKeys(tb_SspRange.Text);
                                    Thread.Sleep(1000);
                                    // First barcode entry.
                                    var first_7_barcode = Convert.ToDecimal(listResult[0].GDCP_SSPNo).ToString("0000000");

                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtBarcode")).SendKeys(first_7_barcode);
                                    Thread.Sleep(1000);
                                    try
                                    {
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtTotalDistance")).SendKeys(listResult[0].GDCP_Kilometer.ToString());
                                    }
                                    catch { }
                                    Thread.Sleep(1000);

                                    // Second barcode entry.
                                    var last_7_barcode = Convert.ToDecimal(listResult[0].GDCP_SSPNo).ToString("0000000");
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtBarcode")).SendKeys(last_7_barcode);
                                    // The Update request for the Internet Explorer ATR block.
                                    string UpdateUrl = tb_ApiAddress.Text + "/api/GetGovRoyaltyData.ashx?apiname=Update&USERNAME=" +
                                                       tb_ApiUserName.Text + "&PASSWORD=" + tb_ApiPassword.Text + "&AUTHPASSWORD=" + tb_ApiAuthPassword.Text +
                                                       "&LeaId=" + tb_LeaseId.Text + "&Type=" + comboBox3.SelectedItem.ToString() + "&Id=" + listResult[0].GDCP_Id.ToString();
                                    wc.DownloadString(UpdateUrl);


                                    #endregion
                                }
                                else if (comboBox2.SelectedItem.ToString() == "mozilla firefox")
                                {

                                    #region ifFIREFOXDRIVER

                                    // ATR sequence driven through FirefoxDriver. Unlike the
                                    // Firefox QL block, its navigation uses the standard timings.
                                    IWebDriver Driver = new FirefoxDriver("C:\\");
                                    Driver.Manage().Window.Maximize();
                                    Driver.Url = tb_Url.Text;
                                    var username_locator = By.XPath("//input[@id='txtLoginUserName']");
                                    var password_locator = By.XPath("//input[@id='txtLoginPassword']");
                                    var mobile_locator = By.XPath("//input[@id='MobileNumber']");

                                    Driver.FindElement(username_locator).SendKeys(tb_Username.Text);
                                    Driver.FindElement(username_locator).SendKeys(Keys.Tab);
                                    Thread.Sleep(1000);
                                    new Actions(Driver).MoveToElement(Driver.FindElement(password_locator)).Perform();
                                    Driver.FindElement(password_locator).SendKeys(tb_Password.Text);
                                    Thread.Sleep(1000);
                                    new Actions(Driver).MoveToElement(Driver.FindElement(mobile_locator)).Perform();
                                    Driver.FindElement(mobile_locator).SendKeys(tb_MobileNo.Text);
                                    Thread.Sleep(1000);
                                    var captcha = Driver.FindElement(By.Id("txtCaptcha"));
                                    captcha.SendKeys("");
                                    Thread.Sleep(3000);

                                    Driver.FindElement(By.Id("LoginButton")).Click();
                                    Thread.Sleep(1500);
                                    // The ATR popup list for Firefox.
                                    if (comboBox4.SelectedItem.ToString() == "UPDATE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_btnUpdateLater_QL", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "OK")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button17", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "LCOK")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button10", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "UPDATE_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_btnUpdateLater_QL", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "UPDATE_CLOSE_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_btnUpdateLater_QL", Driver).Click();
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "WITHOUTUPDATE_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "OK_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button17", Driver).Click();

                                    }
                                    Thread.Sleep(1500);
                                    // Navigation for Firefox ATR.
                                    Driver.FindElement(By.Id("ctl00_ContentPlaceHolder1_cnt_rptLeaseDashboard_ctl00_BtnLoginModule")).Click();
                                    Driver.FindElement(By.LinkText("Master")).Click();
                                    Thread.Sleep(1500);
                                    Driver.FindElement(By.Id("LinkButton1")).Click();
                                    Thread.Sleep(1500);
                                    // The grade step for Firefox ATR.
                                    try
                                    {
                                        if (comboBox5.SelectedItem.ToString() == "Normal")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("Normal");
                                        }
                                        else if (comboBox5.SelectedItem.ToString() == "Kapchi")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("Kapchi");
                                        }
                                        else if (comboBox5.SelectedItem.ToString() == "Samll Sand Particles")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("Samll Sand Particles");
                                        }
                                        else if (comboBox5.SelectedItem.ToString() == "CRUDE")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("CRUDE");
                                        }
                                        else { Thread.Sleep(3000); }
                                    }
                                    catch
                                    {
                                        Thread.Sleep(3000);
                                    }
                                    Thread.Sleep(1500);
                                    // The two-decimal weight for Firefox ATR.
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtWeight")).SendKeys(listResult[0].GDCP_NetWt.ToString("00.00"));
                                    Thread.Sleep(1500);
                                    // First weighbridge entry for Firefox ATR.
                                    if (tb_Weighbridge.Text != "")
                                    {
                                        try
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlWeighBridge")).SendKeys(tb_Weighbridge.Text);
                                        }
                                        catch
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlWeighBridge")).SendKeys("-Select-");
                                        }
                                    }
                                    Thread.Sleep(1000);
                                    // Licence and driver for Firefox ATR.
                                    try
                                    {
                                        Thread.Sleep(1000);
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtLicenceNumber")).SendKeys(listResult[0].GDCP_LicenceNo.ToString());
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtDriver")).SendKeys(listResult[0].GDCP_DriName.ToString());
                                    }
                                    catch
                                    {
                                        Thread.Sleep(1000);
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtLicenceNumber")).SendKeys("");
                                    }
                                    // Second weighbridge entry for Firefox ATR.
                                    if (tb_Weighbridge.Text != "")
                                    {
                                        try
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlWeighBridge")).SendKeys(tb_Weighbridge.Text);
                                        }
                                        catch
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlWeighBridge")).SendKeys("-Select-");
                                        }
                                    }
                                    try
                                    {
                                        Thread.Sleep(1000);
                                        // The transporter entry for Firefox ATR.
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtTransporterName")).SendKeys(listResult[0].GDCP_TransporterName.ToString());
                                    }
                                    catch
                                    {
                                        Thread.Sleep(1000);
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtTransporterName")).SendKeys("");
                                    }
                                    Thread.Sleep(1500);
                                    // The vehicle dropdown for Firefox ATR.
                                    var basic_element = Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlVehicleNumber"));
                                    SelectElement select_element = new SelectElement(basic_element);
                                    try
                                    {
                                        select_element.SelectByText(listResult[0].GDCP_VehNo.ToString(), false);
                                    }
                                    catch
                                    {
                                        select_element.SelectByText("-Select-", false);
                                    }
                                    Thread.Sleep(1000);
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlBarcodeRange")).SendKeys(tb_SspRange.Text);
                                    Thread.Sleep(1000);
                                    // First barcode entry for Firefox ATR.
                                    var first_7_barcode = Convert.ToDecimal(listResult[0].GDCP_SSPNo).ToString("0000000");

                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtBarcode")).SendKeys(first_7_barcode);
                                    Thread.Sleep(1000);
                                    try
                                    {
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtTotalDistance")).SendKeys(listResult[0].GDCP_Kilometer.ToString());
                                    }
                                    catch { }
                                    Thread.Sleep(1000);
                                    // Second barcode entry for Firefox ATR.
                                    var last_7_barcode = Convert.ToDecimal(listResult[0].GDCP_SSPNo).ToString("0000000");
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtBarcode")).SendKeys(last_7_barcode);
                                    // The Update request for the Firefox ATR block.
                                    string UpdateUrl = tb_ApiAddress.Text + "/api/GetGovRoyaltyData.ashx?apiname=Update&USERNAME=" +
                                                       tb_ApiUserName.Text + "&PASSWORD=" + tb_ApiPassword.Text + "&AUTHPASSWORD=" + tb_ApiAuthPassword.Text +
                                                       "&LeaId=" + tb_LeaseId.Text + "&Type=" + comboBox3.SelectedItem.ToString() + "&Id=" + listResult[0].GDCP_Id.ToString();
                                    wc.DownloadString(UpdateUrl);
                                    #endregion


                                }
                                else if (comboBox2.SelectedItem.ToString() == "Microsoft Edge")
                                {

                                    #region IfMICROSOFTEDGE

                                    // ATR sequence driven through EdgeDriver.
                                    IWebDriver Driver = new EdgeDriver("C:\\");
                                    Driver.Manage().Window.Maximize();
                                    Driver.Url = tb_Url.Text;
                                    var username_locator = By.XPath("//input[@id='txtLoginUserName']");
                                    var password_locator = By.XPath("//input[@id='txtLoginPassword']");
                                    var mobile_locator = By.XPath("//input[@id='MobileNumber']");

                                    Driver.FindElement(username_locator).SendKeys(tb_Username.Text);
                                    Driver.FindElement(username_locator).SendKeys(Keys.Tab);
                                    Thread.Sleep(1000);
                                    new Actions(Driver).MoveToElement(Driver.FindElement(password_locator)).Perform();
                                    Driver.FindElement(password_locator).SendKeys(tb_Password.Text);
                                    Thread.Sleep(1000);
                                    new Actions(Driver).MoveToElement(Driver.FindElement(mobile_locator)).Perform();
                                    Driver.FindElement(mobile_locator).SendKeys(tb_MobileNo.Text);
                                    Thread.Sleep(1000);
                                    var captcha = Driver.FindElement(By.Id("txtCaptcha"));
                                    captcha.SendKeys("");
                                    Thread.Sleep(3000);

                                    Driver.FindElement(By.Id("LoginButton")).Click();
                                    Thread.Sleep(1500);
                                    // The ATR popup list for Edge.
                                    if (comboBox4.SelectedItem.ToString() == "UPDATE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_btnUpdateLater_QL", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "OK")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button17", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "LCOK")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button10", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "UPDATE_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_btnUpdateLater_QL", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "UPDATE_CLOSE_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_btnUpdateLater_QL", Driver).Click();
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "WITHOUTUPDATE_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                    }
                                    else if (comboBox4.SelectedItem.ToString() == "OK_CLOSE")
                                    {
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button3", Driver).Click();
                                        IsElementPresent("ctl00_ContentPlaceHolder1_cnt_Button17", Driver).Click();
                                    }
                                    Thread.Sleep(1500);
                                    // Navigation for Edge ATR.
                                    Driver.FindElement(By.Id("ctl00_ContentPlaceHolder1_cnt_rptLeaseDashboard_ctl00_BtnLoginModule")).Click();
                                    Driver.FindElement(By.LinkText("Master")).Click();
                                    Thread.Sleep(1500);
                                    Driver.FindElement(By.Id("LinkButton1")).Click();
                                    Thread.Sleep(1500);
                                    // The grade step for Edge ATR.
                                    try
                                    {
                                        if (comboBox5.SelectedItem.ToString() == "Normal")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("Normal");
                                        }
                                        else if (comboBox5.SelectedItem.ToString() == "Kapchi")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("Kapchi");
                                        }
                                        else if (comboBox5.SelectedItem.ToString() == "Samll Sand Particles")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("Samll Sand Particles");
                                        }
                                        else if (comboBox5.SelectedItem.ToString() == "CRUDE")
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlGrade")).SendKeys("CRUDE");
                                        }
                                        else { Thread.Sleep(3000); }
                                    }
                                    catch
                                    {
                                        Thread.Sleep(3000);
                                    }
                                    Thread.Sleep(1500);
                                    // The two-decimal weight for Edge ATR.
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtWeight")).SendKeys(listResult[0].GDCP_NetWt.ToString("00.00"));
                                    Thread.Sleep(1500);
                                    // First weighbridge entry for Edge ATR.
                                    if (tb_Weighbridge.Text != "")
                                    {
                                        try
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlWeighBridge")).SendKeys(tb_Weighbridge.Text);
                                        }
                                        catch
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlWeighBridge")).SendKeys("-Select-");
                                        }
                                    }
                                    Thread.Sleep(1000);
                                    // Licence and driver for Edge ATR.
                                    try
                                    {
                                        Thread.Sleep(1000);
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtLicenceNumber")).SendKeys(listResult[0].GDCP_LicenceNo.ToString());
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtDriver")).SendKeys(listResult[0].GDCP_DriName.ToString());
                                    }
                                    catch
                                    {
                                        Thread.Sleep(1000);
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtLicenceNumber")).SendKeys("");
                                    }
                                    // Second weighbridge entry for Edge ATR.
                                    if (tb_Weighbridge.Text != "")
                                    {
                                        try
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlWeighBridge")).SendKeys(tb_Weighbridge.Text);
                                        }
                                        catch
                                        {
                                            Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlWeighBridge")).SendKeys("-Select-");
                                        }
                                    }
                                    try
                                    {
                                        Thread.Sleep(1000);
                                        // The transporter entry for Edge ATR.
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtTransporterName")).SendKeys(listResult[0].GDCP_TransporterName.ToString());
                                    }
                                    catch
                                    {
                                        Thread.Sleep(1000);
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtTransporterName")).SendKeys("");
                                    }
                                    Thread.Sleep(1500);
                                    // The vehicle dropdown for Edge ATR.
                                    var basic_element = Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlVehicleNumber"));
                                    SelectElement select_element = new SelectElement(basic_element);
                                    try
                                    {
                                        select_element.SelectByText(listResult[0].GDCP_VehNo.ToString(), false);
                                    }
                                    catch
                                    {
                                        select_element.SelectByText("-Select-", false);
                                    }
                                    Thread.Sleep(1000);
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_ddlBarcodeRange")).SendKeys(tb_SspRange.Text);
                                    Thread.Sleep(1000);
                                    // First barcode entry for Edge ATR.
                                    var first_7_barcode = Convert.ToDecimal(listResult[0].GDCP_SSPNo).ToString("0000000");

                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtBarcode")).SendKeys(first_7_barcode);
                                    Thread.Sleep(1000);
                                    try
                                    {
                                        Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtTotalDistance")).SendKeys(listResult[0].GDCP_Kilometer.ToString());
                                    }
                                    catch { }
                                    Thread.Sleep(1000);
                                    // Second barcode entry for Edge ATR.
                                    var last_7_barcode = Convert.ToDecimal(listResult[0].GDCP_SSPNo).ToString("0000000");
                                    Driver.FindElement(By.Id("ContentPlaceHolder1_cnt_txtBarcode")).SendKeys(last_7_barcode);
                                    // The Update request for the Edge ATR block.
                                    string UpdateUrl = tb_ApiAddress.Text + "/api/GetGovRoyaltyData.ashx?apiname=Update&USERNAME=" +
                                                       tb_ApiUserName.Text + "&PASSWORD=" + tb_ApiPassword.Text + "&AUTHPASSWORD=" + tb_ApiAuthPassword.Text +
                                                       "&LeaId=" + tb_LeaseId.Text + "&Type=" + comboBox3.SelectedItem.ToString() + "&Id=" + listResult[0].GDCP_Id.ToString();
                                    wc.DownloadString(UpdateUrl);
                                    #endregion
                                }
                            }

                        }


                    }


                }

            }

            catch (Exception ex)
            {
                // Every failure that escapes an inner try lands here, whether it comes from the
                // network, the JSON, a missing element or a wait timeout. The label shows only the
                // exception's Message, not which step failed.
                l_ErrorMsg.Visible = true;
                l_ErrorMsg.Text = ex.Message;
                // Disabling the timer stops further ticks, so one failed run halts the automation
                // until btn_Start_Click enables the timer again.
                timer1.Enabled = false;
            }
        }

        #endregion

        /// <summary>
        /// Setting_Load copies these fields into the text boxes right after setApiSetting.
        /// GetGovDcDataandUpdate reads the text boxes instead.
        /// </summary>
        string ApiAddress, ApiUserName, ApiPassword, ApiAuthPassword;
        /// <summary>
        /// An int, so Setting_Load shows 0 if nothing has set it.
        /// </summary>
        int LeaseId;

        /// <summary>
        /// Fills the API text boxes when the form loads, by calling setApiSetting and then copying
        /// the five fields. The lease id is shown through int.ToString, so 0 appears as 0.
        /// </summary>
        private void Setting_Load(object sender, EventArgs e)
        {
            setApiSetting();
            tb_ApiAddress.Text = ApiAddress;
            tb_ApiUserName.Text = ApiUserName;
            tb_ApiPassword.Text = ApiPassword;
            tb_ApiAuthPassword.Text = ApiAuthPassword;
            tb_LeaseId.Text = LeaseId.ToString();
        }

        /// <summary>
        /// Writes the five API settings to Settings.xml as one Settings element holding a child per
        /// value. The element names Source, Catalog, UId, Pass and LeaseId hold, in order, the API
        /// address, user name, password, auth password and lease id. Each value goes through
        /// Encrypt with the same key argument before it is written.
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            // The relative path resolves against the process's current directory, and an existing
            // file there is overwritten. The null encoding makes XmlTextWriter write UTF-8.
            XmlTextWriter textWriter = new XmlTextWriter("Settings.xml", null);
            textWriter.WriteStartDocument();
            textWriter.WriteStartElement("Settings");
            textWriter.WriteElementString("Source", Encrypt(tb_ApiAddress.Text, "PLACEHOLDER_KEY1"));
            textWriter.WriteElementString("Catalog", Encrypt(tb_ApiUserName.Text, "PLACEHOLDER_KEY1"));
            textWriter.WriteElementString("UId", Encrypt(tb_ApiPassword.Text, "PLACEHOLDER_KEY1"));
            textWriter.WriteElementString("Pass", Encrypt(tb_ApiAuthPassword.Text, "PLACEHOLDER_KEY1"));
            // The lease id is saved as its raw text, with no check that it is a number, although
            // the LeaseId field is an int.
            textWriter.WriteElementString("LeaseId", Encrypt(tb_LeaseId.Text, "PLACEHOLDER_KEY1"));
            textWriter.WriteEndElement();
            textWriter.WriteEndDocument();
            // Close flushes the document to disk. Nothing is written back into the fields, so they
            // keep their old values until setApiSetting runs again.
            textWriter.Close();
        }

        /// <summary>
        /// Only enables timer1. The first run starts on the timer's next tick, not at the click.
        /// </summary>
        private void btn_Start_Click(object sender, EventArgs e)
        {
            timer1.Enabled = true;
        }

        /// <summary>
        /// Each tick runs one complete cycle. cb_Rajasthan is read on every tick, so changing it
        /// switches routines from the next tick on.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (cb_Rajasthan.Checked)
            {
                GetGovDcDataandUpdateForRajasthan();
            }
            else
            {
                // The other routine runs whenever cb_Rajasthan is unchecked.
                GetGovDcDataandUpdate();
            }
        }

        /// <summary>
        /// Despite its name, this returns the element itself rather than a bool. Callers click the
        /// result directly.
        /// </summary>
        private IWebElement IsElementPresent(string id, IWebDriver driver)
        {
            // WebDriverWait keeps retrying FindElement and ignores NotFoundException until the
            // element exists, returning it. After 10 seconds it throws WebDriverTimeoutException,
            // which either ends the run or is absorbed by the caller's own try.
            return new WebDriverWait(driver, TimeSpan.FromSeconds(10)).Until(d => d.FindElement(By.Id(id)));
        }
    }
}
