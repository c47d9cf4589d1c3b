/*
 * Holds one purchased-item record read from a System.Data.DataRow, together with display-ready
 * grid values and a Check flag that is not taken from the row. The row constructor reads a fixed
 * set of named columns in order and converts each into a typed field. Flag columns arrive as
 * strings or other convertible values and are turned into bool by a shared pattern. Date columns
 * go through Common.SetMinDate before Convert.ToDateTime. Any failure during mapping comes out as
 * a ValmeraException, and after construction every value is reachable through plain get/set
 * properties that do no checking or recomputation.
 */
using System;
using System.Reflection;

namespace Shared
{
    /// <summary>
    /// Data holder with no behaviour beyond construction: the row constructor fills every field,
    /// and the properties expose them without validation, so later edits through setters are not
    /// reflected in the derived grid fields.
    /// </summary>
    public class ValletorPredmetKupljenCheck
    {
        #region Fields
    
        /// <summary>
        /// Set to false by the row constructor and never read from the row, so it only ever changes
        /// through the Check property.
        /// </summary>
        private bool check;
        /// <summary>
        /// Each field below up to the grid group maps one-to-one to a row column of the same name,
        /// read in the row constructor.
        /// </summary>
        private int id;
        private DateTime datumIVreme;
        private int kolicina;
        private int idPredmet;
        private int idPodGrupa;
        private int idGrupa;
        private int idKorisnikVlasnik;
        private int idKorisnikKupindoKupio;
        private int cena;
        private bool jePrikazanKupcu;
        private bool jePrikazanProdavcu;
        private string naziv;
        private string opis;
        private int idOceneKupacOcenio;
        private int ocenaKupca;
        private int idOceneProdavacOcenio;
        private int ocenaProdavca;
        private string parentNizNaziv;
        private string parentNizID;
        private int idFajlGlavni;
        private string usernameKupac;
        private string usernameProdavac;
        private string uID;
        private bool jeIzdvojenTop;
        private bool storniran;
        private DateTime datumStorniranja;
        private double iznosProvizije;
        private bool opcijaSlanjaLicnoPreuzimanje;
        private bool opcijaSlanjaPaket;
        private bool opcijaSlanjaPostexpress;
        private bool opcijaSlanjaDExpress;
        private bool opcijaSlanjaBEX;
        private string transportniTroskovi;
        /// <summary>
        /// Kept as an int read with Convert.ToInt32, not as a bool, so values other than 0 and 1
        /// survive unchanged.
        /// </summary>
        private int jeNov;
        /// <summary>
        /// Unlike the other flags, this one is true only for the exact string "1" and never throws
        /// during mapping.
        /// </summary>
        private bool jeVazecaGarancija;
        private string duzinaGarancije;
        private bool jePoslatZahtevZaStorniranje;
        private DateTime datumZahtevaZaStorniranje;
        private int vrstaZahtevaZaStorniranje;
        private string komentarZahtevaZaStorniranje;
        private int idStornoRazlog;
        private bool opcijaPlacanjaValmeraCash;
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
        private string varijante;
        private string slikaNizID;
        private int brojItema;
        private int idCatalogueModel;
        /// <summary>
        /// Like the other DateTime fields, filled through Common.SetMinDate and Convert.ToDateTime.
        /// </summary>
        private DateTime timeStampField;

        /// <summary>
        /// The only grid value built from another field rather than read from the row:
        /// ParentNizNaziv with every "!!!" replaced by "&gt;", so "A!!!B!!!C" becomes
        /// "A&gt;B&gt;C".
        /// </summary>
        private string parentNizNazivGrid;
        /// <summary>
        /// Kolicina as text, for example 5 becomes "5", computed once in the row constructor.
        /// </summary>
        private string lagerGrid;

        /// <summary>
        /// The int and text members of each grid pair below are read from separate row columns;
        /// neither is computed from the other.
        /// </summary>
        private int nacinSlanjaIntGrid;
        private string nacinSlanjaTextGrid;

        private int nacinPlacanjaIntGrid;
        private string nacinPlacanjaTextGrid;

