-- The DomainsOnFire database on PostgreSQL: the tables, and one function in schema dbo for each
-- stored procedure that DomainsOnFireCore's Data classes call. Parameters are the procedures' in
-- lower case, and a parameter that a call leaves out takes the function's default. Columns carry
-- the names the managers read.
CREATE SCHEMA dbo;

CREATE TABLE dbo.availability (
    "ID" integer PRIMARY KEY,
    "AvailabilityDisplay" text NOT NULL
);

-- The statuses that ToolKit.BindAvailibilty turns into registrar links.
INSERT INTO dbo.availability VALUES
    (1, 'Available'), (2, 'GoDaddy Auctions'), (3, 'NameJet PreRelease'), (4, 'Pool Auctions'),
    (5, 'Dropping Today'), (6, 'Dropping Tomorrow'), (7, 'PendingDelete'), (8, 'RedemptionPeriod'),
    (9, 'Registrar-Hold'), (10, 'SnapNames Auctions'), (11, 'SnapNames Priority Partner');

CREATE TABLE dbo.domains (
    "DomainID" bigserial PRIMARY KEY,
    "DomainName" text NOT NULL UNIQUE,
    "Pr" integer,
    "Backlinks" integer,
    "Age" integer,
    "AvailabilityID" integer REFERENCES dbo.availability,
    "Price" integer,
    "Commercial" boolean,
    "KeynetOverDays" boolean,
    "FakePageRankCheckResult" text
);

CREATE TABLE dbo.rankedkeywords (
    "RankedKeywordID" serial PRIMARY KEY,
    "URL" text,
    "KeywordPhrase" text,
    "KeywordPosition" integer,
    "WhenCreated" timestamp DEFAULT now(),
    "DomainID" bigint REFERENCES dbo.domains,
    "KeyWordProvidedBy" text,
    "SearchVolume" integer,
    "KeynetOverDays" boolean
);

CREATE TABLE dbo.favourites (
    "DomainID" bigint NOT NULL REFERENCES dbo.domains,
    "UserProfileID" integer NOT NULL,
    PRIMARY KEY ("DomainID", "UserProfileID")
);

CREATE TABLE dbo.userhidedomains (
    "DomainID" bigint NOT NULL REFERENCES dbo.domains,
    "UserProfileID" integer NOT NULL,
    PRIMARY KEY ("DomainID", "UserProfileID")
);

CREATE TABLE dbo.savedsearches (
    "SearchId" bigserial PRIMARY KEY,
    "SearchName" text,
    "MinPr" integer,
    "MinLinks" integer,
    "MinAge" integer,
    "MinKeyWords" integer,
    "Availibility" integer,
    "MaxPrice" integer,
    "UserProfileId" integer,
    "MinSearchVolume" integer,
    "Commercial" text,
    "KeynetOverDays" text,
    "KeywordIsEqualTo" boolean,
    "KeywordPhrase" text,
    "SearchObjectData" text,
    "FilterExpression" text
);

CREATE TABLE dbo.tempsavedsearches (
    "TempSavedSearchID" bigserial PRIMARY KEY,
    "SearchObjectData" text,
    "FilterExpression" text,
    "UserProfileID" integer
);

CREATE TABLE dbo.userprofiles (
    "UserProfileID" serial PRIMARY KEY,
    "DateCreated" timestamp NOT NULL DEFAULT now(),
    "UserProfileEmail" text NOT NULL,
    "NortaNorUserID" integer NOT NULL UNIQUE,
    "FirstName" text NOT NULL,
    "LastName" text NOT NULL
);

