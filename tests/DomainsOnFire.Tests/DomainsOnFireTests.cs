/*
 * Runs the core library's managers against a database loaded with sample rows, covering
 * availabilities, domain pages and export, single domains, favourites, hidden domains, ranked
 * keywords, saved and temporary searches, and user profiles. Expected counts, ids and names come
 * from those rows; for example, there are 11 availabilities and 12 domains. Each test instance
 * takes a new user number from a static counter, so favourites, hidden domains and searches
 * written under it stay out of other tests' results. On each manager, SelectCount returns how many
 * rows that manager's most recent load matched, so it is asserted right after each load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using NortaNor.DomainsOnFire.DomainsOnFireCore.Business;
using NortaNor.DomainsOnFire.DomainsOnFireCore.Data;
using NortaNor.DomainsOnFire.DomainsOnFireCore.Object;
using NortaNor.DomainsOnFire.DomainsOnFireCore.Utility;
using Xunit;

/// <summary>
/// The jobs of DomainsOnFireCore against the database built from DomainsOnFire.sql and the sample
/// rows of examples/SampleData.sql. Each test takes its own user, so favourites and hidden domains
/// don't meet.
/// </summary>
public class DomainsOnFireTests : Host
{
    /// <summary>
    /// Incremented once per test instance. Instances are created one at a time because Host's
    /// assembly attribute turns off parallel runs, and the first user is 1001.
    /// </summary>
    private static int lastUser = 1000;
    private readonly int user = ++lastUser;
    /// <summary>
    /// One manager per test, so SelectCount reflects only this test's loads.
    /// </summary>
    private readonly DomainDetailsManager domains = new DomainDetailsManager();

    private List<DomainDetails> Page(int start, int max, string sort, string filter, out string favourites)
    {
        // The user goes in as a string. favourites comes back as the user's total number of
        // favourites, as a string, not the number on the page.
        return domains.LoadDomainDetails(start, max, sort, filter, user.ToString(), out favourites);
    }

    [Fact]
    public void LoadAvailabilityListSortsAndFilters()
    {
        AvailabilityManager manager = new AvailabilityManager();

        // An empty sort and filter load all 11 rows.
        Assert.Equal(11, manager.LoadAvailabilityList("", "").Count);
        Assert.Equal(11, manager.SelectCount(""));
        // The filter matches the display text without regard to case, and the sort string orders
        // the two matches, ids 11 and 10, by display descending.
        List<Availability> snapNames = manager.LoadAvailabilityList("AvailabilityDisplay DESC", "snapnames");
        Assert.Equal(new[] { "SnapNames Priority Partner", "SnapNames Auctions" }, snapNames.ConvertAll(a => a.AvailabilityDisplay));
        Assert.Equal(new[] { 11, 10 }, snapNames.ConvertAll(a => a.ID));
        Assert.Equal(2, manager.SelectCount(""));
    }

    [Fact]
    public void LoadDomainDetailsGivesOnePageAndTheTotal()
    {
        string favourites;

        List<DomainDetails> page = Page(0, 5, "Pr DESC", null, out favourites);

        // The sort string sets the order, here highest Pr first.
        Assert.Equal(new[] { "notforsale.com", "cheapflights.net", "bluewidgets.com" }, page.GetRange(0, 3).ConvertAll(d => d.DomainName));
        Assert.Equal(5, page.Count);
        // The count is the total matched, 12, not the page size of 5.
        Assert.Equal(12, domains.SelectCount(""));
        // A fresh user has no favourites, so the count is "0".
        Assert.Equal("0", favourites);
        DomainDetails blue = page[2];
        Assert.Equal(new object[] { 1, 1200, 8, 2, "Available", 10, 880, "buy widgets", true, false },
            new object[] { blue.DomainId, blue.BackLinks, blue.Age, blue.RankedkeyWordscount, blue.Availibility, blue.Price, blue.RankedKeywordsMinSearchVolume, blue.TopRankedKeyWordPhrase, blue.Commercial, blue.KeynetOverDays });
        // start is a row offset: rows 10 and 11 of 12 remain, so a page of 5 holds 2.
        Assert.Equal(2, Page(10, 5, "Pr DESC", null, out favourites).Count);
        Assert.Equal(12, domains.SelectCount("", user.ToString()));
    }

    [Fact]
    public void AFilteredPageCountsOnlyMatchingRowsAndAnEmptyPageCountsNone()
    {
        string favourites;

        // DROPPING matches names regardless of case, and DomainName sorts them ascending.
        Assert.Equal(new[] { "droppingtoday.com", "droppingtomorrow.com" }, Page(0, 10, "DomainName", "DROPPING", out favourites).ConvertAll(d => d.DomainName));
        Assert.Equal(2, domains.SelectCount(""));
        Assert.Empty(Page(0, 10, "", "nothing like it", out favourites));
        // A load that finds nothing leaves the count at 0.
        Assert.Equal(0, domains.SelectCount(""));
    }

    [Fact]
    public void ExportWritesTheDomainsAsTabSeparatedText()
    {
        // The export takes a sort, a filter and the user, and returns a DataTable rather than
        // objects.
        DataTable table = domains.LoadDomainDetailsForExport("DomainName DESC", "dropping", user.ToString());

        // ExportToExcel's result is turned into text and split on the platform newline.
        string[] lines = ToolKit.ExportToExcel(table, "Domains on Fire").ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.None);

        // The text opens with the title, then a blank line.
        Assert.Equal(new[] { "Domains on Fire", "" }, new[] { lines[0], lines[1] });
        // Header cells are joined by a tab with a space on each side; data rows use a bare tab.
        Assert.StartsWith("DomainID \t Favourite \t DomainName \t Pr \t ", lines[2]);
        Assert.StartsWith("6\tFalse\tdroppingtomorrow.com\t", lines[3]);
        Assert.Equal("5\tFalse\tdroppingtoday.com\t1\t90\t3\t0\tDropping Today\t69\t\t\tFalse\tFalse\t", lines[4]);
        // The six pieces are the title, the blank line, the header, the two matching rows and
        // whatever follows the last newline.
        Assert.Equal(6, lines.Length);
        // A null table exports as empty text.
        Assert.Equal("", ToolKit.ExportToExcel(null, "Domains on Fire").ToString());
    }

    [Fact]
    public void LoadSingleDomainDetailsReadsOneDomainOrNull()
    {
        DomainDetails garden = domains.LoadSingleDomainDetails(3);

        Assert.Equal("gardenhoses.org", garden.DomainName);
        Assert.Equal(1, garden.RankedkeyWordscount);
        Assert.Equal("NameJet PreRelease", garden.Availibility);
        Assert.Equal("Fake", garden.FakePageRankCheckResult);
        Assert.False(garden.Favourite);
        // A single-domain load also sets the count, here to 1.
        Assert.Equal(1, domains.SelectCount(""));
        DomainDetails notForSale = domains.LoadSingleDomainDetails(12);
        // Domain 12 has no sale data: missing numbers read as -1 and missing texts as empty
        // strings.
        Assert.Equal(new object[] { -1, -1, "", "", "" },
            new object[] { notForSale.Price, notForSale.RankedKeywordsMinSearchVolume, notForSale.Availibility, notForSale.TopRankedKeyWordPhrase, notForSale.FakePageRankCheckResult });
        // An unknown id gives null and a count of 0.
        Assert.Null(domains.LoadSingleDomainDetails(999));
        Assert.Equal(0, domains.SelectCount(""));
    }

    [Fact]
    public void MarkDomainAsFavouriteAddsAndRemovesTheUsersFavourite()
    {
        string favourites;

        Assert.True(domains.MarkDomainAsFavourite(2, true, user));
        Assert.True(domains.MarkDomainAsFavourite(4, true, user));
        List<DomainDetails> page = Page(0, 3, "", null, out favourites);
        Assert.Equal(new[] { false, true, false }, page.ConvertAll(d => d.Favourite));
        // Two favourites are counted, although only one of them is on this three-row page.
        Assert.Equal("2", favourites);
        // Another user's load of the same rows shows no favourite, since favourites are kept per
        // user.
        Assert.False(new DomainDetailsManager().LoadDomainDetails(0, 3, "", null, (user + 1000).ToString(), out favourites)[1].Favourite);

        Assert.True(domains.MarkDomainAsFavourite(2, false, user));
        Assert.False(Page(0, 3, "", null, out favourites)[1].Favourite);
        // Passing false removes the favourite, and the count drops from 2 to 1.
        Assert.Equal("1", favourites);
        // A run of successful calls leaves ErrorMessage empty.
        Assert.Equal("", domains.ErrorMessage);
    }

    [Fact]
    public void AHiddenDomainIsLeftOutUntilItIsShownAgain()
    {
        string favourites;

        Assert.True(domains.HideDomainForUser(2, user));
        // DomainID comes back as long, so Column is read with that type.
        Assert.Equal(new long[] { 2 }, Column<long>(new DomainDetailsData().LoadHiddenDomain(user), "DomainID"));
        Assert.DoesNotContain(Page(0, 20, "", null, out favourites), d => d.DomainId == 2);
        // The hidden domain is left out of this user's count too: 11 of 12.
        Assert.Equal(11, domains.SelectCount(""));

        Assert.True(domains.DeleteHiddenDomainForUser(2, user));
        Assert.Contains(Page(0, 20, "", null, out favourites), d => d.DomainId == 2);
        // Showing the domain again deletes the user's hidden row.
        Assert.Empty(new DomainDetailsData().LoadHiddenDomain(user).Rows);
    }

    [Fact]
    public void HidingAnUnknownDomainFailsWithTheMessage()
    {
        Assert.False(domains.HideDomainForUser(999, user));
        // The failure returns false and puts the database's foreign-key error text into
        // ErrorMessage.
        Assert.Contains("foreign key", domains.ErrorMessage);
        Assert.True(domains.MarkDomainAsFavourite(3, true, user));
        // The next successful call clears the message again.
        Assert.Equal("", domains.ErrorMessage);
    }

    [Fact]
    public void LoadRankedKeyWordsDetailsPagesTheKeywords()
    {
        RankedKeyWordsManager manager = new RankedKeyWordsManager();

        // Start 0 and max 2, sorted by search volume from highest, give the two biggest keywords.
        List<RankedKeywords> page = manager.LoadRankedKeyWordsDetails(0, 2, "SearchVolume DESC", null);

        Assert.Equal(new[] { "cheap flights", "blue widgets" }, page.ConvertAll(k => k.KeywordPhrase));
        // The total of 4 covers every keyword, not just the page.
        Assert.Equal(4, manager.SelectCount(""));
        RankedKeywords flights = page[0];
        Assert.Equal(new object[] { "http://cheapflights.net/", 2, new DateTime(2013, 5, 2), 2, "SEMRush", 40500, true },
            new object[] { flights.URL, flights.KeywordPosition, flights.WhenCreated, flights.DomainID, flights.KeyWordProvidedBy, flights.SearchVolume, flights.KeynetOverDays });
        // The filter bluewidgets matches two keywords.
        Assert.Equal(2, manager.LoadRankedKeyWordsDetails(0, 10, "", "bluewidgets").Count);
        Assert.Equal(2, manager.SelectCount(""));
    }

    [Fact]
    public void SavedSearchesByCriteriaAreCreatedPagedLoadedAndDeleted()
    {
        SavedSearchesManager manager = new SavedSearchesManager();
        // The user number in the name lets the name filter find only this test's search.
        string name = "criteria " + user, error;
        // Starts at -5 so the assertion proves the load overwrote it.
        int total = -5;

        Assert.True(manager.CreateSavedSearch(name, 3, -1, 5, -1, 2, 300, user, -1, "1", "", true, "widgets", out error));
        List<SavedSearches> found = manager.LoadSavedSearches(0, 10, "SearchName DESC", name, ref total);

        Assert.Equal(1, total);
        SavedSearches search = manager.LoadSavedSearch(found[0].SearchId);
        // Criteria passed as -1 come back as -1, and the empty KeynetOverDays passed in comes back
        // as "-1".
        Assert.Equal(new object[] { name, 3, -1, 5, -1, 2, 300, user, -1, "1", "-1", true, "widgets" },
            new object[] { search.SearchName, search.MinPr, search.MinLinks, search.MinAge, search.MinKeyWords, search.Availibility, search.MaxPrice,
                search.UserProfileId, search.MinSearchVolume, search.Commercial, search.KeynetOverDays, search.KeywordIsEqualTo, search.KeywordPhrase });
        Assert.True(manager.DeleteSavedSearches(search.SearchId, out error));
        Assert.Null(manager.LoadSavedSearch(search.SearchId));
        Assert.Empty(manager.LoadSavedSearches(0, 10, "", name, ref total));
        Assert.Equal(1, total);
    }

    [Fact]
    public void SavedSearchObjectsAreCreatedUpdatedLoadedAndDeleted()
    {
        SavedSearchesManager manager = new SavedSearchesManager();
        string error;

        Assert.True(manager.CreateSavedSearch("first", "<SearchObject />", "a", user, out error));
        Assert.True(manager.CreateSavedSearch("second", "<SearchObject />", "b", user, out error));
        // Id 0 loads by name instead of by id, and SearchId is read as long.
        long id = Column<long>(manager.LoadSavedSearches(0, "first", user), "SearchId")[0];
        Assert.True(manager.UpdateSavedSearch(id, "renamed", "<SearchObject><AutoCleanse>true</AutoCleanse></SearchObject>", "c", out error));

        // A real id with a null name loads just that row, showing the new name, data and filter
        // expression.
        DataRow renamed = manager.LoadSavedSearches(id, null, user).Rows[0];
        Assert.Equal(new object[] { "renamed", "<SearchObject><AutoCleanse>true</AutoCleanse></SearchObject>", "c" },
            new[] { renamed["SearchName"], renamed["SearchObjectData"], renamed["FilterExpression"] });
        // With id 0 and an empty name, all of this user's searches are listed.
        Assert.Equal(new[] { "renamed", "second" }, Column<string>(manager.LoadSavedSearches(0, "", user), "SearchName"));
        Assert.True(manager.DeleteSavedSearch(id, out error));
        Assert.Equal(new[] { "second" }, Column<string>(manager.LoadSavedSearches(0, "", user), "SearchName"));
    }

    [Fact]
    public void TemporarySearchesAreCreatedUpdatedLoadedAndDeleted()
    {
        SavedSearchesManager manager = new SavedSearchesManager();
        SavedSearchesData data = new SavedSearchesData();
        string error;

        // The data-layer call leaves the new row, with its generated TempSavedSearchID, in
        // DataItem's first table.
        data.TempTableCreateData("<SearchObject />", "a", user);
        long id = (long)data.DataItem.Tables[0].Rows[0]["TempSavedSearchID"];
        Assert.True(manager.TempTableCreateSavedSearch("<SearchObject />", "b", user, out error));
        Assert.True(manager.TempTableUpdateSavedSearch(id, "<SearchObject><AutoCleanse>true</AutoCleanse></SearchObject>", "c", user, out error));

        // A given id loads that search alone, showing the updated filter expression.
        Assert.Equal(new[] { "c" }, Column<string>(manager.TempTableLoadSavedSearches(id, user), "FilterExpression"));
        // Id 0 lists all of this user's temporary searches, here in the order they were created.
        Assert.Equal(new[] { "c", "b" }, Column<string>(manager.TempTableLoadSavedSearches(0, user), "FilterExpression"));
        Assert.True(manager.TempTableDeleteSavedSearch(id, out error));
        Assert.Equal(new[] { "b" }, Column<string>(manager.TempTableLoadSavedSearches(0, user), "FilterExpression"));
    }

    [Fact]
    public void SynchronizeCreatesTheProfileOnce()
    {
        UserProfileManager manager = new UserProfileManager();

        Assert.True(manager.Synchronize(user, "ann@example.com", "Ann", "Lee"));
        // The second call also returns true but leaves the first call's profile unchanged.
        Assert.True(manager.Synchronize(user, "changed@example.com", "Changed", "Name"));

        UserProfile profile = manager.GetItem(user);
        Assert.Equal(new object[] { user, "ann@example.com", "Ann", "Lee" }, new object[] { profile.NortaNorUserID, profile.UserProfileEmail, profile.FirstName, profile.LastName });
        // DateCreated is set when the profile is made, so it falls within a day of now.
        Assert.True(Math.Abs((DateTime.Now - profile.DateCreated).TotalDays) < 1);
        // GetUserID maps the external user number to the local UserProfileID, which GetItemLocal
        // reads back.
        Assert.Equal(profile.UserProfileID, manager.GetUserID(user));
        Assert.Equal("ann@example.com", manager.GetItemLocal(profile.UserProfileID).UserProfileEmail);
    }

    [Fact]
    public void AMissingProfileReadsAsEmptyAndItsIdAsZero()
    {
        UserProfileManager manager = new UserProfileManager();

        // A missing profile is returned as an empty object with id 0 rather than as null.
        Assert.Equal(0, manager.GetItem(user).NortaNorUserID);
        Assert.Equal(0, manager.GetItemLocal(-1).UserProfileID);
        Assert.Equal(0, manager.GetUserID(user));
    }

    [Fact]
    public void CheckDofJvUserTellsTheListedUsers()
    {
        UserProfileManager manager = new UserProfileManager();

        // User 1 is in the sample list; the test's own user is not.
        Assert.True(manager.CheckDofJvUser(1));
        Assert.False(manager.CheckDofJvUser(user));
    }

    /// <summary>
    /// Each cell is unboxed straight to T, so T must be the column's exact type (long for database
    /// integers here); any other type throws InvalidCastException.
    /// </summary>
    private static List<T> Column<T>(DataTable table, string column)
    {
        List<T> values = new List<T>();
        foreach (DataRow row in table.Rows)
        {
            values.Add((T)row[column]);
        }
        return values;
    }
}
