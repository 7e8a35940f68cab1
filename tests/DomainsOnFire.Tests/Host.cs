using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Web;
using NortaNor.Authentication;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Does the host's part for the tests: its config file, the "GUID" cookie, and what the stand-ins
/// print to the logs that ./run.sh test keeps in the folder DOF_RUN.
/// </summary>
public abstract class Host
{
    static Host()
    {
        // Under Mono, System.Web's first use swaps in its own config system, which in a test's
        // AppDomain no longer reads the test's config file; put the file-based ones back.
        BindingFlags flags = BindingFlags.Static | BindingFlags.NonPublic;
        object settings = typeof(ConfigurationSettings).GetField("config", flags).GetValue(null);
        object manager = typeof(ConfigurationManager).GetField("configSystem", flags).GetValue(null);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(HttpRuntime).TypeHandle);
        typeof(ConfigurationSettings).GetMethod("ChangeConfigurationSystem", flags).Invoke(null, new[] { settings });
        typeof(ConfigurationManager).GetMethod("ChangeConfigurationSystem", flags).Invoke(null, new[] { manager });
    }

    protected static string Log(string name)
    {
        using (FileStream file = new FileStream(Path.Combine(Environment.GetEnvironmentVariable("DOF_RUN"), name), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
        {
            return new StreamReader(file).ReadToEnd();
        }
    }

    /// <summary>
    /// The last mail the stand-in server printed for that address, or null.
    /// </summary>
    protected static string LastMailTo(string to)
    {
        MatchCollection mails = Regex.Matches(Log("standin.log"), "MAIL to " + Regex.Escape(to) + "\r?\n(.*?)END MAIL", RegexOptions.Singleline);
        return mails.Count == 0 ? null : mails[mails.Count - 1].Groups[1].Value;
    }

    protected static string PasswordIn(string mail)
    {
        return Regex.Match(mail, @"Password: (\S+)").Groups[1].Value;
    }

    /// <summary>
    /// A new account registered through the account server, with the password it mailed.
    /// </summary>
    protected static string NewAccount(string email, out string password)
    {
        new AuthenticationData().RegisterUser(72, email, "Ann", "Lee");
        password = PasswordIn(LastMailTo(email));
        return email;
    }

    /// <summary>
    /// A request whose "GUID" cookie holds the guid, as ASP.NET sets HttpContext.Current.
    /// </summary>
    protected static void Request(string guid)
    {
        HttpRequest request = new HttpRequest("", "http://localhost/", "");
        if (guid != null)
        {
            request.Cookies.Add(new HttpCookie("GUID", guid));
        }
        HttpContext.Current = new HttpContext(request, new HttpResponse(new StringWriter()));
    }

    protected static string Unique(string name)
    {
        return name + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.com";
    }
}