-- A domain with its availability's display text and its ranked keywords' count, lowest search
-- volume and best-placed phrase.
CREATE VIEW dbo.domaindetails AS
SELECT d."DomainID", d."DomainName", d."Pr", d."Backlinks", d."Age",
    (SELECT count(*)::integer FROM dbo.rankedkeywords k WHERE k."DomainID" = d."DomainID") AS "RankedKeywordsCount",
    a."AvailabilityDisplay" AS "Availibility", d."Price",
    (SELECT min(k."SearchVolume") FROM dbo.rankedkeywords k WHERE k."DomainID" = d."DomainID") AS "RankedKeywordsMinSearchVolume",
    (SELECT k."KeywordPhrase" FROM dbo.rankedkeywords k WHERE k."DomainID" = d."DomainID"
        ORDER BY k."KeywordPosition", k."RankedKeywordID" LIMIT 1) AS "toprankedkeywordphrase",
    d."Commercial", d."KeynetOverDays", d."FakePageRankCheckResult"
FROM dbo.domains d LEFT JOIN dbo.availability a ON a."ID" = d."AvailabilityID";

-- Filter expression: the text that a row's name contains, ignoring case; empty or null lets all
-- rows through.
CREATE FUNCTION dbo.matchesfilter(name text, filterexpression text) RETURNS boolean
LANGUAGE sql IMMUTABLE AS $$
    SELECT coalesce(filterexpression, '') = '' OR strpos(lower(name), lower(filterexpression)) > 0
$$;

-- Sort expression: a result column's name, then ASC or DESC. Rows are ordered by
-- sortkey(row, expression, false), then sortkey(row, expression, true) DESC: the value of the named
-- column, looked up as a key of the row and never read as SQL, on the side its direction asks for.
-- An empty expression leaves the caller's fixed default order.
CREATE FUNCTION dbo.sortkey(r jsonb, sortexpression text, descending boolean) RETURNS jsonb
LANGUAGE sql IMMUTABLE AS $$
    SELECT CASE WHEN coalesce(upper(p[2]) = 'DESC', false) = descending THEN r -> p[1] END
    FROM regexp_split_to_array(trim(coalesce(sortexpression, '')), '\s+') AS p
$$;

CREATE FUNCTION dbo.readavailabilityresults(chvsortexpression text DEFAULT NULL, chvfilterexpression text DEFAULT NULL)
RETURNS SETOF dbo.availability LANGUAGE sql STABLE AS $$
    SELECT a.* FROM dbo.availability a
    WHERE dbo.matchesfilter(a."AvailabilityDisplay", chvfilterexpression)
    ORDER BY dbo.sortkey(to_jsonb(a), chvsortexpression, false), dbo.sortkey(to_jsonb(a), chvsortexpression, true) DESC, a."ID"
$$;

-- The domains a user sees, in order and unpaged: the user's hidden domains left out and the user's
-- favourites marked.
CREATE FUNCTION dbo.loaddomaindetailsforexport(chvsortexpression text DEFAULT NULL, chvfilterexpression text DEFAULT NULL,
    chvuserprofileid text DEFAULT NULL)
RETURNS TABLE ("DomainID" bigint, "Favourite" boolean, "DomainName" text, "Pr" integer, "Backlinks" integer,
    "Age" integer, "RankedKeywordsCount" integer, "Availibility" text, "Price" integer,
    "RankedKeywordsMinSearchVolume" integer, "toprankedkeywordphrase" text, "Commercial" boolean, "KeynetOverDays" boolean)
LANGUAGE sql STABLE AS $$
    SELECT u.* FROM (
        SELECT d."DomainID",
            EXISTS (SELECT 1 FROM dbo.favourites f WHERE f."DomainID" = d."DomainID" AND f."UserProfileID"::text = chvuserprofileid) AS "Favourite",
            d."DomainName", d."Pr", d."Backlinks", d."Age", d."RankedKeywordsCount", d."Availibility", d."Price",
            d."RankedKeywordsMinSearchVolume", d."toprankedkeywordphrase", d."Commercial", d."KeynetOverDays"
        FROM dbo.domaindetails d
        WHERE dbo.matchesfilter(d."DomainName", chvfilterexpression)
            AND NOT EXISTS (SELECT 1 FROM dbo.userhidedomains h WHERE h."DomainID" = d."DomainID" AND h."UserProfileID"::text = chvuserprofileid)
    ) u
    ORDER BY dbo.sortkey(to_jsonb(u), chvsortexpression, false), dbo.sortkey(to_jsonb(u), chvsortexpression, true) DESC, u."DomainID"
