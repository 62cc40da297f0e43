-- PostgreSQL schema and sample rows for the Chinook model (ChinookModel.ssdl).
CREATE TABLE "Album" (
    "AlbumId" int4 NOT NULL,
    "Title" varchar(160) NOT NULL,
    "ArtistId" int4 NOT NULL,
    PRIMARY KEY ("AlbumId")
);
CREATE TABLE "Artist" (
    "ArtistId" int4 NOT NULL,
    "Name" varchar(120),
    PRIMARY KEY ("ArtistId")
);
CREATE TABLE "Customer" (
    "CustomerId" int4 NOT NULL,
    "FirstName" varchar(40) NOT NULL,
    "LastName" varchar(20) NOT NULL,
    "Company" varchar(80),
    "Address" varchar(70),
    "City" varchar(40),
    "State" varchar(40),
    "Country" varchar(40),
    "PostalCode" varchar(10),
    "Phone" varchar(24),
    "Fax" varchar(24),
    "Email" varchar(60) NOT NULL,
    "SupportRepId" int4,
    PRIMARY KEY ("CustomerId")
);
CREATE TABLE "Employee" (
    "EmployeeId" int4 NOT NULL,
    "FirstName" varchar(20) NOT NULL,
    "LastName" varchar(20) NOT NULL,
    PRIMARY KEY ("EmployeeId")
);
CREATE TABLE "Genre" (
    "GenreId" int4 NOT NULL,
    "Name" varchar(120),
    PRIMARY KEY ("GenreId")
);
CREATE TABLE "Invoice" (
    "InvoiceId" int4 NOT NULL,
    "CustomerId" int4 NOT NULL,
    PRIMARY KEY ("InvoiceId")
);
CREATE TABLE "InvoiceLine" (
    "InvoiceLineId" int4 NOT NULL,
    "TrackId" int4 NOT NULL,
    PRIMARY KEY ("InvoiceLineId")
);
CREATE TABLE "MediaType" (
    "MediaTypeId" int4 NOT NULL,
    "Name" varchar(120),
    PRIMARY KEY ("MediaTypeId")
);
CREATE TABLE "Playlist" (
    "PlaylistId" int4 NOT NULL,
    "Name" varchar(120),
    PRIMARY KEY ("PlaylistId")
);
CREATE TABLE "PlaylistTrack" (
    "PlaylistId" int4 NOT NULL,
    "TrackId" int4 NOT NULL,
    PRIMARY KEY ("PlaylistId", "TrackId")
);
CREATE TABLE "Track" (
    "TrackId" int4 NOT NULL,
    "Name" varchar(200) NOT NULL,
    "AlbumId" int4,
    "MediaTypeId" int4 NOT NULL,
    "GenreId" int4,
    "Composer" varchar(220),
    "Milliseconds" int4 NOT NULL,
    "Bytes" int4,
    "UnitPrice" numeric(10,2) NOT NULL,
    PRIMARY KEY ("TrackId")
);
ALTER TABLE "Album" ADD CONSTRAINT "FK__Album__ArtistId__276EDEB3" FOREIGN KEY ("ArtistId") REFERENCES "Artist" ("ArtistId");
ALTER TABLE "Track" ADD CONSTRAINT "FK__Track__AlbumId__286302EC" FOREIGN KEY ("AlbumId") REFERENCES "Album" ("AlbumId");
ALTER TABLE "Track" ADD CONSTRAINT "FK__Track__GenreId__2A4B4B5E" FOREIGN KEY ("GenreId") REFERENCES "Genre" ("GenreId");
ALTER TABLE "Track" ADD CONSTRAINT "FK__Track__MediaType__29572725" FOREIGN KEY ("MediaTypeId") REFERENCES "MediaType" ("MediaTypeId");
ALTER TABLE "InvoiceLine" ADD CONSTRAINT "FK__InvoiceLi__Track__2E1BDC42" FOREIGN KEY ("TrackId") REFERENCES "Track" ("TrackId");
ALTER TABLE "Customer" ADD CONSTRAINT "FK__Customer__Suppor__2C3393D0" FOREIGN KEY ("SupportRepId") REFERENCES "Employee" ("EmployeeId");
ALTER TABLE "Invoice" ADD CONSTRAINT "FK__Invoice__Custome__2D27B809" FOREIGN KEY ("CustomerId") REFERENCES "Customer" ("CustomerId");
ALTER TABLE "PlaylistTrack" ADD CONSTRAINT "FK__PlaylistTrack__Playlist" FOREIGN KEY ("PlaylistId") REFERENCES "Playlist" ("PlaylistId");
ALTER TABLE "PlaylistTrack" ADD CONSTRAINT "FK__PlaylistTrack__Track" FOREIGN KEY ("TrackId") REFERENCES "Track" ("TrackId");

