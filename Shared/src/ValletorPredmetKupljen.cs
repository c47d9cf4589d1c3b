/*
 * Holds one purchased shop item and fills it from a DataRow in a single constructor that reads
 * every column by name. Integer, text and date columns go through Convert. Yes/no columns go
 * through a test that accepts the text "1" or "0" before falling back to Convert.ToBoolean. The
 * two grid fields ParentNizNazivGrid and LagerGrid are derived only after their source fields are
 * read. Any failure except a ValmeraException becomes one ValmeraException, so a single bad column
 * yields no object at all. The parameterless constructor leaves every field at its default: 0,
 * false, null or DateTime.MinValue.
 */
using System;
using System.Data;
using System.Reflection;

namespace Shared
{
    /// <summary>
    /// One purchased item of the shop site, one row of table PredmetKupljen. It has the columns of
    /// ValletorPredmetKupljenCheck without Check; ObjectTranslator copies between the two.
    /// </summary>
    public class ValletorPredmetKupljen
    {
        int id;
        DateTime datumIVreme;
        int kolicina;
        int idPredmet;
        int idPodGrupa;
        int idGrupa;
        int idKorisnikVlasnik;
        int idKorisnikKupindoKupio;
        /// <summary>
        /// Read with Convert.ToInt32, so a decimal or floating column value is rounded to the
        /// nearest integer with ties to even: 2.5 becomes 2, 3.5 becomes 4.
        /// </summary>
        int cena;
        bool jePrikazanKupcu;
        bool jePrikazanProdavcu;
        string naziv;
        string opis;
        int idOceneKupacOcenio;
        int ocenaKupca;
        int idOceneProdavacOcenio;
        int ocenaProdavca;
        string parentNizNaziv;
        string parentNizID;
        int idFajlGlavni;
        string usernameKupac;
        string usernameProdavac;
        string uID;
        bool jeIzdvojenTop;
        bool storniran;
        DateTime datumStorniranja;
        /// <summary>
        /// A double, unlike the int Cena, so fractional amounts survive the read.
        /// </summary>
        double iznosProvizije;
        bool opcijaSlanjaLicnoPreuzimanje;
        bool opcijaSlanjaPaket;
        bool opcijaSlanjaPostexpress;
        bool opcijaSlanjaDExpress;
        bool opcijaSlanjaBEX;
        string transportniTroskovi;
        /// <summary>
        /// An int rather than one of the yes/no flags: it is read with Convert.ToInt32 and can hold
        /// any integer the column stores.
        /// </summary>
        int jeNov;
        bool jeVazecaGarancija;
        string duzinaGarancije;
        bool jePoslatZahtevZaStorniranje;
        DateTime datumZahtevaZaStorniranje;
        int vrstaZahtevaZaStorniranje;
        string komentarZahtevaZaStorniranje;
        int idStornoRazlog;
        bool opcijaPlacanjaValmeraCash;
        bool opcijaPlacanjaSlanjePoUplati;
        bool opcijaPlacanjaSlanjePaOndaUplata;
        bool opcijaPlacanjaSlanjePouzecem;
        bool opcijaPlacanjaLicnoPreuzimanje;
        bool opcijaPlacanjaPostnet;
        bool opcijaPlacanjaTekuciRacun;
        bool opcijaPlacanjaOstalo;
        bool opcijaSlanjaTeamExpress;
        bool opcijaSlanjaPosta;
        bool opcijaSlanjaAKS;
        bool opcijaSlanjaCityExpress;
        string varijante;
        string slikaNizID;
        int brojItema;
        int idCatalogueModel;
        DateTime timeStampField;
        /// <summary>
        /// Not a column: the constructor derives it from parentNizNaziv after that field is read.
        /// </summary>
        string parentNizNazivGrid;
        /// <summary>
        /// Not a column: the constructor derives it as the decimal text of kolicina.
        /// </summary>
        string lagerGrid;
        /// <summary>
        /// From here on, the grid fields are read from columns of the same names, so both server
        /// and local tables must carry those columns.
        /// </summary>
        int nacinSlanjaIntGrid;
        string nacinSlanjaTextGrid;
        int nacinPlacanjaIntGrid;
        string nacinPlacanjaTextGrid;
        int poslatoIntGrid;
        string poslatoTextGrid;
        int placenoIntGrid;
        string placenoTextGrid;
        string komentarGrid;

