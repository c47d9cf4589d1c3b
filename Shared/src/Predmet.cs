/*
 * Holds one item record as a flat set of fields, each exposed through a plain get/set property.
 * The DataRow constructor fills every field from the column of the same name. It reads flag
 * columns as integers and treats any nonzero value as true, and it wraps any read or conversion
 * failure in a ValmeraException. The parameterless constructor leaves every field at its type
 * default for callers to set. No member relates fields to one another, so keeping dates, flags and
 * identifiers consistent is left to callers.
 */
using System;
using System.Data;

namespace Shared
{
    public class Predmet
    {
        /// <summary>
        /// With the parameterless constructor, each backing field starts at its type default: 0 for
        /// ints, false for bools, null for strings and DateTime.MinValue for dates.
        /// </summary>
        private int id;

        private int idKorisnikVlasnik;

        private int idPodGrupa;

        private int idGrupa;

        private int idFajlGlavni;

        /// <summary>
        /// Text fields like this one are read with Convert.ToString, so a NULL column arrives as an
        /// empty string rather than null. Only the parameterless constructor or a setter can leave
        /// a null here.
        /// </summary>
        private string uid;

        private int brojItema;

        private string naziv;

        /// <summary>
        /// Stored as a whole number; the constructor shows how a fractional column value is rounded
        /// on the way in.
        /// </summary>
        private int cena;

        /// <summary>
        /// Date fields accept no NULL from the row, because Convert.ToDateTime throws on DBNull.
        /// Every date column must therefore hold a value for construction to succeed.
        /// </summary>
        private DateTime datumIsteka;

        private DateTime datumPocetka;

        private DateTime datumKreiranja;

        private string kratkiOpis;

        private string opis;

        private int brojPostavljanja;

        /// <summary>
        /// Flag fields like this one keep only whether the column was nonzero. The original integer
        /// is not kept, so a row value of 1 and a row value of 2 both become the same true.
        /// </summary>
        private bool jeAktivan;

        private bool jeIzdvojenTop;

        private bool jeIzdvojenBackground;

        private bool jeIzdvojenUnderline;

        private bool jeIzdvojenBold;

        private bool jePonisten;

        /// <summary>
        /// Kept as raw text; nothing in this class parses or splits it.
        /// </summary>
        private string varijante;

        private bool jeNov;

        private bool jeVazecaGarancija;

        private string internaSifra;

        /// <summary>
        /// Held as text rather than a number, so no range or unit check is made on it.
        /// </summary>
        private string duzinaGarancije;

        private bool jeObrisan;

        private bool jeUkljucenStandardniTekstZaOpis;

        private DateTime datumIstekaZaTop;

        private int redniBroj;

        private DateTime datumBrisanja;

        private int idPredmetValmera;

        /// <summary>
        /// This flag and the eleven opcija flags after it are independent bools. Nothing in this
        /// class requires at least one, or at most one, of them to be set.
        /// </summary>
        private bool opcijaSlanjaLicnoPreuzimanje;

        private bool opcijaPlacanjaValmeraCash;

        private bool opcijaPlacanjaSlanjePoUplati;

        private bool opcijaPlacanjaSlanjePaOndaUplata;

        private bool opcijaPlacanjaSlanjePouzecem;

        private bool opcijaPlacanjaLicnoPreuzimanje;

        private bool opcijaSlanjaPosta;

        private bool opcijaSlanjaAKS;

        private bool opcijaSlanjaCityExpress;

        private bool opcijaSlanjaPaket;

        private bool opcijaSlanjaPostexpress;

        private bool opcijaSlanjaDExpress;

        /// <summary>
        /// Whole number like cena, filled through the same Convert.ToInt32 rounding.
        /// </summary>
        private int transportniTroskovi;

        private string rokIsporuke;

        private int idAloAloMobilniModel;

        private int idLCPredmetUTransakciji;