$$;

-- One page from row intStartRowIndex (0 is the first), with TotalRows, the count of all matching
-- rows, and FavDomains, the count of the user's favourites.
CREATE FUNCTION dbo.loaddomaindetails(intstartrowindex integer, intmaximumrows integer, chvsortexpression text DEFAULT NULL,
    chvfilterexpression text DEFAULT NULL, chvuserprofileid text DEFAULT NULL)
RETURNS TABLE ("DomainID" bigint, "Favourite" boolean, "DomainName" text, "Pr" integer, "Backlinks" integer,
    "Age" integer, "RankedKeywordsCount" integer, "Availibility" text, "Price" integer,
    "RankedKeywordsMinSearchVolume" integer, "toprankedkeywordphrase" text, "Commercial" boolean, "KeynetOverDays" boolean,
    "TotalRows" bigint, "FavDomains" bigint)
LANGUAGE sql STABLE AS $$
    SELECT u.*, count(*) OVER (),
        (SELECT count(*) FROM dbo.favourites f WHERE f."UserProfileID"::text = chvuserprofileid)
    FROM dbo.loaddomaindetailsforexport(chvsortexpression, chvfilterexpression, chvuserprofileid) u
    OFFSET intstartrowindex LIMIT intmaximumrows
$$;

CREATE FUNCTION dbo.loadsingledomaindetail(intdomainid integer)
RETURNS TABLE ("DomainID" bigint, "Favourite" boolean, "DomainName" text, "Pr" integer, "Backlinks" integer,
    "Age" integer, "RankedKeywords" integer, "Availibility" text, "Price" integer,
    "RankedKeywordsMinSearchVolume" integer, "toprankedkeywordphrase" text, "Commercial" boolean, "KeynetOverDays" boolean,
    "FakePageRankCheckResult" text)
LANGUAGE sql STABLE AS $$
    SELECT d."DomainID", NULL::boolean, d."DomainName", d."Pr", d."Backlinks", d."Age", d."RankedKeywordsCount",
        d."Availibility", d."Price", d."RankedKeywordsMinSearchVolume", d."toprankedkeywordphrase", d."Commercial",
        d."KeynetOverDays", d."FakePageRankCheckResult"
    FROM dbo.domaindetails d WHERE d."DomainID" = intdomainid
$$;

CREATE FUNCTION dbo.insertfavourite(intdomainid bigint, intuserprofileid integer) RETURNS void
LANGUAGE sql AS $$
    INSERT INTO dbo.favourites SELECT intdomainid, intuserprofileid WHERE intdomainid IS NOT NULL ON CONFLICT DO NOTHING
$$;

CREATE FUNCTION dbo.deletefavourite(intdomainid bigint, intuserprofileid integer) RETURNS void
LANGUAGE sql AS $$
    DELETE FROM dbo.favourites WHERE "DomainID" = intdomainid AND "UserProfileID" = intuserprofileid
$$;

-- Hides the domain from the user; IsDelete shows it again; IsLoad returns the user's hidden domains.
CREATE FUNCTION dbo.selectinsertupdatedeleteuserhidedomains(domainid bigint DEFAULT NULL, userprofileid integer DEFAULT NULL,
    isdelete boolean DEFAULT false, isload boolean DEFAULT false)
RETURNS SETOF dbo.userhidedomains LANGUAGE sql AS $$
    DELETE FROM dbo.userhidedomains WHERE isdelete AND "DomainID" = domainid AND "UserProfileID" = userprofileid;
    INSERT INTO dbo.userhidedomains SELECT domainid, userprofileid WHERE NOT isdelete AND NOT isload ON CONFLICT DO NOTHING;
    SELECT * FROM dbo.userhidedomains WHERE isload AND "UserProfileID" = userprofileid ORDER BY "DomainID";
$$;

CREATE FUNCTION dbo.checkdomainavailibilitybydomainname(domainname text, OUT domainavailibility text)
LANGUAGE sql STABLE AS $$
    SELECT d."Availibility" FROM dbo.domaindetails d WHERE lower(d."DomainName") = lower(domainname)
