-- Template of the auction site's local database (TemplateValmera.mdb, Common.LocalDBPath).
-- Plain SQL for SQLite: the build (Templates.targets) runs it into an SQLite file under the .mdb
-- name, which the OleDb stand-in (stubs/OleDb) opens in place of the Jet engine.
-- The database stands at version 1.1.0.0, the version before the first script of
-- Common.UpgradeScript (1101): it has no Cena and no Ocena table, and Predmet lacks the columns
-- that the scripts 1101 to 1600 add. UpgradeDB brings it to the program's version.
-- Each table has a column for every public property of its entity class in Shared, with
-- Jet's type names as the stand-in reads them: INTEGER -> Int32, TEXT -> String, BIT -> Boolean,
-- DATETIME -> DateTime (stored as 'yyyy-MM-dd HH:mm:ss'), DOUBLE -> Double. Text compares without
-- regard to case, as in Jet.

CREATE TABLE Predmet (
    Id INTEGER,
    IdKorisnikVlasnik INTEGER,
    IdPodGrupa INTEGER,
    IdGrupa INTEGER,
    IdFajlGlavni INTEGER,
    Uid TEXT COLLATE NOCASE,
    Naziv TEXT COLLATE NOCASE,
    DatumIsteka DATETIME,
    DatumPocetka DATETIME,
    DatumUnosa DATETIME,
    Opis TEXT COLLATE NOCASE,
    BrojPokretanja INTEGER,
    JeIzdvojenBackground BIT,
    JeIzdvojenBold BIT,
    JePonisten BIT,
    JeIzdvojenTopGrupa BIT,
    JeIzdvojenTopPodGrupa BIT,
    Stanje INTEGER,
    JeVazecaGarancija INTEGER,
    JeUkljucenStandardniTekstZaOpis BIT,
    LicnoPreuzimanje BIT,
    OpcijaPlacanjaValmeraCash BIT,
    OpcijaPlacanjaSlanjePoUplati BIT,
    OpcijaPlacanjaSlanjePaOndaUplata BIT,
    OpcijaPlacanjaSlanjePouzecem BIT,
    OpcijaPlacanjaLicnoPreuzimanje BIT,
    OpcijaSlanjaPosta BIT,
    OpcijaSlanjaAKS BIT,
    OpcijaSlanjaCityExpress BIT,
    OpcijaSlanjaOstalo BIT,
    OpcijaSlanjaPostexpress BIT,
    OpcijaSlanjaDExpress BIT,
    OpcijaSlanjaBEX BIT,
    TransportniTroskovi DOUBLE,
    IdLCPredmetUTransakciji INTEGER,
    Url TEXT COLLATE NOCASE,
    Url1 TEXT COLLATE NOCASE,
    Url2 TEXT COLLATE NOCASE,
    Url3 TEXT COLLATE NOCASE,
    Url4 TEXT COLLATE NOCASE,
    Url5 TEXT COLLATE NOCASE,
    JeUcitanUrl BIT,
    BrojPoseta INTEGER,
    PocetnaCena DOUBLE,
    NajveciBid DOUBLE,
    IdKorisnikNajveciBid INTEGER,
    Prodat INTEGER,
    Trajanje INTEGER,
    IdOcenaProdao INTEGER,
    IdOcenaKupio INTEGER,
    PokreniAkoNemaPonuda INTEGER,
    Lager INTEGER,
    PrikaziNaPrvoj BIT,
    JePrvoPokretanje INTEGER,
    JePokrenutPonovo INTEGER,
    TipPonistavanja INTEGER,
    TipPokretanja INTEGER,
    UsernameKorisnikVlasnik TEXT COLLATE NOCASE,
    BrojBidova INTEGER,
    ParentNizNaziv TEXT COLLATE NOCASE,
    ParentNizID TEXT COLLATE NOCASE,
    PrikaziUPosmatram BIT,
    PrikaziUNudim BIT,
    PrikaziUPobedio BIT,
    PrikaziUUToku BIT,
    PrikaziUZavrsene BIT,
    PonistenZbogNegativneOcene BIT,
    JeHumanitarnaAkcija INTEGER,
    JeEkstremna BIT,
    FajlNizID TEXT COLLATE NOCASE,
    FajlNenaplacenNizID TEXT COLLATE NOCASE,
    StaraCena INTEGER,
    DatumUbacivanjaUTransakciju DATETIME,
    JePoslatZahtevZaStorniranje INTEGER,
    DatumZahtevaZaStorniranje DATETIME,
    VrstaZahtevaZaStorniranje INTEGER,
    KomentarZahtevaZaStorniranje TEXT COLLATE NOCASE,
    IdStornoRazlog INTEGER,
    BrojKorisnikaPrati INTEGER,
    JePotvrdjenaOriginalnost BIT,
    UidFajlGlavni TEXT COLLATE NOCASE,
    TimeStampLocal DATETIME,
    DatumZaDeltu DATETIME,
    ParentNizNazivGrid TEXT COLLATE NOCASE,
    IzdvajanjeGrid TEXT COLLATE NOCASE,
    OpisGrid TEXT COLLATE NOCASE,
    FromExcel BIT
);

