-- Template of the shop site's local database (TemplateValletor.mdb, Common.LocalDBPath).
-- Plain SQL for SQLite: the build (Templates.targets) runs it into an SQLite file under the .mdb
-- name, which the OleDb stand-in (stubs/OleDb) opens in place of the Jet engine.
-- The database stands at version 1.0.0.0, before the first script of
-- Common.UpgradeScriptValletor (1100): it has no Ocena table, Cena holds none of the rows that
-- script adds, and Predmet and PredmetKupljen lack the columns that script 1200 adds.
-- Each table has a column for every public property of its entity class in Shared, with
-- Jet's type names as the stand-in reads them: INTEGER -> Int32, TEXT -> String, BIT -> Boolean,
-- DATETIME -> DateTime (stored as 'yyyy-MM-dd HH:mm:ss'), DOUBLE -> Double. Text compares without
-- regard to case, as in Jet.

CREATE TABLE Predmet (
    ID INTEGER,
    IDKorisnikVlasnik INTEGER,
    IDPodGrupa INTEGER,
    IDGrupa INTEGER,
    IDFajlGlavni INTEGER,
    UID TEXT COLLATE NOCASE,
    BrojItema INTEGER,
    Naziv TEXT COLLATE NOCASE,
    Cena INTEGER,
    DatumIsteka DATETIME,
    DatumPocetka DATETIME,
    DatumKreiranja DATETIME,
    KratkiOpis TEXT COLLATE NOCASE,
    Opis TEXT COLLATE NOCASE,
    JeAktivan BIT,
    ParentNizNaziv TEXT COLLATE NOCASE,
    ParentNizID TEXT COLLATE NOCASE,
    JeIzdvojenTop BIT,
    JePonisten BIT,
    UsernameKorisnikVlasnik TEXT COLLATE NOCASE,
    JeNov INTEGER,
    JeVazecaGarancija BIT,
    InternaSifra TEXT COLLATE NOCASE,
    DuzinaGarancije TEXT COLLATE NOCASE,
    TimeStampField DATETIME,
    JeObrisan BIT,
    TipPonistavanja INTEGER,
    JeUkljucenStandardniTekstZaOpis BIT,
    DatumZaDeltu DATETIME,
    DatumIstekaZaTop DATETIME,
    DatumBrisanja DATETIME,
    OpcijaSlanjaLicnoPreuzimanje BIT,
    OpcijaPlacanjaValmeraCash BIT,
    OpcijaPlacanjaPlatindo BIT,
    OpcijaPlacanjaSlanjePoUplati BIT,
    OpcijaPlacanjaSlanjePaOndaUplata BIT,
    OpcijaPlacanjaSlanjePouzecem BIT,
    OpcijaPlacanjaLicnoPreuzimanje BIT,
    OpcijaSlanjaPosta BIT,
    OpcijaSlanjaAKS BIT,
    OpcijaSlanjaCityExpress BIT,
    OpcijaSlanjaPaket BIT,
    OpcijaSlanjaPostexpress BIT,
    OpcijaSlanjaDExpress BIT,
    OpcijaSlanjaBEX BIT,
    TransportniTroskovi DOUBLE,
    RokIsporuke TEXT COLLATE NOCASE,
    BrojPoseta INTEGER,
    IzdvojTopUGrupi BIT,
    IzdvojTopUPodgrupi BIT,
    IzdvojTopUGrupiDatumPocetka DATETIME,
    IzdvojTopUGrupiDatumZavrsetka DATETIME,
    IzdvojTopUPodGrupiDatumPocetka DATETIME,
    IzdvojTopUPodGrupiDatumZavrsetka DATETIME,
    IzdvojOsencenaPozadina BIT,
    IzdvojOsencenaPozadinaDatumPocetka DATETIME,
    IzdvojOsencenaPozadinaDatumZavrsetka DATETIME,
    IdKatalog INTEGER,
    KatalogPredlogStatus INTEGER,
    IdKatalogStatusOdobravanja INTEGER,
    PopustNaCenu INTEGER,
    PopustProcenat INTEGER,
    JeEkstremna BIT,
    JePotvrdjenaOriginalnost BIT,
    NazivDodatak TEXT COLLATE NOCASE,
    JeIzdvojenYouTube BIT,
    IzdvojYouTubeLink TEXT COLLATE NOCASE,
    IzdvojYouTubeDatumPocetka DATETIME,
    IzdvojYouTubeDatumIsteka DATETIME,
    JeNaplacenYouTube BIT,
    UIDFajlGlavni TEXT COLLATE NOCASE,
    TimeStampLocal DATETIME,
    ParentNizNazivGrid TEXT COLLATE NOCASE,
    IzdvajanjeGrid TEXT COLLATE NOCASE,
    OpisGrid TEXT COLLATE NOCASE,
    LagerGrid TEXT COLLATE NOCASE,
    FromExcel BIT,
    TipPokretanja INTEGER,
    JeArhiviran BIT,
    IsDirty BIT
);

