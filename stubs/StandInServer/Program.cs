// Stand-in server for the services that DOFWindows and NortaNor.Authentication talk to and that
// can't be had here: the DofService web service (the version check), the BELRELIOInteractions web
// service (registration) and the NortaNor account server's fn_*.asp scripts, a sign-in service. It
// answers on 127.0.0.1 at the Port of its config, keeps its accounts in memory, and prints the mails
// and journal entries to its console instead of sending or storing them.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Web;
using System.Xml;

namespace StandInServer
{
    public class Account
    {
        public int UserID;
        public string Email;
        public string Password;
        public string FirstName;
        public string LastName;
        public string Guid = "";
        public bool IsAdmin;
        public DateTime LastLogin = DateTime.Now;
    }

    public static class Program
    {
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string ServiceNamespace = "http://tempuri.org/";
        private static readonly List<Account> accounts = new List<Account>();
        private static readonly Random random = new Random();
        private static string rootUrl;

        public static void Main()
        {
            rootUrl = "http://127.0.0.1:" + ConfigurationSettings.AppSettings["Port"] + "/";
            accounts.Add(new Account { UserID = 1, Email = ConfigurationSettings.AppSettings["AdminEmail"], Password = ConfigurationSettings.AppSettings["AdminPassword"],
                FirstName = "Site", LastName = "Administrator", IsAdmin = true });
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(rootUrl);
            listener.Start();
            Console.WriteLine("Stand-in server on " + rootUrl + ", current DOFWindows version " + ConfigurationSettings.AppSettings["CurrentVersion"]);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    string page = context.Request.Url.AbsolutePath.TrimStart('/').ToLowerInvariant();
                    if (page.EndsWith(".asmx"))
                    {
                        Soap(body, context.Response);
                    }
                    else if (page.StartsWith("fn_"))
                    {
                        Script(page, HttpUtility.ParseQueryString(body), context.Response);
                    }
                    else
                    {
                        Reply(context.Response, "text/plain", "Stand-in download of DOFWindows " + ConfigurationSettings.AppSettings["CurrentVersion"]);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                    context.Response.StatusCode = 500;
                }
                context.Response.Close();
            }
        }

        #region Web services

        /// <summary>
        /// Answers a SOAP 1.1 call of DofService or BELRELIOInteractions (namespace http://tempuri.org/).
        /// </summary>
        private static void Soap(string body, HttpListenerResponse response)
        {
            XmlDocument request = new XmlDocument();
            request.LoadXml(body);
            XmlElement call = null;
            foreach (XmlNode node in request.GetElementsByTagName("Body", SoapNamespace)[0].ChildNodes)
            {
                call = call ?? node as XmlElement;
            }
            Func<string, string> arg = name => call[name, ServiceNamespace] == null ? "" : call[name, ServiceNamespace].InnerText;
            string result;
            switch (call.LocalName)
            {
                case "CheckVersionNumber":
                    result = CheckVersionNumber(arg("versionNumber"));
                    break;
                case "RegisterUserAndSendEmailForDomainOnFireReseller":
                    result = RegisterUser(arg("email"), arg("firstName"), arg("lastName"), arg("password"));
                    break;
                default:
                    throw new InvalidOperationException("No such operation: " + call.LocalName);
            }
            Reply(response, "text/xml; charset=utf-8",
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + SoapNamespace + "\"><soap:Body>"
                + "<" + call.LocalName + "Response xmlns=\"" + ServiceNamespace + "\"><" + call.LocalName + "Result>"
                + SecurityElement.Escape(result) + "</" + call.LocalName + "Result></" + call.LocalName + "Response></soap:Body></soap:Envelope>");
        }

        private static string CheckVersionNumber(string versionNumber)
        {
            string currentVersion = ConfigurationSettings.AppSettings["CurrentVersion"];
            if (versionNumber == "")
            {
                return "No version number was sent.";
            }
            if (versionNumber == currentVersion)
            {
                return "Success";
            }
            return "Your version " + versionNumber + " of DOFWindows is out of date. You can download new version " + currentVersion
                + " from " + rootUrl + "download/DOFWindows-" + currentVersion + ".zip";
        }

