/*
 * Checks that SearchObject.SetEmpty returns every criterion to its empty value, and that
 * Availability, DomainDetails, RankedKeywords and SavedSearches sort through their CompareTo. That
 * sorting is steered by static SortOrder and SortDirection properties, which every instance and
 * every test share, so each sorting test restores them in finally, whether or not its assertions
 * pass.
 */
using System;
using System.Collections.Generic;
using NortaNor.DomainsOnFire.DomainsOnFireCore.Business;
using NortaNor.DomainsOnFire.DomainsOnFireCore.Object;
using Xunit;

public class SortingTests
{
    [Fact]
    public void SetEmptyPutsEveryCriterionBack()
    {
        // Every criterion gets a non-default value, so each check below proves SetEmpty changed
        // it.
        SearchObject search = new SearchObject
        {
            Adult = CharStatusType.Include, Digits = CharStatusType.Exclude, Foriegn = CharStatusType.DontCare, Hyphens = CharStatusType.Include,
            AlexaMaximumRank = 9, AlexaMinimumRank = 1, AlexaSizeLinksMaximumRange = 9, AlexaSizeLinksMinimumRange = 1, AutoCleanse = true,
            BingBackLinksMaximumRange = 9, BingBackLinksMinimumRange = 1, DomainAgeInYears = 3, DomainAgeOperand = ">=", googleIndexing = true,
            GooglePageRankMustbeValidated = true, GoolgeBackLinksMaximumRange = 9, GoolgeBackLinksMinimumRange = 1, GoolgePageRankMaximumRange = 9,
            GoolgePageRankMinimumRange = 1, ListDomainWithExtentionTypes = ".com", ListDomainWithExtentionTypesOthers = ".io",
            ListDomainWithSalesType = "Available", MaximumLength = 20, MaximumPrice = 500, MinimumLength = 3, MinimumPrice = 10,
            MustBeInWayBackMachine = true, MustContainAll = "a", MustContainAny = "b", MustEndWith = "c", MustNotContainAnyOf = "d",
            MustNotEndWith = "e", MustNotStartWith = "f", MustStartWith = "g", SEMRushIsAddKeyWords = true, SEMRushTermContains = true,
            SEMRushTermEqualTo = true, SEMRushTopRankKeyWord = "h", YahooBackLinksMaximumRange = 9, YahooBackLinksMinimumRange = 1
        };

        search.SetEmpty();

        // The character options end at NothingSelected, not DontCare.
        foreach (CharStatusType status in new[] { search.Adult, search.Digits, search.Foriegn, search.Hyphens })
        {
            Assert.Equal(CharStatusType.NothingSelected, status);
        }
        // The ranges are nullable, and an empty nullable boxes to null, so Assert.Null works on
        // the boxed values.
        foreach (object range in new object[] { search.AlexaMaximumRank, search.AlexaMinimumRank, search.AlexaSizeLinksMaximumRange,
            search.AlexaSizeLinksMinimumRange, search.BingBackLinksMaximumRange, search.BingBackLinksMinimumRange, search.DomainAgeInYears,
            search.GoolgeBackLinksMaximumRange, search.GoolgeBackLinksMinimumRange, search.GoolgePageRankMaximumRange,
            search.GoolgePageRankMinimumRange, search.MaximumPrice, search.MinimumPrice, search.YahooBackLinksMaximumRange,
            search.YahooBackLinksMinimumRange })
        {
            Assert.Null(range);
        }
        // Text criteria end as empty strings, not null.
        foreach (string text in new[] { search.DomainAgeOperand, search.ListDomainWithExtentionTypes, search.ListDomainWithExtentionTypesOthers,
            search.ListDomainWithSalesType, search.MustContainAll, search.MustContainAny, search.MustEndWith, search.MustNotContainAnyOf,
            search.MustNotEndWith, search.MustNotStartWith, search.MustStartWith, search.SEMRushTopRankKeyWord })
        {
            Assert.Equal("", text);
        }
        foreach (bool flag in new[] { search.AutoCleanse, search.googleIndexing, search.GooglePageRankMustbeValidated, search.MustBeInWayBackMachine,
            search.SEMRushIsAddKeyWords, search.SEMRushTermContains, search.SEMRushTermEqualTo })
        {
            Assert.False(flag);
        }
        // The length limits aren't nullable, so they reset to 0.
        Assert.Equal(0, search.MaximumLength);
        Assert.Equal(0, search.MinimumLength);
    }

