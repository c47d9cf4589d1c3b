/*
 * Holds one record and fills it either from a DataRow or from a dictionary of strings. Each value
 * is converted with the Convert class, and each flag column becomes a bool. The DataRow
 * constructor has two paths chosen by isServer: the server path reads a TimeStamp column and
 * resets the grid and local fields, while the other path reads those fields from the row and
 * builds the grid texts from values assigned earlier in the same constructor. The dictionary
 * constructor behaves like the server path. A failed conversion surfaces as a ValmeraException
 * carrying a fixed error code, and every property is a plain getter and setter over its field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;

namespace Shared
{
    public class ValletorPredmet
    {
        /// <summary>
        /// Both loading constructors fill most of these fields from columns or keys of the same
        /// name. The parameterless constructor leaves every field at its type default, so strings
        /// are null, numbers are zero, flags are false and dates are DateTime.MinValue.
        /// </summary>
        private int id;
        private int idKorisnikVlasnik;
        private int idPodGrupa;
        private int idGrupa;
        private int idFajlGlavni;
        /// <summary>
        /// From a DataRow, a DBNull UID becomes an empty string, because Convert.ToString turns
        /// DBNull into "". From the dictionary, the string is stored exactly as given, and null
        /// stays null.
        /// </summary>
        private string uID;
        /// <summary>
        /// On the non-server DataRow path, a value of -1 makes LagerGrid show the fixed text
        /// "Neograničeno" instead of digits. Any other value, including other negatives, is shown
        /// as its number.
        /// </summary>
        private int brojItema;
        private string naziv;
        /// <summary>
        /// Read with Convert.ToInt32. If a row column holds a decimal or double, the value is
        /// rounded to the nearest integer with ties to even, so 12.5 becomes 12 and 13.5 becomes
        /// 14. A string such as "12.5" throws instead and is reported as a construction error.
        /// </summary>
        private int cena;
        /// <summary>
        /// Every DateTime field that is loaded from input first passes through Common.SetMinDate
        /// and then through Convert.ToDateTime, in that order. The exception is timeStampLocal on
        /// the server and dictionary paths, where it is set to DateTime.Now.
        /// </summary>
        private DateTime datumIsteka;
        private DateTime datumPocetka;
        private DateTime datumKreiranja;
        private string kratkiOpis;
        private string opis;
        private bool jeAktivan;
        /// <summary>
        /// On the non-server DataRow path, ParentNizNazivGrid is built from this value by replacing
        /// every "!!!" with "&gt;".
        /// </summary>
        private string parentNizNaziv;
        private string parentNizID;
        private bool jeIzdvojenTop;
        private bool jePonisten;
        private string usernameKorisnikVlasnik;
        /// <summary>
        /// Unlike the Je... flags, this is an int read with Convert.ToInt32, so any integer in the
        /// source is kept as it is and is not reduced to true or false.
        /// </summary>
        private int jeNov;
        /// <summary>
        /// Both the server DataRow path and the dictionary constructor set this by comparing with
        /// "1" only, which is stricter than the rule used for the other flags.
        /// </summary>
        private bool jeVazecaGarancija;
        private string internaSifra;
        private string duzinaGarancije;
        /// <summary>
        /// Filled from the column "TimeStamp" on the server DataRow path, from "TimeStampField" on
        /// the other DataRow path, and from the key "Timestamp" in the dictionary constructor.
        /// </summary>
        private DateTime timeStampField;
        private bool jeObrisan;
        private int tipPonistavanja;
        private bool jeUkljucenStandardniTekstZaOpis;
        private DateTime datumZaDeltu;
        private DateTime datumIstekaZaTop;
        private DateTime datumBrisanja;
        /// <summary>
        /// Each of the option flags from here down to opcijaSlanjaBEX is read with the shared rule:
        /// a "1" or "0" maps directly, and anything else goes through Convert.ToBoolean.
        /// </summary>
        private bool opcijaSlanjaLicnoPreuzimanje;
        private bool opcijaPlacanjaValmeraCash;
        private bool opcijaPlacanjaPlatindo;
        private bool opcijaPlacanjaSlanjePoUplati;
        private bool opcijaPlacanjaSlanjePaOndaUplata;
        private bool opcijaPlacanjaSlanjePouzecem;
        private bool opcijaPlacanjaLicnoPreuzimanje;
        private bool opcijaPlacanjaPostnet;
        private bool opcijaPlacanjaTekuciRacun;
        private bool opcijaPlacanjaOstalo;
        private bool opcijaSlanjaTeamExpress;
        private bool opcijaSlanjaPosta;
        private bool opcijaSlanjaAKS;
        private bool opcijaSlanjaCityExpress;
        private bool opcijaSlanjaPaket;
        private bool opcijaSlanjaPostexpress;
        private bool opcijaSlanjaDExpress;
        private bool opcijaSlanjaBEX;
        private double transportniTroskovi;
        private string rokIsporuke;
        private int brojPoseta;
        private bool izdvojTopUGrupi;
        private bool izdvojTopUPodgrupi;
        private DateTime izdvojTopUGrupiDatumPocetka;
        private DateTime izdvojTopUGrupiDatumZavrsetka;
        private DateTime izdvojTopUPodGrupiDatumPocetka;
        private DateTime izdvojTopUPodGrupiDatumZavrsetka;
        private bool izdvojOsencenaPozadina;
        private DateTime izdvojOsencenaPozadinaDatumPocetka;
        private DateTime izdvojOsencenaPozadinaDatumZavrsetka;
        private int idKatalog;
        private int katalogPredlogStatus;
        private int idKatalogStatusOdobravanja;
        private int popustNaCenu;
        private int popustProcenat;
        private bool jeEkstremna;
        private bool jePotvrdjenaOriginalnost;
        private string nazivDodatak;
        private bool jeIzdvojenYouTube;
        private string izdvojYouTubeLink;
        private DateTime izdvojYouTubeDatumPocetka;
        private DateTime izdvojYouTubeDatumIsteka;
        private bool jeNaplacenYouTube;
        /// <summary>
        /// The fields from here to isDirty, except tipPokretanja, are read from the source only on
        /// the non-server DataRow path. The server path and the dictionary constructor reset them
        /// to empty strings, false and the current time.
        /// </summary>
        private string uIDFajlGlavni;
        private DateTime timeStampLocal;
        private string parentNizNazivGrid;
        private string izdvajanjeGrid;
        private string opisGrid;
        private string lagerGrid;
        private bool fromExcel;
        /// <summary>
        /// Read from the source on every loading path, unlike the local fields around it.
        /// </summary>
        private int tipPokretanja;
        private bool jeArhiviran;
        /// <summary>
        /// Nothing in this class sets this to true when another property changes. It only ever
        /// comes from the non-server DataRow path or is reset to false.
        /// </summary>
        private bool isDirty;
        #region Properties

        /// <summary>
        /// Leaves every field at its default, so the caller must assign values through the
        /// properties. No grid text is derived here.
        /// </summary>
        public ValletorPredmet()
        {
        }

        /// <summary>
        /// Reads every column by name. A missing column, a DBNull in a numeric or flag column, or a
        /// badly formatted value ends construction with an exception. The flag and grid steps near
        /// the end depend on values assigned earlier in this body.
        /// </summary>
        public ValletorPredmet(DataRow row, bool isServer)
        {
            // The single try block covers all assignments, so one bad column aborts the whole
            // object rather than leaving it half filled for the caller.
            try
            {
                // Convert.ToInt32 throws InvalidCastException on DBNull, so this column and every
                // other integer column must hold a value. A missing value ends up as Error 0055.
                ID = Convert.ToInt32(row["ID"]);
                IDKorisnikVlasnik = Convert.ToInt32(row["IDKorisnikVlasnik"]);
                IDPodGrupa = Convert.ToInt32(row["IDPodGrupa"]);
                IDGrupa = Convert.ToInt32(row["IDGrupa"]);
                IDFajlGlavni = Convert.ToInt32(row["IDFajlGlavni"]);
                // Convert.ToString returns an empty string for DBNull, so a null text column
                // arrives as "" rather than null.
                UID = Convert.ToString(row["UID"]);
                BrojItema = Convert.ToInt32(row["BrojItema"]);
                Naziv = Convert.ToString(row["Naziv"]);
                Cena = Convert.ToInt32(row["Cena"]);
                // Each date column goes through Common.SetMinDate before Convert.ToDateTime.
                // Moving the conversion ahead of that call would change what reaches
                // Convert.ToDateTime.
                DatumIsteka = Convert.ToDateTime(Common.SetMinDate(row["DatumIsteka"]));
                DatumPocetka = Convert.ToDateTime(Common.SetMinDate(row["DatumPocetka"]));
                DatumKreiranja = Convert.ToDateTime(Common.SetMinDate(row["DatumKreiranja"]));
                KratkiOpis = Convert.ToString(row["KratkiOpis"]);
                Opis = Convert.ToString(row["Opis"]);
                // row["JeAktivan"] is an object, so Equals("1") is true only for a string column
                // holding "1". A string "1" or "0" maps directly. Anything else, such as a boxed
                // bool, an integer or text like "True", goes to Convert.ToBoolean. For example, a
                // boxed int 1 fails both Equals checks and Convert.ToBoolean(1) returns true.
                // DBNull or text like "yes" throws.
                JeAktivan = (row["JeAktivan"].Equals("1") || row["JeAktivan"].Equals("0")) ? row["JeAktivan"].Equals("1") : Convert.ToBoolean(row["JeAktivan"]);
                ParentNizNaziv = Convert.ToString(row["ParentNizNaziv"]);
                ParentNizID = Convert.ToString(row["ParentNizID"]);
                JeIzdvojenTop = (row["JeIzdvojenTop"].Equals("1") || row["JeIzdvojenTop"].Equals("0")) ? row["JeIzdvojenTop"].Equals("1") : Convert.ToBoolean(row["JeIzdvojenTop"]);
                JePonisten = (row["JePonisten"].Equals("1") || row["JePonisten"].Equals("0")) ? row["JePonisten"].Equals("1") : Convert.ToBoolean(row["JePonisten"]);
                UsernameKorisnikVlasnik = Convert.ToString(row["UsernameKorisnikVlasnik"]);
                // An integer rather than a flag, so a value such as 2 is kept as 2 instead of
                // being converted.
                JeNov = Convert.ToInt32(row["JeNov"]);
                InternaSifra = Convert.ToString(row["InternaSifra"]);
                DuzinaGarancije = Convert.ToString(row["DuzinaGarancije"]);
                JeObrisan = (row["JeObrisan"].Equals("1") || row["JeObrisan"].Equals("0")) ? row["JeObrisan"].Equals("1") : Convert.ToBoolean(row["JeObrisan"]);
                // Stored as whatever integer the column holds; no range is checked here.
                TipPonistavanja = Convert.ToInt32(row["TipPonistavanja"]);
                JeUkljucenStandardniTekstZaOpis = (row["JeUkljucenStandardniTekstZaOpis"].Equals("1") || row["JeUkljucenStandardniTekstZaOpis"].Equals("0")) ? row["JeUkljucenStandardniTekstZaOpis"].Equals("1") : Convert.ToBoolean(row["JeUkljucenStandardniTekstZaOpis"]);
                DatumZaDeltu = Convert.ToDateTime(Common.SetMinDate(row["DatumZaDeltu"]));
                DatumIstekaZaTop = Convert.ToDateTime(Common.SetMinDate(row["DatumIstekaZaTop"]));
                DatumBrisanja = Convert.ToDateTime(Common.SetMinDate(row["DatumBrisanja"]));
                // Same flag rule as JeAktivan. A column holding "True" or "false" as text is
                // accepted through Convert.ToBoolean, and the comparison ignores case.
                OpcijaSlanjaLicnoPreuzimanje = (row["OpcijaSlanjaLicnoPreuzimanje"].Equals("1") || row["OpcijaSlanjaLicnoPreuzimanje"].Equals("0")) ? row["OpcijaSlanjaLicnoPreuzimanje"].Equals("1") : Convert.ToBoolean(row["OpcijaSlanjaLicnoPreuzimanje"]);
                OpcijaPlacanjaValmeraCash = (row["OpcijaPlacanjaValmeraCash"].Equals("1") || row["OpcijaPlacanjaValmeraCash"].Equals("0")) ? row["OpcijaPlacanjaValmeraCash"].Equals("1") : Convert.ToBoolean(row["OpcijaPlacanjaValmeraCash"]);
                OpcijaPlacanjaPlatindo = (row["OpcijaPlacanjaPlatindo"].Equals("1") || row["OpcijaPlacanjaPlatindo"].Equals("0")) ? row["OpcijaPlacanjaPlatindo"].Equals("1") : Convert.ToBoolean(row["OpcijaPlacanjaPlatindo"]);
                OpcijaPlacanjaSlanjePoUplati = (row["OpcijaPlacanjaSlanjePoUplati"].Equals("1") || row["OpcijaPlacanjaSlanjePoUplati"].Equals("0")) ? row["OpcijaPlacanjaSlanjePoUplati"].Equals("1") : Convert.ToBoolean(row["OpcijaPlacanjaSlanjePoUplati"]);
                OpcijaPlacanjaSlanjePaOndaUplata = (row["OpcijaPlacanjaSlanjePaOndaUplata"].Equals("1") || row["OpcijaPlacanjaSlanjePaOndaUplata"].Equals("0")) ? row["OpcijaPlacanjaSlanjePaOndaUplata"].Equals("1") : Convert.ToBoolean(row["OpcijaPlacanjaSlanjePaOndaUplata"]);
                OpcijaPlacanjaSlanjePouzecem = (row["OpcijaPlacanjaSlanjePouzecem"].Equals("1") || row["OpcijaPlacanjaSlanjePouzecem"].Equals("0")) ? row["OpcijaPlacanjaSlanjePouzecem"].Equals("1") : Convert.ToBoolean(row["OpcijaPlacanjaSlanjePouzecem"]);
                OpcijaPlacanjaLicnoPreuzimanje = (row["OpcijaPlacanjaLicnoPreuzimanje"].Equals("1") || row["OpcijaPlacanjaLicnoPreuzimanje"].Equals("0")) ? row["OpcijaPlacanjaLicnoPreuzimanje"].Equals("1") : Convert.ToBoolean(row["OpcijaPlacanjaLicnoPreuzimanje"]);
                OpcijaPlacanjaPostnet = (row["OpcijaPlacanjaPostnet"].Equals("1") || row["OpcijaPlacanjaPostnet"].Equals("0")) ? row["OpcijaPlacanjaPostnet"].Equals("1") : Convert.ToBoolean(row["OpcijaPlacanjaPostnet"]);
                OpcijaPlacanjaTekuciRacun = (row["OpcijaPlacanjaTekuciRacun"].Equals("1") || row["OpcijaPlacanjaTekuciRacun"].Equals("0")) ? row["OpcijaPlacanjaTekuciRacun"].Equals("1") : Convert.ToBoolean(row["OpcijaPlacanjaTekuciRacun"]);
                OpcijaPlacanjaOstalo = (row["OpcijaPlacanjaOstalo"].Equals("1") || row["OpcijaPlacanjaOstalo"].Equals("0")) ? row["OpcijaPlacanjaOstalo"].Equals("1") : Convert.ToBoolean(row["OpcijaPlacanjaOstalo"]);
                OpcijaSlanjaTeamExpress = (row["OpcijaSlanjaTeamExpress"].Equals("1") || row["OpcijaSlanjaTeamExpress"].Equals("0")) ? row["OpcijaSlanjaTeamExpress"].Equals("1") : Convert.ToBoolean(row["OpcijaSlanjaTeamExpress"]);
                OpcijaSlanjaPosta = (row["OpcijaSlanjaPosta"].Equals("1") || row["OpcijaSlanjaPosta"].Equals("0")) ? row["OpcijaSlanjaPosta"].Equals("1") : Convert.ToBoolean(row["OpcijaSlanjaPosta"]);
                OpcijaSlanjaAKS = (row["OpcijaSlanjaAKS"].Equals("1") || row["OpcijaSlanjaAKS"].Equals("0")) ? row["OpcijaSlanjaAKS"].Equals("1") : Convert.ToBoolean(row["OpcijaSlanjaAKS"]);
                OpcijaSlanjaCityExpress = (row["OpcijaSlanjaCityExpress"].Equals("1") || row["OpcijaSlanjaCityExpress"].Equals("0")) ? row["OpcijaSlanjaCityExpress"].Equals("1") : Convert.ToBoolean(row["OpcijaSlanjaCityExpress"]);
                OpcijaSlanjaPaket = (row["OpcijaSlanjaPaket"].Equals("1") || row["OpcijaSlanjaPaket"].Equals("0")) ? row["OpcijaSlanjaPaket"].Equals("1") : Convert.ToBoolean(row["OpcijaSlanjaPaket"]);
                OpcijaSlanjaPostexpress = (row["OpcijaSlanjaPostexpress"].Equals("1") || row["OpcijaSlanjaPostexpress"].Equals("0")) ? row["OpcijaSlanjaPostexpress"].Equals("1") : Convert.ToBoolean(row["OpcijaSlanjaPostexpress"]);
                OpcijaSlanjaDExpress = (row["OpcijaSlanjaDExpress"].Equals("1") || row["OpcijaSlanjaDExpress"].Equals("0")) ? row["OpcijaSlanjaDExpress"].Equals("1") : Convert.ToBoolean(row["OpcijaSlanjaDExpress"]);
                OpcijaSlanjaBEX = (row["OpcijaSlanjaBEX"].Equals("1") || row["OpcijaSlanjaBEX"].Equals("0")) ? row["OpcijaSlanjaBEX"].Equals("1") : Convert.ToBoolean(row["OpcijaSlanjaBEX"]);
                // A string value here is parsed with the current culture, while a numeric column
                // value is converted directly.
                TransportniTroskovi = Convert.ToDouble(row["TransportniTroskovi"]);
                RokIsporuke = Convert.ToString(row["RokIsporuke"]);
                // Read as an integer like the other counters; a DBNull here also aborts
                // construction.
                BrojPoseta = Convert.ToInt32(row["BrojPoseta"]);
                IzdvojTopUGrupi = (row["IzdvojTopUGrupi"].Equals("1") || row["IzdvojTopUGrupi"].Equals("0")) ? row["IzdvojTopUGrupi"].Equals("1") : Convert.ToBoolean(row["IzdvojTopUGrupi"]);
                IzdvojTopUPodgrupi = (row["IzdvojTopUPodgrupi"].Equals("1") || row["IzdvojTopUPodgrupi"].Equals("0")) ? row["IzdvojTopUPodgrupi"].Equals("1") : Convert.ToBoolean(row["IzdvojTopUPodgrupi"]);
                IzdvojTopUGrupiDatumPocetka = Convert.ToDateTime(Common.SetMinDate(row["IzdvojTopUGrupiDatumPocetka"]));
                IzdvojTopUGrupiDatumZavrsetka = Convert.ToDateTime(Common.SetMinDate(row["IzdvojTopUGrupiDatumZavrsetka"]));
                IzdvojTopUPodGrupiDatumPocetka = Convert.ToDateTime(Common.SetMinDate(row["IzdvojTopUPodGrupiDatumPocetka"]));
                IzdvojTopUPodGrupiDatumZavrsetka = Convert.ToDateTime(Common.SetMinDate(row["IzdvojTopUPodGrupiDatumZavrsetka"]));
                IzdvojOsencenaPozadina = (row["IzdvojOsencenaPozadina"].Equals("1") || row["IzdvojOsencenaPozadina"].Equals("0")) ? row["IzdvojOsencenaPozadina"].Equals("1") : Convert.ToBoolean(row["IzdvojOsencenaPozadina"]);
                IzdvojOsencenaPozadinaDatumPocetka = Convert.ToDateTime(Common.SetMinDate(row["IzdvojOsencenaPozadinaDatumPocetka"]));
                IzdvojOsencenaPozadinaDatumZavrsetka = Convert.ToDateTime(Common.SetMinDate(row["IzdvojOsencenaPozadinaDatumZavrsetka"]));
                // The column is named "IDKatalog" although the property is IdKatalog. The same
                // holds for IDKatalogStatusOdobravanja on the lines below.
                IdKatalog = Convert.ToInt32(row["IDKatalog"]);
                KatalogPredlogStatus = Convert.ToInt32(row["KatalogPredlogStatus"]);
                IdKatalogStatusOdobravanja = Convert.ToInt32(row["IDKatalogStatusOdobravanja"]);
                // PopustNaCenu and PopustProcenat are both plain integers taken as they stand;
                // they are not checked against each other or against Cena.
                PopustNaCenu = Convert.ToInt32(row["PopustNaCenu"]);
                PopustProcenat = Convert.ToInt32(row["PopustProcenat"]);
                JeEkstremna = (row["JeEkstremna"].Equals("1") || row["JeEkstremna"].Equals("0")) ? row["JeEkstremna"].Equals("1") : Convert.ToBoolean(row["JeEkstremna"]);
                JePotvrdjenaOriginalnost = (row["JePotvrdjenaOriginalnost"].Equals("1") || row["JePotvrdjenaOriginalnost"].Equals("0")) ? row["JePotvrdjenaOriginalnost"].Equals("1") : Convert.ToBoolean(row["JePotvrdjenaOriginalnost"]);
                NazivDodatak = Convert.ToString(row["NazivDodatak"]);
                // Assigned before the isServer branch, which is required because the non-server
                // path reads it when building IzdvajanjeGrid.
                JeIzdvojenYouTube = (row["JeIzdvojenYouTube"].Equals("1") || row["JeIzdvojenYouTube"].Equals("0")) ? row["JeIzdvojenYouTube"].Equals("1") : Convert.ToBoolean(row["JeIzdvojenYouTube"]);
                IzdvojYouTubeLink = Convert.ToString(row["IzdvojYouTubeLink"]);
                IzdvojYouTubeDatumPocetka = Convert.ToDateTime(Common.SetMinDate(row["IzdvojYouTubeDatumPocetka"]));
                IzdvojYouTubeDatumIsteka = Convert.ToDateTime(Common.SetMinDate(row["IzdvojYouTubeDatumIsteka"]));
                JeNaplacenYouTube = (row["JeNaplacenYouTube"].Equals("1") || row["JeNaplacenYouTube"].Equals("0")) ? row["JeNaplacenYouTube"].Equals("1") : Convert.ToBoolean(row["JeNaplacenYouTube"]);
                // Read before the branch, so it is filled the same way on both paths.
                TipPokretanja = Convert.ToInt32(row["TipPokretanja"]);

                // The true path reads only JeVazecaGarancija and TimeStamp from the row and resets
                // the local fields. The false path also requires the columns UIDFajlGlavni,
                // TimeStampLocal, OpisGrid, FromExcel, JeArhiviran and IsDirty, and a missing one
                // aborts construction.
                if (isServer)
                {
                    // Only a string column holding exactly "1" gives true. A boxed true or an
                    // integer 1 does not equal the string "1", so it gives false, and DBNull gives
                    // false without throwing.
                    JeVazecaGarancija = (row["JeVazecaGarancija"].Equals("1") ? true : false);
                    // Uses the column name "TimeStamp". The other path reads "TimeStampField"
                    // instead.
                    TimeStampField = Convert.ToDateTime(Common.SetMinDate(row["TimeStamp"]));

                    // Local fields
                    UIDFajlGlavni = "";
                    // Stamped with local machine time at the moment of construction, not with a
                    // value from the row.
                    TimeStampLocal = DateTime.Now;
                    ParentNizNazivGrid = "";
                    IzdvajanjeGrid = "";
                    OpisGrid = "";
                    LagerGrid = "";
                    FromExcel = false;
                    JeArhiviran = false;
                    // Assigned through the field rather than the property. Since the property is a
                    // plain wrapper, the effect is the same.
                    isDirty = false;
                }
                else
                {
                    // The non-server path uses the general flag rule, so here "True" or a boxed
                    // true becomes true, unlike on the server path.
                    JeVazecaGarancija = (row["JeVazecaGarancija"].Equals("1") || row["JeVazecaGarancija"].Equals("0")) ? row["JeVazecaGarancija"].Equals("1") : Convert.ToBoolean(row["JeVazecaGarancija"]);
                    TimeStampField = Convert.ToDateTime(Common.SetMinDate(row["TimeStampField"]));
                    UIDFajlGlavni = Convert.ToString(row["UIDFajlGlavni"]);
                    // Read from the row here, while the other paths stamp the current time
                    // instead.
                    TimeStampLocal = Convert.ToDateTime(Common.SetMinDate(row["TimeStampLocal"]));
                    // Depends on ParentNizNaziv being assigned above. For example, "A!!!B!!!C"
                    // becomes "A>B>C", and text without "!!!" is kept unchanged.
                    ParentNizNazivGrid = ParentNizNaziv.Replace("!!!", ">");
                    // Adds one tag for each highlight flag in a fixed order. If JeIzdvojenTop and
                    // JeIzdvojenYouTube are true and IzdvojOsencenaPozadina is false, the result
                    // is "T,YT,".
                    IzdvajanjeGrid = (JeIzdvojenTop ? "T," : "") + (IzdvojOsencenaPozadina ? "OP," : "") + (JeIzdvojenYouTube ? "YT," : "");
                    // Removes the single trailing comma, so "T,YT," becomes "T,YT". When all three
                    // flags are false the string is empty and no Remove runs, so an empty string
                    // never reaches Length - 1.
                    IzdvajanjeGrid = IzdvajanjeGrid.EndsWith(",") ? IzdvajanjeGrid.Remove(IzdvajanjeGrid.Length - 1) : IzdvajanjeGrid;
                    OpisGrid = Convert.ToString(row["OpisGrid"]);
                    // Uses BrojItema assigned above. -1 gives "Neograničeno", and 12 gives "12".
                    LagerGrid = BrojItema == -1 ? "Neograničeno" : BrojItema.ToString();
                    FromExcel = (row["FromExcel"].Equals("1") || row["FromExcel"].Equals("0")) ? row["FromExcel"].Equals("1") : Convert.ToBoolean(row["FromExcel"]);
                    JeArhiviran = (row["JeArhiviran"].Equals("1") || row["JeArhiviran"].Equals("0")) ? row["JeArhiviran"].Equals("1") : Convert.ToBoolean(row["JeArhiviran"]);
                    // The column is "IsDirty", with the same flag rule, so a stored true survives
                    // the reload on this path.
                    isDirty = (row["IsDirty"].Equals("1") || row["IsDirty"].Equals("0")) ? row["IsDirty"].Equals("1") : Convert.ToBoolean(row["IsDirty"]);
                }
            }
            catch (ValmeraException le)
            {
                // A ValmeraException from a helper is rethrown as is, so its own code is not
                // nested inside another "Error 0055".
                throw le;
            }
            catch (Exception e)
            {
                // Any other failure is reported as "Error 0055" with the runtime type name and the
                // original message, for example "Error 0055: ValletorPredmet: Input string was not
                // in a correct format.". The original exception is kept as the inner one.
                throw new ValmeraException("Error 0055: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        /// <summary>
        /// Every value is a string, and each one is read with the dictionary indexer, so a missing
        /// key throws KeyNotFoundException and is reported as Error 0074. With the default
        /// comparer, keys must match exactly, case included.
        /// </summary>
        public ValletorPredmet(Dictionary<string, string> val)
        {
            // Like the DataRow constructor, a single try block covers every assignment, so one bad
            // entry aborts the object.
            try
            {
                // Convert.ToInt32 on a string turns null into 0, but throws FormatException for ""
                // or non-numeric text such as "abc".
                ID = Convert.ToInt32(val["ID"]);
                IDKorisnikVlasnik = Convert.ToInt32(val["IDKorisnikVlasnik"]);
                IDPodGrupa = Convert.ToInt32(val["IDPodGrupa"]);
                IDGrupa = Convert.ToInt32(val["IDGrupa"]);
                IDFajlGlavni = Convert.ToInt32(val["IDFajlGlavni"]);
                // Convert.ToString on a string returns the same reference, so a null value stays
                // null here instead of becoming "".
                UID = Convert.ToString(val["UID"]);
                BrojItema = Convert.ToInt32(val["BrojItema"]);
                Naziv = Convert.ToString(val["Naziv"]);
                Cena = Convert.ToInt32(val["Cena"]);
                // The same SetMinDate-then-ToDateTime order as the DataRow path, applied to string
                // values.
                DatumIsteka = Convert.ToDateTime(Common.SetMinDate(val["DatumIsteka"]));
                DatumPocetka = Convert.ToDateTime(Common.SetMinDate(val["DatumPocetka"]));
                DatumKreiranja = Convert.ToDateTime(Common.SetMinDate(val["DatumKreiranja"]));
                KratkiOpis = Convert.ToString(val["KratkiOpis"]);
                Opis = Convert.ToString(val["Opis"]);
                // Calling Equals on a null value throws NullReferenceException, which becomes
                // Error 0074. "1" and "0" map directly, "True" or "false" go through
                // Convert.ToBoolean, and "" or "yes" throw FormatException.
                JeAktivan = (val["JeAktivan"].Equals("1") || val["JeAktivan"].Equals("0")) ? val["JeAktivan"].Equals("1") : Convert.ToBoolean(val["JeAktivan"]);
                ParentNizNaziv = Convert.ToString(val["ParentNizNaziv"]);
                ParentNizID = Convert.ToString(val["ParentNizID"]);
                JeIzdvojenTop = (val["JeIzdvojenTop"].Equals("1") || val["JeIzdvojenTop"].Equals("0")) ? val["JeIzdvojenTop"].Equals("1") : Convert.ToBoolean(val["JeIzdvojenTop"]);
                JePonisten = (val["JePonisten"].Equals("1") || val["JePonisten"].Equals("0")) ? val["JePonisten"].Equals("1") : Convert.ToBoolean(val["JePonisten"]);
                UsernameKorisnikVlasnik = Convert.ToString(val["UsernameKorisnikVlasnik"]);
                // A string such as "1" or "2" is parsed to that integer; null becomes 0.
                JeNov = Convert.ToInt32(val["JeNov"]);
                // Only the exact string "1" gives true. "True" or "true" gives false here, even
                // though the flag rule used elsewhere would accept them.
                JeVazecaGarancija = (val["JeVazecaGarancija"].Equals("1") ? true : false);
                InternaSifra = Convert.ToString(val["InternaSifra"]);
                DuzinaGarancije = Convert.ToString(val["DuzinaGarancije"]);
                JeObrisan = (val["JeObrisan"].Equals("1") || val["JeObrisan"].Equals("0")) ? val["JeObrisan"].Equals("1") : Convert.ToBoolean(val["JeObrisan"]);
                TipPonistavanja = Convert.ToInt32(val["TipPonistavanja"]);
                JeUkljucenStandardniTekstZaOpis = (val["JeUkljucenStandardniTekstZaOpis"].Equals("1") || val["JeUkljucenStandardniTekstZaOpis"].Equals("0")) ? val["JeUkljucenStandardniTekstZaOpis"].Equals("1") : Convert.ToBoolean(val["JeUkljucenStandardniTekstZaOpis"]);
                DatumZaDeltu = Convert.ToDateTime(Common.SetMinDate(val["DatumZaDeltu"]));
                DatumIstekaZaTop = Convert.ToDateTime(Common.SetMinDate(val["DatumIstekaZaTop"]));
                DatumBrisanja = Convert.ToDateTime(Common.SetMinDate(val["DatumBrisanja"]));
                OpcijaSlanjaLicnoPreuzimanje = (val["OpcijaSlanjaLicnoPreuzimanje"].Equals("1") || val["OpcijaSlanjaLicnoPreuzimanje"].Equals("0")) ? val["OpcijaSlanjaLicnoPreuzimanje"].Equals("1") : Convert.ToBoolean(val["OpcijaSlanjaLicnoPreuzimanje"]);
                OpcijaPlacanjaValmeraCash = (val["OpcijaPlacanjaValmeraCash"].Equals("1") || val["OpcijaPlacanjaValmeraCash"].Equals("0")) ? val["OpcijaPlacanjaValmeraCash"].Equals("1") : Convert.ToBoolean(val["OpcijaPlacanjaValmeraCash"]);
                OpcijaPlacanjaPlatindo = (val["OpcijaPlacanjaPlatindo"].Equals("1") || val["OpcijaPlacanjaPlatindo"].Equals("0")) ? val["OpcijaPlacanjaPlatindo"].Equals("1") : Convert.ToBoolean(val["OpcijaPlacanjaPlatindo"]);
                OpcijaPlacanjaSlanjePoUplati = (val["OpcijaPlacanjaSlanjePoUplati"].Equals("1") || val["OpcijaPlacanjaSlanjePoUplati"].Equals("0")) ? val["OpcijaPlacanjaSlanjePoUplati"].Equals("1") : Convert.ToBoolean(val["OpcijaPlacanjaSlanjePoUplati"]);
                OpcijaPlacanjaSlanjePaOndaUplata = (val["OpcijaPlacanjaSlanjePaOndaUplata"].Equals("1") || val["OpcijaPlacanjaSlanjePaOndaUplata"].Equals("0")) ? val["OpcijaPlacanjaSlanjePaOndaUplata"].Equals("1") : Convert.ToBoolean(val["OpcijaPlacanjaSlanjePaOndaUplata"]);
                OpcijaPlacanjaSlanjePouzecem = (val["OpcijaPlacanjaSlanjePouzecem"].Equals("1") || val["OpcijaPlacanjaSlanjePouzecem"].Equals("0")) ? val["OpcijaPlacanjaSlanjePouzecem"].Equals("1") : Convert.ToBoolean(val["OpcijaPlacanjaSlanjePouzecem"]);
                OpcijaPlacanjaLicnoPreuzimanje = (val["OpcijaPlacanjaLicnoPreuzimanje"].Equals("1") || val["OpcijaPlacanjaLicnoPreuzimanje"].Equals("0")) ? val["OpcijaPlacanjaLicnoPreuzimanje"].Equals("1") : Convert.ToBoolean(val["OpcijaPlacanjaLicnoPreuzimanje"]);
                OpcijaPlacanjaPostnet = (val["OpcijaPlacanjaPostnet"].Equals("1") || val["OpcijaPlacanjaPostnet"].Equals("0")) ? val["OpcijaPlacanjaPostnet"].Equals("1") : Convert.ToBoolean(val["OpcijaPlacanjaPostnet"]);
                OpcijaPlacanjaTekuciRacun = (val["OpcijaPlacanjaTekuciRacun"].Equals("1") || val["OpcijaPlacanjaTekuciRacun"].Equals("0")) ? val["OpcijaPlacanjaTekuciRacun"].Equals("1") : Convert.ToBoolean(val["OpcijaPlacanjaTekuciRacun"]);
                OpcijaPlacanjaOstalo = (val["OpcijaPlacanjaOstalo"].Equals("1") || val["OpcijaPlacanjaOstalo"].Equals("0")) ? val["OpcijaPlacanjaOstalo"].Equals("1") : Convert.ToBoolean(val["OpcijaPlacanjaOstalo"]);
                OpcijaSlanjaTeamExpress = (val["OpcijaSlanjaTeamExpress"].Equals("1") || val["OpcijaSlanjaTeamExpress"].Equals("0")) ? val["OpcijaSlanjaTeamExpress"].Equals("1") : Convert.ToBoolean(val["OpcijaSlanjaTeamExpress"]);
                OpcijaSlanjaPosta = (val["OpcijaSlanjaPosta"].Equals("1") || val["OpcijaSlanjaPosta"].Equals("0")) ? val["OpcijaSlanjaPosta"].Equals("1") : Convert.ToBoolean(val["OpcijaSlanjaPosta"]);
                OpcijaSlanjaAKS = (val["OpcijaSlanjaAKS"].Equals("1") || val["OpcijaSlanjaAKS"].Equals("0")) ? val["OpcijaSlanjaAKS"].Equals("1") : Convert.ToBoolean(val["OpcijaSlanjaAKS"]);
                OpcijaSlanjaCityExpress = (val["OpcijaSlanjaCityExpress"].Equals("1") || val["OpcijaSlanjaCityExpress"].Equals("0")) ? val["OpcijaSlanjaCityExpress"].Equals("1") : Convert.ToBoolean(val["OpcijaSlanjaCityExpress"]);
                OpcijaSlanjaPaket = (val["OpcijaSlanjaPaket"].Equals("1") || val["OpcijaSlanjaPaket"].Equals("0")) ? val["OpcijaSlanjaPaket"].Equals("1") : Convert.ToBoolean(val["OpcijaSlanjaPaket"]);
                OpcijaSlanjaPostexpress = (val["OpcijaSlanjaPostexpress"].Equals("1") || val["OpcijaSlanjaPostexpress"].Equals("0")) ? val["OpcijaSlanjaPostexpress"].Equals("1") : Convert.ToBoolean(val["OpcijaSlanjaPostexpress"]);
                OpcijaSlanjaDExpress = (val["OpcijaSlanjaDExpress"].Equals("1") || val["OpcijaSlanjaDExpress"].Equals("0")) ? val["OpcijaSlanjaDExpress"].Equals("1") : Convert.ToBoolean(val["OpcijaSlanjaDExpress"]);
                OpcijaSlanjaBEX = (val["OpcijaSlanjaBEX"].Equals("1") || val["OpcijaSlanjaBEX"].Equals("0")) ? val["OpcijaSlanjaBEX"].Equals("1") : Convert.ToBoolean(val["OpcijaSlanjaBEX"]);
                // Parsed with the current culture, so a value like "12.5" may be read differently,
                // or rejected, on a machine whose decimal separator is a comma.
                TransportniTroskovi = Convert.ToDouble(val["TransportniTroskovi"]);
                RokIsporuke = Convert.ToString(val["RokIsporuke"]);
                BrojPoseta = Convert.ToInt32(val["BrojPoseta"]);
                IzdvojTopUGrupi = (val["IzdvojTopUGrupi"].Equals("1") || val["IzdvojTopUGrupi"].Equals("0")) ? val["IzdvojTopUGrupi"].Equals("1") : Convert.ToBoolean(val["IzdvojTopUGrupi"]);
                IzdvojTopUPodgrupi = (val["IzdvojTopUPodgrupi"].Equals("1") || val["IzdvojTopUPodgrupi"].Equals("0")) ? val["IzdvojTopUPodgrupi"].Equals("1") : Convert.ToBoolean(val["IzdvojTopUPodgrupi"]);
                IzdvojTopUGrupiDatumPocetka = Convert.ToDateTime(Common.SetMinDate(val["IzdvojTopUGrupiDatumPocetka"]));
                IzdvojTopUGrupiDatumZavrsetka = Convert.ToDateTime(Common.SetMinDate(val["IzdvojTopUGrupiDatumZavrsetka"]));
                IzdvojTopUPodGrupiDatumPocetka = Convert.ToDateTime(Common.SetMinDate(val["IzdvojTopUPodGrupiDatumPocetka"]));
                IzdvojTopUPodGrupiDatumZavrsetka = Convert.ToDateTime(Common.SetMinDate(val["IzdvojTopUPodGrupiDatumZavrsetka"]));
                IzdvojOsencenaPozadina = (val["IzdvojOsencenaPozadina"].Equals("1") || val["IzdvojOsencenaPozadina"].Equals("0")) ? val["IzdvojOsencenaPozadina"].Equals("1") : Convert.ToBoolean(val["IzdvojOsencenaPozadina"]);
                IzdvojOsencenaPozadinaDatumPocetka = Convert.ToDateTime(Common.SetMinDate(val["IzdvojOsencenaPozadinaDatumPocetka"]));
                IzdvojOsencenaPozadinaDatumZavrsetka = Convert.ToDateTime(Common.SetMinDate(val["IzdvojOsencenaPozadinaDatumZavrsetka"]));
                // The key is "IDKatalog", matching the DataRow column name rather than the
                // property name.
                IdKatalog = Convert.ToInt32(val["IDKatalog"]);
                KatalogPredlogStatus = Convert.ToInt32(val["KatalogPredlogStatus"]);
                IdKatalogStatusOdobravanja = Convert.ToInt32(val["IDKatalogStatusOdobravanja"]);
                PopustNaCenu = Convert.ToInt32(val["PopustNaCenu"]);
                PopustProcenat = Convert.ToInt32(val["PopustProcenat"]);
                JeEkstremna = (val["JeEkstremna"].Equals("1") || val["JeEkstremna"].Equals("0")) ? val["JeEkstremna"].Equals("1") : Convert.ToBoolean(val["JeEkstremna"]);
                JePotvrdjenaOriginalnost = (val["JePotvrdjenaOriginalnost"].Equals("1") || val["JePotvrdjenaOriginalnost"].Equals("0")) ? val["JePotvrdjenaOriginalnost"].Equals("1") : Convert.ToBoolean(val["JePotvrdjenaOriginalnost"]);
                NazivDodatak = Convert.ToString(val["NazivDodatak"]);
                JeIzdvojenYouTube = (val["JeIzdvojenYouTube"].Equals("1") || val["JeIzdvojenYouTube"].Equals("0")) ? val["JeIzdvojenYouTube"].Equals("1") : Convert.ToBoolean(val["JeIzdvojenYouTube"]);
                IzdvojYouTubeLink = Convert.ToString(val["IzdvojYouTubeLink"]);
                IzdvojYouTubeDatumPocetka = Convert.ToDateTime(Common.SetMinDate(val["IzdvojYouTubeDatumPocetka"]));
                IzdvojYouTubeDatumIsteka = Convert.ToDateTime(Common.SetMinDate(val["IzdvojYouTubeDatumIsteka"]));
                JeNaplacenYouTube = (val["JeNaplacenYouTube"].Equals("1") || val["JeNaplacenYouTube"].Equals("0")) ? val["JeNaplacenYouTube"].Equals("1") : Convert.ToBoolean(val["JeNaplacenYouTube"]);
                // Read like the other integers; it is assigned before the timestamp and the local
                // resets, but nothing below depends on it.
                TipPokretanja = Convert.ToInt32(val["TipPokretanja"]);
                
                // The key is "Timestamp" with a lowercase s, unlike the DataRow column
                // "TimeStamp". With the default comparer, a dictionary carrying "TimeStamp" fails
                // with KeyNotFoundException.
                TimeStampField = Convert.ToDateTime(Common.SetMinDate(val["Timestamp"]));

                // Local fields
                UIDFajlGlavni = "";
                // As on the server DataRow path, the local time at construction replaces any
                // stored value, and the grid texts stay empty instead of being derived.
                TimeStampLocal = DateTime.Now;
                ParentNizNazivGrid = "";
                IzdvajanjeGrid = "";
                OpisGrid = "";
                LagerGrid = "";
                FromExcel = false;
                JeArhiviran = false;
                // Reset to false, so an object built from a dictionary always starts out clean.
                isDirty = false;
            }
            catch (ValmeraException le)
            {
                // A ValmeraException raised inside the body passes through without a second error
                // code. Rethrowing with throw le keeps the exception object, but its stack trace
                // then starts at this constructor.
                throw le;
            }
            catch (Exception e)
            {
                // Built like the DataRow constructor's message but with the code 0074, so the code
                // shows which constructor failed. The original exception is passed as the inner
                // one.
                throw new ValmeraException("Error 0074: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        /// <summary>
        /// Every property in this region only reads or writes its field. None validates, raises a
        /// notification or marks IsDirty.
        /// </summary>
        public int ID
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }

        public int IDKorisnikVlasnik
        {
            get
            {
                return this.idKorisnikVlasnik;
            }
            set
            {
                this.idKorisnikVlasnik = value;
            }
        }

        public int IDPodGrupa
        {
            get
            {
                return this.idPodGrupa;
            }
            set
            {
                this.idPodGrupa = value;
            }
        }

        public int IDGrupa
        {
            get
            {
                return this.idGrupa;
            }
            set
            {
                this.idGrupa = value;
            }
        }

        public int IDFajlGlavni
        {
            get
            {
                return this.idFajlGlavni;
            }
            set
            {
                this.idFajlGlavni = value;
            }
        }

        /// <summary>
        /// May be null after dictionary construction and "" after DataRow construction when the
        /// source had no value, so callers should handle both.
        /// </summary>
        public string UID
        {
            get
            {
                return this.uID;
            }
            set
            {
                this.uID = value;
            }
        }

        /// <summary>
        /// Changing this after construction does not update LagerGrid, which is computed only once,
        /// in the non-server DataRow constructor.
        /// </summary>
        public int BrojItema
        {
            get
            {
                return this.brojItema;
            }
            set
            {
                this.brojItema = value;
            }
        }

        public string Naziv
        {
            get
            {
                return this.naziv;
            }
            set
            {
                this.naziv = value;
            }
        }

        /// <summary>
        /// Holds whole units only, because both constructors convert with Convert.ToInt32.
        /// </summary>
        public int Cena
        {
            get
            {
                return this.cena;
            }
            set
            {
                this.cena = value;
            }
        }

        /// <summary>
        /// Holds whatever the SetMinDate-then-ToDateTime conversion produced. The setter does not
        /// check it against DatumPocetka.
        /// </summary>
        public DateTime DatumIsteka
        {
            get
            {
                return this.datumIsteka;
            }
            set
            {
                this.datumIsteka = value;
            }
        }

        public DateTime DatumPocetka
        {
            get
            {
                return this.datumPocetka;
            }
            set
            {
                this.datumPocetka = value;
            }
        }

        public DateTime DatumKreiranja
        {
            get
            {
                return this.datumKreiranja;
            }
            set
            {
                this.datumKreiranja = value;
            }
        }

        public string KratkiOpis
        {
            get
            {
                return this.kratkiOpis;
            }
            set
            {
                this.kratkiOpis = value;
            }
        }

        public string Opis
        {
            get
            {
                return this.opis;
            }
            set
            {
                this.opis = value;
            }
        }

        /// <summary>
        /// Loaded with the shared flag rule, so the source may hold "1"/"0", a bool or text that
        /// Convert.ToBoolean accepts.
        /// </summary>
        public bool JeAktivan
        {
            get
            {
                return this.jeAktivan;
            }
            set
            {
                this.jeAktivan = value;
            }
        }

        /// <summary>
        /// Assigning a new value does not refresh ParentNizNazivGrid; the "!!!" replacement happens
        /// only in the constructor.
        /// </summary>
        public string ParentNizNaziv
        {
            get
            {
                return this.parentNizNaziv;
            }
            set
            {
                this.parentNizNaziv = value;
            }
        }

        public string ParentNizID
        {
            get
            {
                return this.parentNizID;
            }
            set
            {
                this.parentNizID = value;
            }
        }

        /// <summary>
        /// Setting this later leaves IzdvajanjeGrid unchanged, because the "T" tag is derived only
        /// during non-server DataRow construction.
        /// </summary>
        public bool JeIzdvojenTop
        {
            get
            {
                return this.jeIzdvojenTop;
            }
            set
            {
                this.jeIzdvojenTop = value;
            }
        }

        public bool JePonisten
        {
            get
            {
                return this.jePonisten;
            }
            set
            {
                this.jePonisten = value;
            }
        }

        public string UsernameKorisnikVlasnik
        {
            get
            {
                return this.usernameKorisnikVlasnik;
            }
            set
            {
                this.usernameKorisnikVlasnik = value;
            }
        }

        /// <summary>
        /// An int, so code that tests it must compare numbers rather than expect a bool.
        /// </summary>
        public int JeNov
        {
            get
            {
                return this.jeNov;
            }
            set
            {
                this.jeNov = value;
            }
        }

        /// <summary>
        /// The server and dictionary paths give true only for the exact text "1", so a value loaded
        /// there can differ from one loaded on the non-server path for the same source.
        /// </summary>
        public bool JeVazecaGarancija
        {
            get
            {
                return this.jeVazecaGarancija;
            }
            set
            {
                this.jeVazecaGarancija = value;
            }
        }

        public string InternaSifra
        {
            get
            {
                return this.internaSifra;
            }
            set
            {
                this.internaSifra = value;
            }
        }

        public string DuzinaGarancije
        {
            get
            {
                return this.duzinaGarancije;
            }
            set
            {
                this.duzinaGarancije = value;
            }
        }

        /// <summary>
        /// Filled from three differently named sources depending on the constructor. The setter
        /// performs no conversion.
        /// </summary>
        public DateTime TimeStampField
        {
            get
            {
                return this.timeStampField;
            }
            set
            {
                this.timeStampField = value;
            }
        }

        public bool JeObrisan
        {
            get
            {
                return this.jeObrisan;
            }
            set
            {
                this.jeObrisan = value;
            }
        }

        /// <summary>
        /// Stored as the raw integer from the source; any meaning of its values lives outside this
        /// class.
        /// </summary>
        public int TipPonistavanja
        {
            get
            {
                return this.tipPonistavanja;
            }
            set
            {
                this.tipPonistavanja = value;
            }
        }

        public bool JeUkljucenStandardniTekstZaOpis
        {
            get
            {
                return this.jeUkljucenStandardniTekstZaOpis;
            }
            set
            {
                this.jeUkljucenStandardniTekstZaOpis = value;
            }
        }

        /// <summary>
        /// Loaded with the same date conversion as the other date fields, and never derived from
        /// them here.
        /// </summary>
        public DateTime DatumZaDeltu
        {
            get
            {
                return this.datumZaDeltu;
            }
            set
            {
                this.datumZaDeltu = value;
            }
        }

        public DateTime DatumIstekaZaTop
        {
            get
            {
                return this.datumIstekaZaTop;
            }
            set
            {
                this.datumIstekaZaTop = value;
            }
        }

        public DateTime DatumBrisanja
        {
            get
            {
                return this.datumBrisanja;
            }
            set
            {
                this.datumBrisanja = value;
            }
        }

        /// <summary>
        /// Each option flag from here to OpcijaSlanjaBEX is independent. Nothing here keeps them
        /// mutually exclusive or requires at least one to be set.
        /// </summary>
        public bool OpcijaSlanjaLicnoPreuzimanje
        {
            get
            {
                return this.opcijaSlanjaLicnoPreuzimanje;
            }
            set
            {
                this.opcijaSlanjaLicnoPreuzimanje = value;
            }
        }

        public bool OpcijaPlacanjaValmeraCash
        {
            get
            {
                return this.opcijaPlacanjaValmeraCash;
            }
            set
            {
                this.opcijaPlacanjaValmeraCash = value;
            }
        }

        public bool OpcijaPlacanjaPlatindo
        {
            get
            {
                return this.opcijaPlacanjaPlatindo;
            }
            set
            {
                this.opcijaPlacanjaPlatindo = value;
            }
        }

        public bool OpcijaPlacanjaSlanjePoUplati
        {
            get
            {
                return this.opcijaPlacanjaSlanjePoUplati;
            }
            set
            {
                this.opcijaPlacanjaSlanjePoUplati = value;
            }
        }

        public bool OpcijaPlacanjaSlanjePaOndaUplata
        {
            get
            {
                return this.opcijaPlacanjaSlanjePaOndaUplata;
            }
            set
            {
                this.opcijaPlacanjaSlanjePaOndaUplata = value;
            }
        }

        public bool OpcijaPlacanjaSlanjePouzecem
        {
            get
            {
                return this.opcijaPlacanjaSlanjePouzecem;
            }
            set
            {
                this.opcijaPlacanjaSlanjePouzecem = value;
            }
        }

        public bool OpcijaPlacanjaLicnoPreuzimanje
        {
            get
            {
                return this.opcijaPlacanjaLicnoPreuzimanje;
            }
            set
            {
                this.opcijaPlacanjaLicnoPreuzimanje = value;
            }
        }

        public bool OpcijaPlacanjaPostnet
        {
            get
            {
                return this.opcijaPlacanjaPostnet;
            }
            set
            {
                this.opcijaPlacanjaPostnet = value;
            }
        }

        public bool OpcijaPlacanjaTekuciRacun
        {
            get
            {
                return this.opcijaPlacanjaTekuciRacun;
            }
            set
            {
                this.opcijaPlacanjaTekuciRacun = value;
            }
        }

        public bool OpcijaPlacanjaOstalo
        {
            get
            {
                return this.opcijaPlacanjaOstalo;
            }
            set
            {
                this.opcijaPlacanjaOstalo = value;
            }
        }

        public bool OpcijaSlanjaTeamExpress
        {
            get
            {
                return this.opcijaSlanjaTeamExpress;
            }
            set
            {
                this.opcijaSlanjaTeamExpress = value;
            }
        }

        public bool OpcijaSlanjaPosta
        {
            get
            {
                return this.opcijaSlanjaPosta;
            }
            set
            {
                this.opcijaSlanjaPosta = value;
            }
        }

        public bool OpcijaSlanjaAKS
        {
            get
            {
                return this.opcijaSlanjaAKS;
            }
            set
            {
                this.opcijaSlanjaAKS = value;
            }
        }

        public bool OpcijaSlanjaCityExpress
        {
            get
            {
                return this.opcijaSlanjaCityExpress;
            }
            set
            {
                this.opcijaSlanjaCityExpress = value;
            }
        }

        public bool OpcijaSlanjaPaket
        {
            get
            {
                return this.opcijaSlanjaPaket;
            }
            set
            {
                this.opcijaSlanjaPaket = value;
            }
        }

        public bool OpcijaSlanjaPostexpress
        {
            get
            {
                return this.opcijaSlanjaPostexpress;
            }
            set
            {
                this.opcijaSlanjaPostexpress = value;
            }
        }

        public bool OpcijaSlanjaDExpress
        {
            get
            {
                return this.opcijaSlanjaDExpress;
            }
            set
            {
                this.opcijaSlanjaDExpress = value;
            }
        }

        public bool OpcijaSlanjaBEX
        {
            get
            {
                return this.opcijaSlanjaBEX;
            }
            set
            {
                this.opcijaSlanjaBEX = value;
            }
        }

        public double TransportniTroskovi
        {
            get
            {
                return this.transportniTroskovi;
            }
            set
            {
                this.transportniTroskovi = value;
            }
        }

        public string RokIsporuke
        {
            get
            {
                return this.rokIsporuke;
            }
            set
            {
                this.rokIsporuke = value;
            }
        }

        /// <summary>
        /// Loaded from the source as an integer and not incremented anywhere in this class.
        /// </summary>
        public int BrojPoseta
        {
            get
            {
                return this.brojPoseta;
            }
            set
            {
                this.brojPoseta = value;
            }
        }

        public bool IzdvojTopUGrupi
        {
            get
            {
                return this.izdvojTopUGrupi;
            }
            set
            {
                this.izdvojTopUGrupi = value;
            }
        }

        public bool IzdvojTopUPodgrupi
        {
            get
            {
                return this.izdvojTopUPodgrupi;
            }
            set
            {
                this.izdvojTopUPodgrupi = value;
            }
        }

        /// <summary>
        /// The start and end dates in each highlight pair are loaded separately, and nothing in
        /// this class checks that the end date comes after the start.
        /// </summary>
        public DateTime IzdvojTopUGrupiDatumPocetka
        {
            get
            {
                return this.izdvojTopUGrupiDatumPocetka;
            }
            set
            {
                this.izdvojTopUGrupiDatumPocetka = value;
            }
        }

        public DateTime IzdvojTopUGrupiDatumZavrsetka
        {
            get
            {
                return this.izdvojTopUGrupiDatumZavrsetka;
            }
            set
            {
                this.izdvojTopUGrupiDatumZavrsetka = value;
            }
        }

        public DateTime IzdvojTopUPodGrupiDatumPocetka
        {
            get
            {
                return this.izdvojTopUPodGrupiDatumPocetka;
            }
            set
            {
                this.izdvojTopUPodGrupiDatumPocetka = value;
            }
        }

        public DateTime IzdvojTopUPodGrupiDatumZavrsetka
        {
            get
            {
                return this.izdvojTopUPodGrupiDatumZavrsetka;
            }
            set
            {
                this.izdvojTopUPodGrupiDatumZavrsetka = value;
            }
        }

        /// <summary>
        /// Setting this later does not add or remove the "OP" tag in IzdvajanjeGrid.
        /// </summary>
        public bool IzdvojOsencenaPozadina
        {
            get
            {
                return this.izdvojOsencenaPozadina;
            }
            set
            {
                this.izdvojOsencenaPozadina = value;
            }
        }

        public DateTime IzdvojOsencenaPozadinaDatumPocetka
        {
            get
            {
                return this.izdvojOsencenaPozadinaDatumPocetka;
            }
            set
            {
                this.izdvojOsencenaPozadinaDatumPocetka = value;
            }
        }

        public DateTime IzdvojOsencenaPozadinaDatumZavrsetka
        {
            get
            {
                return this.izdvojOsencenaPozadinaDatumZavrsetka;
            }
            set
            {
                this.izdvojOsencenaPozadinaDatumZavrsetka = value;
            }
        }

        /// <summary>
        /// Loaded from "IDKatalog" in both constructors, despite the property's casing.
        /// </summary>
        public int IdKatalog
        {
            get
            {
                return this.idKatalog;
            }
            set
            {
                this.idKatalog = value;
            }
        }

        public int KatalogPredlogStatus
        {
            get
            {
                return this.katalogPredlogStatus;
            }
            set
            {
                this.katalogPredlogStatus = value;
            }
        }

        public int IdKatalogStatusOdobravanja
        {
            get
            {
                return this.idKatalogStatusOdobravanja;
            }
            set
            {
                this.idKatalogStatusOdobravanja = value;
            }
        }

        public int PopustNaCenu
        {
            get
            {
                return this.popustNaCenu;
            }
            set
            {
                this.popustNaCenu = value;
            }
        }

        /// <summary>
        /// Kept separate from PopustNaCenu, and neither is applied to Cena anywhere in this class.
        /// </summary>
        public int PopustProcenat
        {
            get
            {
                return this.popustProcenat;
            }
            set
            {
                this.popustProcenat = value;
            }
        }

        public bool JeEkstremna
        {
            get
            {
                return this.jeEkstremna;
            }
            set
            {
                this.jeEkstremna = value;
            }
        }

        public bool JePotvrdjenaOriginalnost
        {
            get
            {
                return this.jePotvrdjenaOriginalnost;
            }
            set
            {
                this.jePotvrdjenaOriginalnost = value;
            }
        }

        public string NazivDodatak
        {
            get
            {
                return this.nazivDodatak;
            }
            set
            {
                this.nazivDodatak = value;
            }
        }

        /// <summary>
        /// Drives the "YT" tag of IzdvajanjeGrid only at non-server DataRow construction. Later
        /// changes are not reflected there.
        /// </summary>
        public bool JeIzdvojenYouTube
        {
            get
            {
                return this.jeIzdvojenYouTube;
            }
            set
            {
                this.jeIzdvojenYouTube = value;
            }
        }

        public string IzdvojYouTubeLink
        {
            get
            {
                return this.izdvojYouTubeLink;
            }
            set
            {
                this.izdvojYouTubeLink = value;
            }
        }

        public DateTime IzdvojYouTubeDatumPocetka
        {
            get
            {
                return this.izdvojYouTubeDatumPocetka;
            }
            set
            {
                this.izdvojYouTubeDatumPocetka = value;
            }
        }

        public DateTime IzdvojYouTubeDatumIsteka
        {
            get
            {
                return this.izdvojYouTubeDatumIsteka;
            }
            set
            {
                this.izdvojYouTubeDatumIsteka = value;
            }
        }

        public bool JeNaplacenYouTube
        {
            get
            {
                return this.jeNaplacenYouTube;
            }
            set
            {
                this.jeNaplacenYouTube = value;
            }
        }

        /// <summary>
        /// "" after server or dictionary construction; only the non-server DataRow path reads it
        /// from the source.
        /// </summary>
        public string UIDFajlGlavni
        {
            get
            {
                return this.uIDFajlGlavni;
            }
            set
            {
                this.uIDFajlGlavni = value;
            }
        }

        /// <summary>
        /// Holds either the stored column value or DateTime.Now from construction, depending on
        /// which path built the object.
        /// </summary>
        public DateTime TimeStampLocal
        {
            get
            {
                return this.timeStampLocal;
            }
            set
            {
                this.timeStampLocal = value;
            }
        }

        /// <summary>
        /// A derived display copy of ParentNizNaziv with "&gt;" in place of "!!!". The server and
        /// dictionary paths leave it empty, and callers may overwrite it freely.
        /// </summary>
        public string ParentNizNazivGrid
        {
            get
            {
                return this.parentNizNazivGrid;
            }
            set
            {
                this.parentNizNazivGrid = value;
            }
        }

        /// <summary>
        /// A comma-separated list of the tags T, OP and YT with no trailing comma, or "" when no
        /// flag was set or the object came from the server or dictionary paths.
        /// </summary>
        public string IzdvajanjeGrid
        {
            get
            {
                return this.izdvajanjeGrid;
            }
            set
            {
                this.izdvajanjeGrid = value;
            }
        }

        /// <summary>
        /// Read directly from the "OpisGrid" column on the non-server path, not derived from Opis.
        /// </summary>
        public string OpisGrid
        {
            get
            {
                return this.opisGrid;
            }
            set
            {
                this.opisGrid = value;
            }
        }

        /// <summary>
        /// Holds "Neograničeno" for BrojItema -1, or the number as text, on the non-server path,
        /// and "" on the other paths.
        /// </summary>
        public string LagerGrid
        {
            get
            {
                return this.lagerGrid;
            }
            set
            {
                this.lagerGrid = value;
            }
        }

        /// <summary>
        /// Read with the flag rule on the non-server path; false on every other path.
        /// </summary>
        public bool FromExcel
        {
            get
            {
                return this.fromExcel;
            }
            set
            {
                this.fromExcel = value;
            }
        }

        public int TipPokretanja
        {
            get
            {
                return this.tipPokretanja;
            }
            set
            {
                this.tipPokretanja = value;
            }
        }

        /// <summary>
        /// false unless the object came from the non-server DataRow path with a true value in the
        /// "JeArhiviran" column.
        /// </summary>
        public bool JeArhiviran
        {
            get
            {
                return this.jeArhiviran;
            }
            set
            {
                this.jeArhiviran = value;
            }
        }

        /// <summary>
        /// The caller must set this explicitly; other setters never change it, and both the server
        /// path and the dictionary path leave it false.
        /// </summary>
        public bool IsDirty
        {
            get
            {
                return this.isDirty;
            }
            set
            {
                this.isDirty = value;
            }
        }
        #endregion
    }
}