        private static string RegisterUser(string email, string firstName, string lastName, string password)
        {
            if (Find(email) != null)
            {
                return "The email address " + email + " is already registered.";
            }
            Account account = new Account { UserID = accounts.Count + 1, Email = email, Password = password, FirstName = firstName, LastName = lastName };
            accounts.Add(account);
            Mail(email, "Welcome to Domains on Fire", "Dear " + firstName + " " + lastName + ",\r\nyour account is ready.\r\nLogin URL: "
                + rootUrl + "\r\nEmail: " + email + "\r\nPassword: " + password);
            return "successfull";
        }

        #endregion

        #region Account server scripts

        /// <summary>
        /// Answers a form posted to one of the account server's fn_*.asp scripts.
        /// </summary>
        private static void Script(string page, NameValueCollection form, HttpListenerResponse response)
        {
            Account account;
            switch (page)
            {
                case "fn_authenticate.asp":
                    account = Find(form["email"]);
                    if (account != null && account.Password == form["password"])
                    {
                        account.Guid = System.Guid.NewGuid().ToString();
                    }
                    else
                    {
                        account = accounts.Find(a => a.Guid != "" && a.Guid == form["guid"]);
                    }
                    if (account == null)
                    {
                        response.AddHeader("BC-ERROR", "Unknown email address, password or guid.");
                        break;
                    }
                    response.AddHeader("BC-ERROR", "*,");
                    response.AddHeader("BC-USER-PROFILEID", account.UserID.ToString());
                    response.AddHeader("BC-USER-FIRSTNAME", account.FirstName);
                    response.AddHeader("BC-USER-LASTNAME", account.LastName);
                    response.AddHeader("BC-USER-EMAIL", account.Email);
                    response.AddHeader("BC-USER-ADMIN", account.IsAdmin ? "1" : "0");
                    response.AddHeader("BC-USER-LASTLOGIN", account.LastLogin.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture));
                    response.AddHeader("BC-USER-GUID", account.Guid);
                    account.LastLogin = DateTime.Now;
                    break;
                case "fn_register.asp":
                    string password = "pw" + random.Next(100000, 1000000);
                    string result = RegisterUser(form["email"], form["firstname"], form["lastname"], password);
                    if (result != "successfull")
                    {
                        Console.WriteLine("fn_register.asp: " + result);
                    }
                    break;
                case "fn_passwordreminder.asp":
                    account = Find(form["email"]);
                    if (account != null)
                    {
                        Mail(account.Email, "Your Domains on Fire password", "Email: " + account.Email + "\r\nPassword: " + account.Password);
                    }
                    break;
                case "fn_updateuserprofile.asp":
                    account = accounts.Find(a => a.UserID.ToString() == form["userid"]);
                    if (account != null)
                    {
                        account.Email = form["email"];
                        account.Password = form["password"];
                    }
                    break;
                case "fn_logout.asp":
                    account = accounts.Find(a => a.UserID.ToString() == form["userprofileid"]);
                    if (account != null)
                    {
                        account.Guid = "";
                    }
                    break;
                case "fn_log.asp":
                    Console.WriteLine("JOURNAL application " + form["applicationid"] + ", user " + form["userid"] + ": " + form["entry"]);
                    break;
                case "fn_emailwebmaster.asp":
                    Mail("the webmaster", form["subject"], form["body"]);
                    break;
                case "fn_emailtouser.asp":
                    account = accounts.Find(a => a.UserID.ToString() == form["userid"]);
                    Mail(account == null ? "unknown user " + form["userid"] : account.Email, form["subject"],
                        form["body"] + "\r\nName-value pairs: " + form["namevaluepairs"]);
                    break;
                default:
                    response.StatusCode = 404;
                    break;
            }
            Reply(response, "text/plain", "");
        }

        private static Account Find(string email)
        {
            return accounts.Find(a => string.Equals(a.Email, email, StringComparison.OrdinalIgnoreCase));
        }

        #endregion

        private static void Mail(string to, string subject, string body)
        {
            Console.WriteLine("MAIL to " + to + "\r\nSubject: " + subject + "\r\n" + body + "\r\nEND MAIL");
        }

        private static void Reply(HttpListenerResponse response, string contentType, string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            response.ContentType = contentType;
            response.ContentLength64 = data.Length;
            response.OutputStream.Write(data, 0, data.Length);
        }
    }
}