    [Fact]
    public void AvailabilitySortsByTheChosenColumnAndDirection()
    {
        List<Availability> list = new List<Availability> { new Availability(3, "Pool Auctions"), new Availability(1, "Available"), new Availability(2, "GoDaddy Auctions") };
        try
        {
            Availability.SortOrder = Availability.SortMethod.ID;
            Availability.SortDirection = Availability.SortDirectionType.Desc;
            list.Sort();
            // With SortOrder set to ID and the direction to Desc, Sort gives 3, 2, 1.
            Assert.Equal(new[] { 3, 2, 1 }, list.ConvertAll(a => a.ID));

            Availability.SortOrder = Availability.SortMethod.AvailabilityDisplay;
            Availability.SortDirection = Availability.SortDirectionType.Asc;
            list.Sort();
            Assert.Equal(new[] { "Available", "GoDaddy Auctions", "Pool Auctions" }, list.ConvertAll(a => a.AvailabilityDisplay));
            // Comparing with anything other than an Availability throws ArgumentException.
            Assert.Throws<ArgumentException>(() => list[0].CompareTo("Available"));
        }
        finally
        {
            // SortDirection was last set to Asc above, so only SortOrder needs putting back.
            Availability.SortOrder = Availability.SortMethod.ID;
        }
    }

    [Fact]
    public void DomainDetailsRankedKeywordsAndSavedSearchesSortDescending()
    {
        // Each object sets only the one field its type compares on under the default order, which
        // the descending results bear out.
        List<DomainDetails> domains = new List<DomainDetails> { new DomainDetails { DomainName = "b.com" }, new DomainDetails { DomainName = "c.com" }, new DomainDetails { DomainName = "a.com" } };
        List<RankedKeywords> keywords = new List<RankedKeywords> { new RankedKeywords { RankedKeyWordID = 2 }, new RankedKeywords { RankedKeyWordID = 7 }, new RankedKeywords { RankedKeyWordID = 5 } };
        List<SavedSearches> searches = new List<SavedSearches> { new SavedSearches { SearchName = "beta" }, new SavedSearches { SearchName = "alpha" }, new SavedSearches { SearchName = "gamma" } };
        try
        {
            DomainDetails.SortDirection = DomainDetails.SortDirectionType.Desc;
            RankedKeywords.SortDirection = RankedKeywords.SortDirectionType.Desc;
            SavedSearches.SortDirection = SavedSearches.SortDirectionType.Desc;
            domains.Sort();
            keywords.Sort();
            searches.Sort();

            Assert.Equal(new[] { "c.com", "b.com", "a.com" }, domains.ConvertAll(d => d.DomainName));
            Assert.Equal(new[] { 7, 5, 2 }, keywords.ConvertAll(k => k.RankedKeyWordID));
            Assert.Equal(new[] { "gamma", "beta", "alpha" }, searches.ConvertAll(s => s.SearchName));
            Assert.Throws<ArgumentException>(() => domains[0].CompareTo(keywords[0]));
            // A null argument throws ArgumentException, just as an object of another type does.
            Assert.Throws<ArgumentException>(() => keywords[0].CompareTo(null));
            Assert.Throws<ArgumentException>(() => searches[0].CompareTo(domains[0]));
        }
        finally
        {
            DomainDetails.SortDirection = DomainDetails.SortDirectionType.Asc;
            RankedKeywords.SortDirection = RankedKeywords.SortDirectionType.Asc;
            SavedSearches.SortDirection = SavedSearches.SortDirectionType.Asc;
        }
    }
}
