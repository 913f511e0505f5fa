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
        private void GetGovDcDataandUpdateForRajasthan()
        {
            try
            {
                setApiSetting();
                string sQueryName = "GovRoyaltyData";
                string output = tb_ApiAddress.Text.ToString() + "/api/GetGovRoyaltyData.ashx?apiname=" + sQueryName + "&USERNAME=" + tb_ApiUserName.Text.ToString() + "&PASSWORD=" + tb_ApiPassword.Text.ToString() + "&AUTHPASSWORD=" + tb_ApiAuthPassword.Text.ToString() + "&LeaId=" + tb_LeaseId.Text.ToString() + "&Type=" + comboBox3.SelectedItem.ToString();
                WebClient wc = new WebClient();
                string str = wc.DownloadString(output);
                if (str != string.Empty)
                {

                    Root root = JsonConvert.DeserializeObject<Root>(str);
                    List<Datum> datum = root.data;
                    if (datum.Count > 0)
                    {
                        if (comboBox2.SelectedItem.ToString() == "chrome browser")
                        {
                            var chromeDriverForLogin = new ChromeDriver("C:\\");
                            chromeDriverForLogin.Manage().Window.Maximize();
                            chromeDriverForLogin.Url = tb_Url.Text;
                            By username = By.XPath("//input[@id='cpBody_txt_Data1']");
                            By password = By.XPath("//input[@id='cpBody_txt_Data2']");
                            try
                            {
                                chromeDriverForLogin.FindElement(username).SendKeys(this.tb_Username.Text);
                                chromeDriverForLogin.FindElement(username).SendKeys(OpenQA.Selenium.Keys.Tab);
                                Thread.Sleep(1000);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }

                            try
                            {
                                Actions actionsss = new Actions(chromeDriverForLogin);
                                actionsss.MoveToElement(chromeDriverForLogin.FindElement(password)).Perform();
                                chromeDriverForLogin.FindElement(password).SendKeys(this.tb_Password.Text);
                                Thread.Sleep(1000);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            Thread.Sleep(1000);
                            try
                            {
                                IWebElement result1 = chromeDriverForLogin.FindElement(By.Id("cpBody_ssoCaptcha_txtCaptcha"));
                                result1.SendKeys("");
                                Thread.Sleep(4000);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                chromeDriverForLogin.FindElement(By.Id("cpBody_btn_LDAPLogin")).Click();
                                Thread.Sleep(1500);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                var result = chromeDriverForLogin.FindElement(By.Id("cpBody_cbx_newsession"));
                                if (result != null)
                                {
                                    Actions actionsss = new Actions(chromeDriverForLogin);
                                    actionsss.MoveToElement(chromeDriverForLogin.FindElement(password)).Perform();
                                    chromeDriverForLogin.FindElement(password).SendKeys(this.tb_Password.Text);
                                    Thread.Sleep(1000);
                                    By my = By.XPath("//*[@id='cpBody_cbx_newsession']");
                                    IWebElement myElement = chromeDriverForLogin.FindElement(By.XPath("//*[@id='cpBody_cbx_newsession']"));
                                    myElement.Click();
                                    chromeDriverForLogin.FindElement(By.Id("cpBody_btn_LDAPLogin")).Click();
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
                                chromeDriverForLogin.FindElement(By.Id("cpBody_dlApplications_LinkButton2_0")).Click();
                                Thread.Sleep(4000);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                Thread.Sleep(2000);
                                IWebElement div = chromeDriverForLogin.FindElement(By.ClassName("mega-dropdown"));
                                div.Click();
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                Thread.Sleep(3000);
                                var result = new WebDriverWait(chromeDriverForLogin, TimeSpan.FromSeconds(10)).Until(d => d.FindElement(By.CssSelector("a[href='erawana']")));
                                result.Click();
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                Thread.Sleep(2000);
                                chromeDriverForLogin.FindElement(By.Id("txtVehicleNo")).SendKeys(datum[0].GDCP_VehNo.ToString());
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                                throw;
                            }
                            try
                            {
                                Thread.Sleep(2000);
                                IWebElement table = chromeDriverForLogin.FindElement(By.ClassName("ui-autocomplete"));
                                IWebElement table1 = table.FindElement(By.CssSelector("li.ui-menu-item a"));
                                table1.Click();
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                Thread.Sleep(2000);
                                chromeDriverForLogin.FindElement(By.Id("netWeight")).SendKeys(datum[0].GDCP_NetWt.ToString("00.00"));
                                Thread.Sleep(1000);
                                IWebElement ele4 = chromeDriverForLogin.FindElement(By.Id("netWeight"));
                                ele4.SendKeys(OpenQA.Selenium.Keys.Tab);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                                throw;
                            }




                            string outputUpdate = tb_ApiAddress.Text.ToString() + "/api/GetGovRoyaltyData.ashx?apiname=Update&USERNAME=" + tb_ApiUserName.Text.ToString() + "&PASSWORD=" + tb_ApiPassword.Text.ToString() + "&AUTHPASSWORD=" + tb_ApiAuthPassword.Text.ToString() + "&LeaId=" + tb_LeaseId.Text.ToString() + "&Type=" + comboBox3.SelectedItem.ToString() + "&Type=" + comboBox3.SelectedItem.ToString() + "&Id=" + datum[0].GDCP_Id.ToString();
                            string x = wc.DownloadString(outputUpdate);
                        }
                        else if (comboBox2.SelectedItem.ToString() == "internet explore")
                        {
                            var chromeDriverForLogin = new InternetExplorerDriver(@"C:\");
                            chromeDriverForLogin.Manage().Window.Maximize();
                            chromeDriverForLogin.Url = tb_Url.Text;
                            By username = By.XPath("//input[@id='cpBody_txt_Data1']");
                            By password = By.XPath("//input[@id='cpBody_txt_Data2']");
                            try
                            {
                                chromeDriverForLogin.FindElement(username).SendKeys(this.tb_Username.Text);
                                chromeDriverForLogin.FindElement(username).SendKeys(OpenQA.Selenium.Keys.Tab);
                                Thread.Sleep(1000);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }

                            try
                            {
                                Actions actionsss = new Actions(chromeDriverForLogin);
                                actionsss.MoveToElement(chromeDriverForLogin.FindElement(password)).Perform();
                                chromeDriverForLogin.FindElement(password).SendKeys(this.tb_Password.Text);
                                Thread.Sleep(1000);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            Thread.Sleep(1000);
                            try
                            {
                                IWebElement result1 = chromeDriverForLogin.FindElement(By.Id("cpBody_ssoCaptcha_txtCaptcha"));
                                result1.SendKeys("");
                                Thread.Sleep(4000);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                chromeDriverForLogin.FindElement(By.Id("cpBody_btn_LDAPLogin")).Click();
                                Thread.Sleep(1500);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                var result = chromeDriverForLogin.FindElement(By.Id("cpBody_cbx_newsession"));
                                if (result != null)
                                {
                                    Actions actionsss = new Actions(chromeDriverForLogin);
                                    actionsss.MoveToElement(chromeDriverForLogin.FindElement(password)).Perform();
                                    chromeDriverForLogin.FindElement(password).SendKeys(this.tb_Password.Text);
                                    Thread.Sleep(1000);
                                    By my = By.XPath("//*[@id='cpBody_cbx_newsession']");
                                    IWebElement myElement = chromeDriverForLogin.FindElement(By.XPath("//*[@id='cpBody_cbx_newsession']"));
                                    myElement.Click();
                                    chromeDriverForLogin.FindElement(By.Id("cpBody_btn_LDAPLogin")).Click();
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
                                chromeDriverForLogin.FindElement(By.Id("cpBody_dlApplications_LinkButton2_0")).Click();
                                Thread.Sleep(4000);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                Thread.Sleep(2000);
                                IWebElement div = chromeDriverForLogin.FindElement(By.ClassName("mega-dropdown"));
                                div.Click();
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                Thread.Sleep(3000);
                                var result = new WebDriverWait(chromeDriverForLogin, TimeSpan.FromSeconds(10)).Until(d => d.FindElement(By.CssSelector("a[href='erawana']")));
                                result.Click();
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                Thread.Sleep(2000);
                                chromeDriverForLogin.FindElement(By.Id("txtVehicleNo")).SendKeys(datum[0].GDCP_VehNo.ToString());
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                                throw;
                            }
                            try
                            {
                                Thread.Sleep(2000);
                                IWebElement table = chromeDriverForLogin.FindElement(By.ClassName("ui-autocomplete"));
                                IWebElement table1 = table.FindElement(By.CssSelector("li.ui-menu-item a"));
                                table1.Click();

                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                Thread.Sleep(2000);
                                chromeDriverForLogin.FindElement(By.Id("netWeight")).SendKeys(datum[0].GDCP_NetWt.ToString("00.00"));
                                Thread.Sleep(1000);
                                IWebElement ele4 = chromeDriverForLogin.FindElement(By.Id("netWeight"));
                                ele4.SendKeys(OpenQA.Selenium.Keys.Tab);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                                throw;
                            }




                            string outputUpdate = tb_ApiAddress.Text.ToString() + "/api/GetGovRoyaltyData.ashx?apiname=Update&USERNAME=" + tb_ApiUserName.Text.ToString() + "&PASSWORD=" + tb_ApiPassword.Text.ToString() + "&AUTHPASSWORD=" + tb_ApiAuthPassword.Text.ToString() + "&LeaId=" + tb_LeaseId.Text.ToString() + "&Type=" + comboBox3.SelectedItem.ToString() + "&Type=" + comboBox3.SelectedItem.ToString() + "&Id=" + datum[0].GDCP_Id.ToString();
                            string x = wc.DownloadString(outputUpdate);
                        }
                        else if (comboBox2.SelectedItem.ToString() == "mozilla firefox")
                        {
                            var chromeDriverForLogin = new FirefoxDriver(@"C:\");
                            chromeDriverForLogin.Manage().Window.Maximize();
                            chromeDriverForLogin.Url = tb_Url.Text;
                            By username = By.XPath("//input[@id='cpBody_txt_Data1']");
                            By password = By.XPath("//input[@id='cpBody_txt_Data2']");
                            try
                            {
                                chromeDriverForLogin.FindElement(username).SendKeys(this.tb_Username.Text);
                                chromeDriverForLogin.FindElement(username).SendKeys(OpenQA.Selenium.Keys.Tab);
                                Thread.Sleep(1000);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }

                            try
                            {
                                Actions actionsss = new Actions(chromeDriverForLogin);
                                actionsss.MoveToElement(chromeDriverForLogin.FindElement(password)).Perform();
                                chromeDriverForLogin.FindElement(password).SendKeys(this.tb_Password.Text);
                                Thread.Sleep(1000);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            Thread.Sleep(1000);
                            try
                            {
                                IWebElement result1 = chromeDriverForLogin.FindElement(By.Id("cpBody_ssoCaptcha_txtCaptcha"));
                                result1.SendKeys("");
                                Thread.Sleep(4000);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                chromeDriverForLogin.FindElement(By.Id("cpBody_btn_LDAPLogin")).Click();
                                Thread.Sleep(1500);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                var result = chromeDriverForLogin.FindElement(By.Id("cpBody_cbx_newsession"));
                                if (result != null)
                                {
                                    Actions actionsss = new Actions(chromeDriverForLogin);
                                    actionsss.MoveToElement(chromeDriverForLogin.FindElement(password)).Perform();
                                    chromeDriverForLogin.FindElement(password).SendKeys(this.tb_Password.Text);
                                    Thread.Sleep(1000);
                                    By my = By.XPath("//*[@id='cpBody_cbx_newsession']");
                                    IWebElement myElement = chromeDriverForLogin.FindElement(By.XPath("//*[@id='cpBody_cbx_newsession']"));
                                    myElement.Click();
                                    chromeDriverForLogin.FindElement(By.Id("cpBody_btn_LDAPLogin")).Click();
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
                                chromeDriverForLogin.FindElement(By.Id("cpBody_dlApplications_LinkButton2_0")).Click();
                                Thread.Sleep(4000);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                Thread.Sleep(2000);
                                IWebElement div = chromeDriverForLogin.FindElement(By.ClassName("mega-dropdown"));
                                div.Click();
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                Thread.Sleep(3000);
                                var result = new WebDriverWait(chromeDriverForLogin, TimeSpan.FromSeconds(10)).Until(d => d.FindElement(By.CssSelector("a[href='erawana']")));
                                result.Click();
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                Thread.Sleep(2000);
                                chromeDriverForLogin.FindElement(By.Id("txtVehicleNo")).SendKeys(datum[0].GDCP_VehNo.ToString());
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                                throw;
                            }
                            try
                            {
                                Thread.Sleep(2000);
                                IWebElement table = chromeDriverForLogin.FindElement(By.ClassName("ui-autocomplete"));
                                IWebElement table1 = table.FindElement(By.CssSelector("li.ui-menu-item a"));
                                table1.Click();
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                Thread.Sleep(2000);
                                chromeDriverForLogin.FindElement(By.Id("netWeight")).SendKeys(datum[0].GDCP_NetWt.ToString("00.00"));
                                Thread.Sleep(1000);
                                IWebElement ele4 = chromeDriverForLogin.FindElement(By.Id("netWeight"));
                                ele4.SendKeys(OpenQA.Selenium.Keys.Tab);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                                throw;
                            }




                            string outputUpdate = tb_ApiAddress.Text.ToString() + "/api/GetGovRoyaltyData.ashx?apiname=Update&USERNAME=" + tb_ApiUserName.Text.ToString() + "&PASSWORD=" + tb_ApiPassword.Text.ToString() + "&AUTHPASSWORD=" + tb_ApiAuthPassword.Text.ToString() + "&LeaId=" + tb_LeaseId.Text.ToString() + "&Type=" + comboBox3.SelectedItem.ToString() + "&Type=" + comboBox3.SelectedItem.ToString() + "&Id=" + datum[0].GDCP_Id.ToString();
                            string x = wc.DownloadString(outputUpdate);
                        }
                        else if (comboBox2.SelectedItem.ToString() == "Microsoft Edge")
                        {
                            var chromeDriverForLogin = new EdgeDriver(@"C:\");
                            chromeDriverForLogin.Manage().Window.Maximize();
                            chromeDriverForLogin.Url = tb_Url.Text;
                            By username = By.XPath("//input[@id='cpBody_txt_Data1']");
                            By password = By.XPath("//input[@id='cpBody_txt_Data2']");
                            try
                            {
                                chromeDriverForLogin.FindElement(username).SendKeys(this.tb_Username.Text);
                                chromeDriverForLogin.FindElement(username).SendKeys(OpenQA.Selenium.Keys.Tab);
                                Thread.Sleep(1000);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }

                            try
                            {
                                Actions actionsss = new Actions(chromeDriverForLogin);
                                actionsss.MoveToElement(chromeDriverForLogin.FindElement(password)).Perform();
                                chromeDriverForLogin.FindElement(password).SendKeys(this.tb_Password.Text);
                                Thread.Sleep(1000);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            Thread.Sleep(1000);
                            try
                            {
                                IWebElement result1 = chromeDriverForLogin.FindElement(By.Id("cpBody_ssoCaptcha_txtCaptcha"));
                                result1.SendKeys("");
                                Thread.Sleep(4000);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                chromeDriverForLogin.FindElement(By.Id("cpBody_btn_LDAPLogin")).Click();
                                Thread.Sleep(1500);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                var result = chromeDriverForLogin.FindElement(By.Id("cpBody_cbx_newsession"));
                                if (result != null)
                                {
                                    Actions actionsss = new Actions(chromeDriverForLogin);
                                    actionsss.MoveToElement(chromeDriverForLogin.FindElement(password)).Perform();
                                    chromeDriverForLogin.FindElement(password).SendKeys(this.tb_Password.Text);
                                    Thread.Sleep(1000);
                                    By my = By.XPath("//*[@id='cpBody_cbx_newsession']");
                                    IWebElement myElement = chromeDriverForLogin.FindElement(By.XPath("//*[@id='cpBody_cbx_newsession']"));
                                    myElement.Click();
                                    chromeDriverForLogin.FindElement(By.Id("cpBody_btn_LDAPLogin")).Click();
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
                                chromeDriverForLogin.FindElement(By.Id("cpBody_dlApplications_LinkButton2_0")).Click();
                                Thread.Sleep(4000);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                Thread.Sleep(2000);
                                IWebElement div = chromeDriverForLogin.FindElement(By.ClassName("mega-dropdown"));
                                div.Click();
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                Thread.Sleep(3000);
                                var result = new WebDriverWait(chromeDriverForLogin, TimeSpan.FromSeconds(10)).Until(d => d.FindElement(By.CssSelector("a[href='erawana']")));
                                result.Click();
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                Thread.Sleep(2000);
                                chromeDriverForLogin.FindElement(By.Id("txtVehicleNo")).SendKeys(datum[0].GDCP_VehNo.ToString());
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                                throw;
                            }
                            try
                            {
                                Thread.Sleep(2000);
                                IWebElement table = chromeDriverForLogin.FindElement(By.ClassName("ui-autocomplete"));
                                IWebElement table1 = table.FindElement(By.CssSelector("li.ui-menu-item a"));
                                table1.Click();
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                            }
                            try
                            {
                                Thread.Sleep(2000);
                                chromeDriverForLogin.FindElement(By.Id("netWeight")).SendKeys(datum[0].GDCP_NetWt.ToString("00.00"));
                                Thread.Sleep(1000);
                                IWebElement ele4 = chromeDriverForLogin.FindElement(By.Id("netWeight"));
                                ele4.SendKeys(OpenQA.Selenium.Keys.Tab);
                            }
                            catch (Exception)
                            {
                                Thread.Sleep(3000);
                                throw;
                            }




                            string outputUpdate = tb_ApiAddress.Text.ToString() + "/api/GetGovRoyaltyData.ashx?apiname=Update&USERNAME=" + tb_ApiUserName.Text.ToString() + "&PASSWORD=" + tb_ApiPassword.Text.ToString() + "&AUTHPASSWORD=" + tb_ApiAuthPassword.Text.ToString() + "&LeaId=" + tb_LeaseId.Text.ToString() + "&Type=" + comboBox3.SelectedItem.ToString() + "&Type=" + comboBox3.SelectedItem.ToString() + "&Id=" + datum[0].GDCP_Id.ToString();
                            string x = wc.DownloadString(outputUpdate);
                        }




                    }

                }
            }
            catch (Exception ex)
            {
                l_ErrorMsg.Visible = true;
                l_ErrorMsg.Text = ex.Message.ToString();
                timer1.Enabled = false;
            }
        }
        public static string Encrypt(string input, string key)
        {
            byte[] inputArray = UTF8Encoding.UTF8.GetBytes(input);
            TripleDESCryptoServiceProvider tripleDES = new TripleDESCryptoServiceProvider();
            tripleDES.Key = UTF8Encoding.UTF8.GetBytes(key);
            tripleDES.Mode = CipherMode.ECB;
            tripleDES.Padding = PaddingMode.PKCS7;
            ICryptoTransform cTransform = tripleDES.CreateEncryptor();
            byte[] resultArray = cTransform.TransformFinalBlock(inputArray, 0, inputArray.Length);
            tripleDES.Clear();
            return Convert.ToBase64String(resultArray, 0, resultArray.Length);
        }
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
            return UTF8Encoding.UTF8.GetString(resultArray);
        }
        public void setApiSetting()
        {
            XmlTextReader textReader = null;
            try
            {
                if (System.IO.File.Exists("Settings.xml"))
                {
                    textReader = new XmlTextReader("Settings.xml");
                    textReader.XmlResolver = null;

                    // Read until end of file
                    String TagName = "";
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
                            switch (TagName)
                            {
                                case "Source":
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
                                    if (textReader.Value != "")
                                        LeaseId = Convert.ToInt32(Decrypt(textReader.Value, "PLACEHOLDER_KEY1"));
                                    else
                                        LeaseId = 0;
                                    break;
                                
                                default:
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                l_ErrorMsg.Visible = true;
                l_ErrorMsg.Text = ex.Message.ToString();
            }
            finally
            {
                if (textReader != null)
                    textReader.Close();
            }
        }
    }
}