CREATE TABLE Korisnik (
    Id INTEGER,
    UserName TEXT COLLATE NOCASE,
    UserPasswordMD5 TEXT COLLATE NOCASE,
    Uid TEXT COLLATE NOCASE,
    TipKorisnika INTEGER,
    StandardniTekstZaOpis TEXT COLLATE NOCASE,
    BankaRacun TEXT COLLATE NOCASE,
    PozitivneOceneOdKupaca INTEGER
);

CREATE TABLE Fajl (
    Id INTEGER,
    IdPredmet INTEGER,
    IdKorisnik INTEGER,
    IdFajlGrupa INTEGER,
    Naziv TEXT COLLATE NOCASE,
    JeGlavni BIT,
    Naplacen BIT,
    Uid TEXT COLLATE NOCASE,
    Datum DATETIME,
    UidPredmet TEXT COLLATE NOCASE
);

CREATE TABLE FajlGrupa (
    Id INTEGER,
    Naziv TEXT COLLATE NOCASE,
    Opis TEXT COLLATE NOCASE
);

CREATE TABLE Grupa (
    Id INTEGER,
    Naziv TEXT COLLATE NOCASE,
    Opis TEXT COLLATE NOCASE,
    RedniBroj INTEGER,
    TimeStampField DATETIME
);

CREATE TABLE PodGrupa (
    Id INTEGER,
    IdGrupa INTEGER,
    IdPodGrupaParent INTEGER,
    Naziv TEXT COLLATE NOCASE,
    Opis TEXT COLLATE NOCASE,
    RedniBroj INTEGER,
    Uid TEXT COLLATE NOCASE,
    JeObjavljen BIT,
    BrojPredmeta INTEGER,
    BrojDece INTEGER,
    ParentNizID TEXT COLLATE NOCASE,
    ParentNizNaziv TEXT COLLATE NOCASE,
    TimeStampField DATETIME,
    ImaPotvrduAutenticnosti BIT
);

CREATE TABLE PredmetDetails (
    Id INTEGER,
    BrojPoseta INTEGER,
    IdPredmet INTEGER
);

CREATE TABLE VerzijaBaze (
    Id TEXT COLLATE NOCASE
);

CREATE TABLE PoljeVrsta (
    Id INTEGER,
    Naziv TEXT COLLATE NOCASE,
    Opis TEXT COLLATE NOCASE,
    TimeStampField DATETIME
);

CREATE TABLE PoljeSema (
    Id INTEGER,
    IdPoljeVrsta INTEGER,
    IdGrupa INTEGER,
    IdPodGrupa INTEGER,
    Label TEXT COLLATE NOCASE,
    JeObaveznoPolje BIT,
    RedniBroj INTEGER,
    TimeStampField DATETIME
);

CREATE TABLE PoljeSemaImaVrednost (
    Id INTEGER,
    IdPoljeSemaVrednost INTEGER,
    IdPoljeSema INTEGER,
    IdPoljeVrsta INTEGER,
    JeAktivan BIT,
    TimeStampField DATETIME
);

CREATE TABLE PoljeSemaVrednost (
    Id INTEGER,
    Naziv TEXT COLLATE NOCASE,
    Opis TEXT COLLATE NOCASE,
    JeDozvoljenUnosVrednost BIT,
    Uid TEXT COLLATE NOCASE,
    RedniBroj INTEGER,
    TimeStampField DATETIME
);

CREATE TABLE PoljeSemaIzabrano (
    Id INTEGER,
    IdPredmet INTEGER,
    IdPoljeSemaVrednost INTEGER,
    IdGrupaPredmet INTEGER,
    IdPodGrupaPredmet INTEGER,
    JeAktivan BIT,
    Vrednost TEXT COLLATE NOCASE,
    Uid TEXT COLLATE NOCASE,
    UidPredmet TEXT COLLATE NOCASE
);

CREATE TABLE ConfigTable (
    LastSync DATETIME
);

INSERT INTO VerzijaBaze (Id) VALUES ('1.1.0.0');

INSERT INTO ConfigTable (LastSync) VALUES ('1900-01-01 00:00:00');