        private int poslatoIntGrid;
        private string poslatoTextGrid;

        private int placenoIntGrid;
        private string placenoTextGrid;

        private string komentarGrid;

        #endregion Fields
        #region Constructors (2)

        /// <summary>
        /// Leaves every field at its default: strings null, numbers 0, flags false and dates
        /// DateTime.MinValue, with no grid values derived.
        /// </summary>
        public ValletorPredmetKupljenCheck()
        {
        }

        public ValletorPredmetKupljenCheck(System.Data.DataRow row)
        {
            try
            {
                // Set explicitly so a freshly mapped row always starts unchecked.
                this.check = false;

                this.id = Convert.ToInt32(row["ID"]);

                // The column value is handed to Common.SetMinDate first, and its result must be
                // something Convert.ToDateTime accepts.
                this.datumIVreme = Convert.ToDateTime(Common.SetMinDate(row["DatumIVreme"]));

                // Must be set before LagerGrid is built, which reads it back through the Kolicina
                // property.
                this.kolicina = Convert.ToInt32(row["Kolicina"]);

                this.idPredmet = Convert.ToInt32(row["IDPredmet"]);

                this.idPodGrupa = Convert.ToInt32(row["IDPodGrupa"]);

                this.idGrupa = Convert.ToInt32(row["IDGrupa"]);

                this.idKorisnikVlasnik = Convert.ToInt32(row["IDKorisnikVlasnik"]);

                this.idKorisnikKupindoKupio = Convert.ToInt32(row["IDKorisnikKupindoKupio"]);

                this.cena = Convert.ToInt32(row["Cena"]);

                // object.Equals matches only a string "1" or "0", so string "1" gives true and "0"
                // gives false. Any other value goes to Convert.ToBoolean: a boxed int 1 gives
                // true, a boxed bool passes through, the strings "True" and "False" parse, and any
                // other string such as "-1" throws FormatException.
                this.jePrikazanKupcu = row["JePrikazanKupcu"].Equals("1") || row["JePrikazanKupcu"].Equals("0") ? (row["JePrikazanKupcu"].Equals("1")? true:false) : Convert.ToBoolean(row["JePrikazanKupcu"]);

                this.jePrikazanProdavcu = row["JePrikazanProdavcu"].Equals("1") || row["JePrikazanProdavcu"].Equals("0") ? (row["JePrikazanProdavcu"].Equals("1")? true:false) : Convert.ToBoolean(row["JePrikazanProdavcu"]);

                this.naziv = Convert.ToString(row["Naziv"]);

                this.opis = Convert.ToString(row["Opis"]);

                this.idOceneKupacOcenio = Convert.ToInt32(row["IDOceneKupacOcenio"]);

                this.ocenaKupca = Convert.ToInt32(row["OcenaKupca"]);

                this.idOceneProdavacOcenio = Convert.ToInt32(row["IDOceneProdavacOcenio"]);

                this.ocenaProdavca = Convert.ToInt32(row["OcenaProdavca"]);

                // ParentNizNazivGrid is later built from this value through the property, so it
                // must be assigned first. A null here would fail at Replace, but Convert.ToString
                // returns an empty string for DBNull.
                this.parentNizNaziv = Convert.ToString(row["ParentNizNaziv"]);

                this.parentNizID = Convert.ToString(row["ParentNizID"]);

                this.idFajlGlavni = Convert.ToInt32(row["IDFajlGlavni"]);

                this.usernameKupac = Convert.ToString(row["UsernameKupac"]);

                this.usernameProdavac = Convert.ToString(row["UsernameProdavac"]);

                this.uID = Convert.ToString(row["UID"]);

                // Uses the same two-value string check as JePrikazanKupcu.
                this.jeIzdvojenTop = row["JeIzdvojenTop"].Equals("1") || row["JeIzdvojenTop"].Equals("0") ? (row["JeIzdvojenTop"].Equals("1") ? true : false) : Convert.ToBoolean(row["JeIzdvojenTop"]);

                this.storniran = row["Storniran"].Equals("1") || row["Storniran"].Equals("0") ? (row["Storniran"].Equals("1") ? true : false) : Convert.ToBoolean(row["Storniran"]);

                // The stornation date is mapped whatever the Storniran flag holds; nothing here
                // ties the two together.
                this.datumStorniranja = Convert.ToDateTime(Common.SetMinDate(row["DatumStorniranja"]));

                this.iznosProvizije = Convert.ToDouble(row["IznosProvizije"]);

                // This three-value variant also accepts the string "-1" and maps it to false. So
                // "1" gives true, while "0" and "-1" give false without calling Convert.ToBoolean.
                this.opcijaSlanjaLicnoPreuzimanje = row["OpcijaSlanjaLicnoPreuzimanje"].Equals("1") || row["OpcijaSlanjaLicnoPreuzimanje"].Equals("0") || row["OpcijaSlanjaLicnoPreuzimanje"].Equals("-1") ? (row["OpcijaSlanjaLicnoPreuzimanje"].Equals("1") ? true : false) : Convert.ToBoolean(row["OpcijaSlanjaLicnoPreuzimanje"]);

                this.opcijaSlanjaPaket = row["OpcijaSlanjaPaket"].Equals("1") || row["OpcijaSlanjaPaket"].Equals("0") || row["OpcijaSlanjaPaket"].Equals("-1") ? (row["OpcijaSlanjaPaket"].Equals("1") ? true : false) : Convert.ToBoolean(row["OpcijaSlanjaPaket"]);

                this.opcijaSlanjaPostexpress = row["OpcijaSlanjaPostexpress"].Equals("1") || row["OpcijaSlanjaPostexpress"].Equals("0") || row["OpcijaSlanjaPostexpress"].Equals("-1") ? (row["OpcijaSlanjaPostexpress"].Equals("1") ? true : false) : Convert.ToBoolean(row["OpcijaSlanjaPostexpress"]);

                this.opcijaSlanjaDExpress = row["OpcijaSlanjaDExpress"].Equals("1") || row["OpcijaSlanjaDExpress"].Equals("0") ||row["OpcijaSlanjaDExpress"].Equals("-1") ? (row["OpcijaSlanjaDExpress"].Equals("1") ? true : false) : Convert.ToBoolean(row["OpcijaSlanjaDExpress"]);

                this.opcijaSlanjaBEX = row["OpcijaSlanjaBEX"].Equals("1") || row["OpcijaSlanjaBEX"].Equals("0") || row["OpcijaSlanjaBEX"].Equals("-1") ? (row["OpcijaSlanjaBEX"].Equals("1") ? true : false) : Convert.ToBoolean(row["OpcijaSlanjaBEX"]);

                this.transportniTroskovi = Convert.ToString(row["TransportniTroskovi"]);

                // An int read, so a column holding "1" as a string converts to 1 and not to a
                // bool.
                this.jeNov = Convert.ToInt32(row["JeNov"]);

                // Only the string "1" gives true. A boxed int 1, a boxed bool true or "True" all
                // give false, because no Convert.ToBoolean fallback is used.
                this.jeVazecaGarancija = row["JeVazecaGarancija"].Equals("1") ? true : false;

                this.duzinaGarancije = Convert.ToString(row["DuzinaGarancije"]);

                // Two-value check: the string "-1" is not matched here and would reach
                // Convert.ToBoolean and throw.
                this.jePoslatZahtevZaStorniranje = row["JePoslatZahtevZaStorniranje"].Equals("1") || row["JePoslatZahtevZaStorniranje"].Equals("0") ? (row["JePoslatZahtevZaStorniranje"].Equals("1") ? true : false) : Convert.ToBoolean(row["JePoslatZahtevZaStorniranje"]);

                this.datumZahtevaZaStorniranje = Convert.ToDateTime(Common.SetMinDate(row["DatumZahtevaZaStorniranje"]));

                this.vrstaZahtevaZaStorniranje = Convert.ToInt32(row["VrstaZahtevaZaStorniranje"]);

                this.komentarZahtevaZaStorniranje = Convert.ToString(row["KomentarZahtevaZaStorniranje"]);

                this.idStornoRazlog = Convert.ToInt32(row["IDStornoRazlog"]);

                // Payment flags from here through SlanjePouzecem, plus LicnoPreuzimanje, use the
                // three-value check that accepts "-1" as false.
                this.opcijaPlacanjaValmeraCash = row["OpcijaPlacanjaValmeraCash"].Equals("1") || row["OpcijaPlacanjaValmeraCash"].Equals("0") ||  row["OpcijaPlacanjaValmeraCash"].Equals("-1") ? (row["OpcijaPlacanjaValmeraCash"].Equals("1") ? true : false) : Convert.ToBoolean(row["OpcijaPlacanjaValmeraCash"]);

                this.opcijaPlacanjaSlanjePoUplati = row["OpcijaPlacanjaSlanjePoUplati"].Equals("1") || row["OpcijaPlacanjaSlanjePoUplati"].Equals("0") || row["OpcijaPlacanjaSlanjePoUplati"].Equals("-1") ? (row["OpcijaPlacanjaSlanjePoUplati"].Equals("1") ? true : false) : Convert.ToBoolean(row["OpcijaPlacanjaSlanjePoUplati"]);

                this.opcijaPlacanjaSlanjePaOndaUplata = row["OpcijaPlacanjaSlanjePaOndaUplata"].Equals("1") || row["OpcijaPlacanjaSlanjePaOndaUplata"].Equals("0") || row["OpcijaPlacanjaSlanjePaOndaUplata"].Equals("-1") ? (row["OpcijaPlacanjaSlanjePaOndaUplata"].Equals("1") ? true : false) : Convert.ToBoolean(row["OpcijaPlacanjaSlanjePaOndaUplata"]);

                this.opcijaPlacanjaSlanjePouzecem = row["OpcijaPlacanjaSlanjePouzecem"].Equals("1") || row["OpcijaPlacanjaSlanjePouzecem"].Equals("0") || row["OpcijaPlacanjaSlanjePouzecem"].Equals("-1") ? (row["OpcijaPlacanjaSlanjePouzecem"].Equals("1") ? true : false) : Convert.ToBoolean(row["OpcijaPlacanjaSlanjePouzecem"]);

                this.opcijaPlacanjaLicnoPreuzimanje =  row["OpcijaPlacanjaLicnoPreuzimanje"].Equals("1") || row["OpcijaPlacanjaLicnoPreuzimanje"].Equals("0")|| row["OpcijaPlacanjaLicnoPreuzimanje"].Equals("-1") ? (row["OpcijaPlacanjaLicnoPreuzimanje"].Equals("1") ? true : false) : Convert.ToBoolean(row["OpcijaPlacanjaLicnoPreuzimanje"]);

                // Postnet, TekuciRacun and Ostalo use the two-value check, so a string "-1" in
                // these columns makes Convert.ToBoolean throw and the whole constructor fail.
                this.opcijaPlacanjaPostnet = row["OpcijaPlacanjaPostnet"].Equals("1") || row["OpcijaPlacanjaPostnet"].Equals("0") ? (row["OpcijaPlacanjaPostnet"].Equals("1") ? true : false) : Convert.ToBoolean(row["OpcijaPlacanjaPostnet"]);

                this.opcijaPlacanjaTekuciRacun = row["OpcijaPlacanjaTekuciRacun"].Equals("1") || row["OpcijaPlacanjaTekuciRacun"].Equals("0") ? (row["OpcijaPlacanjaTekuciRacun"].Equals("1") ? true : false) : Convert.ToBoolean(row["OpcijaPlacanjaTekuciRacun"]);

                this.opcijaPlacanjaOstalo = row["OpcijaPlacanjaOstalo"].Equals("1") || row["OpcijaPlacanjaOstalo"].Equals("0") ? (row["OpcijaPlacanjaOstalo"].Equals("1") ? true : false) : Convert.ToBoolean(row["OpcijaPlacanjaOstalo"]);

                // TeamExpress uses the two-value check, unlike the Posta, AKS and CityExpress
                // shipping flags that follow.
                this.opcijaSlanjaTeamExpress = row["OpcijaSlanjaTeamExpress"].Equals("1") || row["OpcijaSlanjaTeamExpress"].Equals("0") ? (row["OpcijaSlanjaTeamExpress"].Equals("1")? true:false)  : Convert.ToBoolean(row["OpcijaSlanjaTeamExpress"]);

                // Posta, AKS and CityExpress return to the three-value check with "-1" mapped to
                // false.
                this.opcijaSlanjaPosta = row["OpcijaSlanjaPosta"].Equals("1") || row["OpcijaSlanjaPosta"].Equals("0") || row["OpcijaSlanjaPosta"].Equals("-1") ? (row["OpcijaSlanjaPosta"].Equals("1") ? true : false) : Convert.ToBoolean(row["OpcijaSlanjaPosta"]);

                this.opcijaSlanjaAKS = row["OpcijaSlanjaAKS"].Equals("1") || row["OpcijaSlanjaAKS"].Equals("0") || row["OpcijaSlanjaAKS"].Equals("-1") ? (row["OpcijaSlanjaAKS"].Equals("1") ? true : false) : Convert.ToBoolean(row["OpcijaSlanjaAKS"]);

                this.opcijaSlanjaCityExpress = row["OpcijaSlanjaCityExpress"].Equals("1") || row["OpcijaSlanjaCityExpress"].Equals("0") || row["OpcijaSlanjaCityExpress"].Equals("-1") ? (row["OpcijaSlanjaCityExpress"].Equals("1") ? true : false) : Convert.ToBoolean(row["OpcijaSlanjaCityExpress"]);

                this.varijante = Convert.ToString(row["Varijante"]);

                this.slikaNizID = Convert.ToString(row["SlikaNizID"]);

                // Read as a plain int with no relation to Kolicina enforced here.
                this.brojItema = Convert.ToInt32(row["BrojItema"]);

                this.idCatalogueModel = Convert.ToInt32(row["IDCatalogueModel"]);

                // The last column-to-field mapping. The grid section below depends on fields
                // already set above.
                this.timeStampField = Convert.ToDateTime(Common.SetMinDate(row["TimeStampField"]));

                //prikaz za grid
                this.parentNizNazivGrid = this.ParentNizNaziv.Replace("!!!", ">");

                // Uses the current culture's int formatting, for example 1200 becomes "1200"; a
                // later change to Kolicina leaves this string stale.
                this.lagerGrid = this.Kolicina.ToString();

                //Nacin slanja
                this.nacinSlanjaIntGrid = Convert.ToInt32(row["NacinSlanjaIntGrid"]);

                // Copied as given. Its agreement with NacinSlanjaIntGrid depends on what the row
                // supplies, not on any check here.
                this.nacinSlanjaTextGrid = Convert.ToString(row["NacinSlanjaTextGrid"]); 

                //Nacin placanja
                this.nacinPlacanjaIntGrid = Convert.ToInt32(row["NacinPlacanjaIntGrid"]);

                // Read as given, independently of NacinPlacanjaIntGrid and of the OpcijaPlacanja
                // flags mapped above.
                this.nacinPlacanjaTextGrid = Convert.ToString(row["NacinPlacanjaTextGrid"]);

                //Poslato
                this.poslatoIntGrid = Convert.ToInt32(row["PoslatoIntGrid"]);

                // Read independently of PoslatoIntGrid; the two are not checked against each
                // other.
                this.poslatoTextGrid = Convert.ToString(row["PoslatoTextGrid"]);

                //Placeno
                this.placenoIntGrid = Convert.ToInt32(row["PlacenoIntGrid"]);

                // Read independently of PlacenoIntGrid.
                this.placenoTextGrid = Convert.ToString(row["PlacenoTextGrid"]);

                //Komentar
                this.komentarGrid = Convert.ToString(row["KomentarGrid"]);
            }
            catch (ValmeraException ex)
            {
                // A ValmeraException already raised by a call in the try block is rethrown as is,
                // so it is not wrapped a second time by the general handler below.
                throw ex;
            }
            catch (Exception ex)
            {
                // Wraps everything else with the executing assembly, MessageType.Error and the
                // original as inner exception. For a missing column the message becomes "Error
                // 0058: ValletorPredmetKupljenCheck: " followed by the DataRow error text.
                throw new ValmeraException("Error 0058: " + this.GetType().Name + ": " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        
        #endregion Constructors
        #region Properties
        
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        
        public DateTime DatumIVreme
        {
            get { return datumIVreme; }
            set { datumIVreme = value; }
        }
        
        /// <summary>
        /// The setter does not refresh LagerGrid, which keeps the text computed in the row
        /// constructor.
        /// </summary>
        public int Kolicina
        {
            get { return kolicina; }
            set { kolicina = value; }
        }
        
        public int IdPredmet
        {
            get { return idPredmet; }
            set { idPredmet = value; }
        }
        
        public int IdPodGrupa
        {
            get { return idPodGrupa; }
            set { idPodGrupa = value; }
        }
        
        public int IdGrupa
        {
            get { return idGrupa; }
            set { idGrupa = value; }
        }
        
        public int IdKorisnikVlasnik
        {
            get { return idKorisnikVlasnik; }
            set { idKorisnikVlasnik = value; }
        }
        
        public int IdKorisnikKupindoKupio
        {
            get { return idKorisnikKupindoKupio; }
            set { idKorisnikKupindoKupio = value; }
        }
        
        /// <summary>
        /// Whole-number price from Convert.ToInt32; fractional values in the column are rounded by
        /// Convert during mapping.
        /// </summary>
        public int Cena
        {
            get { return cena; }
            set { cena = value; }
        }
        
        public bool JePrikazanKupcu
        {
            get { return jePrikazanKupcu; }
            set { jePrikazanKupcu = value; }
        }
        
        public bool JePrikazanProdavcu
        {
            get { return jePrikazanProdavcu; }
            set { jePrikazanProdavcu = value; }
        }
        
        public string Naziv
        {
            get { return naziv; }
            set { naziv = value; }
        }
        
        public string Opis
        {
            get { return opis; }
            set { opis = value; }
        }
        
        public int IdOceneKupacOcenio
        {
            get { return idOceneKupacOcenio; }
            set { idOceneKupacOcenio = value; }
        }
        
        public int OcenaKupca
        {
            get { return ocenaKupca; }
            set { ocenaKupca = value; }
        }
        
        public int IdOceneProdavacOcenio
        {
            get { return idOceneProdavacOcenio; }
            set { idOceneProdavacOcenio = value; }
        }
        
        public int OcenaProdavca
        {
            get { return ocenaProdavca; }
            set { ocenaProdavca = value; }
        }
        
        /// <summary>
        /// The setter does not rebuild ParentNizNazivGrid, so the two can diverge after
        /// construction.
        /// </summary>
        public string ParentNizNaziv
        {
            get { return parentNizNaziv; }
            set { parentNizNaziv = value; }
        }
        
        public string ParentNizID
        {
            get { return parentNizID; }
            set { parentNizID = value; }
        }
        
        public int IdFajlGlavni
        {
            get { return idFajlGlavni; }
            set { idFajlGlavni = value; }
        }
        
        public string UsernameKupac
        {
            get { return usernameKupac; }
            set { usernameKupac = value; }
        }
        
        public string UsernameProdavac
        {
            get { return usernameProdavac; }
            set { usernameProdavac = value; }
        }
        
        public string UID
        {
            get { return uID; }
            set { uID = value; }
        }
        
        public bool JeIzdvojenTop
        {
            get { return jeIzdvojenTop; }
            set { jeIzdvojenTop = value; }
        }
        
        /// <summary>
        /// Independent of DatumStorniranja and JePoslatZahtevZaStorniranje; no setter keeps them
        /// consistent.
        /// </summary>
        public bool Storniran
        {
            get { return storniran; }
            set { storniran = value; }
        }
        
        public DateTime DatumStorniranja
        {
            get { return datumStorniranja; }
            set { datumStorniranja = value; }
        }
        
        public double IznosProvizije
        {
            get { return iznosProvizije; }
            set { iznosProvizije = value; }
        }
        
        public bool OpcijaSlanjaLicnoPreuzimanje
        {
            get { return opcijaSlanjaLicnoPreuzimanje; }
            set { opcijaSlanjaLicnoPreuzimanje = value; }
        }
        
        public bool OpcijaSlanjaPaket
        {
            get { return opcijaSlanjaPaket; }
            set { opcijaSlanjaPaket = value; }
        }
        
        public bool OpcijaSlanjaPostexpress
        {
            get { return opcijaSlanjaPostexpress; }
            set { opcijaSlanjaPostexpress = value; }
        }
        
        public bool OpcijaSlanjaDExpress
        {
            get { return opcijaSlanjaDExpress; }
            set { opcijaSlanjaDExpress = value; }
        }
        
        public bool OpcijaSlanjaBEX
        {
            get { return opcijaSlanjaBEX; }
            set { opcijaSlanjaBEX = value; }
        }
        
        public string TransportniTroskovi
        {
            get { return transportniTroskovi; }
            set { transportniTroskovi = value; }
        }
        
        /// <summary>
        /// Exposed as int even though most Je flags are bool, so callers compare it numerically.
        /// </summary>
        public int JeNov
        {
            get { return jeNov; }
            set { jeNov = value; }
        }
        
        /// <summary>
        /// Reflects the strict "1"-only rule used in the row constructor.
        /// </summary>
        public bool JeVazecaGarancija
        {
            get { return jeVazecaGarancija; }
            set { jeVazecaGarancija = value; }
        }
        
        public string DuzinaGarancije
        {
            get { return duzinaGarancije; }
            set { duzinaGarancije = value; }
        }
        
        public bool JePoslatZahtevZaStorniranje
        {
            get { return jePoslatZahtevZaStorniranje; }
            set { jePoslatZahtevZaStorniranje = value; }
        }
        
        public DateTime DatumZahtevaZaStorniranje
        {
            get { return datumZahtevaZaStorniranje; }
            set { datumZahtevaZaStorniranje = value; }
        }
        
        public int VrstaZahtevaZaStorniranje
        {
            get { return vrstaZahtevaZaStorniranje; }
            set { vrstaZahtevaZaStorniranje = value; }
        }
        
        public string KomentarZahtevaZaStorniranje
        {
            get { return komentarZahtevaZaStorniranje; }
            set { komentarZahtevaZaStorniranje = value; }
        }
        
        public int IdStornoRazlog
        {
            get { return idStornoRazlog; }
            set { idStornoRazlog = value; }
        }
        
        public bool OpcijaPlacanjaValmeraCash
        {
            get { return opcijaPlacanjaValmeraCash; }
            set { opcijaPlacanjaValmeraCash = value; }
        }
        
        public bool OpcijaPlacanjaSlanjePoUplati
        {
            get { return opcijaPlacanjaSlanjePoUplati; }
            set { opcijaPlacanjaSlanjePoUplati = value; }
        }
        
        public bool OpcijaPlacanjaSlanjePaOndaUplata
        {
            get { return opcijaPlacanjaSlanjePaOndaUplata; }
            set { opcijaPlacanjaSlanjePaOndaUplata = value; }
        }
        
        public bool OpcijaPlacanjaSlanjePouzecem
        {
            get { return opcijaPlacanjaSlanjePouzecem; }
            set { opcijaPlacanjaSlanjePouzecem = value; }
        }
        
        public bool OpcijaPlacanjaLicnoPreuzimanje
        {
            get { return opcijaPlacanjaLicnoPreuzimanje; }
            set { opcijaPlacanjaLicnoPreuzimanje = value; }
        }
        
        public bool OpcijaPlacanjaPostnet
        {
            get { return opcijaPlacanjaPostnet; }
            set { opcijaPlacanjaPostnet = value; }
        }
        
        public bool OpcijaPlacanjaTekuciRacun
        {
            get { return opcijaPlacanjaTekuciRacun; }
            set { opcijaPlacanjaTekuciRacun = value; }
        }
        
        public bool OpcijaPlacanjaOstalo
        {
            get { return opcijaPlacanjaOstalo; }
            set { opcijaPlacanjaOstalo = value; }
        }
        
        public bool OpcijaSlanjaTeamExpress
        {
            get { return opcijaSlanjaTeamExpress; }
            set { opcijaSlanjaTeamExpress = value; }
        }
        
        public bool OpcijaSlanjaPosta
        {
            get { return opcijaSlanjaPosta; }
            set { opcijaSlanjaPosta = value; }
        }
        
        public bool OpcijaSlanjaAKS
        {
            get { return opcijaSlanjaAKS; }
            set { opcijaSlanjaAKS = value; }
        }
        
        public bool OpcijaSlanjaCityExpress
        {
            get { return opcijaSlanjaCityExpress; }
            set { opcijaSlanjaCityExpress = value; }
        }
        
        public string Varijante
        {
            get { return varijante; }
            set { varijante = value; }
        }

        public string SlikaNizID
        {
            get { return slikaNizID; }
            set { slikaNizID = value; }
        }
        
        public int BrojItema
        {
            get { return brojItema; }
            set { brojItema = value; }
        }
        
        public int IdCatalogueModel
        {
            get { return idCatalogueModel; }
            set { idCatalogueModel = value; }
        }
        
        public DateTime TimeStampField
        {
            get { return timeStampField; }
            set { timeStampField = value; }
        }
        
        /// <summary>
        /// Holds the "&gt;"-joined form of ParentNizNaziv only as of construction, or whatever a
        /// caller later assigns.
        /// </summary>
        public string ParentNizNazivGrid
        {
            get { return parentNizNazivGrid; }
            set { parentNizNazivGrid = value; }
        }

        /// <summary>
        /// Text copy of Kolicina taken at construction; it is not recomputed when Kolicina changes.
        /// </summary>
        public string LagerGrid
        {
            get { return lagerGrid; }
            set { lagerGrid = value; }
        }

        /// <summary>
        /// Each Int/Text grid pair from here on is two independent values; setting one does not
        /// update the other.
        /// </summary>
        public int NacinSlanjaIntGrid
        {
            get { return nacinSlanjaIntGrid; }
            set { nacinSlanjaIntGrid = value; }
        }
        
        public string NacinSlanjaTextGrid
        {
            get { return nacinSlanjaTextGrid; }
            set { nacinSlanjaTextGrid = value; }
        }
        
        public int NacinPlacanjaIntGrid
        {
            get { return nacinPlacanjaIntGrid; }
            set { nacinPlacanjaIntGrid = value; }
        }
        
        public string NacinPlacanjaTextGrid
        {
            get { return nacinPlacanjaTextGrid; }
            set { nacinPlacanjaTextGrid = value; }
        }
        
        public int PoslatoIntGrid
        {
            get { return poslatoIntGrid; }
            set { poslatoIntGrid = value; }
        }
        
        public string PoslatoTextGrid
        {
            get { return poslatoTextGrid; }
            set { poslatoTextGrid = value; }
        }
        
        public int PlacenoIntGrid
        {
            get { return placenoIntGrid; }
            set { placenoIntGrid = value; }
        }
        
        public string PlacenoTextGrid
        {
            get { return placenoTextGrid; }
            set { placenoTextGrid = value; }
        }
        
        /// <summary>
        /// Read straight from the KomentarGrid column; it is not linked to
        /// KomentarZahtevaZaStorniranje.
        /// </summary>
        public string KomentarGrid
        {
            get { return komentarGrid; }
            set { komentarGrid = value; }
        }
        
        /// <summary>
        /// The one member not mapped from any column; it starts false after row construction and
        /// can be toggled freely.
        /// </summary>
        public bool Check
        {
            get { return check; }
            set { check = value; }
        }

        #endregion Properties
    }
}
