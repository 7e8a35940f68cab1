/*
 * Checks ToolKit's string helpers: breaking long domain names, choosing the link for a sale
 * status, and cutting a URL down to its host. It also checks DomainsOnFireFox, which looks up a
 * list of domains in the database and links those for sale, and the error mail, read back from the
 * smtp log via Host.Log. A data error in that lookup is expected to produce one more error mail
 * and no links.
 */
using System;
using NortaNor.DomainsOnFire.DomainsOnFireCore.Object;
using NortaNor.DomainsOnFire.DomainsOnFireCore.Utility;
using Xunit;

public class ToolKitTests : Host
{
    [Fact]
    public void JustifyDomainNameBreaksLongNamesEvery18Characters()
    {
        // 40 letters break into 18, 18 and 4, joined by CRLF.
        Assert.Equal("abcdefghijklmnopqr\r\nstuvwxyzabcdefghij\r\nklmn", ToolKit.JustifyDomainName("abcdefghijklmnopqrstuvwxyzabcdefghijklmn"));
        // 36 letters give exactly two pieces with no trailing break.
        Assert.Equal("abcdefghijklmnopqr\r\nstuvwxyzabcdefghij", ToolKit.JustifyDomainName("abcdefghijklmnopqrstuvwxyzabcdefghij"));
        Assert.Equal("abcdefghijklmnopqr", ToolKit.JustifyDomainName("abcdefghijklmnopqr"));
        // This 31-character name contains a hyphen and a dot and comes back unbroken.
        Assert.Equal("abcdefghij-klmnopqrstuvwxyz.com", ToolKit.JustifyDomainName("abcdefghij-klmnopqrstuvwxyz.com"));
    }

    [Fact]
    public void BindAvailibiltyLinksEachKnownStatusIgnoringCase()
    {
        // Status names are matched without regard to case.
        Assert.Equal("http://www.godaddy.com/domains/search.aspx?domainToCheck=a.com&isc=iapwd32", ToolKit.BindAvailibilty("AVAILABLE", "a.com"));
        Assert.Equal("https://auctions.godaddy.com/trpItemListing.aspx?domain=a.com&isc=iapwd32", ToolKit.BindAvailibilty("GoDaddy Auctions", "a.com"));
        Assert.Equal("http://www.namejet.com/Pages/Auctions/BrowseDomains.aspx?term=a.com", ToolKit.BindAvailibilty("NameJet PreRelease", "a.com"));
        Assert.Equal("http://www.pool.com/viewlist.aspx?searchresults=true&Keyword=a.com", ToolKit.BindAvailibilty("pool auctions", "a.com"));
        // Each of these seven statuses leads to the same link.
        foreach (string status in new[] { "Dropping Today", "Dropping Tomorrow", "PendingDelete", "RedemptionPeriod", "Registrar-Hold", "SnapNames Auctions", "SnapNames Priority Partner" })
        {
            Assert.Equal("https://www.snapnames.com/store/basic.action?dom=a.com", ToolKit.BindAvailibilty(status, "a.com"));
        }
        // An empty or unlisted status gives "#".
        Assert.Equal("#", ToolKit.BindAvailibilty("", "a.com"));
        Assert.Equal("#", ToolKit.BindAvailibilty("Sold", "a.com"));
    }

    [Fact]
    public void ExtractDomainNameKeepsOnlyTheHost()
    {
        Assert.Equal("Example.com", ToolKit.ExtractDomainName("https://www.Example.com/path/page.html"));
        // A backslash also ends the host.
        Assert.Equal("example.com", ToolKit.ExtractDomainName("http://example.com\\dir\\page"));
        Assert.Equal("shop.example.com", ToolKit.ExtractDomainName("shop.example.com"));
        // www is stripped only as a whole leading label, and the trailing slash goes.
        Assert.Equal("mywww.example.com", ToolKit.ExtractDomainName("mywww.example.com/"));
    }

    [Fact]
    public void DomainsOnFireFoxLinksTheListedDomainsThatAreForSale()
    {
        // The argument is one quoted, comma-separated list, and its quotes are stripped from the
        // results.
        MatchedUrl[] matches = ToolKit.DomainsOnFireFox("'http://www.bluewidgets.com/shop,notforsale.com,http://unknown.org/,SnapNamesAuctions.com'");

        // The domain that isn't for sale and the one missing from the database give no match.
        Assert.Equal(2, matches.Length);
        Assert.Equal("http://www.bluewidgets.com/shop", matches[0].resultURL);
        // resultURL keeps the entry as listed, domainName holds only its host, and detailsURL is
        // that domain's status link.
        Assert.Equal("bluewidgets.com", matches[0].domainName);
        Assert.Equal("http://www.godaddy.com/domains/search.aspx?domainToCheck=bluewidgets.com&isc=iapwd32", matches[0].detailsURL);
        Assert.Equal("https://www.snapnames.com/store/basic.action?dom=SnapNamesAuctions.com", matches[1].detailsURL);
    }

    [Fact]
    public void SendErrorEmailMailsTheSupportAddress()
    {
        // The GUID makes the subject unique, so the log check can't match an earlier mail.
        string subject = "Test error " + Guid.NewGuid();

        ToolKit.SendErrorEmail(subject, new InvalidOperationException("the cause"), "what was being done");

        string mail = Log("smtp.log");
        // The subject has " hosted on " and the machine name appended.
        Assert.Contains("Subject: " + subject + " hosted on " + Environment.MachineName, mail);
        Assert.Contains("To: \"Support\" <support@example.com>", mail);
        Assert.Contains("what was being done", mail);
        Assert.Contains("the cause", mail);
    }

    [Fact]
    public void ADataErrorInDomainsOnFireFoxIsMailedAndLeavesNoLink()
    {
        // Splitting on the subject gives one more piece than the number of mails with it, so only
        // the difference is compared.
        int before = Log("smtp.log").Split(new[] { "DomainsOnFire Website Error" }, StringSplitOptions.None).Length;

        // PostgreSQL refuses a NUL character in text.
        Assert.Empty(ToolKit.DomainsOnFireFox("bad\0name.com"));

        Assert.Equal(before + 1, Log("smtp.log").Split(new[] { "DomainsOnFire Website Error" }, StringSplitOptions.None).Length);
    }
}