$$;

CREATE FUNCTION dbo.loadrankedkeywordsdetails(intstartrowindex integer, intmaximumrows integer,
    chvsortexpression text DEFAULT NULL, chvfilterexpression text DEFAULT NULL)
RETURNS TABLE ("RankedKeywordID" integer, "URL" text, "KeywordPhrase" text, "KeywordPosition" integer,
    "WhenCreated" timestamp, "DomainID" bigint, "KeyWordProvidedBy" text, "SearchVolume" integer, "KeynetOverDays" boolean,
    "TotalRows" bigint)
LANGUAGE sql STABLE AS $$
    SELECT k.*, count(*) OVER () FROM dbo.rankedkeywords k
    WHERE dbo.matchesfilter(k."URL", chvfilterexpression)
    ORDER BY dbo.sortkey(to_jsonb(k), chvsortexpression, false), dbo.sortkey(to_jsonb(k), chvsortexpression, true) DESC, k."RankedKeywordID"
    OFFSET intstartrowindex LIMIT intmaximumrows
$$;

CREATE FUNCTION dbo.insertsavedsearch(varcharsearchname text, intminpr integer, intminlinks integer, intminage integer,
    intminkeywords integer, intavailibility integer, intmaxprice integer, intuserprofileid integer, intminsearchvolume integer,
    commercial text, keynetoverdays text, keywordisequalto boolean, keywordphrase text) RETURNS void
LANGUAGE sql AS $$
    INSERT INTO dbo.savedsearches ("SearchName", "MinPr", "MinLinks", "MinAge", "MinKeyWords", "Availibility", "MaxPrice",
        "UserProfileId", "MinSearchVolume", "Commercial", "KeynetOverDays", "KeywordIsEqualTo", "KeywordPhrase")
    VALUES (varcharsearchname, intminpr, intminlinks, intminage, intminkeywords, intavailibility, intmaxprice,
        intuserprofileid, intminsearchvolume, commercial, keynetoverdays, keywordisequalto, keywordphrase)
$$;

CREATE FUNCTION dbo.readsavedsearchespage(intstartrowindex integer, intmaximumrows integer,
    chvsortexpression text DEFAULT NULL, chvfilterexpression text DEFAULT NULL)
RETURNS TABLE ("SearchId" bigint, "SearchName" text, "MinPr" integer, "MinLinks" integer, "MinAge" integer,
    "MinKeyWords" integer, "Availibility" integer, "MaxPrice" integer, "UserProfileId" integer, "MinSearchVolume" integer,
    "Commercial" text, "KeynetOverDays" text, "KeywordIsEqualTo" boolean, "KeywordPhrase" text,
    "SearchObjectData" text, "FilterExpression" text, "TotalRows" bigint)
LANGUAGE sql STABLE AS $$
    SELECT s.*, count(*) OVER () FROM dbo.savedsearches s
    WHERE dbo.matchesfilter(s."SearchName", chvfilterexpression)
    ORDER BY dbo.sortkey(to_jsonb(s), chvsortexpression, false), dbo.sortkey(to_jsonb(s), chvsortexpression, true) DESC, s."SearchId"
    OFFSET intstartrowindex LIMIT intmaximumrows
$$;

CREATE FUNCTION dbo.loadsavedsearch(intsearchid integer) RETURNS SETOF dbo.savedsearches
LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.savedsearches WHERE "SearchId" = intsearchid
$$;

CREATE FUNCTION dbo.savedsearchdelete(intsearchid integer) RETURNS void
LANGUAGE sql AS $$
    DELETE FROM dbo.savedsearches WHERE "SearchId" = intsearchid
$$;

-- No SearchID and no flag: inserts and returns the new row. A SearchID: updates. IsDelete: deletes.
-- IsLoad: the user's saved searches, narrowed to SearchID and SearchName where they are given.
CREATE FUNCTION dbo.selectinsertupdatedeletesavedsearch(searchid bigint DEFAULT NULL, searchname text DEFAULT NULL,
    searchobjectdata text DEFAULT NULL, filterexpression text DEFAULT NULL, userprofileid integer DEFAULT NULL,
    isdelete boolean DEFAULT false, isload boolean DEFAULT false)
