-- Stand-in for the NortaNor database, the account system's, which can't be had here: only the one
-- procedure that DomainsOnFireCore calls there, CheckDofJvUser, over a list of users.
CREATE SCHEMA dbo;

CREATE TABLE dbo.dofjvusers (
    "UserProfileID" integer PRIMARY KEY
);

INSERT INTO dbo.dofjvusers VALUES (1);

-- A row when the user is one of the listed users.
CREATE FUNCTION dbo.checkdofjvuser(userprofileid integer) RETURNS SETOF dbo.dofjvusers
LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.dofjvusers WHERE "UserProfileID" = userprofileid
$$;