        /// <summary>
        /// url and url1 through url5 are six independent strings. An empty one comes from an empty
        /// or NULL column.
        /// </summary>
        private string url;

        private string url1;

        private string url2;

        private string url3;

        private string url4;

        private string url5;

        /// <summary>
        /// Unlike the je-prefixed flags, this is kept as the raw int. Values other than 0 and 1
        /// survive, so callers must compare numbers rather than test a bool.
        /// </summary>
        private int jeUcitanUrl;

        private int idCatalogueModel;

        /// <summary>
        /// These two flags and their four dates below are stored separately. No code here checks
        /// that a start date precedes its end date, or that the dates are set only when the flag
        /// is.
        /// </summary>
        private bool izdvojTopUGrupi;

        private bool izdvojTopUPodgrupi;

        private DateTime izdvojTopUGrupiDatumPocetka;

        private DateTime izdvojTopUGrupiDatumZavrsetka;

        private DateTime izdvojTopUPodGrupiDatumPocetka;

        private DateTime izdvojTopUPodGrupiDatumZavrsetka;

        /// <summary>
        /// Same pattern as the group and subgroup flags: a bool plus a start and an end date, with
        /// no link enforced between them.
        /// </summary>
        private bool izdvojOsencenaPozadina;

        private DateTime izdvojOsencenaPozadinaDatumPocetka;

        private DateTime izdvojOsencenaPozadinaDatumZavrsetka;

        private int brojPregleda;

        public Predmet()
        {
        }

