/*
 * Holds one flat record whose values are read from the same-named columns of a
 * System.Data.DataRow. A DataRow constructor converts each column to its field's type and wraps
 * any conversion or lookup failure in a ValmeraException. After the stored columns are read, the
 * same constructor computes three display strings from values it has already set, and stamps the
 * local load time. The public properties only read and write their backing fields, so none of the
 * derived values changes when a source property is set later. An instance made with the
 * parameterless constructor has no derived values at all.
 */
using System;
using System.Data;
using System.Reflection;

namespace Shared
{
    /// <summary>
    /// A mutable record with no behaviour beyond loading. Callers either build it empty and set
    /// properties, or pass a DataRow that must contain every column the row constructor reads.
    /// </summary>
    public class ValmeraPredmet
    {
        /// <summary>
        /// Every field from here to kupljenaKolicina is filled from the DataRow column spelled
        /// exactly like the field, with four exceptions: timeStampLocal, parentNizNazivGrid,
        /// izdvajanjeGrid and opisGrid. A row missing any one of those other column names makes the
        /// whole constructor fail.
        /// </summary>
        private int id;
        private int idKorisnikVlasnik;
        private int idPodGrupa;
        private int idGrupa;
        private int idFajlGlavni;
        private string uid;
        private string naziv;
        private DateTime datumIsteka;
        private DateTime datumPocetka;
        private DateTime datumUnosa;
        /// <summary>
        /// Source for opisGrid. Because it is read with Convert.ToString, a DBNull here becomes an
        /// empty string, not null, so the Length check in the constructor can run on it.
        /// </summary>
        private string opis;
        private int brojPokretanja;
        /// <summary>
        /// The bool fields accept two column shapes. Text "1" or "0" is compared directly. Anything
        /// else goes through Convert.ToBoolean, which also accepts real bool values, numbers and
        /// "True"/"False" text.
        /// </summary>
        private bool jeIzdvojenBackground;
        private bool jeIzdvojenBold;
        private bool jePonisten;
        private bool jeIzdvojenTopGrupa;
        private bool jeIzdvojenTopPodGrupa;
        private int stanje;
        /// <summary>
        /// An int, not a bool, even with the je prefix. The same holds for jePrvoPokretanje,
        /// jePokrenutPonovo, jeHumanitarnaAkcija and jePoslatZahtevZaStorniranje. These are read
        /// with Convert.ToInt32, so text such as "True" in their column throws instead of being
        /// treated as a flag.
        /// </summary>
        private int jeVazecaGarancija;
        private bool jeUkljucenStandardniTekstZaOpis;
        private bool licnoPreuzimanje;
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
        private bool opcijaSlanjaOstalo;
        private bool opcijaSlanjaPostexpress;
        private bool opcijaSlanjaDExpress;
        private bool opcijaSlanjaBEX;
        private double transportniTroskovi;
        private int idLCPredmetUTransakciji;
        /// <summary>
        /// The six url fields go through Convert.ToString, so a DBNull column turns into an empty
        /// string rather than null.
        /// </summary>
        private string url;
        private string url1;
        private string url2;
        private string url3;
        private string url4;
        private string url5;
        private bool jeUcitanUrl;
        private int brojPoseta;
        private double pocetnaCena;
        private double najveciBid;
        private int idKorisnikNajveciBid;
        private int prodat;
        private int trajanje;
        private int idOcenaProdao;
        private int idOcenaKupio;
        private int pokreniAkoNemaPonuda;
        private int lager;
        private bool prikaziNaPrvoj;
        private int jePrvoPokretanje;
        private int jePokrenutPonovo;
        private int tipPonistavanja;
        private int tipPokretanja;
        private string usernameKorisnikVlasnik;
        private int brojBidova;
        /// <summary>
        /// Raw source for parentNizNazivGrid. Its "!!!" separators are kept here unchanged. Only
        /// the grid copy has them replaced.
        /// </summary>
        private string parentNizNaziv;
        private string parentNizID;
        private bool prikaziUPosmatram;
        private bool prikaziUNudim;
        private bool prikaziUPobedio;
        private bool prikaziUUToku;
        private bool prikaziUZavrsene;
        private bool ponistenZbogNegativneOcene;
        private int jeHumanitarnaAkcija;
        private bool jeEkstremna;
        private string fajlNizID;
        private string fajlNenaplacenNizID;
        /// <summary>
        /// Stored as int while the other money-like fields are doubles. If the column holds a
        /// fractional number, Convert.ToInt32 rounds it to the nearest even integer, so 12.5 is
        /// stored as 12 and 13.5 as 14.
        /// </summary>
        private int staraCena;
        private DateTime datumUbacivanjaUTransakciju;
        private int jePoslatZahtevZaStorniranje;
        private DateTime datumZahtevaZaStorniranje;
        private int vrstaZahtevaZaStorniranje;
        private string komentarZahtevaZaStorniranje;
        private int idStornoRazlog;
        private int brojKorisnikaPrati;
        private bool jePotvrdjenaOriginalnost;
        private string uidFajlGlavni;
        /// <summary>
        /// Not a column value. The row constructor sets it to DateTime.Now, so it records when this
        /// object was built from the row, in local time.
        /// </summary>
        private DateTime timeStampLocal;
        private DateTime datumZaDeltu;
        /// <summary>
        /// Derived display copy of parentNizNaziv, computed once in the row constructor.
        /// </summary>
        private string parentNizNazivGrid;
        /// <summary>
        /// Derived comma-separated list of short codes for the five display flags, computed once in
        /// the row constructor.
        /// </summary>
        private string izdvajanjeGrid;
        /// <summary>
        /// Derived shortened copy of opis, computed once in the row constructor.
        /// </summary>
        private string opisGrid;
        private bool fromExcel;
        private bool jeArhiviran;
        /// <summary>
        /// The only string field that is trimmed on load. Surrounding spaces in the column, such as
        /// from a fixed-width char column, are removed.
        /// </summary>
        private string usernameKupac;
        private bool jeKupiOdmah;
        private double cenaKupiOdmah;
        private int kolicinaNaLageru;
        private bool jeKupljenOdmah;
        private int kupljenaKolicina;