RETURNS SETOF dbo.savedsearches LANGUAGE sql AS $$
    DELETE FROM dbo.savedsearches WHERE isdelete AND "SearchId" = searchid;
    UPDATE dbo.savedsearches SET "SearchName" = searchname, "SearchObjectData" = searchobjectdata, "FilterExpression" = filterexpression
    WHERE NOT isdelete AND NOT isload AND "SearchId" = searchid;
    WITH inserted AS (
        INSERT INTO dbo.savedsearches ("SearchName", "SearchObjectData", "FilterExpression", "UserProfileId")
        SELECT searchname, searchobjectdata, filterexpression, userprofileid
        WHERE NOT isdelete AND NOT isload AND searchid IS NULL
        RETURNING *)
    SELECT * FROM inserted
    UNION ALL
    SELECT * FROM dbo.savedsearches
    WHERE isload AND "UserProfileId" = userprofileid AND coalesce(searchid, 0) IN (0, "SearchId")
        AND coalesce(searchname, '') IN ('', "SearchName")
    ORDER BY "SearchId";
$$;

-- The same for temporary searches, keyed by TempSavedSearchID.
CREATE FUNCTION dbo.selectinsertupdatedeletetempsavedsearch(tempsavedsearchid bigint DEFAULT NULL,
    searchobjectdata text DEFAULT NULL, filterexpression text DEFAULT NULL, userprofileid integer DEFAULT NULL,
    isdelete boolean DEFAULT false, isload boolean DEFAULT false)
RETURNS SETOF dbo.tempsavedsearches LANGUAGE sql AS $$
    DELETE FROM dbo.tempsavedsearches WHERE isdelete AND "TempSavedSearchID" = tempsavedsearchid;
    UPDATE dbo.tempsavedsearches
    SET "SearchObjectData" = searchobjectdata, "FilterExpression" = filterexpression, "UserProfileID" = userprofileid
    WHERE NOT isdelete AND NOT isload AND "TempSavedSearchID" = tempsavedsearchid;
    WITH inserted AS (
        INSERT INTO dbo.tempsavedsearches ("SearchObjectData", "FilterExpression", "UserProfileID")
        SELECT searchobjectdata, filterexpression, userprofileid
        WHERE NOT isdelete AND NOT isload AND tempsavedsearchid IS NULL
        RETURNING *)
    SELECT * FROM inserted
    UNION ALL
    SELECT * FROM dbo.tempsavedsearches
    WHERE isload AND "UserProfileID" = userprofileid AND coalesce(tempsavedsearchid, 0) IN (0, "TempSavedSearchID")
    ORDER BY "TempSavedSearchID";
$$;

CREATE FUNCTION dbo.userprofileread(intnortanoruserid integer) RETURNS SETOF dbo.userprofiles
LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.userprofiles WHERE "NortaNorUserID" = intnortanoruserid
$$;

CREATE FUNCTION dbo.userprofilereadlocal(intuserprofileid integer) RETURNS SETOF dbo.userprofiles
LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.userprofiles WHERE "UserProfileID" = intuserprofileid
$$;

-- The profile id of a NortaNor user, and no row when there is none.
CREATE FUNCTION dbo.userprofilesearch(intnortanoruserid integer) RETURNS SETOF integer
LANGUAGE sql STABLE AS $$
    SELECT "UserProfileID" FROM dbo.userprofiles WHERE "NortaNorUserID" = intnortanoruserid
$$;

CREATE FUNCTION dbo.userprofilecreate(intnortanoruserid integer, chvuserprofileemail text, chvfirstname text, chvlastname text)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO dbo.userprofiles ("NortaNorUserID", "UserProfileEmail", "FirstName", "LastName")
    VALUES (intnortanoruserid, chvuserprofileemail, chvfirstname, chvlastname)
$$;
