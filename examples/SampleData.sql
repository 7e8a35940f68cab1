-- Sample rows for the example and the tests: domains with each availability status, and their
-- ranked keywords.
INSERT INTO dbo.domains ("DomainName", "Pr", "Backlinks", "Age", "AvailabilityID", "Price", "Commercial", "KeynetOverDays", "FakePageRankCheckResult") VALUES
    ('bluewidgets.com', 4, 1200, 8, 1, 10, true, false, 'Valid'),
    ('cheapflights.net', 5, 3400, 12, 2, 250, true, true, 'Valid'),
    ('gardenhoses.org', 3, 540, 6, 3, 69, false, false, 'Fake'),
    ('poolparty.info', 2, 210, 4, 4, 59, false, false, NULL),
    ('droppingtoday.com', 1, 90, 3, 5, 69, false, false, NULL),
    ('droppingtomorrow.com', 1, 75, 2, 6, 69, false, false, NULL),
    ('pendingdelete.com', 0, 20, 10, 7, 59, false, false, NULL),
    ('redemptionperiod.com', 2, 310, 9, 8, 79, false, false, NULL),
    ('registrarhold.com', 0, 15, 7, 9, 69, false, false, NULL),
    ('snapnamesauctions.com', 3, 880, 11, 10, 120, true, false, NULL),
    ('prioritypartner.com', 2, 400, 5, 11, 99, false, true, NULL),
    ('notforsale.com', 6, 9000, 15, NULL, NULL, true, false, NULL);

INSERT INTO dbo.rankedkeywords ("URL", "KeywordPhrase", "KeywordPosition", "WhenCreated", "DomainID", "KeyWordProvidedBy", "SearchVolume", "KeynetOverDays") VALUES
    ('http://www.bluewidgets.com/', 'blue widgets', 3, '2013-05-01', 1, 'SEMRush', 1900, false),
    ('http://www.bluewidgets.com/shop', 'buy widgets', 1, '2013-05-01', 1, 'SEMRush', 880, false),
    ('http://cheapflights.net/', 'cheap flights', 2, '2013-05-02', 2, 'SEMRush', 40500, true),
    ('http://gardenhoses.org/hoses', 'garden hoses', 7, '2013-05-03', 3, 'SEMRush', 720, false);