CREATE TABLE PredmetKupljen (
    Id INTEGER,
    DatumIVreme DATETIME,
    Kolicina INTEGER,
    IdPredmet INTEGER,
    IdPodGrupa INTEGER,
    IdGrupa INTEGER,
    IdKorisnikVlasnik INTEGER,
    IdKorisnikKupindoKupio INTEGER,
    Cena INTEGER,
    JePrikazanKupcu BIT,
    JePrikazanProdavcu BIT,
    Naziv TEXT COLLATE NOCASE,
    Opis TEXT COLLATE NOCASE,
    IdOceneKupacOcenio INTEGER,
    OcenaKupca INTEGER,
    IdOceneProdavacOcenio INTEGER,
    OcenaProdavca INTEGER,
    ParentNizNaziv TEXT COLLATE NOCASE,
    ParentNizID TEXT COLLATE NOCASE,
    IdFajlGlavni INTEGER,
    UsernameKupac TEXT COLLATE NOCASE,
    UsernameProdavac TEXT COLLATE NOCASE,
    UID TEXT COLLATE NOCASE,
    JeIzdvojenTop BIT,
    Storniran BIT,
    DatumStorniranja DATETIME,
    IznosProvizije DOUBLE,
    OpcijaSlanjaLicnoPreuzimanje BIT,
    OpcijaSlanjaPaket BIT,
    OpcijaSlanjaPostexpress BIT,
    OpcijaSlanjaDExpress BIT,
    OpcijaSlanjaBEX BIT,
    TransportniTroskovi TEXT COLLATE NOCASE,
    JeNov INTEGER,
    JeVazecaGarancija BIT,
    DuzinaGarancije TEXT COLLATE NOCASE,
    JePoslatZahtevZaStorniranje BIT,
    DatumZahtevaZaStorniranje DATETIME,
    VrstaZahtevaZaStorniranje INTEGER,
    KomentarZahtevaZaStorniranje TEXT COLLATE NOCASE,
    IdStornoRazlog INTEGER,
    OpcijaPlacanjaValmeraCash BIT,
    OpcijaPlacanjaSlanjePoUplati BIT,
    OpcijaPlacanjaSlanjePaOndaUplata BIT,
    OpcijaPlacanjaSlanjePouzecem BIT,
    OpcijaPlacanjaLicnoPreuzimanje BIT,
    OpcijaSlanjaPosta BIT,
    OpcijaSlanjaAKS BIT,
    OpcijaSlanjaCityExpress BIT,
    Varijante TEXT COLLATE NOCASE,
    SlikaNizID TEXT COLLATE NOCASE,
    BrojItema INTEGER,
    IdCatalogueModel INTEGER,
    TimeStampField DATETIME,
    ParentNizNazivGrid TEXT COLLATE NOCASE,
    LagerGrid TEXT COLLATE NOCASE,
    NacinSlanjaIntGrid INTEGER,
    NacinSlanjaTextGrid TEXT COLLATE NOCASE,
    NacinPlacanjaIntGrid INTEGER,
    NacinPlacanjaTextGrid TEXT COLLATE NOCASE,
    PoslatoIntGrid INTEGER,
    PoslatoTextGrid TEXT COLLATE NOCASE,
    PlacenoIntGrid INTEGER,
    PlacenoTextGrid TEXT COLLATE NOCASE,
    KomentarGrid TEXT COLLATE NOCASE
);

CREATE TABLE Korisnik (
    Id INTEGER,
    Ime TEXT COLLATE NOCASE,
    Prezime TEXT COLLATE NOCASE,
    Kredit DOUBLE,
    Nivo INTEGER,
    UserName TEXT COLLATE NOCASE,
    PasswordMD5 TEXT COLLATE NOCASE,
    UID TEXT COLLATE NOCASE,
    TipKorisnika INTEGER,
    StandardniTekstZaOpis TEXT COLLATE NOCASE,
    StatusSumnjivosti INTEGER,
    BankaRacun TEXT COLLATE NOCASE,
    NivoVerifikovanosti INTEGER
);