INSERT INTO "Artist" VALUES (1, 'AC/DC'), (2, 'Accept'), (3, 'Aerosmith'), (4, 'Black Sabbath');
INSERT INTO "Album" VALUES (1, 'For Those About To Rock We Salute You', 1), (2, 'Balls to the Wall', 2),
    (3, 'Restless and Wild', 2), (4, 'Let There Be Rock', 1), (5, 'Big Ones', 3), (6, 'Black Sabbath', 4);
INSERT INTO "Genre" VALUES (1, 'Rock'), (2, 'Metal');
INSERT INTO "MediaType" VALUES (1, 'MPEG audio file'), (2, 'Protected AAC audio file');
INSERT INTO "Track" VALUES
    (1, 'For Those About To Rock (We Salute You)', 1, 1, 1, 'Angus Young, Malcolm Young, Brian Johnson', 343719, 11170334, 0.99),
    (2, 'Put The Finger On You', 1, 1, 1, 'Angus Young, Malcolm Young, Brian Johnson', 205662, 6713451, 0.99),
    (3, 'Balls to the Wall', 2, 2, 1, NULL, 342562, 5510424, 0.99),
    (4, 'Fast As a Shark', 3, 1, 1, 'F. Baltes, S. Kaufman, U. Dirkscneider & W. Hoffman', 230619, 3990994, 0.99),
    (5, 'Restless and Wild', 3, 1, 1, NULL, 252051, 4331779, 0.99),
    (6, 'Princess of the Dawn', 3, 1, 1, 'Deaffy & R.A. Smith-Diesel', 375418, 6290521, 0.99),
    (7, 'Walk On Water', 5, 1, 1, 'Steven Tyler, Joe Perry, Jack Blades, Tommy Shaw', 295680, 9719579, 0.99),
    (8, 'Love In An Elevator', 5, 1, 1, 'Steven Tyler, Joe Perry', 321828, 10552051, 0.99),
    (9, 'Black Sabbath', 6, 1, 2, 'Tony Iommi, Bill Ward, Geezer Butler, Ozzy Osbourne', 382066, 12440200, 0.99),
    (10, 'Untitled Demo', NULL, 1, NULL, NULL, 120000, NULL, 0.99);
INSERT INTO "Playlist" VALUES (1, 'Music'), (2, 'Heavy Metal Classic');
INSERT INTO "PlaylistTrack" VALUES (1, 1), (1, 3), (1, 7), (2, 4), (2, 9);
INSERT INTO "Employee" VALUES (1, 'Jane', 'Peacock');
INSERT INTO "Customer" VALUES
    (1, 'Luís', 'Gonçalves', 'Embraer', 'Av. Brigadeiro Faria Lima, 2170', 'São José dos Campos', 'SP', 'Brazil', '12227-000', '+55 (12) 3923-5555', NULL, 'luisg@embraer.com.br', 1),
    (2, 'Leonie', 'Köhler', NULL, 'Theodor-Heuss-Straße 34', 'Stuttgart', NULL, 'Germany', '70174', '+49 0711 2842222', NULL, 'leonekohler@surfeu.de', NULL);
INSERT INTO "Invoice" VALUES (1, 1), (2, 1);
INSERT INTO "InvoiceLine" VALUES (1, 1), (2, 7);
