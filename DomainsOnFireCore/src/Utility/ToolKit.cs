/*
 * Static helpers for error reporting by email, tab-separated export of a DataTable, and the
 * domain-name handling behind DomainsOnFireFox. DomainsOnFireFox splits a comma-separated URL list
 * and reduces each entry to a host with ExtractDomainName. It then asks AvailabilityData for that
 * host's status, maps the status to a link with BindAvailibilty, and keeps only entries that got a
 * real link. SendErrorEmail swallows its own failures, so it never replaces the exception it is
 * reporting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Net.Mail;
using System.Net;
using NortaNor.DomainsOnFire.DomainsOnFireCore.Object;
using NortaNor.DomainsOnFire.DomainsOnFireCore.Data;

namespace NortaNor.DomainsOnFire.DomainsOnFireCore.Utility
{
    public static class ToolKit
    {
        public static void SendErrorEmail(string subject, Exception ex, string customMessage)
        {
            // Adding the machine name to the subject lets reports from several hosts be told
            // apart.
            subject = subject + " hosted on " + System.Environment.MachineName;

            bool enableErrorEmail=true;
            // An absent EnableErrorEmail key converts to false and disables email. Unparsable text
            // throws, is ignored, and leaves the default of true.
            try { enableErrorEmail = Convert.ToBoolean(System.Configuration.ConfigurationSettings.AppSettings["EnableErrorEmail"]); } catch (Exception) { }


            if (enableErrorEmail)
            {
                try
                {
                    string senderAccount = Convert.ToString(System.Configuration.ConfigurationSettings.AppSettings["GmailSenderAccount"]);
                    string senderAccountFrom = Convert.ToString(System.Configuration.ConfigurationSettings.AppSettings["GmailSenderAccountFrom"]);
                    string senderAccountPassword = Convert.ToString(System.Configuration.ConfigurationSettings.AppSettings["GmailSenderAccountPassword"]);
                    string host = Convert.ToString(System.Configuration.ConfigurationSettings.AppSettings["Host"]);
                    // Absent numeric settings convert to 0. A zero port or an invalid address
                    // makes the send fail inside this try, and the report is silently dropped.
                    int port = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["Port"]);
                    bool enableSSL = Convert.ToBoolean(System.Configuration.ConfigurationSettings.AppSettings["EnableSSL"]);
                    int timeOut = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["EmailTimeOut"]);
                    string supportEmailAccount = Convert.ToString(System.Configuration.ConfigurationSettings.AppSettings["SupportEmailAccount"]);
                    string supportPersonName = Convert.ToString(System.Configuration.ConfigurationSettings.AppSettings["SupportPersonName"]);

                    MailAddress fromAddress = new MailAddress(senderAccount, senderAccountFrom);
                    MailAddress toAddress = new MailAddress(supportEmailAccount, supportPersonName);

                    // The custom message comes before the full exception text, including the stack
                    // trace.
                    string body = customMessage + "\n" + ex.ToString();


                    ///Send eMail
                    using (SmtpClient smtp = new SmtpClient
                    {
                        Host = host,
                        Port = port,
                        EnableSsl = enableSSL,
                        DeliveryMethod = SmtpDeliveryMethod.Network,
                        Credentials = new NetworkCredential(fromAddress.Address, senderAccountPassword),
                        Timeout = timeOut
                    })
                    using (MailMessage message = new MailMessage(fromAddress, toAddress)
                    {
                        Subject = subject,
                        Body = body
                    })
                    { smtp.Send(message); }
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// Builds tab-separated text: the title, a blank line, each column name followed by " \t ",
        /// then one line per row with a tab after every value, including the last. Dates use the
        /// current culture's short date format, and database nulls become empty. A null table
        /// yields an empty builder; any other failure is emailed and rethrown.
        /// </summary>
        public static System.Text.StringBuilder ExportToExcel(DataTable dt,string title)
        {
            try
            {
                if (dt != null)
                {
                    System.Text.StringBuilder headerRow = new System.Text.StringBuilder();
                    foreach (DataColumn MyDataColumn in dt.Columns)
                    {
                        headerRow.Append(MyDataColumn.ColumnName);
                        headerRow.Append(" \t ");
                    }

                    System.Text.StringBuilder dataRow = new System.Text.StringBuilder();
                    dataRow.AppendLine(title);
                    dataRow.Append(System.Environment.NewLine);
                    dataRow.Append(headerRow);
                    dataRow.Append(System.Environment.NewLine);

                    foreach (DataRow MyDataRow in dt.Rows)
                    {
                        foreach (object dataItem in MyDataRow.ItemArray)
                        {
                            string item = "";
                            if (dataItem.GetType() == typeof(DateTime))
                                item = Convert.ToDateTime(dataItem).ToShortDateString();
                            else
                                item = dataItem.ToString();

                            dataRow.Append(item + '\t');
                        }
                        dataRow.Append(System.Environment.NewLine);
                    }
            
                    return dataRow;
                }
                else
                    return new System.Text.StringBuilder("");
            }
            catch (Exception ex)
            {
                ToolKit.SendErrorEmail("Export to excel Failure in DomainsOnFire", ex, "");
                throw;
            }
           
        }
        
        #region Domains On Fire
        /// <summary>
        /// Breaks a long, hyphen-free name into 18-character lines joined by CRLF. Example: a
        /// 40-character name gives sections = 2, producing characters 0–17 and 18–35, and the check
        /// below adds the 4-character remainder as a third line. A 36-character name gets exactly
        /// two lines. Names of 18 characters or fewer, or with any hyphen, are returned unchanged;
        /// a null name throws.
        /// </summary>
        public static string JustifyDomainName(string domainName)
        {
            string result = "";
            int charLength = 18;
            if (domainName.Length > charLength && !(domainName.Contains("-")))
            {
                int sections = domainName.Length / charLength;
                int ctr = 0;

                while (ctr < sections)
                {
                    if (result == "")
                    {
                        result = domainName.Substring(ctr * charLength, charLength);
                    }
                    else
                    {
                        result = result + "\r\n" + domainName.Substring(ctr * charLength, charLength);
                    }
                    ctr++;
                }
                if (domainName.Length > ctr * charLength)
                {
                    result = result + "\r\n" + domainName.Substring(ctr * charLength);
                }
            }
            else
            {
                result = domainName;
            }
            return result;
        }
        /// <summary>
        /// Matching is case-insensitive, and the domain is appended to the query string without URL
        /// encoding. Any status not listed, including an empty one, returns "#", which
        /// DomainsOnFireFox treats as no link. A null status throws.
        /// </summary>
        public static string BindAvailibilty(string availibility, string domainName)
        {
            switch (availibility.ToLower())
            {
                case "available":
                    return "http://www.godaddy.com/domains/search.aspx?domainToCheck=" + domainName + "&isc=iapwd32";
                case "godaddy auctions":
                    return "https://auctions.godaddy.com/trpItemListing.aspx?domain=" + domainName + "&isc=iapwd32";
                case "namejet prerelease":
                    return "http://www.namejet.com/Pages/Auctions/BrowseDomains.aspx?term=" + domainName;
                case "pool auctions":
                    return "http://www.pool.com/viewlist.aspx?searchresults=true&Keyword=" + domainName;
                case "dropping today":
                case "dropping tomorrow":
                case "pendingdelete":
                case "redemptionperiod":
                case "registrar-hold":
                case "snapnames auctions":
                case "snapnames priority partner":
                    return "https://www.snapnames.com/store/basic.action?dom=" + domainName;
                default:
                    return "#";
            }

        }
        public static string ExtractDomainName(string URL)
        {
            string result = URL;
            result = result.Replace("https://", "");
            result = result.Replace("http://", "");
            if (result.Length >= 4 && result.Substring(0, 4).ToLower().Contains("www."))
            {
                result = result.Replace("www.", "");
            }
            if (result.Contains("\\"))
            {
                result = result.Split('\\')[0];
            }
            if (result.Contains("/"))
            {
                result = result.Split('/')[0];
            }
            return result;
        }

        public static MatchedUrl[] DomainsOnFireFox(string URLS)
        {
            System.Collections.Generic.List<MatchedUrl> retList = new System.Collections.Generic.List<MatchedUrl>();

            // Trims single quotes only at the two ends of the whole string. Entries are not
            // trimmed, so a space after a comma stays in both the URL and the extracted name.
            URLS = URLS.Trim('\'');
            string[] arrURL = URLS.Split(',');
            if (arrURL != null && arrURL.Length > 0)
            {
                foreach (string URL in arrURL)
                {
                    string DomainName = ExtractDomainName(URL);
                    MatchedUrl tempURL = new MatchedUrl();
                    tempURL.resultURL = URL;
                    tempURL.domainName = DomainName;
                    // Makes one stored-procedure call per entry, in input order. A lookup failure
                    // inside AvailabilityData is emailed there and returns an empty status, which
                    // maps to "#".
                    using (AvailabilityData avy = new AvailabilityData())
                    {
                        try
                        {
                            // On error detailsURL keeps its empty default, so the filter below
                            // leaves the entry out.
                            tempURL.detailsURL = BindAvailibilty(avy.CheckDomainAvailibilityByDomainName(DomainName), DomainName);
                        }
                        catch (Exception ex)
                        {
                            SendErrorEmail("DomainsOnFire Website Error", ex, "");
                        }
                    }
                    // Drops entries whose status produced no link or whose name came out empty,
                    // such as a blank entry between commas. The rest keep their input order.
                    if (tempURL.detailsURL != "" && tempURL.domainName != "" && tempURL.resultURL != "" && tempURL.detailsURL != "#")
                    {
                        retList.Add(tempURL);
                    }
                }
            }
            return retList.ToArray();
        }
        #endregion
    }
}
