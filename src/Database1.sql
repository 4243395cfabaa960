-- Schema of Database1: libraries, their departments and the departments' books.
-- No foreign keys, so that every table can be emptied and its ids started again at 1.
CREATE TABLE Knihovna (
    KnihovnaID INT IDENTITY(1,1) PRIMARY KEY,
    Jmeno NVARCHAR(100)
);

CREATE TABLE Oddeleni (
    OddeleniID INT IDENTITY(1,1) PRIMARY KEY,
    Jmeno NVARCHAR(100),
    KnihovnaID INT NULL
);

CREATE TABLE Kniha (
    KnihaID INT IDENTITY(1,1) PRIMARY KEY,
    Nazev NVARCHAR(200),
    Autor NVARCHAR(200),
    Zanr NVARCHAR(100),
    Rok INT,
    ISBN BIGINT,
    OddeleniID INT
);