        /// <summary>
        /// Leaves ints at 0, flags false, strings null and dates at DateTime.MinValue, whereas the
        /// DataRow constructor gives empty strings for DBNull text.
        /// </summary>
        public ValletorPredmetKupljen()
        {

        }

        /// <summary>
        /// isServer picks the timestamp column: TimeStamp for server rows and TimeStampField
        /// otherwise. ParentNizNazivGrid and LagerGrid are built from ParentNizNaziv and Kolicina, as
        /// in ValletorPredmetKupljenCheck. Failures surface as code 0052.
        /// </summary>
        public ValletorPredmetKupljen(DataRow row, bool isServer)
        {
            // Columns are read in this order and the first failure stops the read. A missing
            // column raises ArgumentException. DBNull in an int, double or bool column raises
            // InvalidCastException. Bad number text raises FormatException. All of these are
            // reported below as code 0052.
            try
            {
                Id = Convert.ToInt32(row["ID"]);
                // This date column, like DatumStorniranja, DatumZahtevaZaStorniranje and the
                // timestamp below, passes through Common.SetMinDate before Convert.ToDateTime.
                DatumIVreme = Convert.ToDateTime(Common.SetMinDate(row["DatumIVreme"]));
                // Kolicina is an int, so text such as "3.0" fails with FormatException rather than
                // being rounded.
                Kolicina = Convert.ToInt32(row["Kolicina"]);
                IdPredmet = Convert.ToInt32(row["IDPredmet"]);
                IdPodGrupa = Convert.ToInt32(row["IDPodGrupa"]);
                IdGrupa = Convert.ToInt32(row["IDGrupa"]);
                IdKorisnikVlasnik = Convert.ToInt32(row["IDKorisnikVlasnik"]);
                IdKorisnikKupindoKupio = Convert.ToInt32(row["IDKorisnikKupindoKupio"]);
                Cena = Convert.ToInt32(row["Cena"]);
                // The value is first compared with the strings "1" and "0" through object.Equals,
                // which matches only when the column holds text: "1" gives true and "0" gives
                // false. Anything else goes to Convert.ToBoolean. A stored bool passes through, an
                // int 1 (not equal to the string "1") gives true, an int 0 gives false and text
                // "True" gives true, while text "yes" throws FormatException and DBNull throws
                // InvalidCastException. The column is indexed up to three times.
                JePrikazanKupcu = row["JePrikazanKupcu"].Equals("1") || row["JePrikazanKupcu"].Equals("0") ? row["JePrikazanKupcu"].Equals("1") : Convert.ToBoolean(row["JePrikazanKupcu"]);
                // Same text-or-Convert test as JePrikazanKupcu; every other flag below repeats it
                // with its own column name.
                JePrikazanProdavcu = row["JePrikazanProdavcu"].Equals("1") || row["JePrikazanProdavcu"].Equals("0") ? row["JePrikazanProdavcu"].Equals("1") : Convert.ToBoolean(row["JePrikazanProdavcu"]);
                // Text columns use Convert.ToString, which turns DBNull into an empty string, so
                // these text properties come out empty rather than null.
                Naziv = Convert.ToString(row["Naziv"]);
                Opis = Convert.ToString(row["Opis"]);
                IdOceneKupacOcenio = Convert.ToInt32(row["IDOceneKupacOcenio"]);
                OcenaKupca = Convert.ToInt32(row["OcenaKupca"]);
                IdOceneProdavacOcenio = Convert.ToInt32(row["IDOceneProdavacOcenio"]);
                OcenaProdavca = Convert.ToInt32(row["OcenaProdavca"]);
                ParentNizNaziv = Convert.ToString(row["ParentNizNaziv"]);
                ParentNizID = Convert.ToString(row["ParentNizID"]);
                IdFajlGlavni = Convert.ToInt32(row["IDFajlGlavni"]);
                UsernameKupac = Convert.ToString(row["UsernameKupac"]);
                UsernameProdavac = Convert.ToString(row["UsernameProdavac"]);
                // Read for server rows too, unlike ValletorPoljeSemaIzabrano, so the server table
                // needs a UID column or the read fails with 0052. DBNull gives an empty string.
                UID = Convert.ToString(row["UID"]);
                JeIzdvojenTop = row["JeIzdvojenTop"].Equals("1") || row["JeIzdvojenTop"].Equals("0") ? row["JeIzdvojenTop"].Equals("1") : Convert.ToBoolean(row["JeIzdvojenTop"]);
                // Storniran and JePoslatZahtevZaStorniranje are separate flags read from their own
                // columns; nothing here links them to DatumStorniranja or
                // DatumZahtevaZaStorniranje.
                Storniran = row["Storniran"].Equals("1") || row["Storniran"].Equals("0") ? row["Storniran"].Equals("1") : Convert.ToBoolean(row["Storniran"]);
                DatumStorniranja = Convert.ToDateTime(Common.SetMinDate(row["DatumStorniranja"]));
                IznosProvizije = Convert.ToDouble(row["IznosProvizije"]);
                // Each option flag is read on its own, so any mix of them, including none at all,
                // can come out true.
                OpcijaSlanjaLicnoPreuzimanje = row["OpcijaSlanjaLicnoPreuzimanje"].Equals("1") || row["OpcijaSlanjaLicnoPreuzimanje"].Equals("0") ? row["OpcijaSlanjaLicnoPreuzimanje"].Equals("1") : Convert.ToBoolean(row["OpcijaSlanjaLicnoPreuzimanje"]);
                OpcijaSlanjaPaket = row["OpcijaSlanjaPaket"].Equals("1") || row["OpcijaSlanjaPaket"].Equals("0") ? row["OpcijaSlanjaPaket"].Equals("1") : Convert.ToBoolean(row["OpcijaSlanjaPaket"]);
                OpcijaSlanjaPostexpress = row["OpcijaSlanjaPostexpress"].Equals("1") || row["OpcijaSlanjaPostexpress"].Equals("0") ? row["OpcijaSlanjaPostexpress"].Equals("1") : Convert.ToBoolean(row["OpcijaSlanjaPostexpress"]);
                OpcijaSlanjaDExpress = row["OpcijaSlanjaDExpress"].Equals("1") || row["OpcijaSlanjaDExpress"].Equals("0") ? row["OpcijaSlanjaDExpress"].Equals("1") : Convert.ToBoolean(row["OpcijaSlanjaDExpress"]);
                OpcijaSlanjaBEX = row["OpcijaSlanjaBEX"].Equals("1") || row["OpcijaSlanjaBEX"].Equals("0") ? row["OpcijaSlanjaBEX"].Equals("1") : Convert.ToBoolean(row["OpcijaSlanjaBEX"]);
                // Kept as text, not as a number, so whatever the column holds is stored as
                // written.
                TransportniTroskovi = Convert.ToString(row["TransportniTroskovi"]);
                // A plain integer read, not the flag test, so text "1" gives 1 and DBNull fails
                // the whole read.
                JeNov = Convert.ToInt32(row["JeNov"]);
                JeVazecaGarancija = row["JeVazecaGarancija"].Equals("1") || row["JeVazecaGarancija"].Equals("0") ? row["JeVazecaGarancija"].Equals("1") : Convert.ToBoolean(row["JeVazecaGarancija"]);
                // Also kept as text, so a value such as "12" is not checked as a number here.
                DuzinaGarancije = Convert.ToString(row["DuzinaGarancije"]);
                JePoslatZahtevZaStorniranje = row["JePoslatZahtevZaStorniranje"].Equals("1") || row["JePoslatZahtevZaStorniranje"].Equals("0") ? row["JePoslatZahtevZaStorniranje"].Equals("1") : Convert.ToBoolean(row["JePoslatZahtevZaStorniranje"]);
                DatumZahtevaZaStorniranje = Convert.ToDateTime(Common.SetMinDate(row["DatumZahtevaZaStorniranje"]));
                // VrstaZahtevaZaStorniranje is kept as a raw number with no range check, so 0 and
                // negative values pass.
                VrstaZahtevaZaStorniranje = Convert.ToInt32(row["VrstaZahtevaZaStorniranje"]);
                KomentarZahtevaZaStorniranje = Convert.ToString(row["KomentarZahtevaZaStorniranje"]);
                IdStornoRazlog = Convert.ToInt32(row["IDStornoRazlog"]);
                // The payment option flags use the same two-step test as the other flags, and each
                // is independent of the rest.
                OpcijaPlacanjaValmeraCash = row["OpcijaPlacanjaValmeraCash"].Equals("1") || row["OpcijaPlacanjaValmeraCash"].Equals("0") ? row["OpcijaPlacanjaValmeraCash"].Equals("1") : Convert.ToBoolean(row["OpcijaPlacanjaValmeraCash"]);
                OpcijaPlacanjaSlanjePoUplati = row["OpcijaPlacanjaSlanjePoUplati"].Equals("1") || row["OpcijaPlacanjaSlanjePoUplati"].Equals("0") ? row["OpcijaPlacanjaSlanjePoUplati"].Equals("1") : Convert.ToBoolean(row["OpcijaPlacanjaSlanjePoUplati"]);
                OpcijaPlacanjaSlanjePaOndaUplata = row["OpcijaPlacanjaSlanjePaOndaUplata"].Equals("1") || row["OpcijaPlacanjaSlanjePaOndaUplata"].Equals("0") ? row["OpcijaPlacanjaSlanjePaOndaUplata"].Equals("1") : Convert.ToBoolean(row["OpcijaPlacanjaSlanjePaOndaUplata"]);
                OpcijaPlacanjaSlanjePouzecem = row["OpcijaPlacanjaSlanjePouzecem"].Equals("1") || row["OpcijaPlacanjaSlanjePouzecem"].Equals("0") ? row["OpcijaPlacanjaSlanjePouzecem"].Equals("1") : Convert.ToBoolean(row["OpcijaPlacanjaSlanjePouzecem"]);
                OpcijaPlacanjaLicnoPreuzimanje = row["OpcijaPlacanjaLicnoPreuzimanje"].Equals("1") || row["OpcijaPlacanjaLicnoPreuzimanje"].Equals("0") ? row["OpcijaPlacanjaLicnoPreuzimanje"].Equals("1") : Convert.ToBoolean(row["OpcijaPlacanjaLicnoPreuzimanje"]);
                OpcijaPlacanjaPostnet = row["OpcijaPlacanjaPostnet"].Equals("1") || row["OpcijaPlacanjaPostnet"].Equals("0") ? row["OpcijaPlacanjaPostnet"].Equals("1") : Convert.ToBoolean(row["OpcijaPlacanjaPostnet"]);
                OpcijaPlacanjaTekuciRacun = row["OpcijaPlacanjaTekuciRacun"].Equals("1") || row["OpcijaPlacanjaTekuciRacun"].Equals("0") ? row["OpcijaPlacanjaTekuciRacun"].Equals("1") : Convert.ToBoolean(row["OpcijaPlacanjaTekuciRacun"]);
                OpcijaPlacanjaOstalo = row["OpcijaPlacanjaOstalo"].Equals("1") || row["OpcijaPlacanjaOstalo"].Equals("0") ? row["OpcijaPlacanjaOstalo"].Equals("1") : Convert.ToBoolean(row["OpcijaPlacanjaOstalo"]);
                OpcijaSlanjaTeamExpress = row["OpcijaSlanjaTeamExpress"].Equals("1") || row["OpcijaSlanjaTeamExpress"].Equals("0") ? row["OpcijaSlanjaTeamExpress"].Equals("1") : Convert.ToBoolean(row["OpcijaSlanjaTeamExpress"]);
                OpcijaSlanjaPosta = row["OpcijaSlanjaPosta"].Equals("1") || row["OpcijaSlanjaPosta"].Equals("0") ? row["OpcijaSlanjaPosta"].Equals("1") : Convert.ToBoolean(row["OpcijaSlanjaPosta"]);
                OpcijaSlanjaAKS = row["OpcijaSlanjaAKS"].Equals("1") || row["OpcijaSlanjaAKS"].Equals("0") ? row["OpcijaSlanjaAKS"].Equals("1") : Convert.ToBoolean(row["OpcijaSlanjaAKS"]);
                OpcijaSlanjaCityExpress = row["OpcijaSlanjaCityExpress"].Equals("1") || row["OpcijaSlanjaCityExpress"].Equals("0") ? row["OpcijaSlanjaCityExpress"].Equals("1") : Convert.ToBoolean(row["OpcijaSlanjaCityExpress"]);
                // Varijante and SlikaNizID are kept as the raw column text, with no splitting or
                // parsing here.
                Varijante = Convert.ToString(row["Varijante"]);
                SlikaNizID = Convert.ToString(row["SlikaNizID"]);
                // BrojItema and IDCatalogueModel are plain integer reads, so DBNull in either
                // fails the whole object.
                BrojItema = Convert.ToInt32(row["BrojItema"]);
                IdCatalogueModel = Convert.ToInt32(row["IDCatalogueModel"]);
                // The ternary picks the column name before indexing, so only that one column must
                // exist. A local row read with isServer set to true fails unless it also has a
                // TimeStamp column.
                TimeStampField = Convert.ToDateTime(Common.SetMinDate(isServer ? row["TimeStamp"] : row["TimeStampField"]));
                // Must come after the ParentNizNaziv read above. Every "!!!" becomes ">", so
                // "A!!!B!!!C" shows as "A>B>C". A DBNull column has already become "", so Replace
                // never sees null.
                ParentNizNazivGrid = ParentNizNaziv.Replace("!!!", ">");
                // Must come after the Kolicina read above; Kolicina 12 gives "12".
                LagerGrid = Kolicina.ToString();
                // Unlike the two derived grid fields, these come straight from the row. The int
                // and text halves of each pair are read separately, and nothing checks that they
                // agree.
                NacinSlanjaIntGrid = Convert.ToInt32(row["NacinSlanjaIntGrid"]);
                NacinSlanjaTextGrid = Convert.ToString(row["NacinSlanjaTextGrid"]);
                NacinPlacanjaIntGrid = Convert.ToInt32(row["NacinPlacanjaIntGrid"]);
                NacinPlacanjaTextGrid = Convert.ToString(row["NacinPlacanjaTextGrid"]);
                PoslatoIntGrid = Convert.ToInt32(row["PoslatoIntGrid"]);
                PoslatoTextGrid = Convert.ToString(row["PoslatoTextGrid"]);
                PlacenoIntGrid = Convert.ToInt32(row["PlacenoIntGrid"]);
                PlacenoTextGrid = Convert.ToString(row["PlacenoTextGrid"]);
                KomentarGrid = Convert.ToString(row["KomentarGrid"]);
            }
            catch (ValmeraException ex)
            {
                // A ValmeraException raised within the block leaves as is instead of being wrapped
                // in a second 0052.
                throw ex;
            }
            catch (Exception ex)
            {
                // GetType().Name gives the runtime type, so the message reads "Error 0052:
                // ValletorPredmetKupljen: " followed by the inner message, and a subclass would
                // show its own name. The caught exception is kept as the inner exception.
                throw new ValmeraException("Error 0052: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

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
        /// Holds any integer the JeNov column stored, not only 0 or 1.
        /// </summary>
        public int JeNov
        {
            get { return jeNov; }
            set { jeNov = value; }
        }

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

        /// <summary>
        /// Set once from whichever column isServer chose; no code here updates it when other
        /// properties change.
        /// </summary>
        public DateTime TimeStampField
        {
            get { return timeStampField; }
            set { timeStampField = value; }
        }

        /// <summary>
        /// A stored copy: setting ParentNizNaziv later leaves this text unchanged unless this
        /// property is set too.
        /// </summary>
        public string ParentNizNazivGrid
        {
            get { return parentNizNazivGrid; }
            set { parentNizNazivGrid = value; }
        }

        /// <summary>
        /// A stored copy of Kolicina as text; changing Kolicina later does not change it unless it
        /// is set as well.
        /// </summary>
        public string LagerGrid
        {
            get { return lagerGrid; }
            set { lagerGrid = value; }
        }

        /// <summary>
        /// The int and text halves of each grid pair below have independent setters, so keeping
        /// them consistent is up to the caller.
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
        /// Read straight from the KomentarGrid column, where DBNull becomes an empty string.
        /// </summary>
        public string KomentarGrid
        {
            get { return komentarGrid; }
            set { komentarGrid = value; }
        }
        #endregion
    }
}
