-- The RouterBits catalogue for PostgreSQL, which stands in for SQL Server here.
CREATE TABLE tbGroups (
    ID integer PRIMARY KEY,
    txtDescription varchar(100)
);

CREATE TABLE tbRouterBits (
    counter serial PRIMARY KEY,
    txtCode varchar(50),
    intSize integer,
    txtDescription varchar(255),
    txtNotes text,
    txtImageFile varchar(255),
    txtImageDescription varchar(255),
    intGroup integer
);

INSERT INTO tbGroups (ID, txtDescription) VALUES
    (1, 'Straight'),
    (2, 'Round Over'),
    (3, 'Chamfer'),
    (4, 'Cove');
