/*
 * Turns one DataRow of listing data into a plain object with typed fields, and exposes each field
 * through a public get/set property. The row constructor reads every column by name and converts
 * it with System.Convert. Flag columns accept the strings "1" and "0" as well as anything
 * Convert.ToBoolean understands. Any failure stops the load and surfaces as a ValmeraException, so
 * a caller gets either a fully filled object or an exception. After construction, values change
 * only through the property setters. The setters store what they are given, with no range checks
 * and no cross-field checks.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Data;
using Shared;

namespace Shared
{
    /// <summary>
    /// Holds one record. Of its fields, only Check has no matching column, and the parameterless
    /// constructor and the row constructor are the only ways to create an instance. No member reads
    /// one field to set another, so each value stays exactly as it was loaded or last set.
    /// </summary>
    public class ValletorPredmetCheck
    {
        /// <summary>
        /// Leaves every field at its CLR default: ints and the double are 0, bools are false,
        /// DateTimes are DateTime.MinValue, and strings are null. A row-built object is different:
        /// a DBNull text column gives an empty string there, so callers that test strings should
        /// allow for both null and empty.
        /// </summary>
        public ValletorPredmetCheck()
        {

        }

        /// <summary>
        /// Fills every field from one row, reading by column name in field order. Each column named
        /// here must exist in the row's table, or the indexer throws ArgumentException. The first
        /// column that fails stops the load, and because the constructor then throws, the caller
        /// never receives a partly filled object. Every failure reaches the caller as a
        /// ValmeraException.
        /// </summary>
        public ValletorPredmetCheck(DataRow row)
        {
            // Every column read sits inside this one try, so any exception from the indexer or
            // from Convert reaches one of the two catches below.
            try
            {
                // Check has no column. It is the only field not taken from the row, and it starts
                // false after either constructor until the property sets it.
                check = false;
                // Convert.ToInt32 accepts any boxed numeric type, parses numeric strings with the
                // current culture, and rounds fractional values to the nearest even integer. For
                // example, 2.5 becomes 2 and 3.5 becomes 4. A value outside the Int32 range raises
                // OverflowException, which the general catch wraps.
                id = Convert.ToInt32(row["ID"]);
                idKorisnikVlasnik = Convert.ToInt32(row["IDKorisnikVlasnik"]);
                idPodGrupa = Convert.ToInt32(row["IDPodGrupa"]);
                idGrupa = Convert.ToInt32(row["IDGrupa"]);
                idFajlGlavni = Convert.ToInt32(row["IDFajlGlavni"]);
                // Convert.ToString turns DBNull into an empty string, so text columns never fail
                // on a null value. This holds for every Convert.ToString read below.
                uID = Convert.ToString(row["UID"]);
                brojItema = Convert.ToInt32(row["BrojItema"]);
                naziv = Convert.ToString(row["Naziv"]);
                // The price is stored as an integer, so a fractional column value is rounded on
                // load. For example, 99.5 becomes 100 and 98.5 becomes 98 under round-to-even.
                cena = Convert.ToInt32(row["Cena"]);
                // Convert.ToDateTime passes DateTime values straight through and parses strings
                // with the thread's current culture. The same text date can therefore load
                // differently, or fail, depending on the culture. DBNull throws, which is covered
                // by the general catch.
                datumIsteka = Convert.ToDateTime(row["DatumIsteka"]);
                datumPocetka = Convert.ToDateTime(row["DatumPocetka"]);
                datumKreiranja = Convert.ToDateTime(row["DatumKreiranja"]);
                kratkiOpis = Convert.ToString(row["KratkiOpis"]);
                opis = Convert.ToString(row["Opis"]);
                // Flag rule, used for every bool column. object.Equals compares the cell against
                // the string "1" or "0", so only string cells match that branch: "1" gives true
                // and "0" gives false. Anything else goes to Convert.ToBoolean. A boxed bool
                // passes through, a boxed int 1 fails the string test but still gives true (any
                // nonzero number does), and "True" or "false" parse case-insensitively. A string
                // like "2" or "yes" throws FormatException.
                jeAktivan = (row["JeAktivan"].Equals("1") || row["JeAktivan"].Equals("0")) ? row["JeAktivan"].Equals("1") : Convert.ToBoolean(row["JeAktivan"]);
                // The parent chain name and id are kept as raw text. Nothing here splits or checks
                // them, and ParentNizID is a string even though the other ids are integers.
                parentNizNaziv = Convert.ToString(row["ParentNizNaziv"]);
                parentNizID = Convert.ToString(row["ParentNizID"]);
                // Same flag rule as JeAktivan; the top-listing, cancelled and deleted flags are
                // read independently of each other.
                jeIzdvojenTop = (row["JeIzdvojenTop"].Equals("1") || row["JeIzdvojenTop"].Equals("0")) ? row["JeIzdvojenTop"].Equals("1") : Convert.ToBoolean(row["JeIzdvojenTop"]);
                jePonisten = (row["JePonisten"].Equals("1") || row["JePonisten"].Equals("0")) ? row["JePonisten"].Equals("1") : Convert.ToBoolean(row["JePonisten"]);
                usernameKorisnikVlasnik = Convert.ToString(row["UsernameKorisnikVlasnik"]);
                // JeNov is read as an integer, not through the flag rule. A bool cell gives 1 or
                // 0, a string "1" parses to 1, and values other than 0 and 1 are kept as they are.
                jeNov = Convert.ToInt32(row["JeNov"]);
                jeVazecaGarancija = (row["JeVazecaGarancija"].Equals("1") || row["JeVazecaGarancija"].Equals("0")) ? row["JeVazecaGarancija"].Equals("1") : Convert.ToBoolean(row["JeVazecaGarancija"]);
                internaSifra = Convert.ToString(row["InternaSifra"]);
                duzinaGarancije = Convert.ToString(row["DuzinaGarancije"]);
                // The TimeStamp column goes into timeStampField, which is exposed as
                // TimeStampField. It is read apart from TimeStampLocal further down.
                timeStampField = Convert.ToDateTime(row["TimeStamp"]);
                jeObrisan = (row["JeObrisan"].Equals("1") || row["JeObrisan"].Equals("0")) ? row["JeObrisan"].Equals("1") : Convert.ToBoolean(row["JeObrisan"]);
                // Stored as a plain integer code. Nothing here limits it to particular values.
                tipPonistavanja = Convert.ToInt32(row["TipPonistavanja"]);
                jeUkljucenStandardniTekstZaOpis = (row["JeUkljucenStandardniTekstZaOpis"].Equals("1") || row["JeUkljucenStandardniTekstZaOpis"].Equals("0")) ? row["JeUkljucenStandardniTekstZaOpis"].Equals("1") : Convert.ToBoolean(row["JeUkljucenStandardniTekstZaOpis"]);
                // These three dates must all be non-null in the row, because DBNull fails the
                // conversion and aborts the whole load.
                datumZaDeltu = Convert.ToDateTime(row["DatumZaDeltu"]);
                datumIstekaZaTop = Convert.ToDateTime(row["DatumIstekaZaTop"]);
                datumBrisanja = Convert.ToDateTime(row["DatumBrisanja"]);
                // This block of shipping and payment options all use the flag rule. Each column
                // must exist: a table without one of them, for example an older query, throws at
                // that column, and every field after it stays unread.
                opcijaSlanjaLicnoPreuzimanje = (row["OpcijaSlanjaLicnoPreuzimanje"].Equals("1") || row["OpcijaSlanjaLicnoPreuzimanje"].Equals("0")) ? row["OpcijaSlanjaLicnoPreuzimanje"].Equals("1") : Convert.ToBoolean(row["OpcijaSlanjaLicnoPreuzimanje"]);
                opcijaPlacanjaValmeraCash = (row["OpcijaPlacanjaValmeraCash"].Equals("1") || row["OpcijaPlacanjaValmeraCash"].Equals("0")) ? row["OpcijaPlacanjaValmeraCash"].Equals("1") : Convert.ToBoolean(row["OpcijaPlacanjaValmeraCash"]);
                opcijaPlacanjaPlatindo = (row["OpcijaPlacanjaPlatindo"].Equals("1") || row["OpcijaPlacanjaPlatindo"].Equals("0")) ? row["OpcijaPlacanjaPlatindo"].Equals("1") : Convert.ToBoolean(row["OpcijaPlacanjaPlatindo"]);
                opcijaPlacanjaSlanjePoUplati = (row["OpcijaPlacanjaSlanjePoUplati"].Equals("1") || row["OpcijaPlacanjaSlanjePoUplati"].Equals("0")) ? row["OpcijaPlacanjaSlanjePoUplati"].Equals("1") : Convert.ToBoolean(row["OpcijaPlacanjaSlanjePoUplati"]);
                opcijaPlacanjaSlanjePaOndaUplata = (row["OpcijaPlacanjaSlanjePaOndaUplata"].Equals("1") || row["OpcijaPlacanjaSlanjePaOndaUplata"].Equals("0")) ? row["OpcijaPlacanjaSlanjePaOndaUplata"].Equals("1") : Convert.ToBoolean(row["OpcijaPlacanjaSlanjePaOndaUplata"]);
                opcijaPlacanjaSlanjePouzecem = (row["OpcijaPlacanjaSlanjePouzecem"].Equals("1") || row["OpcijaPlacanjaSlanjePouzecem"].Equals("0")) ? row["OpcijaPlacanjaSlanjePouzecem"].Equals("1") : Convert.ToBoolean(row["OpcijaPlacanjaSlanjePouzecem"]);
                opcijaPlacanjaLicnoPreuzimanje = (row["OpcijaPlacanjaLicnoPreuzimanje"].Equals("1") || row["OpcijaPlacanjaLicnoPreuzimanje"].Equals("0")) ? row["OpcijaPlacanjaLicnoPreuzimanje"].Equals("1") : Convert.ToBoolean(row["OpcijaPlacanjaLicnoPreuzimanje"]);
                opcijaPlacanjaPostnet = (row["OpcijaPlacanjaPostnet"].Equals("1") || row["OpcijaPlacanjaPostnet"].Equals("0")) ? row["OpcijaPlacanjaPostnet"].Equals("1") : Convert.ToBoolean(row["OpcijaPlacanjaPostnet"]);
                opcijaPlacanjaTekuciRacun = (row["OpcijaPlacanjaTekuciRacun"].Equals("1") || row["OpcijaPlacanjaTekuciRacun"].Equals("0")) ? row["OpcijaPlacanjaTekuciRacun"].Equals("1") : Convert.ToBoolean(row["OpcijaPlacanjaTekuciRacun"]);
                opcijaPlacanjaOstalo = (row["OpcijaPlacanjaOstalo"].Equals("1") || row["OpcijaPlacanjaOstalo"].Equals("0")) ? row["OpcijaPlacanjaOstalo"].Equals("1") : Convert.ToBoolean(row["OpcijaPlacanjaOstalo"]);
                opcijaSlanjaTeamExpress = (row["OpcijaSlanjaTeamExpress"].Equals("1") || row["OpcijaSlanjaTeamExpress"].Equals("0")) ? row["OpcijaSlanjaTeamExpress"].Equals("1") : Convert.ToBoolean(row["OpcijaSlanjaTeamExpress"]);
                opcijaSlanjaPosta = (row["OpcijaSlanjaPosta"].Equals("1") || row["OpcijaSlanjaPosta"].Equals("0")) ? row["OpcijaSlanjaPosta"].Equals("1") : Convert.ToBoolean(row["OpcijaSlanjaPosta"]);
                opcijaSlanjaAKS = (row["OpcijaSlanjaAKS"].Equals("1") || row["OpcijaSlanjaAKS"].Equals("0")) ? row["OpcijaSlanjaAKS"].Equals("1") : Convert.ToBoolean(row["OpcijaSlanjaAKS"]);
                opcijaSlanjaCityExpress = (row["OpcijaSlanjaCityExpress"].Equals("1") || row["OpcijaSlanjaCityExpress"].Equals("0")) ? row["OpcijaSlanjaCityExpress"].Equals("1") : Convert.ToBoolean(row["OpcijaSlanjaCityExpress"]);
                opcijaSlanjaPaket = (row["OpcijaSlanjaPaket"].Equals("1") || row["OpcijaSlanjaPaket"].Equals("0")) ? row["OpcijaSlanjaPaket"].Equals("1") : Convert.ToBoolean(row["OpcijaSlanjaPaket"]);
                opcijaSlanjaPostexpress = (row["OpcijaSlanjaPostexpress"].Equals("1") || row["OpcijaSlanjaPostexpress"].Equals("0")) ? row["OpcijaSlanjaPostexpress"].Equals("1") : Convert.ToBoolean(row["OpcijaSlanjaPostexpress"]);
                opcijaSlanjaDExpress = (row["OpcijaSlanjaDExpress"].Equals("1") || row["OpcijaSlanjaDExpress"].Equals("0")) ? row["OpcijaSlanjaDExpress"].Equals("1") : Convert.ToBoolean(row["OpcijaSlanjaDExpress"]);
                opcijaSlanjaBEX = (row["OpcijaSlanjaBEX"].Equals("1") || row["OpcijaSlanjaBEX"].Equals("0")) ? row["OpcijaSlanjaBEX"].Equals("1") : Convert.ToBoolean(row["OpcijaSlanjaBEX"]);
                transportniTroskovi = Convert.ToDouble(row["TransportniTroskovi"]);
                rokIsporuke = Convert.ToString(row["RokIsporuke"]);
                // The visit count is copied from the row once. Nothing in this class increments
                // it.
                brojPoseta = Convert.ToInt32(row["BrojPoseta"]);
                izdvojTopUGrupi = (row["IzdvojTopUGrupi"].Equals("1") || row["IzdvojTopUGrupi"].Equals("0")) ? row["IzdvojTopUGrupi"].Equals("1") : Convert.ToBoolean(row["IzdvojTopUGrupi"]);
                izdvojTopUPodgrupi = (row["IzdvojTopUPodgrupi"].Equals("1") || row["IzdvojTopUPodgrupi"].Equals("0")) ? row["IzdvojTopUPodgrupi"].Equals("1") : Convert.ToBoolean(row["IzdvojTopUPodgrupi"]);
                // Each highlight period is read as a start and end pair. There is no check that
                // the start comes before the end, or that either date lies in any range.
                izdvojTopUGrupiDatumPocetka = Convert.ToDateTime(row["IzdvojTopUGrupiDatumPocetka"]);
                izdvojTopUGrupiDatumZavrsetka = Convert.ToDateTime(row["IzdvojTopUGrupiDatumZavrsetka"]);
                izdvojTopUPodGrupiDatumPocetka = Convert.ToDateTime(row["IzdvojTopUPodGrupiDatumPocetka"]);
                izdvojTopUPodGrupiDatumZavrsetka = Convert.ToDateTime(row["IzdvojTopUPodGrupiDatumZavrsetka"]);
                izdvojOsencenaPozadina = (row["IzdvojOsencenaPozadina"].Equals("1") || row["IzdvojOsencenaPozadina"].Equals("0")) ? row["IzdvojOsencenaPozadina"].Equals("1") : Convert.ToBoolean(row["IzdvojOsencenaPozadina"]);
                izdvojOsencenaPozadinaDatumPocetka = Convert.ToDateTime(row["IzdvojOsencenaPozadinaDatumPocetka"]);
                izdvojOsencenaPozadinaDatumZavrsetka = Convert.ToDateTime(row["IzdvojOsencenaPozadinaDatumZavrsetka"]);
                // The catalog id and the two status codes are plain integers. Their meanings are
                // not interpreted here.
                idKatalog = Convert.ToInt32(row["IDKatalog"]);
                katalogPredlogStatus = Convert.ToInt32(row["KatalogPredlogStatus"]);
                idKatalogStatusOdobravanja = Convert.ToInt32(row["IDKatalogStatusOdobravanja"]);
                // Both discount values are read independently. Nothing here links them, limits the
                // percentage to 0–100, or applies either one to Cena.
                popustNaCenu = Convert.ToInt32(row["PopustNaCenu"]);
                popustProcenat = Convert.ToInt32(row["PopustProcenat"]);
                jeEkstremna = (row["JeEkstremna"].Equals("1") || row["JeEkstremna"].Equals("0")) ? row["JeEkstremna"].Equals("1") : Convert.ToBoolean(row["JeEkstremna"]);
                jePotvrdjenaOriginalnost = (row["JePotvrdjenaOriginalnost"].Equals("1") || row["JePotvrdjenaOriginalnost"].Equals("0")) ? row["JePotvrdjenaOriginalnost"].Equals("1") : Convert.ToBoolean(row["JePotvrdjenaOriginalnost"]);
                nazivDodatak = Convert.ToString(row["NazivDodatak"]);
                jeIzdvojenYouTube = (row["JeIzdvojenYouTube"].Equals("1") || row["JeIzdvojenYouTube"].Equals("0")) ? row["JeIzdvojenYouTube"].Equals("1") : Convert.ToBoolean(row["JeIzdvojenYouTube"]);
                // The link is stored as text with no format check. A DBNull cell becomes an empty
                // string.
                izdvojYouTubeLink = Convert.ToString(row["IzdvojYouTubeLink"]);
                izdvojYouTubeDatumPocetka = Convert.ToDateTime(row["IzdvojYouTubeDatumPocetka"]);
                izdvojYouTubeDatumIsteka = Convert.ToDateTime(row["IzdvojYouTubeDatumIsteka"]);
                jeNaplacenYouTube = (row["JeNaplacenYouTube"].Equals("1") || row["JeNaplacenYouTube"].Equals("0")) ? row["JeNaplacenYouTube"].Equals("1") : Convert.ToBoolean(row["JeNaplacenYouTube"]);
                uIDFajlGlavni = Convert.ToString(row["UIDFajlGlavni"]);
                // TimeStampLocal is a separate column from TimeStamp. The two are never compared
                // or synchronised in this class.
                timeStampLocal = Convert.ToDateTime(row["TimeStampLocal"]);
                // These grid texts are read as strings like the other text columns. Nothing here
                // builds them from other fields.
                parentNizNazivGrid = Convert.ToString(row["ParentNizNazivGrid"]);
                izdvajanjeGrid = Convert.ToString(row["IzdvajanjeGrid"]);
                opisGrid = Convert.ToString(row["OpisGrid"]);
                lagerGrid = Convert.ToString(row["LagerGrid"]);
                // FromExcel follows the flag rule like the other bools.
                fromExcel = (row["FromExcel"].Equals("1") || row["FromExcel"].Equals("0")) ? row["FromExcel"].Equals("1") : Convert.ToBoolean(row["FromExcel"]);
                tipPokretanja = Convert.ToInt32(row["TipPokretanja"]);
                jeArhiviran = (row["JeArhiviran"].Equals("1") || row["JeArhiviran"].Equals("0")) ? row["JeArhiviran"].Equals("1") : Convert.ToBoolean(row["JeArhiviran"]);
                // IsDirty is loaded from the row, not computed. It is also the last column read,
                // so if it is missing the load fails after every other column has already
                // converted, and still no object is returned.
                isDirty = (row["IsDirty"].Equals("1") || row["IsDirty"].Equals("0")) ? row["IsDirty"].Equals("1") : Convert.ToBoolean(row["IsDirty"]);
            }
            catch (ValmeraException error)
            {
                // A ValmeraException is passed on as is, so it is not wrapped a second time into
                // an "Error 0059" message.
                throw error;
            }
            catch (Exception error)
            {
                // Any other failure is wrapped here, such as a missing column, DBNull in a number,
                // date or flag column, or an unparsable value. The new message is "Error 0059: "
                // plus the runtime type name, ": ", and the original message. The original
                // exception is kept as the inner one. GetType is used, so an instance of a derived
                // class shows that class's name instead of ValletorPredmetCheck.
                throw new ValmeraException("Error 0059: " + this.GetType().Name + ": " + error.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, error);
            }
        }

        #region Member Variables

        /// <summary>
        /// The explicit false matches the default and the assignment in the row constructor. No
        /// member derives Check from other fields.
        /// </summary>
        private bool check = false;
        /// <summary>
        /// The primary id of the record. It is 0 after the parameterless constructor.
        /// </summary>
        private int id;
        private int idKorisnikVlasnik;
        private int idPodGrupa;
        private int idGrupa;
        private int idFajlGlavni;
        private string uID;
        private int brojItema;
        private string naziv;
        private int cena;
        /// <summary>
        /// DateTime fields hold DateTime.MinValue until they are loaded or set, because the struct
        /// has no null.
        /// </summary>
        private DateTime datumIsteka;
        private DateTime datumPocetka;
        private DateTime datumKreiranja;
        private string kratkiOpis;
        private string opis;
        private bool jeAktivan;
        private string parentNizNaziv;
        private string parentNizID;
        private bool jeIzdvojenTop;
        private bool jePonisten;
        private string usernameKorisnikVlasnik;
        /// <summary>
        /// Kept as an int, so states other than 0 and 1 can be represented, unlike the bool flags.
        /// </summary>
        private int jeNov;
        private bool jeVazecaGarancija;
        private string internaSifra;
        private string duzinaGarancije;
        /// <summary>
        /// Paired with TimeStampLocal below. Each field has its own column.
        /// </summary>
        private DateTime timeStampField;
        private bool jeObrisan;
        private int tipPonistavanja;
        private bool jeUkljucenStandardniTekstZaOpis;
        private DateTime datumZaDeltu;
        private DateTime datumIstekaZaTop;
        private DateTime datumBrisanja;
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
        /// <summary>
        /// Double, so decimal amounts from the row may lose exactness after conversion.
        /// </summary>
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
        private string uIDFajlGlavni;
        private DateTime timeStampLocal;
        private string parentNizNazivGrid;
        private string izdvajanjeGrid;
        private string opisGrid;
        private string lagerGrid;
        private bool fromExcel;
        private int tipPokretanja;
        private bool jeArhiviran;
        /// <summary>
        /// Only the row or the IsDirty setter changes this field. No other setter touches it.
        /// </summary>
        private bool isDirty;

        #endregion

        #region Properties

        /// <summary>
        /// The only property with no backing column. Its value after loading is always false.
        /// </summary>
        public bool Check
        {
            get
            {
                return this.check;
            }
            set
            {
                this.check = value;
            }
        }
        /// <summary>
        /// The setter accepts any int, including 0 or a negative value. No uniqueness check happens
        /// here.
        /// </summary>
        public int Id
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
        /// <summary>
        /// The owner's numeric id. It is stored separately from UsernameKorisnikVlasnik, and the
        /// two are not cross-checked.
        /// </summary>
        public int IdKorisnikVlasnik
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
        public int IdPodGrupa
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
        public int IdGrupa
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
        public int IdFajlGlavni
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
        /// The UID text as loaded. A null column yields an empty string, while the parameterless
        /// constructor leaves it null.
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
        /// Integer price. Any rounding happened at load time, and the setter stores the given value
        /// unchanged.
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
        /// The expiry date is independent of DatumPocetka, and nothing enforces that one is later
        /// than the other.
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
        /// Da li je predmet aktivan? Aktivan predmet je onaj koji se prikazuje
        /// Ako je aktivan predmet ponisten, znaci da je istekao predmet
        /// Ako je aktivan predmet ponisten i jeNov, znaci da je kupac tek vratio predmet na stranicu
        /// </summary>
        public bool JeAktivan
        {
            // Returns the stored flag only. It is not recomputed from JePonisten or JeNov.
            get
            {
                return this.jeAktivan;
            }
            set
            {
                this.jeAktivan = value;
            }
        }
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
        /// <summary>
        /// Username vlasnika predmeta
        /// </summary>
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
        /// Integer state, not bool. Callers comparing it must use numbers, for example JeNov == 1.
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
        /// Exposes the value of the TimeStamp column. The field has a different name from the
        /// column.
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
        /// Da li predmet sledi pravila za ponistenja?
        /// </summary>
        public int TipPonistavanja
        {
            // Returns the raw integer code as it was loaded.
            get
            {
                return this.tipPonistavanja;
            }
            set
            {
                this.tipPonistavanja = value;
            }
        }
        /// <summary>
        /// Da li je stavljen standardni tekst na opis
        /// </summary>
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
        // ovo polje stanrada kada se stisne dugme brisanje predmeta i kad je predmet stvarno izbrisan iz baze podataka
        public DateTime DatumBrisanja
        {
            // Read from the row like the other dates, so a null column makes loading fail and this
            // property is never reached.
            get
            {
                return this.datumBrisanja;
            }
            set
            {
                this.datumBrisanja = value;
            }
        }
        // opcije slanja i placanja
        public bool OpcijaSlanjaLicnoPreuzimanje
        {
            // Each shipping and payment option is an independent bool. None of these setters clear
            // the others or require at least one option to be true.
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
        /// <summary>
        /// Returns the double as it was converted at load time or last set.
        /// </summary>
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
        /// Plain counter value. The setter allows any int, including negative numbers.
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
        /// The start and end setters for each highlight period are separate, so a caller can store
        /// a start after the end.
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
        /// The shaded-background flag and its two dates are stored independently. Turning the flag
        /// off does not reset the dates.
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
        /// <summary>
        /// The setter stores the value without validation and does not change PopustProcenat or
        /// Cena.
        /// </summary>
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
        /// Any int is accepted. Values above 100 or below 0 are not rejected here.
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
        /// The flag, link, dates and billing flag for this feature are separate fields. No setter
        /// keeps them consistent with each other.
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
        /// <summary>
        /// Returns the link text unchanged. An empty string means the column was null at load time.
        /// </summary>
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
        /// Text UID of the main file. It is held alongside the integer IdFajlGlavni, and the two
        /// are not checked against each other.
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
        /// Separate from TimeStampField. Neither property updates the other.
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
        /// Grid text fields store strings as loaded. No other property changes them.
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
        /// A flag loaded with the same string-or-bool rule as the others.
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

        /// <summary>
        /// Tip pokretanja: redak nastao preuzimanjem sa sr, ili sa lokalnog
        /// </summary>
        public int TipPokretanja
        {
            // Returns the stored integer. The values it may hold are not checked in this class.
            get
            {
                return this.tipPokretanja;
            }
            set
            {
                this.tipPokretanja = value;
            }
        }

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
        /// Setting other properties does not change this flag. A caller that edits values must set
        /// IsDirty itself if it relies on it.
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