        /// <summary>
        /// Every column read below must exist in the row; none is optional. Any missing column or
        /// failed conversion aborts construction with a ValmeraException holding the original as
        /// inner exception, so no half-filled item is returned. A missing column's message names
        /// that column, but a conversion failure's message does not say which column failed.
        /// </summary>
        public Predmet(DataRow row)
        {
            // Columns are read in declaration order and the first failure stops the rest, so the
            // exception reflects the earliest bad column.
            try
            {
                // Convert.ToInt32 accepts an int, a long within range, a numeric string such as
                // "42" or a bool. DBNull throws InvalidCastException, and text like "abc" throws
                // FormatException.
                this.id = Convert.ToInt32(row["id"]);
                // Every id column is required here. A NULL id throws rather than becoming 0,
                // unlike text columns, which become empty strings.
                this.idKorisnikVlasnik = Convert.ToInt32(row["idKorisnikVlasnik"]);
                this.idPodGrupa = Convert.ToInt32(row["idPodGrupa"]);
                this.idGrupa = Convert.ToInt32(row["idGrupa"]);
                this.idFajlGlavni = Convert.ToInt32(row["idFajlGlavni"]);
                this.uid = Convert.ToString(row["uid"]);
                this.brojItema = Convert.ToInt32(row["brojItema"]);
                this.naziv = Convert.ToString(row["naziv"]);
                // A decimal or double cena is rounded to the nearest int with ties going to even,
                // so 12.5 becomes 12 and 13.5 becomes 14. A string holding a fraction, such as
                // "12.5", throws FormatException instead.
                this.cena = Convert.ToInt32(row["cena"]);
                // A string column is parsed with the current thread culture, so the order of day
                // and month in text dates depends on the machine's settings.
                this.datumIsteka = Convert.ToDateTime(row["datumIsteka"]);
                this.datumPocetka = Convert.ToDateTime(row["datumPocetka"]);
                this.datumKreiranja = Convert.ToDateTime(row["datumKreiranja"]);
                this.kratkiOpis = Convert.ToString(row["kratkiOpis"]);
                this.opis = Convert.ToString(row["opis"]);
                this.brojPostavljanja = Convert.ToInt32(row["brojPostavljanja"]);
                // Flags go through Convert.ToInt32 first, so the column may be a number, numeric
                // text or a bool, but the text "true" throws FormatException. The resulting int is
                // then tested for nonzero.
                this.jeAktivan = Convert.ToBoolean(Convert.ToInt32(row["jeAktivan"]));
                this.jeIzdvojenTop = Convert.ToBoolean(Convert.ToInt32(row["jeIzdvojenTop"]));
                this.jeIzdvojenBackground = Convert.ToBoolean(Convert.ToInt32(row["jeIzdvojenBackground"]));
                this.jeIzdvojenUnderline = Convert.ToBoolean(Convert.ToInt32(row["jeIzdvojenUnderline"]));
                this.jeIzdvojenBold = Convert.ToBoolean(Convert.ToInt32(row["jeIzdvojenBold"]));
                this.jePonisten = Convert.ToBoolean(Convert.ToInt32(row["jePonisten"]));
                this.varijante = Convert.ToString(row["varijante"]);
                this.jeNov = Convert.ToBoolean(Convert.ToInt32(row["jeNov"]));
                this.jeVazecaGarancija = Convert.ToBoolean(Convert.ToInt32(row["jeVazecaGarancija"]));
                // internaSifra and duzinaGarancije are read as text, so a text column value like
                // "007" keeps its leading zeros.
                this.internaSifra = Convert.ToString(row["internaSifra"]);
                this.duzinaGarancije = Convert.ToString(row["duzinaGarancije"]);
                this.jeObrisan = Convert.ToBoolean(Convert.ToInt32(row["jeObrisan"]));
                this.jeUkljucenStandardniTekstZaOpis = Convert.ToBoolean(Convert.ToInt32(row["jeUkljucenStandardniTekstZaOpis"]));
                // datumIstekaZaTop is a date separate from the jeIzdvojenTop flag read above, and
                // the two are not checked against each other.
                this.datumIstekaZaTop = Convert.ToDateTime(row["datumIstekaZaTop"]);
                this.redniBroj = Convert.ToInt32(row["redniBroj"]);
                // datumBrisanja must be non-NULL even for rows whose jeObrisan is 0, since it is
                // converted the same way as every other date.
                this.datumBrisanja = Convert.ToDateTime(row["datumBrisanja"]);
                this.idPredmetValmera = Convert.ToInt32(row["idPredmetValmera"]);
                // Each opcija flag needs its own column, and none is derived from another. A row
                // missing any one of the twelve aborts construction.
                this.opcijaSlanjaLicnoPreuzimanje = Convert.ToBoolean(Convert.ToInt32(row["opcijaSlanjaLicnoPreuzimanje"]));
                this.opcijaPlacanjaValmeraCash = Convert.ToBoolean(Convert.ToInt32(row["opcijaPlacanjaValmeraCash"]));
                this.opcijaPlacanjaSlanjePoUplati = Convert.ToBoolean(Convert.ToInt32(row["opcijaPlacanjaSlanjePoUplati"]));
                this.opcijaPlacanjaSlanjePaOndaUplata = Convert.ToBoolean(Convert.ToInt32(row["opcijaPlacanjaSlanjePaOndaUplata"]));
                this.opcijaPlacanjaSlanjePouzecem = Convert.ToBoolean(Convert.ToInt32(row["opcijaPlacanjaSlanjePouzecem"]));
                this.opcijaPlacanjaLicnoPreuzimanje = Convert.ToBoolean(Convert.ToInt32(row["opcijaPlacanjaLicnoPreuzimanje"]));
                this.opcijaSlanjaPosta = Convert.ToBoolean(Convert.ToInt32(row["opcijaSlanjaPosta"]));
                this.opcijaSlanjaAKS = Convert.ToBoolean(Convert.ToInt32(row["opcijaSlanjaAKS"]));
                this.opcijaSlanjaCityExpress = Convert.ToBoolean(Convert.ToInt32(row["opcijaSlanjaCityExpress"]));
                this.opcijaSlanjaPaket = Convert.ToBoolean(Convert.ToInt32(row["opcijaSlanjaPaket"]));
                this.opcijaSlanjaPostexpress = Convert.ToBoolean(Convert.ToInt32(row["opcijaSlanjaPostexpress"]));
                this.opcijaSlanjaDExpress = Convert.ToBoolean(Convert.ToInt32(row["opcijaSlanjaDExpress"]));
                this.transportniTroskovi = Convert.ToInt32(row["transportniTroskovi"]);
                this.rokIsporuke = Convert.ToString(row["rokIsporuke"]);
                this.idAloAloMobilniModel = Convert.ToInt32(row["idAloAloMobilniModel"]);
                this.idLCPredmetUTransakciji = Convert.ToInt32(row["idLCPredmetUTransakciji"]);
                // url columns become empty strings when NULL, so callers testing for a missing
                // link should check for empty rather than null.
                this.url = Convert.ToString(row["url"]);
                this.url1 = Convert.ToString(row["url1"]);
                this.url2 = Convert.ToString(row["url2"]);
                this.url3 = Convert.ToString(row["url3"]);
                this.url4 = Convert.ToString(row["url4"]);
                this.url5 = Convert.ToString(row["url5"]);
                // jeUcitanUrl is read as a plain int and not converted to bool, matching its int
                // field.
                this.jeUcitanUrl = Convert.ToInt32(row["jeUcitanUrl"]);
                this.idCatalogueModel = Convert.ToInt32(row["idCatalogueModel"]);
                this.izdvojTopUGrupi = Convert.ToBoolean(Convert.ToInt32(row["izdvojTopUGrupi"]));
                this.izdvojTopUPodgrupi = Convert.ToBoolean(Convert.ToInt32(row["izdvojTopUPodgrupi"]));
                // All six izdvoj dates are required non-NULL columns, even when their flag is 0.
                this.izdvojTopUGrupiDatumPocetka = Convert.ToDateTime(row["izdvojTopUGrupiDatumPocetka"]);
                this.izdvojTopUGrupiDatumZavrsetka = Convert.ToDateTime(row["izdvojTopUGrupiDatumZavrsetka"]);
                this.izdvojTopUPodGrupiDatumPocetka = Convert.ToDateTime(row["izdvojTopUPodGrupiDatumPocetka"]);
                this.izdvojTopUPodGrupiDatumZavrsetka = Convert.ToDateTime(row["izdvojTopUPodGrupiDatumZavrsetka"]);
                this.izdvojOsencenaPozadina = Convert.ToBoolean(Convert.ToInt32(row["izdvojOsencenaPozadina"]));
                this.izdvojOsencenaPozadinaDatumPocetka = Convert.ToDateTime(row["izdvojOsencenaPozadinaDatumPocetka"]);
                this.izdvojOsencenaPozadinaDatumZavrsetka = Convert.ToDateTime(row["izdvojOsencenaPozadinaDatumZavrsetka"]);
                // A column value above Int32.MaxValue makes Convert.ToInt32 throw
                // OverflowException here, which fails the whole object.
                this.brojPregleda = Convert.ToInt32(row["brojPregleda"]);
            }
            catch (ValmeraException ex)
            {
                // A ValmeraException is rethrown as is, so it is not wrapped a second time under
                // Error 0018.
                throw ex;
            }
            catch (Exception ex)
            {
                // The message starts with the fixed code "Error 0018" followed by the runtime type
                // name, so a subclass would report its own name here.
                throw new ValmeraException("Error 0018: " + this.GetType().Name + ": " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        // Properties
        public int Id
        {
            // Every property below is a plain pass-through: the setter stores the value with no
            // check and the getter returns it unchanged. Rules the row satisfied, such as a
            // non-NULL date, are not kept once callers assign values.
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        public int IdKorisnikVlasnik
        {
            get
            {
                return idKorisnikVlasnik;
            }
            set
            {
                idKorisnikVlasnik = value;
            }
        }

        public int IdPodGrupa
        {
            get
            {
                return idPodGrupa;
            }
            set
            {
                idPodGrupa = value;
            }
        }

        public int IdGrupa
        {
            get
            {
                return idGrupa;
            }
            set
            {
                idGrupa = value;
            }
        }

        /// <summary>
        /// This property is spelled IDFajlGlavni, unlike IdPodGrupa and IdGrupa. C# names are
        /// case-sensitive, so callers and any reflection or binding must use this exact casing.
        /// </summary>
        public int IDFajlGlavni
        {
            get
            {
                return idFajlGlavni;
            }
            set
            {
                idFajlGlavni = value;
            }
        }

        public string Uid
        {
            get
            {
                return uid;
            }
            set
            {
                uid = value;
            }
        }

        public int BrojItema
        {
            get
            {
                return brojItema;
            }
            set
            {
                brojItema = value;
            }
        }

        public string Naziv
        {
            get
            {
                return naziv;
            }
            set
            {
                naziv = value;
            }
        }

        public int Cena
        {
            get
            {
                return cena;
            }
            set
            {
                cena = value;
            }
        }

        public DateTime DatumIsteka
        {
            get
            {
                return datumIsteka;
            }
            set
            {
                datumIsteka = value;
            }
        }

        public DateTime DatumPocetka
        {
            get
            {
                return datumPocetka;
            }
            set
            {
                datumPocetka = value;
            }
        }

        public DateTime DatumKreiranja
        {
            get
            {
                return datumKreiranja;
            }
            set
            {
                datumKreiranja = value;
            }
        }

        public string KratkiOpis
        {
            get
            {
                return kratkiOpis;
            }
            set
            {
                kratkiOpis = value;
            }
        }

        public string Opis
        {
            get
            {
                return opis;
            }
            set
            {
                opis = value;
            }
        }

        public int BrojPostavljanja
        {
            get
            {
                return brojPostavljanja;
            }
            set
            {
                brojPostavljanja = value;
            }
        }

        public bool JeAktivan
        {
            get
            {
                return jeAktivan;
            }
            set
            {
                jeAktivan = value;
            }
        }

        public bool JeIzdvojenTop
        {
            get
            {
                return jeIzdvojenTop;
            }
            set
            {
                jeIzdvojenTop = value;
            }
        }

        public bool JeIzdvojenBackground
        {
            get
            {
                return jeIzdvojenBackground;
            }
            set
            {
                jeIzdvojenBackground = value;
            }
        }

        public bool JeIzdvojenUnderline
        {
            get
            {
                return jeIzdvojenUnderline;
            }
            set
            {
                jeIzdvojenUnderline = value;
            }
        }

        public bool JeIzdvojenBold
        {
            get
            {
                return jeIzdvojenBold;
            }
            set
            {
                jeIzdvojenBold = value;
            }
        }

        public bool JePonisten
        {
            get
            {
                return jePonisten;
            }
            set
            {
                jePonisten = value;
            }
        }

        public string Varijante
        {
            get
            {
                return varijante;
            }
            set
            {
                varijante = value;
            }
        }

        public bool JeNov
        {
            get
            {
                return jeNov;
            }
            set
            {
                jeNov = value;
            }
        }

        public bool JeVazecaGarancija
        {
            get
            {
                return jeVazecaGarancija;
            }
            set
            {
                jeVazecaGarancija = value;
            }
        }

        public string InternaSifra
        {
            get
            {
                return internaSifra;
            }
            set
            {
                internaSifra = value;
            }
        }

        public string DuzinaGarancije
        {
            get
            {
                return duzinaGarancije;
            }
            set
            {
                duzinaGarancije = value;
            }
        }

        public bool JeObrisan
        {
            get
            {
                return jeObrisan;
            }
            set
            {
                jeObrisan = value;
            }
        }

        public bool JeUkljucenStandardniTekstZaOpis
        {
            get
            {
                return jeUkljucenStandardniTekstZaOpis;
            }
            set
            {
                jeUkljucenStandardniTekstZaOpis = value;
            }
        }

        public DateTime DatumIstekaZaTop
        {
            get
            {
                return datumIstekaZaTop;
            }
            set
            {
                datumIstekaZaTop = value;
            }
        }

        public int RedniBroj
        {
            get
            {
                return redniBroj;
            }
            set
            {
                redniBroj = value;
            }
        }

        public DateTime DatumBrisanja
        {
            get
            {
                return datumBrisanja;
            }
            set
            {
                datumBrisanja = value;
            }
        }

        public int IdPredmetValmera
        {
            get
            {
                return idPredmetValmera;
            }
            set
            {
                idPredmetValmera = value;
            }
        }

        public bool OpcijaSlanjaLicnoPreuzimanje
        {
            get
            {
                return opcijaSlanjaLicnoPreuzimanje;
            }
            set
            {
                opcijaSlanjaLicnoPreuzimanje = value;
            }
        }

        public bool OpcijaPlacanjaValmeraCash
        {
            get
            {
                return opcijaPlacanjaValmeraCash;
            }
            set
            {
                opcijaPlacanjaValmeraCash = value;
            }
        }

        public bool OpcijaPlacanjaSlanjePoUplati
        {
            get
            {
                return opcijaPlacanjaSlanjePoUplati;
            }
            set
            {
                opcijaPlacanjaSlanjePoUplati = value;
            }
        }

        public bool OpcijaPlacanjaSlanjePaOndaUplata
        {
            get
            {
                return opcijaPlacanjaSlanjePaOndaUplata;
            }
            set
            {
                opcijaPlacanjaSlanjePaOndaUplata = value;
            }
        }

        public bool OpcijaPlacanjaSlanjePouzecem
        {
            get
            {
                return opcijaPlacanjaSlanjePouzecem;
            }
            set
            {
                opcijaPlacanjaSlanjePouzecem = value;
            }
        }

        public bool OpcijaPlacanjaLicnoPreuzimanje
        {
            get
            {
                return opcijaPlacanjaLicnoPreuzimanje;
            }
            set
            {
                opcijaPlacanjaLicnoPreuzimanje = value;
            }
        }

        public bool OpcijaSlanjaPosta
        {
            get
            {
                return opcijaSlanjaPosta;
            }
            set
            {
                opcijaSlanjaPosta = value;
            }
        }

        public bool OpcijaSlanjaAKS
        {
            get
            {
                return opcijaSlanjaAKS;
            }
            set
            {
                opcijaSlanjaAKS = value;
            }
        }

        public bool OpcijaSlanjaCityExpress
        {
            get
            {
                return opcijaSlanjaCityExpress;
            }
            set
            {
                opcijaSlanjaCityExpress = value;
            }
        }

        public bool OpcijaSlanjaPaket
        {
            get
            {
                return opcijaSlanjaPaket;
            }
            set
            {
                opcijaSlanjaPaket = value;
            }
        }

        public bool OpcijaSlanjaPostexpress
        {
            get
            {
                return opcijaSlanjaPostexpress;
            }
            set
            {
                opcijaSlanjaPostexpress = value;
            }
        }

        public bool OpcijaSlanjaDExpress
        {
            get
            {
                return opcijaSlanjaDExpress;
            }
            set
            {
                opcijaSlanjaDExpress = value;
            }
        }

        public int TransportniTroskovi
        {
            get
            {
                return transportniTroskovi;
            }
            set
            {
                transportniTroskovi = value;
            }
        }

        public string RokIsporuke
        {
            get
            {
                return rokIsporuke;
            }
            set
            {
                rokIsporuke = value;
            }
        }

        public int IdAloAloMobilniModel
        {
            get
            {
                return idAloAloMobilniModel;
            }
            set
            {
                idAloAloMobilniModel = value;
            }
        }

        public int IdLCPredmetUTransakciji
        {
            get
            {
                return idLCPredmetUTransakciji;
            }
            set
            {
                idLCPredmetUTransakciji = value;
            }
        }

        /// <summary>
        /// Url has no digit while Url1 to Url5 do, giving six separate slots; setting one does not
        /// touch the others.
        /// </summary>
        public string Url
        {
            get
            {
                return url;
            }
            set
            {
                url = value;
            }
        }

        public string Url1
        {
            get
            {
                return url1;
            }
            set
            {
                url1 = value;
            }
        }

        public string Url2
        {
            get
            {
                return url2;
            }
            set
            {
                url2 = value;
            }
        }

        public string Url3
        {
            get
            {
                return url3;
            }
            set
            {
                url3 = value;
            }
        }

        public string Url4
        {
            get
            {
                return url4;
            }
            set
            {
                url4 = value;
            }
        }

        public string Url5
        {
            get
            {
                return url5;
            }
            set
            {
                url5 = value;
            }
        }

        /// <summary>
        /// Returns an int, not a bool, so a test like JeUcitanUrl == 1 misses a row value of 2.
        /// </summary>
        public int JeUcitanUrl
        {
            get
            {
                return jeUcitanUrl;
            }
            set
            {
                jeUcitanUrl = value;
            }
        }

        public int IdCatalogueModel
        {
            get
            {
                return idCatalogueModel;
            }
            set
            {
                idCatalogueModel = value;
            }
        }

        public bool IzdvojTopUGrupi
        {
            get
            {
                return izdvojTopUGrupi;
            }
            set
            {
                izdvojTopUGrupi = value;
            }
        }

        public bool IzdvojTopUPodgrupi
        {
            get
            {
                return izdvojTopUPodgrupi;
            }
            set
            {
                izdvojTopUPodgrupi = value;
            }
        }

        /// <summary>
        /// Start and end dates are independent properties, so assigning an end date before its
        /// start date is accepted.
        /// </summary>
        public DateTime IzdvojTopUGrupiDatumPocetka
        {
            get
            {
                return izdvojTopUGrupiDatumPocetka;
            }
            set
            {
                izdvojTopUGrupiDatumPocetka = value;
            }
        }

        public DateTime IzdvojTopUGrupiDatumZavrsetka
        {
            get
            {
                return izdvojTopUGrupiDatumZavrsetka;
            }
            set
            {
                izdvojTopUGrupiDatumZavrsetka = value;
            }
        }

        public DateTime IzdvojTopUPodGrupiDatumPocetka
        {
            get
            {
                return izdvojTopUPodGrupiDatumPocetka;
            }
            set
            {
                izdvojTopUPodGrupiDatumPocetka = value;
            }
        }

        public DateTime IzdvojTopUPodGrupiDatumZavrsetka
        {
            get
            {
                return izdvojTopUPodGrupiDatumZavrsetka;
            }
            set
            {
                izdvojTopUPodGrupiDatumZavrsetka = value;
            }
        }

        public bool IzdvojOsencenaPozadina
        {
            get
            {
                return izdvojOsencenaPozadina;
            }
            set
            {
                izdvojOsencenaPozadina = value;
            }
        }

        public DateTime IzdvojOsencenaPozadinaDatumPocetka
        {
            get
            {
                return izdvojOsencenaPozadinaDatumPocetka;
            }
            set
            {
                izdvojOsencenaPozadinaDatumPocetka = value;
            }
        }

        public DateTime IzdvojOsencenaPozadinaDatumZavrsetka
        {
            get
            {
                return izdvojOsencenaPozadinaDatumZavrsetka;
            }
            set
            {
                izdvojOsencenaPozadinaDatumZavrsetka = value;
            }
        }

        /// <summary>
        /// The setter accepts negative values. Nothing in this class increments this counter, so
        /// any counting is done by callers.
        /// </summary>
        public int BrojPregleda
        {
            get
            {
                return brojPregleda;
            }
            set
            {
                brojPregleda = value;
            }
        }
    }
}
