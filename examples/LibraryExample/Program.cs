/*
 * Signs in with the email and password from the config file, then passes the returned user's
 * NortaNor profile id to the profile and domain managers. The profile id read back from GetUserID
 * after Synchronize is kept as a string, which the domain listing and the export take as is, and
 * which is converted back to an int for MarkDomainAsFavourite. The run ends by printing the Excel
 * export and the registrar links found for a comma-separated list of URLs.
 */
using System;
using System.Configuration;
using NortaNor.Authentication;
using NortaNor.DomainsOnFire.DomainsOnFireCore.Business;
using NortaNor.DomainsOnFire.DomainsOnFireCore.Object;
using NortaNor.DomainsOnFire.DomainsOnFireCore.Utility;

namespace LibraryExample
{
    /// <summary>
    /// Does what the libraries' host, a web site, does: signs the user in, keeps the user's profile,
    /// and shows the user a page of domains, the export and the registrar links.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            AuthenticatedUser user;
            // The login guid is passed as an empty string, so sign-in rests on the ExampleEmail
            // and ExamplePassword settings alone.
            new AuthenticationManager().AuthenticateUser(ConfigurationSettings.AppSettings["ExampleEmail"], ConfigurationSettings.AppSettings["ExamplePassword"], "", out user);
            Console.WriteLine("Signed in: " + user.FirstName + " " + user.LastName + " <" + user.EmailAddress + ">, NortaNor user " + user.UserProfileID
                + (user.IsAdmin ? ", administrator" : "") + ", last login " + user.LastLoggedInDate);

            UserProfileManager profiles = new UserProfileManager();
            profiles.Synchronize(user.UserProfileID, user.EmailAddress, user.FirstName, user.LastName);
            string profileID = profiles.GetUserID(user.UserProfileID).ToString();
            Console.WriteLine("Profile " + profileID + " of " + profiles.GetItem(user.UserProfileID).UserProfileEmail);

            DomainDetailsManager domains = new DomainDetailsManager();
            // Domain 2 is marked as a favourite for this profile before the page is loaded, so a
            // starred row can appear in the listing below.
            domains.MarkDomainAsFavourite(2, true, Convert.ToInt32(profileID));
            string favourites;
            Console.WriteLine();
            Console.WriteLine("Domains by page rank, page 1:");
            // The favourites count comes back through the out parameter and is printed only after
            // the loop.
            foreach (DomainDetails domain in domains.LoadDomainDetails(0, 5, "Pr DESC", "", profileID, out favourites))
            {
                Console.WriteLine((domain.Favourite ? " * " : "   ") + domain.DomainName.PadRight(22) + " PR " + domain.PR + "  " + domain.Availibility);
            }
            Console.WriteLine("5 of " + domains.SelectCount("") + " domains; " + favourites + " favourite(s)");

            Console.WriteLine();
            Console.Write(ToolKit.ExportToExcel(domains.LoadDomainDetailsForExport("DomainName", "", profileID), "Domains on Fire export"));

            Console.WriteLine();
            Console.WriteLine("Registrar links:");
            // One string holds the comma-separated URLs, and each MatchedUrl carries the domain
            // name and its details URL.
            foreach (MatchedUrl match in ToolKit.DomainsOnFireFox("http://www.bluewidgets.com/shop,http://cheapflights.net/,http://www.example.org/"))
            {
                Console.WriteLine(match.domainName + ": " + match.detailsURL);
            }
        }
    }
}