        /// <summary>
        /// Leaves every field at its default: strings null, numbers 0, bools false, DateTimes
        /// DateTime.MinValue. The three grid strings stay null, so code that reads OpisGrid or
        /// similar properties must handle null on such instances.
        /// </summary>
        public ValmeraPredmet() { }

        /// <summary>
        /// Reads each column in field order and then builds the derived strings. The first failing
        /// column aborts the constructor, so no partly filled object is ever returned.
        /// </summary>
        public ValmeraPredmet(DataRow row)
        {
            // A missing column makes the DataRow indexer throw ArgumentException. A DBNull in an
            // int, double, DateTime or bool column makes Convert throw InvalidCastException. Both
            // are turned into error 0014 by the handler below.
            try
            {
                // Convert.ToInt32 accepts boxed integers, doubles (rounded) and numeric text. A
                // value outside the int range, such as 3000000000, raises OverflowException and
                // ends up as error 0014.
                id = Convert.ToInt32(row["id"]);
                idKorisnikVlasnik = Convert.ToInt32(row["idKorisnikVlasnik"]);
                idPodGrupa = Convert.ToInt32(row["idPodGrupa"]);
                idGrupa = Convert.ToInt32(row["idGrupa"]);
                idFajlGlavni = Convert.ToInt32(row["idFajlGlavni"]);
                // String columns never fail on DBNull. Convert.ToString yields an empty string for
                // it, and any other value is formatted with its ToString.
                uid = Convert.ToString(row["uid"]);
                naziv = Convert.ToString(row["naziv"]);
                // DateTime columns must be non-null. A DBNull here or in the other date columns
                // aborts the load, and date text is parsed with the current culture.
                datumIsteka = Convert.ToDateTime(row["datumIsteka"]);
                datumPocetka = Convert.ToDateTime(row["datumPocetka"]);
                datumUnosa = Convert.ToDateTime(row["datumUnosa"]);
                opis = Convert.ToString(row["opis"]);
                brojPokretanja = Convert.ToInt32(row["brojPokretanja"]);
                // The ternary first tests whether the boxed value equals the string "1" or "0".
                // Only a string passes that test. The text "1" gives true, "0" gives false, a SQL
                // bit read as bool true fails the text test and Convert.ToBoolean returns true,
                // and an int 0 becomes false. Text such as "2" or "yes" makes Convert.ToBoolean
                // throw FormatException.
                jeIzdvojenBackground = (row["jeIzdvojenBackground"].Equals("1") || row["jeIzdvojenBackground"].Equals("0")) ? row["jeIzdvojenBackground"].Equals("1") : Convert.ToBoolean(row["jeIzdvojenBackground"]);
                jeIzdvojenBold = (row["jeIzdvojenBold"].Equals("1") || row["jeIzdvojenBold"].Equals("0")) ? row["jeIzdvojenBold"].Equals("1") : Convert.ToBoolean(row["jeIzdvojenBold"]);
                jePonisten = (row["jePonisten"].Equals("1") || row["jePonisten"].Equals("0")) ? row["jePonisten"].Equals("1") : Convert.ToBoolean(row["jePonisten"]);
                jeIzdvojenTopGrupa = (row["jeIzdvojenTopGrupa"].Equals("1") || row["jeIzdvojenTopGrupa"].Equals("0")) ? row["jeIzdvojenTopGrupa"].Equals("1") : Convert.ToBoolean(row["jeIzdvojenTopGrupa"]);
                jeIzdvojenTopPodGrupa = (row["jeIzdvojenTopPodGrupa"].Equals("1") || row["jeIzdvojenTopPodGrupa"].Equals("0")) ? row["jeIzdvojenTopPodGrupa"].Equals("1") : Convert.ToBoolean(row["jeIzdvojenTopPodGrupa"]);
                // Read as an int with no range check, so any integer the column holds is kept as
                // is.
                stanje = Convert.ToInt32(row["stanje"]);
                jeVazecaGarancija = Convert.ToInt32(row["jeVazecaGarancija"]);
                jeUkljucenStandardniTekstZaOpis = (row["jeUkljucenStandardniTekstZaOpis"].Equals("1") || row["jeUkljucenStandardniTekstZaOpis"].Equals("0")) ? row["jeUkljucenStandardniTekstZaOpis"].Equals("1") : Convert.ToBoolean(row["jeUkljucenStandardniTekstZaOpis"]);
                licnoPreuzimanje = (row["licnoPreuzimanje"].Equals("1") || row["licnoPreuzimanje"].Equals("0")) ? row["licnoPreuzimanje"].Equals("1") : Convert.ToBoolean(row["licnoPreuzimanje"]);
                opcijaPlacanjaValmeraCash = (row["opcijaPlacanjaValmeraCash"].Equals("1") || row["opcijaPlacanjaValmeraCash"].Equals("0")) ? row["opcijaPlacanjaValmeraCash"].Equals("1") : Convert.ToBoolean(row["opcijaPlacanjaValmeraCash"]);
                opcijaPlacanjaSlanjePoUplati = (row["opcijaPlacanjaSlanjePoUplati"].Equals("1") || row["opcijaPlacanjaSlanjePoUplati"].Equals("0")) ? row["opcijaPlacanjaSlanjePoUplati"].Equals("1") : Convert.ToBoolean(row["opcijaPlacanjaSlanjePoUplati"]);
                opcijaPlacanjaSlanjePaOndaUplata = (row["opcijaPlacanjaSlanjePaOndaUplata"].Equals("1") || row["opcijaPlacanjaSlanjePaOndaUplata"].Equals("0")) ? row["opcijaPlacanjaSlanjePaOndaUplata"].Equals("1") : Convert.ToBoolean(row["opcijaPlacanjaSlanjePaOndaUplata"]);
                opcijaPlacanjaSlanjePouzecem = (row["opcijaPlacanjaSlanjePouzecem"].Equals("1") || row["opcijaPlacanjaSlanjePouzecem"].Equals("0")) ? row["opcijaPlacanjaSlanjePouzecem"].Equals("1") : Convert.ToBoolean(row["opcijaPlacanjaSlanjePouzecem"]);
                opcijaPlacanjaLicnoPreuzimanje = (row["opcijaPlacanjaLicnoPreuzimanje"].Equals("1") || row["opcijaPlacanjaLicnoPreuzimanje"].Equals("0")) ? row["opcijaPlacanjaLicnoPreuzimanje"].Equals("1") : Convert.ToBoolean(row["opcijaPlacanjaLicnoPreuzimanje"]);
                opcijaPlacanjaPostnet = (row["opcijaPlacanjaPostnet"].Equals("1") || row["opcijaPlacanjaPostnet"].Equals("0")) ? row["opcijaPlacanjaPostnet"].Equals("1") : Convert.ToBoolean(row["opcijaPlacanjaPostnet"]);
                opcijaPlacanjaTekuciRacun = (row["opcijaPlacanjaTekuciRacun"].Equals("1") || row["opcijaPlacanjaTekuciRacun"].Equals("0")) ? row["opcijaPlacanjaTekuciRacun"].Equals("1") : Convert.ToBoolean(row["opcijaPlacanjaTekuciRacun"]);
                opcijaPlacanjaOstalo = (row["opcijaPlacanjaOstalo"].Equals("1") || row["opcijaPlacanjaOstalo"].Equals("0")) ? row["opcijaPlacanjaOstalo"].Equals("1") : Convert.ToBoolean(row["opcijaPlacanjaOstalo"]);
                opcijaSlanjaTeamExpress = (row["opcijaSlanjaTeamExpress"].Equals("1") || row["opcijaSlanjaTeamExpress"].Equals("0")) ? row["opcijaSlanjaTeamExpress"].Equals("1") : Convert.ToBoolean(row["opcijaSlanjaTeamExpress"]);
                opcijaSlanjaPosta = (row["opcijaSlanjaPosta"].Equals("1") || row["opcijaSlanjaPosta"].Equals("0")) ? row["opcijaSlanjaPosta"].Equals("1") : Convert.ToBoolean(row["opcijaSlanjaPosta"]);
                opcijaSlanjaAKS = (row["opcijaSlanjaAKS"].Equals("1") || row["opcijaSlanjaAKS"].Equals("0")) ? row["opcijaSlanjaAKS"].Equals("1") : Convert.ToBoolean(row["opcijaSlanjaAKS"]);
                opcijaSlanjaCityExpress = (row["opcijaSlanjaCityExpress"].Equals("1") || row["opcijaSlanjaCityExpress"].Equals("0")) ? row["opcijaSlanjaCityExpress"].Equals("1") : Convert.ToBoolean(row["opcijaSlanjaCityExpress"]);
                opcijaSlanjaOstalo = (row["opcijaSlanjaOstalo"].Equals("1") || row["opcijaSlanjaOstalo"].Equals("0")) ? row["opcijaSlanjaOstalo"].Equals("1") : Convert.ToBoolean(row["opcijaSlanjaOstalo"]);
                opcijaSlanjaPostexpress = (row["opcijaSlanjaPostexpress"].Equals("1") || row["opcijaSlanjaPostexpress"].Equals("0")) ? row["opcijaSlanjaPostexpress"].Equals("1") : Convert.ToBoolean(row["opcijaSlanjaPostexpress"]);
                opcijaSlanjaDExpress = (row["opcijaSlanjaDExpress"].Equals("1") || row["opcijaSlanjaDExpress"].Equals("0")) ? row["opcijaSlanjaDExpress"].Equals("1") : Convert.ToBoolean(row["opcijaSlanjaDExpress"]);
                opcijaSlanjaBEX = (row["opcijaSlanjaBEX"].Equals("1") || row["opcijaSlanjaBEX"].Equals("0")) ? row["opcijaSlanjaBEX"].Equals("1") : Convert.ToBoolean(row["opcijaSlanjaBEX"]);
                // A DBNull here throws InvalidCastException, so this column needs a value even
                // when it is zero.
                transportniTroskovi = Convert.ToDouble(row["transportniTroskovi"]);
                idLCPredmetUTransakciji = Convert.ToInt32(row["idLCPredmetUTransakciji"]);
                url = Convert.ToString(row["url"]);
                url1 = Convert.ToString(row["url1"]);
                url2 = Convert.ToString(row["url2"]);
                url3 = Convert.ToString(row["url3"]);
                url4 = Convert.ToString(row["url4"]);
                url5 = Convert.ToString(row["url5"]);
                // Same "1"/"0"-or-Convert.ToBoolean rule as the other flags, though this column
                // sits among the url fields.
                jeUcitanUrl = (row["jeUcitanUrl"].Equals("1") || row["jeUcitanUrl"].Equals("0")) ? row["jeUcitanUrl"].Equals("1") : Convert.ToBoolean(row["jeUcitanUrl"]);
                brojPoseta = Convert.ToInt32(row["brojPoseta"]);
                pocetnaCena = Convert.ToDouble(row["pocetnaCena"]);
                najveciBid = Convert.ToDouble(row["najveciBid"]);
                idKorisnikNajveciBid = Convert.ToInt32(row["idKorisnikNajveciBid"]);
                prodat = Convert.ToInt32(row["prodat"]);
                trajanje = Convert.ToInt32(row["trajanje"]);
                idOcenaProdao = Convert.ToInt32(row["idOcenaProdao"]);
                idOcenaKupio = Convert.ToInt32(row["idOcenaKupio"]);
                pokreniAkoNemaPonuda = Convert.ToInt32(row["pokreniAkoNemaPonuda"]);
                lager = Convert.ToInt32(row["lager"]);
                // prikaziNaPrvoj must be set before the izdvajanjeGrid step below, which reads it
                // through its property.
                prikaziNaPrvoj = (row["prikaziNaPrvoj"].Equals("1") || row["prikaziNaPrvoj"].Equals("0")) ? row["prikaziNaPrvoj"].Equals("1") : Convert.ToBoolean(row["prikaziNaPrvoj"]);
                jePrvoPokretanje = Convert.ToInt32(row["jePrvoPokretanje"]);
                jePokrenutPonovo = Convert.ToInt32(row["jePokrenutPonovo"]);
                tipPonistavanja = Convert.ToInt32(row["tipPonistavanja"]);
                tipPokretanja = Convert.ToInt32(row["tipPokretanja"]);
                usernameKorisnikVlasnik = Convert.ToString(row["usernameKorisnikVlasnik"]);
                brojBidova = Convert.ToInt32(row["brojBidova"]);
                // Must run before the parentNizNazivGrid step, which calls Replace on this value.
                // Convert.ToString makes sure it is at least an empty string, never null.
                parentNizNaziv = Convert.ToString(row["parentNizNaziv"]);
                parentNizID = Convert.ToString(row["parentNizID"]);
                prikaziUPosmatram = (row["prikaziUPosmatram"].Equals("1") || row["prikaziUPosmatram"].Equals("0")) ? row["prikaziUPosmatram"].Equals("1") : Convert.ToBoolean(row["prikaziUPosmatram"]);
                prikaziUNudim = (row["prikaziUNudim"].Equals("1") || row["prikaziUNudim"].Equals("0")) ? row["prikaziUNudim"].Equals("1") : Convert.ToBoolean(row["prikaziUNudim"]);
                prikaziUPobedio = (row["prikaziUPobedio"].Equals("1") || row["prikaziUPobedio"].Equals("0")) ? row["prikaziUPobedio"].Equals("1") : Convert.ToBoolean(row["prikaziUPobedio"]);
                prikaziUUToku = (row["prikaziUUToku"].Equals("1") || row["prikaziUUToku"].Equals("0")) ? row["prikaziUUToku"].Equals("1") : Convert.ToBoolean(row["prikaziUUToku"]);
                prikaziUZavrsene = (row["prikaziUZavrsene"].Equals("1") || row["prikaziUZavrsene"].Equals("0")) ? row["prikaziUZavrsene"].Equals("1") : Convert.ToBoolean(row["prikaziUZavrsene"]);
                ponistenZbogNegativneOcene = (row["ponistenZbogNegativneOcene"].Equals("1") || row["ponistenZbogNegativneOcene"].Equals("0")) ? row["ponistenZbogNegativneOcene"].Equals("1") : Convert.ToBoolean(row["ponistenZbogNegativneOcene"]);
                // Int column read with Convert.ToInt32. See the note on jeVazecaGarancija.
                jeHumanitarnaAkcija = Convert.ToInt32(row["jeHumanitarnaAkcija"]);
                jeEkstremna = (row["jeEkstremna"].Equals("1") || row["jeEkstremna"].Equals("0")) ? row["jeEkstremna"].Equals("1") : Convert.ToBoolean(row["jeEkstremna"]);
                fajlNizID = Convert.ToString(row["fajlNizID"]);
                fajlNenaplacenNizID = Convert.ToString(row["fajlNenaplacenNizID"]);
                // A fractional value in this column is rounded to an int here, as described at the
                // staraCena field.
                staraCena = Convert.ToInt32(row["staraCena"]);
                // This date and datumZahtevaZaStorniranje and datumZaDeltu below must be non-null
                // in every row. Otherwise the whole object fails to load.
                datumUbacivanjaUTransakciju = Convert.ToDateTime(row["datumUbacivanjaUTransakciju"]);
                jePoslatZahtevZaStorniranje = Convert.ToInt32(row["jePoslatZahtevZaStorniranje"]);
                datumZahtevaZaStorniranje = Convert.ToDateTime(row["datumZahtevaZaStorniranje"]);
                vrstaZahtevaZaStorniranje = Convert.ToInt32(row["vrstaZahtevaZaStorniranje"]);
                komentarZahtevaZaStorniranje = Convert.ToString(row["komentarZahtevaZaStorniranje"]);
                idStornoRazlog = Convert.ToInt32(row["idStornoRazlog"]);
                brojKorisnikaPrati = Convert.ToInt32(row["brojKorisnikaPrati"]);
                jePotvrdjenaOriginalnost = (row["jePotvrdjenaOriginalnost"].Equals("1") || row["jePotvrdjenaOriginalnost"].Equals("0")) ? row["jePotvrdjenaOriginalnost"].Equals("1") : Convert.ToBoolean(row["jePotvrdjenaOriginalnost"]);
                uidFajlGlavni = Convert.ToString(row["uidFajlGlavni"]);
                // Taken from the local clock at load time instead of from the row. Two objects
                // loaded from the same row moments apart therefore get different values.
                timeStampLocal = DateTime.Now;
                datumZaDeltu = Convert.ToDateTime(row["datumZaDeltu"]);
                // Reads through the property, so it depends on parentNizNaziv being assigned
                // earlier in this block. Every "!!!" is replaced with ">", so "A!!!B!!!C" becomes
                // "A>B>C", and text without "!!!" is copied unchanged.
                parentNizNazivGrid = ParentNizNaziv.Replace("!!!", ">");
                // Joins one code per true flag in a fixed order: T, P, M, Tk, Tp. Every code
                // except the last carries a trailing comma. With PrikaziNaPrvoj and JeIzdvojenBold
                // true and the rest false, the result is "T,M,". All five flags must already be
                // set by the lines above.
                izdvajanjeGrid = (PrikaziNaPrvoj ? "T," : "") + (JeIzdvojenBackground ? "P," : "") + (JeIzdvojenBold ? "M," : "") + (JeIzdvojenTopGrupa ? "Tk," : "") + (JeIzdvojenTopPodGrupa ? "Tp" : "");
                // Drops the single trailing comma left by the step above, so "T,M," becomes "T,M".
                // When JeIzdvojenTopPodGrupa is true the string already ends in "Tp" and is left
                // as is. When no flag is set, the empty string stays empty.
                izdvajanjeGrid = izdvajanjeGrid.EndsWith(",") ? izdvajanjeGrid.Remove(izdvajanjeGrid.Length - 1) : izdvajanjeGrid;
                // Keeps at most the first 30 characters and always appends "...". A 10-character
                // opis becomes 13 characters with the dots. A 45-character one becomes its first
                // 30 characters plus "...", 33 in total. An empty opis gives just "...".
                opisGrid = (Opis.Length > 30 ? Opis.Substring(0, 30) : Opis) + "...";
                // Read after the derived strings. Moving it earlier would not change them, since
                // they use only fields already set above.
                fromExcel = (row["fromExcel"].Equals("1") || row["fromExcel"].Equals("0")) ? row["fromExcel"].Equals("1") : Convert.ToBoolean(row["fromExcel"]);
                jeArhiviran = (row["jeArhiviran"].Equals("1") || row["jeArhiviran"].Equals("0")) ? row["jeArhiviran"].Equals("1") : Convert.ToBoolean(row["jeArhiviran"]);
                // Trim runs on the Convert.ToString result, which is never null, so a DBNull
                // column gives an empty string here.
                usernameKupac = Convert.ToString(row["usernameKupac"]).Trim();
                jeKupiOdmah = (row["jeKupiOdmah"].Equals("1") || row["jeKupiOdmah"].Equals("0")) ? row["jeKupiOdmah"].Equals("1") : Convert.ToBoolean(row["jeKupiOdmah"]);
                // Same DBNull rule as the other doubles. A row must carry a number here even when
                // JeKupiOdmah is false.
                cenaKupiOdmah = Convert.ToDouble(row["cenaKupiOdmah"]);
                kolicinaNaLageru = Convert.ToInt32(row["kolicinaNaLageru"]);
                jeKupljenOdmah = (row["jeKupljenOdmah"].Equals("1") || row["jeKupljenOdmah"].Equals("0")) ? row["jeKupljenOdmah"].Equals("1") : Convert.ToBoolean(row["jeKupljenOdmah"]);
                // Last column read. If it succeeds, every field has been set from the row, except
                // the three grid strings and timeStampLocal, which are derived.
                kupljenaKolicina = Convert.ToInt32(row["kupljenaKolicina"]);
            }
            catch (ValmeraException lex)
            {
                // A ValmeraException is rethrown as it is, so the general handler below does not
                // wrap it a second time.
                throw lex;
            }
            catch (Exception ex)
            {
                // Every other failure becomes a ValmeraException with code 0014. This covers a
                // missing column, DBNull in a numeric, date or bool column, unparsable text and
                // overflow. The message carries the runtime type name and the original message,
                // and the original exception is kept as the inner one.
                throw new ValmeraException("Error 0014: " + GetType().Name + ": " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// This and every property below only return or assign the backing field. None checks
        /// ranges, trims, converts or refreshes a derived value.
        /// </summary>
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public int IdKorisnikVlasnik
        {
            get { return idKorisnikVlasnik; }
            set { idKorisnikVlasnik = value; }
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

        public int IdFajlGlavni
        {
            get { return idFajlGlavni; }
            set { idFajlGlavni = value; }
        }

        public string Uid
        {
            get { return uid; }
            set { uid = value; }
        }

        public string Naziv
        {
            get { return naziv; }
            set { naziv = value; }
        }

        public DateTime DatumIsteka
        {
            get { return datumIsteka; }
            set { datumIsteka = value; }
        }

        public DateTime DatumPocetka
        {
            get { return datumPocetka; }
            set { datumPocetka = value; }
        }

        public DateTime DatumUnosa
        {
            get { return datumUnosa; }
            set { datumUnosa = value; }
        }

        /// <summary>
        /// Setting Opis after construction does not update OpisGrid, which keeps the shortened text
        /// taken from the row at load time.
        /// </summary>
        public string Opis
        {
            get { return opis; }
            set { opis = value; }
        }

        public int BrojPokretanja
        {
            get { return brojPokretanja; }
            set { brojPokretanja = value; }
        }

        /// <summary>
        /// This flag and the other four display flags feed IzdvajanjeGrid only in the row
        /// constructor. Changing any of them afterwards leaves IzdvajanjeGrid unchanged.
        /// </summary>
        public bool JeIzdvojenBackground
        {
            get { return jeIzdvojenBackground; }
            set { jeIzdvojenBackground = value; }
        }

        public bool JeIzdvojenBold
        {
            get { return jeIzdvojenBold; }
            set { jeIzdvojenBold = value; }
        }

        public bool JePonisten
        {
            get { return jePonisten; }
            set { jePonisten = value; }
        }

        public bool JeIzdvojenTopGrupa
        {
            get { return jeIzdvojenTopGrupa; }
            set { jeIzdvojenTopGrupa = value; }
        }

        public bool JeIzdvojenTopPodGrupa
        {
            get { return jeIzdvojenTopPodGrupa; }
            set { jeIzdvojenTopPodGrupa = value; }
        }

        public int Stanje
        {
            get { return stanje; }
            set { stanje = value; }
        }

        /// <summary>
        /// An int, unlike the neighbouring bool properties. Callers comparing it must use the
        /// number the column stored, not true or false.
        /// </summary>
        public int JeVazecaGarancija
        {
            get { return jeVazecaGarancija; }
            set { jeVazecaGarancija = value; }
        }

        public bool JeUkljucenStandardniTekstZaOpis
        {
            get { return jeUkljucenStandardniTekstZaOpis; }
            set { jeUkljucenStandardniTekstZaOpis = value; }
        }

        public bool LicnoPreuzimanje
        {
            get { return licnoPreuzimanje; }
            set { licnoPreuzimanje = value; }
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

        public bool OpcijaSlanjaOstalo
        {
            get { return opcijaSlanjaOstalo; }
            set { opcijaSlanjaOstalo = value; }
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

        public double TransportniTroskovi
        {
            get { return transportniTroskovi; }
            set { transportniTroskovi = value; }
        }

        public int IdLCPredmetUTransakciji
        {
            get { return idLCPredmetUTransakciji; }
            set { idLCPredmetUTransakciji = value; }
        }

        public string Url
        {
            get { return url; }
            set { url = value; }
        }

        public string Url1
        {
            get { return url1; }
            set { url1 = value; }
        }

        public string Url2
        {
            get { return url2; }
            set { url2 = value; }
        }

        public string Url3
        {
            get { return url3; }
            set { url3 = value; }
        }

        public string Url4
        {
            get { return url4; }
            set { url4 = value; }
        }

        public string Url5
        {
            get { return url5; }
            set { url5 = value; }
        }

        public bool JeUcitanUrl
        {
            get { return jeUcitanUrl; }
            set { jeUcitanUrl = value; }
        }

        public int BrojPoseta
        {
            get { return brojPoseta; }
            set { brojPoseta = value; }
        }

        public double PocetnaCena
        {
            get { return pocetnaCena; }
            set { pocetnaCena = value; }
        }

        /// <summary>
        /// Holds whatever double the column had. Nothing here relates it to PocetnaCena or
        /// BrojBidova.
        /// </summary>
        public double NajveciBid
        {
            get { return najveciBid; }
            set { najveciBid = value; }
        }

        public int IdKorisnikNajveciBid
        {
            get { return idKorisnikNajveciBid; }
            set { idKorisnikNajveciBid = value; }
        }

        public int Prodat
        {
            get { return prodat; }
            set { prodat = value; }
        }

        public int Trajanje
        {
            get { return trajanje; }
            set { trajanje = value; }
        }

        public int IdOcenaProdao
        {
            get { return idOcenaProdao; }
            set { idOcenaProdao = value; }
        }

        public int IdOcenaKupio
        {
            get { return idOcenaKupio; }
            set { idOcenaKupio = value; }
        }

        public int PokreniAkoNemaPonuda
        {
            get { return pokreniAkoNemaPonuda; }
            set { pokreniAkoNemaPonuda = value; }
        }

        public int Lager
        {
            get { return lager; }
            set { lager = value; }
        }

        /// <summary>
        /// Also one of the flags behind IzdvajanjeGrid. It contributes the leading "T" code at load
        /// time.
        /// </summary>
        public bool PrikaziNaPrvoj
        {
            get { return prikaziNaPrvoj; }
            set { prikaziNaPrvoj = value; }
        }

        public int JePrvoPokretanje
        {
            get { return jePrvoPokretanje; }
            set { jePrvoPokretanje = value; }
        }

        public int JePokrenutPonovo
        {
            get { return jePokrenutPonovo; }
            set { jePokrenutPonovo = value; }
        }

        public int TipPonistavanja
        {
            get { return tipPonistavanja; }
            set { tipPonistavanja = value; }
        }

        public int TipPokretanja
        {
            get { return tipPokretanja; }
            set { tipPokretanja = value; }
        }

        public string UsernameKorisnikVlasnik
        {
            get { return usernameKorisnikVlasnik; }
            set { usernameKorisnikVlasnik = value; }
        }

        public int BrojBidova
        {
            get { return brojBidova; }
            set { brojBidova = value; }
        }

        /// <summary>
        /// Setting a new value does not rebuild ParentNizNazivGrid. The "!!!" separators here stay
        /// raw.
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

        public bool PrikaziUPosmatram
        {
            get { return prikaziUPosmatram; }
            set { prikaziUPosmatram = value; }
        }

        public bool PrikaziUNudim
        {
            get { return prikaziUNudim; }
            set { prikaziUNudim = value; }
        }

        public bool PrikaziUPobedio
        {
            get { return prikaziUPobedio; }
            set { prikaziUPobedio = value; }
        }

        public bool PrikaziUUToku
        {
            get { return prikaziUUToku; }
            set { prikaziUUToku = value; }
        }

        public bool PrikaziUZavrsene
        {
            get { return prikaziUZavrsene; }
            set { prikaziUZavrsene = value; }
        }

        public bool PonistenZbogNegativneOcene
        {
            get { return ponistenZbogNegativneOcene; }
            set { ponistenZbogNegativneOcene = value; }
        }

        public int JeHumanitarnaAkcija
        {
            get { return jeHumanitarnaAkcija; }
            set { jeHumanitarnaAkcija = value; }
        }

        public bool JeEkstremna
        {
            get { return jeEkstremna; }
            set { jeEkstremna = value; }
        }

        public string FajlNizID
        {
            get { return fajlNizID; }
            set { fajlNizID = value; }
        }

        public string FajlNenaplacenNizID
        {
            get { return fajlNenaplacenNizID; }
            set { fajlNenaplacenNizID = value; }
        }

        /// <summary>
        /// An int even though the other price-like properties are doubles. Assigning it never
        /// rounds, since the rounding happens only when the row is read.
        /// </summary>
        public int StaraCena
        {
            get { return staraCena; }
            set { staraCena = value; }
        }

        public DateTime DatumUbacivanjaUTransakciju
        {
            get { return datumUbacivanjaUTransakciju; }
            set { datumUbacivanjaUTransakciju = value; }
        }

        public int JePoslatZahtevZaStorniranje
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

        public int BrojKorisnikaPrati
        {
            get { return brojKorisnikaPrati; }
            set { brojKorisnikaPrati = value; }
        }

        public bool JePotvrdjenaOriginalnost
        {
            get { return jePotvrdjenaOriginalnost; }
            set { jePotvrdjenaOriginalnost = value; }
        }

        public string UidFajlGlavni
        {
            get { return uidFajlGlavni; }
            set { uidFajlGlavni = value; }
        }

        /// <summary>
        /// Holds the DateTime.Now value from the row constructor, or DateTime.MinValue for an
        /// instance made empty, unless a caller assigns it.
        /// </summary>
        public DateTime TimeStampLocal
        {
            get { return timeStampLocal; }
            set { timeStampLocal = value; }
        }

        public DateTime DatumZaDeltu
        {
            get { return datumZaDeltu; }
            set { datumZaDeltu = value; }
        }

        /// <summary>
        /// Holds the "&gt;"-separated form built from ParentNizNaziv at load time. A setter call
        /// replaces it directly without any reformatting.
        /// </summary>
        public string ParentNizNazivGrid
        {
            get { return parentNizNazivGrid; }
            set { parentNizNazivGrid = value; }
        }

        /// <summary>
        /// Holds codes such as "T,M" from load time. On an instance built with the parameterless
        /// constructor it stays null until assigned.
        /// </summary>
        public string IzdvajanjeGrid
        {
            get { return izdvajanjeGrid; }
            set { izdvajanjeGrid = value; }
        }

        /// <summary>
        /// Always ends in "..." when produced by the row constructor. A value assigned through this
        /// setter is stored exactly as given.
        /// </summary>
        public string OpisGrid
        {
            get { return opisGrid; }
            set { opisGrid = value; }
        }

        public bool FromExcel
        {
            get { return fromExcel; }
            set { fromExcel = value; }
        }

        public bool JeArhiviran
        {
            get { return jeArhiviran; }
            set { jeArhiviran = value; }
        }

        /// <summary>
        /// Trimmed only when loaded from a row. A value assigned here later keeps any surrounding
        /// spaces.
        /// </summary>
        public string UsernameKupac
        {
            get { return usernameKupac; }
            set { usernameKupac = value; }
        }

        public bool JeKupiOdmah
        {
            get { return jeKupiOdmah; }
            set { jeKupiOdmah = value; }
        }

        public double CenaKupiOdmah
        {
            get { return cenaKupiOdmah; }
            set { cenaKupiOdmah = value; }
        }

        public int KolicinaNaLageru
        {
            get { return kolicinaNaLageru; }
            set { kolicinaNaLageru = value; }
        }

        public bool JeKupljenOdmah
        {
            get { return jeKupljenOdmah; }
            set { jeKupljenOdmah = value; }
        }

        /// <summary>
        /// Last property. Like the others, it has no link to KolicinaNaLageru or Lager, and nothing
        /// keeps these counts consistent with each other.
        /// </summary>
        public int KupljenaKolicina
        {
            get { return kupljenaKolicina; }
            set { kupljenaKolicina = value; }
        }
    }
}