CREATE TABLE Fajl (
    ID INTEGER,
    IDPredmet INTEGER,
    IDKorisnik INTEGER,
    IDFajlGrupa INTEGER,
    Naziv TEXT COLLATE NOCASE,
    JeGlavni BIT,
    UID TEXT COLLATE NOCASE,
    TimeStampField DATETIME,
    Datum DATETIME,
    Naplacen BIT,
    JeArchive BIT,
    UIDPredmet TEXT COLLATE NOCASE
);

CREATE TABLE FajlGrupa (
    Id INTEGER,
    Naziv TEXT COLLATE NOCASE,
    Opis TEXT COLLATE NOCASE
);

CREATE TABLE Katalog (
    Id INTEGER,
    IdPodGrupa INTEGER,
    IdGrupa INTEGER,
    IdFajlGlavni INTEGER,
    Naziv TEXT COLLATE NOCASE,
    Opis TEXT COLLATE NOCASE,
    KataloskiBroj TEXT COLLATE NOCASE,
    JePseudoKatalog BIT,
    UID TEXT COLLATE NOCASE,
    IdKatalogIzvor INTEGER,
    IdKorisnikPredlozio INTEGER,
    CenaMinimalna DOUBLE,
    RedniBroj INTEGER,
    NazivDodatak TEXT COLLATE NOCASE,
    JeArchive BIT,
    IdPredmetCenaMinimalna INTEGER,
    TimeStampField DATETIME
);

CREATE TABLE KatalogImaFajl (
    Id INTEGER,
    IdKatalog INTEGER,
    IdFajl INTEGER,
    TimeStampField DATETIME
);

CREATE TABLE Lager (
    ID INTEGER,
    IDPredmet INTEGER,
    IDKatalog INTEGER,
    Kolicina INTEGER,
    Cena INTEGER,
    TimeStampField DATETIME,
    UID TEXT COLLATE NOCASE,
    UIDPredmet TEXT COLLATE NOCASE
);

CREATE TABLE LagerPolja (
    ID INTEGER,
    IDPoljeSemaIzabrano INTEGER,
    IDPoljeSemaVrednost INTEGER,
    IDLager INTEGER,
    IDPredmet INTEGER,
    TimeStampField DATETIME,
    UID TEXT COLLATE NOCASE,
    UIDPredmet TEXT COLLATE NOCASE,
    UIDLager TEXT COLLATE NOCASE,
    UIDPoljeSemaIzabrano TEXT COLLATE NOCASE
);

CREATE TABLE PodGrupa (
    Id INTEGER,
    IdGrupa INTEGER,
    IdPodGrupaParent INTEGER,
    Naziv TEXT COLLATE NOCASE,
    Opis TEXT COLLATE NOCASE,
    RedniBroj INTEGER,
    UID TEXT COLLATE NOCASE,
    JeObjavljen BIT,
    BrojPredmeta INTEGER,
    ParentNizID TEXT COLLATE NOCASE,
    ParentNizNaziv TEXT COLLATE NOCASE,
    TimeStampField DATETIME,
    ImaPotvrduAutenticnosti BIT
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
    TimeStampField DATETIME,
    JeAktivan BIT
);

CREATE TABLE PoljeSemaVrednost (
    Id INTEGER,
    Naziv TEXT COLLATE NOCASE,
    Opis TEXT COLLATE NOCASE,
    JeDozvoljenUnosVrednost BIT,
    UID TEXT COLLATE NOCASE,
    RedniBroj INTEGER,
    JeAktivan BIT,
    IdKatalogIzvor INTEGER,
    IdKatalogStatusOdobravanja INTEGER,
    TimeStampField DATETIME
);

CREATE TABLE PoljeSemaIzabrano (
    ID INTEGER,
    IDPredmet INTEGER,
    IDPoljeSemaVrednost INTEGER,
    IDPoljeVrsta INTEGER,
    Vrednost TEXT COLLATE NOCASE,
    TimeStampField DATETIME,
    UID TEXT COLLATE NOCASE,
    UIDPredmet TEXT COLLATE NOCASE
);

CREATE TABLE VerzijaBaze (
    Id TEXT COLLATE NOCASE
);

CREATE TABLE ConfigTable (
    LastSync DATETIME
);

CREATE TABLE Cena (
    Id INTEGER,
    Naziv TEXT COLLATE NOCASE,
    Opis TEXT COLLATE NOCASE,
    Cena DOUBLE
);

CREATE TABLE NacinPlacanja (
    ID INTEGER,
    Opis TEXT COLLATE NOCASE
);

CREATE TABLE NacinSlanja (
    ID INTEGER,
    Opis TEXT COLLATE NOCASE
);

INSERT INTO VerzijaBaze (Id) VALUES ('1.0.0.0');

INSERT INTO ConfigTable (LastSync) VALUES ('1900-01-01 00:00:00');
