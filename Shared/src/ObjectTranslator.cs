/*
 * Builds listings from spreadsheet rows and copies listings property by property between their
 * stored and check shapes. The two spreadsheet overloads take a few columns from the row and fill
 * every other property with a fixed constant, a new Guid or a DateTime.Now reading. The
 * stored-and-check overloads copy each property as it stands, except that the auction direction
 * trims one name and the purchased-item conversions compute two grid strings. Each collection
 * overload walks its input in order and calls the matching single-item overload, so item and batch
 * work share one code path. No state is kept between calls. A ValmeraException passes upward
 * unchanged and any other exception is wrapped with a numeric code, so the caller sees the code of
 * the innermost overload that failed.
 */
using System;
using System.Reflection;

namespace Shared
{
  /// <summary>
  /// Static conversions among imported spreadsheet rows, stored listings and the checkable forms
  /// used in on-screen lists. They cover ValmeraPredmet auction listings, ValletorPredmet
  /// fixed-price listings and ValletorPredmetKupljen purchased items. Every method is an overload of
  /// Translate, chosen by the compile-time type of its argument. Each one builds a new object and
  /// only reads its input.
  /// </summary>
  public class ObjectTranslator
  {

    #region public static ValmeraPredmet Translate(XlsRow xlsRow)

    /// <summary>
    /// Of the row's columns only Podkategorija, Naziv, Opis, PocetnaCena, DatumIVremePocetka and
    /// Trajanje are read. Every other property gets a constant, a new Guid or the clock. A null
    /// xlsRow throws NullReferenceException on the first read, at Podkategorija, and the catch
    /// below turns that into ValmeraException 0032.
    /// </summary>
    public static ValmeraPredmet Translate(XlsRow xlsRow)
    {
      try
      {
        // The listing stays local until the return. A failure at any later step gives the caller
        // an exception and never a half-filled listing.
        ValmeraPredmet valmeraPredmet = new ValmeraPredmet();

        // The id fields get -1 instead of row data. IdPodGrupa is the one id taken from the
        // spreadsheet, and IdGrupa is not derived from it here.
        valmeraPredmet.Id = -1;
        valmeraPredmet.IdKorisnikVlasnik = -1;
        valmeraPredmet.IdPodGrupa = xlsRow.Podkategorija;
        valmeraPredmet.IdGrupa = -1;
        valmeraPredmet.IdFajlGlavni = -1;

        // Every call makes a new Guid string, so translating the same row twice gives two listings
        // with different Uid values. The fixed-price spreadsheet overload copies UID from its row
        // instead.
        valmeraPredmet.Uid = Guid.NewGuid().ToString();

        valmeraPredmet.Naziv = xlsRow.Naziv;
        valmeraPredmet.Opis = xlsRow.Opis;
        valmeraPredmet.PocetnaCena = xlsRow.PocetnaCena;
        valmeraPredmet.DatumPocetka = xlsRow.DatumIVremePocetka;
        valmeraPredmet.Trajanje = xlsRow.Trajanje;

        // This line reads the DatumPocetka and Trajanje already assigned to the target, so it must
        // stay below those two lines. Trajanje is added as days: a start on day 10 at 18:00 with
        // Trajanje 7 gives DatumIsteka on day 17 at 18:00. If the sum falls outside DateTime's
        // range, AddDays throws ArgumentOutOfRangeException, which is reported as 0032.
        valmeraPredmet.DatumIsteka = valmeraPredmet.DatumPocetka.AddDays(valmeraPredmet.Trajanje);
        // DatumUnosa, TimeStampLocal and DatumZaDeltu each take their own DateTime.Now reading in
        // local time. They can differ by a few ticks, and none of them is tied to DatumPocetka
        // from the row.
        valmeraPredmet.DatumUnosa = DateTime.Now;

        // The fixed-price spreadsheet overload writes the same constant 3 into TipPokretanja.
        // Lager starts at 1, and no spreadsheet column can change it here.
        valmeraPredmet.TipPokretanja = 3;
        valmeraPredmet.Lager = 1;
        valmeraPredmet.PokreniAkoNemaPonuda = 0;
        valmeraPredmet.ParentNizNaziv = "";
        // NajveciBid starts equal to the start price while BrojBidova and IdKorisnikNajveciBid
        // stay 0. A row priced 500 therefore gives NajveciBid 500 with no bids counted.
        valmeraPredmet.NajveciBid = xlsRow.PocetnaCena;
        valmeraPredmet.JeHumanitarnaAkcija = 0;

        // Every flag in this block and the next is false and TransportniTroskovi is 0.0. No
        // shipping or payment option, and no transport cost, comes from the spreadsheet.
        valmeraPredmet.JeEkstremna = false;
        valmeraPredmet.JePotvrdjenaOriginalnost = false;
        valmeraPredmet.JeUkljucenStandardniTekstZaOpis = false;
        valmeraPredmet.UidFajlGlavni = "";
        valmeraPredmet.OpcijaSlanjaAKS = false;
        valmeraPredmet.OpcijaSlanjaCityExpress = false;

        valmeraPredmet.OpcijaSlanjaPosta = false;
        valmeraPredmet.OpcijaSlanjaPostexpress = false;
        valmeraPredmet.OpcijaSlanjaDExpress = false;
        valmeraPredmet.OpcijaSlanjaBEX = false;
        valmeraPredmet.LicnoPreuzimanje = false;
        valmeraPredmet.OpcijaSlanjaOstalo = false;
        valmeraPredmet.TransportniTroskovi = 0.0;
        valmeraPredmet.OpcijaPlacanjaValmeraCash = false;
        valmeraPredmet.OpcijaPlacanjaSlanjePoUplati = false;
        valmeraPredmet.OpcijaPlacanjaSlanjePaOndaUplata = false;
        valmeraPredmet.OpcijaPlacanjaSlanjePouzecem = false;
        valmeraPredmet.OpcijaPlacanjaLicnoPreuzimanje = false;
        valmeraPredmet.OpcijaPlacanjaPostnet = false;
        valmeraPredmet.OpcijaPlacanjaTekuciRacun = false;
        valmeraPredmet.OpcijaPlacanjaOstalo = false;
        valmeraPredmet.OpcijaSlanjaTeamExpress = false;

        // Highlight flags start off and most counters start at zero. BrojPokretanja and
        // JePrvoPokretanje are the only counters in this block that begin at 1.
        valmeraPredmet.PrikaziNaPrvoj = false;
        valmeraPredmet.JeIzdvojenBackground = false;
        valmeraPredmet.JeIzdvojenBold = false;
        valmeraPredmet.JeIzdvojenTopGrupa = false;
        valmeraPredmet.JeIzdvojenTopPodGrupa = false;
        valmeraPredmet.Stanje = 0;
        valmeraPredmet.JeVazecaGarancija = 0;
        valmeraPredmet.JePonisten = false;
        valmeraPredmet.BrojPokretanja = 1;
        valmeraPredmet.IdLCPredmetUTransakciji = -1;
        valmeraPredmet.BrojPoseta = 0;
        valmeraPredmet.IdKorisnikNajveciBid = 0;
        valmeraPredmet.Prodat = 0;
        valmeraPredmet.IdOcenaProdao = 0;
        valmeraPredmet.IdOcenaKupio = 0;
        valmeraPredmet.JePrvoPokretanje = 1;
        valmeraPredmet.JePokrenutPonovo = 0;
        valmeraPredmet.TipPonistavanja = 0;
        valmeraPredmet.UsernameKorisnikVlasnik = "";
        valmeraPredmet.BrojBidova = 0;
        valmeraPredmet.ParentNizID = "";
        // Apart from FromExcel, the five PrikaziU flags are the only booleans this method sets to
        // true.
        valmeraPredmet.PrikaziUPosmatram = true;
        valmeraPredmet.PrikaziUNudim = true;
        valmeraPredmet.PrikaziUPobedio = true;
        valmeraPredmet.PrikaziUUToku = true;
        valmeraPredmet.PrikaziUZavrsene = true;
        valmeraPredmet.PonistenZbogNegativneOcene = false;
        valmeraPredmet.FajlNizID = "";
        valmeraPredmet.FajlNenaplacenNizID = "";
        // StaraCena, VrstaZahtevaZaStorniranje and IdStornoRazlog start at -1, and the two dates
        // start at DateTime.MinValue. Code that tests these fields sees -1 and DateTime.MinValue,
        // not zero.
        valmeraPredmet.StaraCena = -1;
        valmeraPredmet.DatumUbacivanjaUTransakciju = DateTime.MinValue;
        valmeraPredmet.JePoslatZahtevZaStorniranje = 0;
        valmeraPredmet.DatumZahtevaZaStorniranje = DateTime.MinValue;
        valmeraPredmet.VrstaZahtevaZaStorniranje = -1;
        valmeraPredmet.KomentarZahtevaZaStorniranje = "";
        valmeraPredmet.IdStornoRazlog = -1;
        valmeraPredmet.BrojKorisnikaPrati = 0;

        // FromExcel is set to true on the two spreadsheet paths. The stored-and-check conversions
        // copy it, so the mark survives a round trip through the check form.
        valmeraPredmet.FromExcel = true;

        valmeraPredmet.Url = "";
        valmeraPredmet.Url1 = "";
        valmeraPredmet.Url2 = "";
        valmeraPredmet.Url3 = "";
        valmeraPredmet.Url4 = "";
        valmeraPredmet.Url5 = "";
        valmeraPredmet.JeUcitanUrl = false;
        valmeraPredmet.TimeStampLocal = DateTime.Now;

        valmeraPredmet.DatumZaDeltu = DateTime.Now;

        // The grid text fields start empty. Nothing here derives them from Opis or ParentNizNaziv.
        valmeraPredmet.ParentNizNazivGrid = "";
        valmeraPredmet.IzdvajanjeGrid = "";
        valmeraPredmet.OpisGrid = "";
        valmeraPredmet.JeArhiviran = false;

        // UsernameKupac, JeKupiOdmah, CenaKupiOdmah, KolicinaNaLageru, JeKupljenOdmah and
        // KupljenaKolicina are not assigned in this method. They keep whatever values a new
        // ValmeraPredmet starts with.
        return valmeraPredmet;
      }
      catch (ValmeraException ex)
      {
        // Catch order matters. An exception that is already a ValmeraException is rethrown without
        // a second wrapper, so its own code reaches the caller. Only other exception types fall
        // through to the block below.
        throw ex;
      }
      catch(Exception ex)
      {
        // The message is the code and a fixed label followed by the original message. The original
        // exception is handed to ValmeraException as its last argument, and
        // Assembly.GetExecutingAssembly gives the assembly that holds this class. For example, a
        // null row produces NullReferenceException, which reaches the caller as 0032 with that
        // exception passed along.
        throw new ValmeraException("Error 0032: Translating auction: " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
      }
    }

    #endregion

    #region public static ValmeraPredmetKolekcija Translate(XlsRows xlsRows)

    /// <summary>
    /// Rows are converted in input order. An empty set gives an empty collection. The first row
    /// that fails aborts the whole batch, and nothing converted so far is returned. A per-row
    /// failure arrives as ValmeraException 0032 and is passed through unchanged, not rewrapped as
    /// 0033.
    /// </summary>
    public static ValmeraPredmetKolekcija Translate(XlsRows xlsRows)
    {
      try
      {
        ValmeraPredmetKolekcija valmeraPredmetKolekcija = new ValmeraPredmetKolekcija();
        foreach (XlsRow xlsRow in xlsRows)
        {
          // The call binds to the XlsRow overload because the loop variable is declared as XlsRow.
          // Changing that declared type would change which Translate runs. Each listing in the
          // batch gets its own new Guid and clock readings.
          valmeraPredmetKolekcija.Add(Translate(xlsRow));
        }

        return valmeraPredmetKolekcija;
      }
      catch (ValmeraException ex)
      {
        throw ex;
      }
      catch (Exception ex)
      {
        // Only failures outside the per-row call reach this block. Examples are a null xlsRows,
        // where foreach throws NullReferenceException, or an exception from the collection's
        // enumerator or from Add.
        throw new ValmeraException("Error 0033: Translating auctions: " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
      }
    }

    #endregion

    #region public static ValmeraPredmet Translate(ValmeraPredmetCheck valmeraPredmetCheck)

    /// <summary>
    /// Copies each property of the check object onto a new stored listing and recomputes nothing.
    /// Unlike the opposite direction, no string is trimmed, so UsernameKupac keeps any surrounding
    /// spaces. A null argument fails on the first read and becomes 0032.
    /// </summary>
    public static ValmeraPredmet Translate(ValmeraPredmetCheck valmeraPredmetCheck)
    {
      try
      {
        ValmeraPredmet valmeraPredmet = new ValmeraPredmet();

        #region Translated Properties

        valmeraPredmet.Naziv = valmeraPredmetCheck.Naziv;
        valmeraPredmet.Opis = valmeraPredmetCheck.Opis;
        valmeraPredmet.IdPodGrupa = valmeraPredmetCheck.IdPodGrupa;
        valmeraPredmet.PocetnaCena = valmeraPredmetCheck.PocetnaCena;
        valmeraPredmet.DatumPocetka = valmeraPredmetCheck.DatumPocetka;
        valmeraPredmet.Trajanje = valmeraPredmetCheck.Trajanje;
        // Id and Uid keep the check's values. The identity fields therefore come from the check,
        // with no new Guid and no -1 as on the spreadsheet path.
        valmeraPredmet.Id = valmeraPredmetCheck.Id;
        valmeraPredmet.IdKorisnikVlasnik = valmeraPredmetCheck.IdKorisnikVlasnik;
        valmeraPredmet.Uid = valmeraPredmetCheck.Uid;
        valmeraPredmet.IdFajlGlavni = valmeraPredmetCheck.IdFajlGlavni;
        valmeraPredmet.DatumUnosa = valmeraPredmetCheck.DatumUnosa;
        valmeraPredmet.TipPokretanja = valmeraPredmetCheck.TipPokretanja;
        valmeraPredmet.Lager = valmeraPredmetCheck.Lager;
        valmeraPredmet.PokreniAkoNemaPonuda = valmeraPredmetCheck.PokreniAkoNemaPonuda;
        valmeraPredmet.ParentNizNaziv = valmeraPredmetCheck.ParentNizNaziv;
        valmeraPredmet.NajveciBid = valmeraPredmetCheck.NajveciBid;
        // DatumIsteka is copied, not computed. Changing DatumPocetka or Trajanje on the check does
        // not move it, unlike the spreadsheet overload, which adds Trajanje in days.
        valmeraPredmet.DatumIsteka = valmeraPredmetCheck.DatumIsteka;
        valmeraPredmet.IdPodGrupa = valmeraPredmetCheck.IdPodGrupa;
        valmeraPredmet.IdGrupa = valmeraPredmetCheck.IdGrupa;
        valmeraPredmet.JeHumanitarnaAkcija = valmeraPredmetCheck.JeHumanitarnaAkcija;
        valmeraPredmet.JeEkstremna = valmeraPredmetCheck.JeEkstremna;
        valmeraPredmet.JePotvrdjenaOriginalnost = valmeraPredmetCheck.JePotvrdjenaOriginalnost;
        valmeraPredmet.JeUkljucenStandardniTekstZaOpis = valmeraPredmetCheck.JeUkljucenStandardniTekstZaOpis;
        valmeraPredmet.UidFajlGlavni = valmeraPredmetCheck.UidFajlGlavni;
        valmeraPredmet.OpcijaSlanjaAKS = valmeraPredmetCheck.OpcijaSlanjaAKS;
        valmeraPredmet.OpcijaSlanjaCityExpress = valmeraPredmetCheck.OpcijaSlanjaCityExpress;
        valmeraPredmet.OpcijaSlanjaPosta = valmeraPredmetCheck.OpcijaSlanjaPosta;
        valmeraPredmet.OpcijaSlanjaPostexpress = valmeraPredmetCheck.OpcijaSlanjaPostexpress;
        valmeraPredmet.OpcijaSlanjaDExpress = valmeraPredmetCheck.OpcijaSlanjaDExpress;
        valmeraPredmet.OpcijaSlanjaBEX = valmeraPredmetCheck.OpcijaSlanjaBEX;
        valmeraPredmet.LicnoPreuzimanje = valmeraPredmetCheck.LicnoPreuzimanje;
        valmeraPredmet.OpcijaSlanjaOstalo = valmeraPredmetCheck.OpcijaSlanjaOstalo;
        valmeraPredmet.TransportniTroskovi = valmeraPredmetCheck.TransportniTroskovi;
        valmeraPredmet.OpcijaPlacanjaValmeraCash = valmeraPredmetCheck.OpcijaPlacanjaValmeraCash;
        valmeraPredmet.OpcijaPlacanjaSlanjePoUplati = valmeraPredmetCheck.OpcijaPlacanjaSlanjePoUplati;
        valmeraPredmet.OpcijaPlacanjaSlanjePaOndaUplata = valmeraPredmetCheck.OpcijaPlacanjaSlanjePaOndaUplata;
        valmeraPredmet.OpcijaPlacanjaSlanjePouzecem = valmeraPredmetCheck.OpcijaPlacanjaSlanjePouzecem;
        valmeraPredmet.OpcijaPlacanjaLicnoPreuzimanje = valmeraPredmetCheck.OpcijaPlacanjaLicnoPreuzimanje;
        valmeraPredmet.OpcijaPlacanjaPostnet = valmeraPredmetCheck.OpcijaPlacanjaPostnet;
        valmeraPredmet.OpcijaPlacanjaTekuciRacun = valmeraPredmetCheck.OpcijaPlacanjaTekuciRacun;
        valmeraPredmet.OpcijaPlacanjaOstalo = valmeraPredmetCheck.OpcijaPlacanjaOstalo;
        valmeraPredmet.OpcijaSlanjaTeamExpress = valmeraPredmetCheck.OpcijaSlanjaTeamExpress;
        valmeraPredmet.PrikaziNaPrvoj = valmeraPredmetCheck.PrikaziNaPrvoj;
        valmeraPredmet.JeIzdvojenBackground = valmeraPredmetCheck.JeIzdvojenBackground;
        valmeraPredmet.JeIzdvojenBold = valmeraPredmetCheck.JeIzdvojenBold;
        valmeraPredmet.JeIzdvojenTopGrupa = valmeraPredmetCheck.JeIzdvojenTopGrupa;
        valmeraPredmet.JeIzdvojenTopPodGrupa = valmeraPredmetCheck.JeIzdvojenTopPodGrupa;
        valmeraPredmet.Stanje = valmeraPredmetCheck.Stanje;
        valmeraPredmet.JeVazecaGarancija = valmeraPredmetCheck.JeVazecaGarancija;
        valmeraPredmet.JePonisten = valmeraPredmetCheck.JePonisten;
        valmeraPredmet.BrojPokretanja = valmeraPredmetCheck.BrojPokretanja;
        valmeraPredmet.IdLCPredmetUTransakciji = valmeraPredmetCheck.IdLCPredmetUTransakciji;
        valmeraPredmet.BrojPoseta = valmeraPredmetCheck.BrojPoseta;
        valmeraPredmet.IdKorisnikNajveciBid = valmeraPredmetCheck.IdKorisnikNajveciBid;
        valmeraPredmet.Prodat = valmeraPredmetCheck.Prodat;
        valmeraPredmet.IdOcenaProdao = valmeraPredmetCheck.IdOcenaProdao;
        valmeraPredmet.IdOcenaKupio = valmeraPredmetCheck.IdOcenaKupio;
        valmeraPredmet.JePrvoPokretanje = valmeraPredmetCheck.JePrvoPokretanje;
        valmeraPredmet.JePokrenutPonovo = valmeraPredmetCheck.JePokrenutPonovo;
        valmeraPredmet.TipPonistavanja = valmeraPredmetCheck.TipPonistavanja;
        valmeraPredmet.UsernameKorisnikVlasnik = valmeraPredmetCheck.UsernameKorisnikVlasnik;
        valmeraPredmet.BrojBidova = valmeraPredmetCheck.BrojBidova;
        valmeraPredmet.ParentNizID = valmeraPredmetCheck.ParentNizID;
        valmeraPredmet.PrikaziUPosmatram = valmeraPredmetCheck.PrikaziUPosmatram;
        valmeraPredmet.PrikaziUNudim = valmeraPredmetCheck.PrikaziUNudim;
        valmeraPredmet.PrikaziUPobedio = valmeraPredmetCheck.PrikaziUPobedio;
        valmeraPredmet.PrikaziUUToku = valmeraPredmetCheck.PrikaziUUToku;
        valmeraPredmet.PrikaziUZavrsene = valmeraPredmetCheck.PrikaziUZavrsene;
        valmeraPredmet.PonistenZbogNegativneOcene = valmeraPredmetCheck.PonistenZbogNegativneOcene;
        valmeraPredmet.FajlNizID = valmeraPredmetCheck.FajlNizID;
        valmeraPredmet.FajlNenaplacenNizID = valmeraPredmetCheck.FajlNenaplacenNizID;
        valmeraPredmet.StaraCena = valmeraPredmetCheck.StaraCena;
        valmeraPredmet.DatumUbacivanjaUTransakciju = valmeraPredmetCheck.DatumUbacivanjaUTransakciju;
        valmeraPredmet.JePoslatZahtevZaStorniranje = valmeraPredmetCheck.JePoslatZahtevZaStorniranje;
        valmeraPredmet.DatumZahtevaZaStorniranje = valmeraPredmetCheck.DatumZahtevaZaStorniranje;
        valmeraPredmet.VrstaZahtevaZaStorniranje = valmeraPredmetCheck.VrstaZahtevaZaStorniranje;
        valmeraPredmet.KomentarZahtevaZaStorniranje = valmeraPredmetCheck.KomentarZahtevaZaStorniranje;
        valmeraPredmet.IdStornoRazlog = valmeraPredmetCheck.IdStornoRazlog;
        valmeraPredmet.BrojKorisnikaPrati = valmeraPredmetCheck.BrojKorisnikaPrati;
        valmeraPredmet.Url = valmeraPredmetCheck.Url;
        valmeraPredmet.Url1 = valmeraPredmetCheck.Url1;
        valmeraPredmet.Url2 = valmeraPredmetCheck.Url2;
        valmeraPredmet.Url3 = valmeraPredmetCheck.Url3;
        valmeraPredmet.Url4 = valmeraPredmetCheck.Url4;
        valmeraPredmet.Url5 = valmeraPredmetCheck.Url5;
        valmeraPredmet.JeUcitanUrl = valmeraPredmetCheck.JeUcitanUrl;
        valmeraPredmet.TimeStampLocal = valmeraPredmetCheck.TimeStampLocal;
        valmeraPredmet.DatumZaDeltu = valmeraPredmetCheck.DatumZaDeltu;
        valmeraPredmet.ParentNizNazivGrid = valmeraPredmetCheck.ParentNizNazivGrid;
        valmeraPredmet.IzdvajanjeGrid = valmeraPredmetCheck.IzdvajanjeGrid;
        valmeraPredmet.OpisGrid = valmeraPredmetCheck.OpisGrid;
        valmeraPredmet.FromExcel = valmeraPredmetCheck.FromExcel;
        valmeraPredmet.JeArhiviran = valmeraPredmetCheck.JeArhiviran;
        // UsernameKupac through KupljenaKolicina are carried over from the check as they are. The
        // spreadsheet overload never assigns these six properties.
        valmeraPredmet.UsernameKupac = valmeraPredmetCheck.UsernameKupac;
        valmeraPredmet.JeKupiOdmah = valmeraPredmetCheck.JeKupiOdmah;
        valmeraPredmet.CenaKupiOdmah = valmeraPredmetCheck.CenaKupiOdmah;
        valmeraPredmet.KolicinaNaLageru = valmeraPredmetCheck.KolicinaNaLageru;
        valmeraPredmet.JeKupljenOdmah = valmeraPredmetCheck.JeKupljenOdmah;
        valmeraPredmet.KupljenaKolicina = valmeraPredmetCheck.KupljenaKolicina;

        #endregion
        
        return valmeraPredmet;
      }
      catch (ValmeraException ex)
      {
        throw ex;
      }
      catch(Exception ex)
      {
        // This uses the same code and label as the spreadsheet overload, so 0032 alone does not
        // tell which auction conversion failed. The wrapped exception passed along does.
        throw new ValmeraException("Error 0032: Translating auction: " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
      }
    }

    #endregion

    #region public static ValmeraPredmetKolekcija Translate(ValmeraPredmetCheckKolekcija valmeraPredmetCheckKolekcija)

    /// <summary>
    /// Builds one stored listing per check, in enumeration order. An empty input gives an empty
    /// collection. A failing element stops the loop, its 0032 passes through unchanged, and no
    /// partial collection is returned.
    /// </summary>
    public static ValmeraPredmetKolekcija Translate(ValmeraPredmetCheckKolekcija valmeraPredmetCheckKolekcija)
    {
      try
      {
        ValmeraPredmetKolekcija valmeraPredmetKolekcija = new ValmeraPredmetKolekcija();
        foreach (ValmeraPredmetCheck valmeraPredmetCheck in valmeraPredmetCheckKolekcija)
        {
          // This binds to the ValmeraPredmetCheck overload because of the loop variable's declared
          // type.
          valmeraPredmetKolekcija.Add(Translate(valmeraPredmetCheck));
        }

        return valmeraPredmetKolekcija;
      }
      catch (ValmeraException ex)
      {
        throw ex;
      }
      catch (Exception ex)
      {
        // A null input, or a failure in enumeration or in Add, lands here as 0033.
        throw new ValmeraException("Error 0033: Translating auctions: " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
      }
    }

    #endregion

    #region public static ValmeraPredmetCheck Translate(ValmeraPredmet valmeraPredmet)

    /// <summary>
    /// Copies each listed property onto a new check object; the opposite overload copies the same
    /// list back. A property added to both types has to be added here and in that overload, or a
    /// round trip through the check form drops it.
    /// </summary>
    public static ValmeraPredmetCheck Translate(ValmeraPredmet valmeraPredmet)
    {
      try
      {
        ValmeraPredmetCheck valmeraPredmetCheck = new ValmeraPredmetCheck();      

        #region Translated Properties

        valmeraPredmetCheck.Naziv = valmeraPredmet.Naziv;
        valmeraPredmetCheck.Opis = valmeraPredmet.Opis;
        valmeraPredmetCheck.IdPodGrupa = valmeraPredmet.IdPodGrupa;
        valmeraPredmetCheck.PocetnaCena = valmeraPredmet.PocetnaCena;
        valmeraPredmetCheck.DatumPocetka = valmeraPredmet.DatumPocetka;
        valmeraPredmetCheck.Trajanje = valmeraPredmet.Trajanje;
        valmeraPredmetCheck.Id = valmeraPredmet.Id;
        valmeraPredmetCheck.IdKorisnikVlasnik = valmeraPredmet.IdKorisnikVlasnik;
        valmeraPredmetCheck.Uid = valmeraPredmet.Uid;
        valmeraPredmetCheck.IdFajlGlavni = valmeraPredmet.IdFajlGlavni;
        valmeraPredmetCheck.DatumUnosa = valmeraPredmet.DatumUnosa;
        valmeraPredmetCheck.TipPokretanja = valmeraPredmet.TipPokretanja;
        valmeraPredmetCheck.Lager = valmeraPredmet.Lager;
        valmeraPredmetCheck.PokreniAkoNemaPonuda = valmeraPredmet.PokreniAkoNemaPonuda;
        valmeraPredmetCheck.ParentNizNaziv = valmeraPredmet.ParentNizNaziv;
        valmeraPredmetCheck.NajveciBid = valmeraPredmet.NajveciBid;
        valmeraPredmetCheck.DatumIsteka = valmeraPredmet.DatumIsteka;
        valmeraPredmetCheck.IdPodGrupa = valmeraPredmet.IdPodGrupa;
        valmeraPredmetCheck.IdGrupa = valmeraPredmet.IdGrupa;
        valmeraPredmetCheck.JeHumanitarnaAkcija = valmeraPredmet.JeHumanitarnaAkcija;
        valmeraPredmetCheck.JeEkstremna = valmeraPredmet.JeEkstremna;
        valmeraPredmetCheck.JePotvrdjenaOriginalnost = valmeraPredmet.JePotvrdjenaOriginalnost;
        valmeraPredmetCheck.JeUkljucenStandardniTekstZaOpis = valmeraPredmet.JeUkljucenStandardniTekstZaOpis;
        valmeraPredmetCheck.UidFajlGlavni = valmeraPredmet.UidFajlGlavni;
        valmeraPredmetCheck.OpcijaSlanjaAKS = valmeraPredmet.OpcijaSlanjaAKS;
        valmeraPredmetCheck.OpcijaSlanjaCityExpress = valmeraPredmet.OpcijaSlanjaCityExpress;
        valmeraPredmetCheck.OpcijaSlanjaPosta = valmeraPredmet.OpcijaSlanjaPosta;
        valmeraPredmetCheck.OpcijaSlanjaPostexpress = valmeraPredmet.OpcijaSlanjaPostexpress;
        valmeraPredmetCheck.OpcijaSlanjaDExpress = valmeraPredmet.OpcijaSlanjaDExpress;
        valmeraPredmetCheck.OpcijaSlanjaBEX = valmeraPredmet.OpcijaSlanjaBEX;
        valmeraPredmetCheck.LicnoPreuzimanje = valmeraPredmet.LicnoPreuzimanje;
        valmeraPredmetCheck.OpcijaSlanjaOstalo = valmeraPredmet.OpcijaSlanjaOstalo;
        valmeraPredmetCheck.TransportniTroskovi = valmeraPredmet.TransportniTroskovi;
        valmeraPredmetCheck.OpcijaPlacanjaValmeraCash = valmeraPredmet.OpcijaPlacanjaValmeraCash;
        valmeraPredmetCheck.OpcijaPlacanjaSlanjePoUplati = valmeraPredmet.OpcijaPlacanjaSlanjePoUplati;
        valmeraPredmetCheck.OpcijaPlacanjaSlanjePaOndaUplata = valmeraPredmet.OpcijaPlacanjaSlanjePaOndaUplata;
        valmeraPredmetCheck.OpcijaPlacanjaSlanjePouzecem = valmeraPredmet.OpcijaPlacanjaSlanjePouzecem;
        valmeraPredmetCheck.OpcijaPlacanjaLicnoPreuzimanje = valmeraPredmet.OpcijaPlacanjaLicnoPreuzimanje;
        valmeraPredmetCheck.OpcijaPlacanjaPostnet = valmeraPredmet.OpcijaPlacanjaPostnet;
        valmeraPredmetCheck.OpcijaPlacanjaTekuciRacun = valmeraPredmet.OpcijaPlacanjaTekuciRacun;
        valmeraPredmetCheck.OpcijaPlacanjaOstalo = valmeraPredmet.OpcijaPlacanjaOstalo;
        valmeraPredmetCheck.OpcijaSlanjaTeamExpress = valmeraPredmet.OpcijaSlanjaTeamExpress;
        valmeraPredmetCheck.PrikaziNaPrvoj = valmeraPredmet.PrikaziNaPrvoj;
        valmeraPredmetCheck.JeIzdvojenBackground = valmeraPredmet.JeIzdvojenBackground;
        valmeraPredmetCheck.JeIzdvojenBold = valmeraPredmet.JeIzdvojenBold;
        valmeraPredmetCheck.JeIzdvojenTopGrupa = valmeraPredmet.JeIzdvojenTopGrupa;
        valmeraPredmetCheck.JeIzdvojenTopPodGrupa = valmeraPredmet.JeIzdvojenTopPodGrupa;
        valmeraPredmetCheck.Stanje = valmeraPredmet.Stanje;
        valmeraPredmetCheck.JeVazecaGarancija = valmeraPredmet.JeVazecaGarancija;
        valmeraPredmetCheck.JePonisten = valmeraPredmet.JePonisten;
        valmeraPredmetCheck.BrojPokretanja = valmeraPredmet.BrojPokretanja;
        valmeraPredmetCheck.IdLCPredmetUTransakciji = valmeraPredmet.IdLCPredmetUTransakciji;
        valmeraPredmetCheck.BrojPoseta = valmeraPredmet.BrojPoseta;
        valmeraPredmetCheck.IdKorisnikNajveciBid = valmeraPredmet.IdKorisnikNajveciBid;
        valmeraPredmetCheck.Prodat = valmeraPredmet.Prodat;
        valmeraPredmetCheck.IdOcenaProdao = valmeraPredmet.IdOcenaProdao;
        valmeraPredmetCheck.IdOcenaKupio = valmeraPredmet.IdOcenaKupio;
        valmeraPredmetCheck.JePrvoPokretanje = valmeraPredmet.JePrvoPokretanje;
        valmeraPredmetCheck.JePokrenutPonovo = valmeraPredmet.JePokrenutPonovo;
        valmeraPredmetCheck.TipPonistavanja = valmeraPredmet.TipPonistavanja;
        valmeraPredmetCheck.UsernameKorisnikVlasnik = valmeraPredmet.UsernameKorisnikVlasnik;
        valmeraPredmetCheck.BrojBidova = valmeraPredmet.BrojBidova;
        valmeraPredmetCheck.ParentNizID = valmeraPredmet.ParentNizID;
        valmeraPredmetCheck.PrikaziUPosmatram = valmeraPredmet.PrikaziUPosmatram;
        valmeraPredmetCheck.PrikaziUNudim = valmeraPredmet.PrikaziUNudim;
        valmeraPredmetCheck.PrikaziUPobedio = valmeraPredmet.PrikaziUPobedio;
        valmeraPredmetCheck.PrikaziUUToku = valmeraPredmet.PrikaziUUToku;
        valmeraPredmetCheck.PrikaziUZavrsene = valmeraPredmet.PrikaziUZavrsene;
        valmeraPredmetCheck.PonistenZbogNegativneOcene = valmeraPredmet.PonistenZbogNegativneOcene;
        valmeraPredmetCheck.FajlNizID = valmeraPredmet.FajlNizID;
        valmeraPredmetCheck.FajlNenaplacenNizID = valmeraPredmet.FajlNenaplacenNizID;
        valmeraPredmetCheck.StaraCena = valmeraPredmet.StaraCena;
        valmeraPredmetCheck.DatumUbacivanjaUTransakciju = valmeraPredmet.DatumUbacivanjaUTransakciju;
        valmeraPredmetCheck.JePoslatZahtevZaStorniranje = valmeraPredmet.JePoslatZahtevZaStorniranje;
        valmeraPredmetCheck.DatumZahtevaZaStorniranje = valmeraPredmet.DatumZahtevaZaStorniranje;
        valmeraPredmetCheck.VrstaZahtevaZaStorniranje = valmeraPredmet.VrstaZahtevaZaStorniranje;
        valmeraPredmetCheck.KomentarZahtevaZaStorniranje = valmeraPredmet.KomentarZahtevaZaStorniranje;
        valmeraPredmetCheck.IdStornoRazlog = valmeraPredmet.IdStornoRazlog;
        valmeraPredmetCheck.BrojKorisnikaPrati = valmeraPredmet.BrojKorisnikaPrati;
        valmeraPredmetCheck.Url = valmeraPredmet.Url;
        valmeraPredmetCheck.Url1 = valmeraPredmet.Url1;
        valmeraPredmetCheck.Url2 = valmeraPredmet.Url2;
        valmeraPredmetCheck.Url3 = valmeraPredmet.Url3;
        valmeraPredmetCheck.Url4 = valmeraPredmet.Url4;
        valmeraPredmetCheck.Url5 = valmeraPredmet.Url5;
        valmeraPredmetCheck.JeUcitanUrl = valmeraPredmet.JeUcitanUrl;
        valmeraPredmetCheck.TimeStampLocal = valmeraPredmet.TimeStampLocal;
        valmeraPredmetCheck.DatumZaDeltu = valmeraPredmet.DatumZaDeltu;
        valmeraPredmetCheck.ParentNizNazivGrid = valmeraPredmet.ParentNizNazivGrid;
        valmeraPredmetCheck.IzdvajanjeGrid = valmeraPredmet.IzdvajanjeGrid;
        valmeraPredmetCheck.OpisGrid = valmeraPredmet.OpisGrid;
        valmeraPredmetCheck.FromExcel = valmeraPredmet.FromExcel;
        valmeraPredmetCheck.JeArhiviran = valmeraPredmet.JeArhiviran;
        // Trim needs a non-null UsernameKupac. A null value raises NullReferenceException, which
        // the catch below turns into ValmeraException 0032. Only this direction trims, so a stored
        // listing taken to the check form and back comes out with the trimmed name.
        valmeraPredmetCheck.UsernameKupac = valmeraPredmet.UsernameKupac.Trim();
        valmeraPredmetCheck.JeKupiOdmah = valmeraPredmet.JeKupiOdmah;
        valmeraPredmetCheck.CenaKupiOdmah = valmeraPredmet.CenaKupiOdmah;
        valmeraPredmetCheck.KolicinaNaLageru = valmeraPredmet.KolicinaNaLageru;
        valmeraPredmetCheck.JeKupljenOdmah = valmeraPredmet.JeKupljenOdmah;
        valmeraPredmetCheck.KupljenaKolicina = valmeraPredmet.KupljenaKolicina;

        #endregion
        
        return valmeraPredmetCheck;
      }
      catch (ValmeraException ex)
      {
        throw ex;
      }
      catch(Exception ex)
      {
        throw new ValmeraException("Error 0032: Translating auction: " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
      }
    }

    #endregion

    #region public static ValmeraPredmetCheckKolekcija Translate(ValmeraPredmetKolekcija valmeraPredmetKolekcija)

    /// <summary>
    /// Produces one check object per stored listing, in input order, through the single-item
    /// overload above. The first listing whose conversion fails, for example on a null
    /// UsernameKupac, stops the batch, and its 0032 passes through.
    /// </summary>
    public static ValmeraPredmetCheckKolekcija Translate(ValmeraPredmetKolekcija valmeraPredmetKolekcija)
    {
      try
      {
        ValmeraPredmetCheckKolekcija valmeraPredmetCheckKolekcija = new ValmeraPredmetCheckKolekcija();
        foreach (ValmeraPredmet valmeraPredmet in valmeraPredmetKolekcija)
        {
          valmeraPredmetCheckKolekcija.Add(Translate(valmeraPredmet));
        }

        return valmeraPredmetCheckKolekcija;
      }
      catch (ValmeraException ex)
      {
        throw ex;
      }
      catch (Exception ex)
      {
        // A null input, or a failure in enumeration or in Add, becomes 0033.
        throw new ValmeraException("Error 0033: Translating auctions: " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
      }
    }

    #endregion

    #region public static ValletorPredmet Translate(XlsRowKupindo xlsRow)

    /// <summary>
    /// Starts a fixed-price listing from five row values: Podkategorija, UID, Naziv, Cena and Opis.
    /// Unlike the auction spreadsheet path, the UID comes from the row and no expiry is computed.
    /// Failures other than ValmeraException, including a null row, become 0066.
    /// </summary>
    public static ValletorPredmet Translate(XlsRowKupindo xlsRow)
    {
      try
      {
        ValletorPredmet kupindoPredmet = new ValletorPredmet();

        // As on the auction path, every id except IDPodGrupa is set to -1, and IDGrupa is not
        // derived from the subcategory.
        kupindoPredmet.ID = -1;
        kupindoPredmet.IDKorisnikVlasnik = -1;
        kupindoPredmet.IDPodGrupa = xlsRow.Podkategorija;
        kupindoPredmet.IDGrupa = -1;
        kupindoPredmet.IDFajlGlavni = -1;

        // The row's UID is copied as it is. Two rows with the same UID give two listings with the
        // same UID, and a null UID stays null. Nothing here checks for either case.
        kupindoPredmet.UID = xlsRow.UID;

        // BrojItema starts at 0, and Cena is the row price unchanged.
        kupindoPredmet.BrojItema = 0;
        kupindoPredmet.Naziv = xlsRow.Naziv;
        kupindoPredmet.Cena = xlsRow.Cena;
        // Both period dates are DateTime.MinValue, and no duration is read from the row, so no
        // period is derived here.
        kupindoPredmet.DatumIsteka = DateTime.MinValue;
        kupindoPredmet.DatumPocetka = DateTime.MinValue;
        // DatumKreiranja, TimeStampField, DatumZaDeltu and TimeStampLocal each take their own
        // DateTime.Now reading, so they can differ by a few ticks.
        kupindoPredmet.DatumKreiranja = DateTime.Now;
        kupindoPredmet.KratkiOpis = "";
        kupindoPredmet.Opis = xlsRow.Opis;
        // The listing is active from the start. JeObrisan and JePonisten are both false.
        kupindoPredmet.JeAktivan = true;
        kupindoPredmet.ParentNizNaziv = "";
        kupindoPredmet.ParentNizID = "";
        kupindoPredmet.JeIzdvojenTop = false;
        kupindoPredmet.JePonisten = false;
        kupindoPredmet.UsernameKorisnikVlasnik = "";
        // Here JeNov is the number -1 and JeVazecaGarancija is a bool. The auction type holds
        // JeVazecaGarancija as a number set to 0, so the two listing types store this flag in
        // different kinds of value.
        kupindoPredmet.JeNov = -1;
        kupindoPredmet.JeVazecaGarancija = false;
        kupindoPredmet.InternaSifra = "";
        kupindoPredmet.DuzinaGarancije = "";
        kupindoPredmet.TimeStampField = DateTime.Now;
        kupindoPredmet.JeObrisan = false;
        // TipPonistavanja starts at -1 here but at 0 on the auction spreadsheet path.
        kupindoPredmet.TipPonistavanja = -1;
        kupindoPredmet.JeUkljucenStandardniTekstZaOpis = false;
        kupindoPredmet.DatumZaDeltu = DateTime.Now;
        kupindoPredmet.DatumIstekaZaTop = DateTime.MinValue;
        kupindoPredmet.DatumBrisanja = DateTime.MinValue;
        // Every shipping and payment option is off and TransportniTroskovi is 0.0. This includes
        // OpcijaSlanjaPaket, which the auction path does not set.
        kupindoPredmet.OpcijaSlanjaLicnoPreuzimanje = false;
        kupindoPredmet.OpcijaPlacanjaValmeraCash = false;
        kupindoPredmet.OpcijaPlacanjaPlatindo = false;
        kupindoPredmet.OpcijaPlacanjaSlanjePoUplati = false;
        kupindoPredmet.OpcijaPlacanjaSlanjePaOndaUplata = false;
        kupindoPredmet.OpcijaPlacanjaSlanjePouzecem = false;
        kupindoPredmet.OpcijaPlacanjaLicnoPreuzimanje = false;
        kupindoPredmet.OpcijaPlacanjaPostnet = false;
        kupindoPredmet.OpcijaPlacanjaTekuciRacun = false;
        kupindoPredmet.OpcijaPlacanjaOstalo = false;
        kupindoPredmet.OpcijaSlanjaTeamExpress = false;
        kupindoPredmet.OpcijaSlanjaPosta = false;
        kupindoPredmet.OpcijaSlanjaAKS = false;
        kupindoPredmet.OpcijaSlanjaCityExpress = false;
        kupindoPredmet.OpcijaSlanjaPaket = false;
        kupindoPredmet.OpcijaSlanjaPostexpress = false;
        kupindoPredmet.OpcijaSlanjaDExpress = false;
        kupindoPredmet.OpcijaSlanjaBEX = false;
        kupindoPredmet.TransportniTroskovi = 0.0;
        kupindoPredmet.RokIsporuke = "";
        kupindoPredmet.BrojPoseta = 0;
        kupindoPredmet.IzdvojTopUGrupi = false;
        kupindoPredmet.IzdvojTopUPodgrupi = false;
        // Each highlight option is off and each of its start and end dates is DateTime.MinValue.
        // Any date comparison against the present therefore finds the period already over.
        kupindoPredmet.IzdvojTopUGrupiDatumPocetka = DateTime.MinValue;
        kupindoPredmet.IzdvojTopUGrupiDatumZavrsetka = DateTime.MinValue;
        kupindoPredmet.IzdvojTopUPodGrupiDatumPocetka = DateTime.MinValue;
        kupindoPredmet.IzdvojTopUPodGrupiDatumZavrsetka = DateTime.MinValue;
        kupindoPredmet.IzdvojOsencenaPozadina = false;
        kupindoPredmet.IzdvojOsencenaPozadinaDatumPocetka = DateTime.MinValue;
        kupindoPredmet.IzdvojOsencenaPozadinaDatumZavrsetka = DateTime.MinValue;
        // The catalog id and both catalog statuses start at -1, and both discount fields start at
        // 0.
        kupindoPredmet.IdKatalog = -1;
        kupindoPredmet.KatalogPredlogStatus = -1;
        kupindoPredmet.IdKatalogStatusOdobravanja = -1;
        kupindoPredmet.PopustNaCenu = 0;
        kupindoPredmet.PopustProcenat = 0;
        kupindoPredmet.JeEkstremna = false;
        kupindoPredmet.JePotvrdjenaOriginalnost = false;
        kupindoPredmet.NazivDodatak = "";
        kupindoPredmet.JeIzdvojenYouTube = false;
        kupindoPredmet.IzdvojYouTubeLink = "";
        kupindoPredmet.IzdvojYouTubeDatumPocetka = DateTime.MinValue;
        kupindoPredmet.IzdvojYouTubeDatumIsteka = DateTime.MinValue;
        kupindoPredmet.JeNaplacenYouTube = false;
        kupindoPredmet.UIDFajlGlavni = "";

        // The grid strings start empty, LagerGrid among them. In this class only the
        // purchased-item conversions compute grid text.
        kupindoPredmet.TimeStampLocal = DateTime.Now;
        kupindoPredmet.ParentNizNazivGrid = "";
        kupindoPredmet.IzdvajanjeGrid = "";
        kupindoPredmet.OpisGrid = "";        
        kupindoPredmet.LagerGrid = "";

        kupindoPredmet.FromExcel = true;
        // This TipPokretanja value matches the constant 3 written on the auction spreadsheet path.
        kupindoPredmet.TipPokretanja = 3;
        kupindoPredmet.JeArhiviran = false;
        // IsDirty is set to true on this import path. Both check conversions copy it, so it stays
        // true through a round trip.
        kupindoPredmet.IsDirty = true;

        return kupindoPredmet;
      }
      catch (ValmeraException ex)
      {
        throw ex;
      }
      catch (Exception ex)
      {
        // A row failure here gives 0066 and a batch-loop failure gives 0037, so the code shows
        // which level failed.
        throw new ValmeraException("Error 0066: Translating auction: " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
      }
    }

    #endregion

    #region public static ValletorPredmetKolekcija Translate(XlsRowsKupindo xlsRows)

    /// <summary>
    /// Converts the rows in enumeration order through the single-row overload. A failing row's 0066
    /// passes through and stops the batch, and no partial collection is returned.
    /// </summary>
    public static ValletorPredmetKolekcija Translate(XlsRowsKupindo xlsRows)
    {
      try
      {
        ValletorPredmetKolekcija kupindoPredmetKolekcija = new ValletorPredmetKolekcija();
        foreach (XlsRowKupindo xlsRow in xlsRows)
        {
          // Each row's UID is copied, so duplicate UIDs in the spreadsheet become duplicate UIDs
          // in the collection.
          kupindoPredmetKolekcija.Add(Translate(xlsRow));
        }

        return kupindoPredmetKolekcija;
      }
      catch (ValmeraException ex)
      {
        throw ex;
      }
      catch (Exception ex)
      {
        // A null input, or a failure in enumeration or in Add, becomes 0037.
        throw new ValmeraException("Error 0037: Translating auctions: " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
      }
    }

    #endregion

    #region public static ValletorPredmet Translate(ValletorPredmetCheck kupindoPredmetCheck)

    /// <summary>
    /// Copies each property of the check object onto a new stored listing. The check type names its
    /// ids Id, IdKorisnikVlasnik, IdPodGrupa, IdGrupa and IdFajlGlavni, while the stored type uses
    /// ID, IDKorisnikVlasnik and so on, so the first five lines pair differently cased names.
    /// Nothing is trimmed or derived, so the grid strings come across unchanged.
    /// </summary>
    public static ValletorPredmet Translate(ValletorPredmetCheck kupindoPredmetCheck)
    {
      try
      {
        ValletorPredmet kupindoPredmet = new ValletorPredmet();

        #region Translated Properties

        kupindoPredmet.ID = kupindoPredmetCheck.Id;
        kupindoPredmet.IDKorisnikVlasnik = kupindoPredmetCheck.IdKorisnikVlasnik;
        kupindoPredmet.IDPodGrupa = kupindoPredmetCheck.IdPodGrupa;
        kupindoPredmet.IDGrupa = kupindoPredmetCheck.IdGrupa;
        kupindoPredmet.IDFajlGlavni = kupindoPredmetCheck.IdFajlGlavni;
        kupindoPredmet.UID = kupindoPredmetCheck.UID;
        kupindoPredmet.BrojItema = kupindoPredmetCheck.BrojItema;
        kupindoPredmet.Naziv = kupindoPredmetCheck.Naziv;
        kupindoPredmet.Cena = kupindoPredmetCheck.Cena;
        kupindoPredmet.DatumIsteka = kupindoPredmetCheck.DatumIsteka;
        kupindoPredmet.DatumPocetka = kupindoPredmetCheck.DatumPocetka;
        kupindoPredmet.DatumKreiranja = kupindoPredmetCheck.DatumKreiranja;
        kupindoPredmet.KratkiOpis = kupindoPredmetCheck.KratkiOpis;
        kupindoPredmet.Opis = kupindoPredmetCheck.Opis;
        kupindoPredmet.JeAktivan = kupindoPredmetCheck.JeAktivan;
        kupindoPredmet.ParentNizNaziv = kupindoPredmetCheck.ParentNizNaziv;
        kupindoPredmet.ParentNizID = kupindoPredmetCheck.ParentNizID;
        kupindoPredmet.JeIzdvojenTop = kupindoPredmetCheck.JeIzdvojenTop;
        kupindoPredmet.JePonisten = kupindoPredmetCheck.JePonisten;
        kupindoPredmet.UsernameKorisnikVlasnik = kupindoPredmetCheck.UsernameKorisnikVlasnik;
        kupindoPredmet.JeNov = kupindoPredmetCheck.JeNov;
        kupindoPredmet.JeVazecaGarancija = kupindoPredmetCheck.JeVazecaGarancija;
        kupindoPredmet.InternaSifra = kupindoPredmetCheck.InternaSifra;
        kupindoPredmet.DuzinaGarancije = kupindoPredmetCheck.DuzinaGarancije;
        kupindoPredmet.TimeStampField = kupindoPredmetCheck.TimeStampField;
        kupindoPredmet.JeObrisan = kupindoPredmetCheck.JeObrisan;
        kupindoPredmet.TipPonistavanja = kupindoPredmetCheck.TipPonistavanja;
        kupindoPredmet.JeUkljucenStandardniTekstZaOpis = kupindoPredmetCheck.JeUkljucenStandardniTekstZaOpis;
        kupindoPredmet.DatumZaDeltu = kupindoPredmetCheck.DatumZaDeltu;
        kupindoPredmet.DatumIstekaZaTop = kupindoPredmetCheck.DatumIstekaZaTop;
        kupindoPredmet.DatumBrisanja = kupindoPredmetCheck.DatumBrisanja;
        kupindoPredmet.OpcijaSlanjaLicnoPreuzimanje = kupindoPredmetCheck.OpcijaSlanjaLicnoPreuzimanje;
        kupindoPredmet.OpcijaPlacanjaValmeraCash = kupindoPredmetCheck.OpcijaPlacanjaValmeraCash;
        kupindoPredmet.OpcijaPlacanjaPlatindo = kupindoPredmetCheck.OpcijaPlacanjaPlatindo;
        kupindoPredmet.OpcijaPlacanjaSlanjePoUplati = kupindoPredmetCheck.OpcijaPlacanjaSlanjePoUplati;
        kupindoPredmet.OpcijaPlacanjaSlanjePaOndaUplata = kupindoPredmetCheck.OpcijaPlacanjaSlanjePaOndaUplata;
        kupindoPredmet.OpcijaPlacanjaSlanjePouzecem = kupindoPredmetCheck.OpcijaPlacanjaSlanjePouzecem;
        kupindoPredmet.OpcijaPlacanjaLicnoPreuzimanje = kupindoPredmetCheck.OpcijaPlacanjaLicnoPreuzimanje;
        kupindoPredmet.OpcijaPlacanjaPostnet = kupindoPredmetCheck.OpcijaPlacanjaPostnet;
        kupindoPredmet.OpcijaPlacanjaTekuciRacun = kupindoPredmetCheck.OpcijaPlacanjaTekuciRacun;
        kupindoPredmet.OpcijaPlacanjaOstalo = kupindoPredmetCheck.OpcijaPlacanjaOstalo;
        kupindoPredmet.OpcijaSlanjaTeamExpress = kupindoPredmetCheck.OpcijaSlanjaTeamExpress;
        kupindoPredmet.OpcijaSlanjaPosta = kupindoPredmetCheck.OpcijaSlanjaPosta;
        kupindoPredmet.OpcijaSlanjaAKS = kupindoPredmetCheck.OpcijaSlanjaAKS;
        kupindoPredmet.OpcijaSlanjaCityExpress = kupindoPredmetCheck.OpcijaSlanjaCityExpress;
        kupindoPredmet.OpcijaSlanjaPaket = kupindoPredmetCheck.OpcijaSlanjaPaket;
        kupindoPredmet.OpcijaSlanjaPostexpress = kupindoPredmetCheck.OpcijaSlanjaPostexpress;
        kupindoPredmet.OpcijaSlanjaDExpress = kupindoPredmetCheck.OpcijaSlanjaDExpress;
        kupindoPredmet.OpcijaSlanjaBEX = kupindoPredmetCheck.OpcijaSlanjaBEX;
        kupindoPredmet.TransportniTroskovi = kupindoPredmetCheck.TransportniTroskovi;
        kupindoPredmet.RokIsporuke = kupindoPredmetCheck.RokIsporuke;
        kupindoPredmet.BrojPoseta = kupindoPredmetCheck.BrojPoseta;
        kupindoPredmet.IzdvojTopUGrupi = kupindoPredmetCheck.IzdvojTopUGrupi;
        kupindoPredmet.IzdvojTopUPodgrupi = kupindoPredmetCheck.IzdvojTopUPodgrupi;
        kupindoPredmet.IzdvojTopUGrupiDatumPocetka = kupindoPredmetCheck.IzdvojTopUGrupiDatumPocetka;
        kupindoPredmet.IzdvojTopUGrupiDatumZavrsetka = kupindoPredmetCheck.IzdvojTopUGrupiDatumZavrsetka;
        kupindoPredmet.IzdvojTopUPodGrupiDatumPocetka = kupindoPredmetCheck.IzdvojTopUPodGrupiDatumPocetka;
        kupindoPredmet.IzdvojTopUPodGrupiDatumZavrsetka = kupindoPredmetCheck.IzdvojTopUPodGrupiDatumZavrsetka;
        kupindoPredmet.IzdvojOsencenaPozadina = kupindoPredmetCheck.IzdvojOsencenaPozadina;
        kupindoPredmet.IzdvojOsencenaPozadinaDatumPocetka = kupindoPredmetCheck.IzdvojOsencenaPozadinaDatumPocetka;
        kupindoPredmet.IzdvojOsencenaPozadinaDatumZavrsetka = kupindoPredmetCheck.IzdvojOsencenaPozadinaDatumZavrsetka;
        kupindoPredmet.IdKatalog = kupindoPredmetCheck.IdKatalog;
        kupindoPredmet.KatalogPredlogStatus = kupindoPredmetCheck.KatalogPredlogStatus;
        kupindoPredmet.IdKatalogStatusOdobravanja = kupindoPredmetCheck.IdKatalogStatusOdobravanja;
        kupindoPredmet.PopustNaCenu = kupindoPredmetCheck.PopustNaCenu;
        kupindoPredmet.PopustProcenat = kupindoPredmetCheck.PopustProcenat;
        kupindoPredmet.JeEkstremna = kupindoPredmetCheck.JeEkstremna;
        kupindoPredmet.JePotvrdjenaOriginalnost = kupindoPredmetCheck.JePotvrdjenaOriginalnost;
        kupindoPredmet.NazivDodatak = kupindoPredmetCheck.NazivDodatak;
        kupindoPredmet.JeIzdvojenYouTube = kupindoPredmetCheck.JeIzdvojenYouTube;
        kupindoPredmet.IzdvojYouTubeLink = kupindoPredmetCheck.IzdvojYouTubeLink;
        kupindoPredmet.IzdvojYouTubeDatumPocetka = kupindoPredmetCheck.IzdvojYouTubeDatumPocetka;
        kupindoPredmet.IzdvojYouTubeDatumIsteka = kupindoPredmetCheck.IzdvojYouTubeDatumIsteka;
        kupindoPredmet.JeNaplacenYouTube = kupindoPredmetCheck.JeNaplacenYouTube;
        kupindoPredmet.UIDFajlGlavni = kupindoPredmetCheck.UIDFajlGlavni;
        kupindoPredmet.TimeStampLocal = kupindoPredmetCheck.TimeStampLocal;
        kupindoPredmet.ParentNizNazivGrid = kupindoPredmetCheck.ParentNizNazivGrid;
        kupindoPredmet.IzdvajanjeGrid = kupindoPredmetCheck.IzdvajanjeGrid;
        kupindoPredmet.OpisGrid = kupindoPredmetCheck.OpisGrid;
        kupindoPredmet.LagerGrid = kupindoPredmetCheck.LagerGrid;
        kupindoPredmet.FromExcel = kupindoPredmetCheck.FromExcel;
        kupindoPredmet.TipPokretanja = kupindoPredmetCheck.TipPokretanja;
        kupindoPredmet.JeArhiviran = kupindoPredmetCheck.JeArhiviran;
        kupindoPredmet.IsDirty = kupindoPredmetCheck.IsDirty;

        #endregion

        return kupindoPredmet;
      }
      catch (ValmeraException ex)
      {
        throw ex;
      }
      catch (Exception ex)
      {
        // This direction reports 0060 and the reverse reports 0062, so the code tells which way
        // the copy failed.
        throw new ValmeraException("Error 0060: Translating auction: " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
      }
    }

    #endregion

    #region public static ValletorPredmetKolekcija Translate(ValletorPredmetCheckKolekcija kupindoPredmetCheckKolekcija)

    /// <summary>
    /// Builds one stored listing per check, in order. A failing item's 0060 passes through; other
    /// failures here, such as a null input, become 0061.
    /// </summary>
    public static ValletorPredmetKolekcija Translate(ValletorPredmetCheckKolekcija kupindoPredmetCheckKolekcija)
    {
      try
      {
        ValletorPredmetKolekcija kupindoPredmetKolekcija = new ValletorPredmetKolekcija();
        foreach (ValletorPredmetCheck kupindoPredmetCheck in kupindoPredmetCheckKolekcija)
        {
          kupindoPredmetKolekcija.Add(Translate(kupindoPredmetCheck));
        }

        return kupindoPredmetKolekcija;
      }
      catch (ValmeraException ex)
      {
        throw ex;
      }
      catch (Exception ex)
      {
        throw new ValmeraException("Error 0061: Translating auctions: " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
      }
    }

    #endregion

    #region public static ValletorPredmetCheck Translate(ValletorPredmet kupindoPredmet)

    /// <summary>
    /// Reverses the check-to-stored copy, mapping the id names back from ID to Id. Unlike the
    /// auction overload, no string is trimmed, so a null string property is copied as null without
    /// failing.
    /// </summary>
    public static ValletorPredmetCheck Translate(ValletorPredmet kupindoPredmet)
    {
      try
      {
        ValletorPredmetCheck kupindoPredmetCheck = new ValletorPredmetCheck();

        #region Translated Properties

        kupindoPredmetCheck.Id = kupindoPredmet.ID;
        kupindoPredmetCheck.IdKorisnikVlasnik = kupindoPredmet.IDKorisnikVlasnik;
        kupindoPredmetCheck.IdPodGrupa = kupindoPredmet.IDPodGrupa;
        kupindoPredmetCheck.IdGrupa = kupindoPredmet.IDGrupa;
        kupindoPredmetCheck.IdFajlGlavni = kupindoPredmet.IDFajlGlavni;
        kupindoPredmetCheck.UID = kupindoPredmet.UID;
        kupindoPredmetCheck.BrojItema = kupindoPredmet.BrojItema;
        kupindoPredmetCheck.Naziv = kupindoPredmet.Naziv;
        kupindoPredmetCheck.Cena = kupindoPredmet.Cena;
        kupindoPredmetCheck.DatumIsteka = kupindoPredmet.DatumIsteka;
        kupindoPredmetCheck.DatumPocetka = kupindoPredmet.DatumPocetka;
        kupindoPredmetCheck.DatumKreiranja = kupindoPredmet.DatumKreiranja;
        kupindoPredmetCheck.KratkiOpis = kupindoPredmet.KratkiOpis;
        kupindoPredmetCheck.Opis = kupindoPredmet.Opis;
        kupindoPredmetCheck.JeAktivan = kupindoPredmet.JeAktivan;
        kupindoPredmetCheck.ParentNizNaziv = kupindoPredmet.ParentNizNaziv;
        kupindoPredmetCheck.ParentNizID = kupindoPredmet.ParentNizID;
        kupindoPredmetCheck.JeIzdvojenTop = kupindoPredmet.JeIzdvojenTop;
        kupindoPredmetCheck.JePonisten = kupindoPredmet.JePonisten;
        kupindoPredmetCheck.UsernameKorisnikVlasnik = kupindoPredmet.UsernameKorisnikVlasnik;
        kupindoPredmetCheck.JeNov = kupindoPredmet.JeNov;
        kupindoPredmetCheck.JeVazecaGarancija = kupindoPredmet.JeVazecaGarancija;
        kupindoPredmetCheck.InternaSifra = kupindoPredmet.InternaSifra;
        kupindoPredmetCheck.DuzinaGarancije = kupindoPredmet.DuzinaGarancije;
        kupindoPredmetCheck.TimeStampField = kupindoPredmet.TimeStampField;
        kupindoPredmetCheck.JeObrisan = kupindoPredmet.JeObrisan;
        kupindoPredmetCheck.TipPonistavanja = kupindoPredmet.TipPonistavanja;
        kupindoPredmetCheck.JeUkljucenStandardniTekstZaOpis = kupindoPredmet.JeUkljucenStandardniTekstZaOpis;
        kupindoPredmetCheck.DatumZaDeltu = kupindoPredmet.DatumZaDeltu;
        kupindoPredmetCheck.DatumIstekaZaTop = kupindoPredmet.DatumIstekaZaTop;
        kupindoPredmetCheck.DatumBrisanja = kupindoPredmet.DatumBrisanja;
        kupindoPredmetCheck.OpcijaSlanjaLicnoPreuzimanje = kupindoPredmet.OpcijaSlanjaLicnoPreuzimanje;
        kupindoPredmetCheck.OpcijaPlacanjaValmeraCash = kupindoPredmet.OpcijaPlacanjaValmeraCash;
        kupindoPredmetCheck.OpcijaPlacanjaPlatindo = kupindoPredmet.OpcijaPlacanjaPlatindo;
        kupindoPredmetCheck.OpcijaPlacanjaSlanjePoUplati = kupindoPredmet.OpcijaPlacanjaSlanjePoUplati;
        kupindoPredmetCheck.OpcijaPlacanjaSlanjePaOndaUplata = kupindoPredmet.OpcijaPlacanjaSlanjePaOndaUplata;
        kupindoPredmetCheck.OpcijaPlacanjaSlanjePouzecem = kupindoPredmet.OpcijaPlacanjaSlanjePouzecem;
        kupindoPredmetCheck.OpcijaPlacanjaLicnoPreuzimanje = kupindoPredmet.OpcijaPlacanjaLicnoPreuzimanje;
        kupindoPredmetCheck.OpcijaPlacanjaPostnet = kupindoPredmet.OpcijaPlacanjaPostnet;
        kupindoPredmetCheck.OpcijaPlacanjaTekuciRacun = kupindoPredmet.OpcijaPlacanjaTekuciRacun;
        kupindoPredmetCheck.OpcijaPlacanjaOstalo = kupindoPredmet.OpcijaPlacanjaOstalo;
        kupindoPredmetCheck.OpcijaSlanjaTeamExpress = kupindoPredmet.OpcijaSlanjaTeamExpress;
        kupindoPredmetCheck.OpcijaSlanjaPosta = kupindoPredmet.OpcijaSlanjaPosta;
        kupindoPredmetCheck.OpcijaSlanjaAKS = kupindoPredmet.OpcijaSlanjaAKS;
        kupindoPredmetCheck.OpcijaSlanjaCityExpress = kupindoPredmet.OpcijaSlanjaCityExpress;
        kupindoPredmetCheck.OpcijaSlanjaPaket = kupindoPredmet.OpcijaSlanjaPaket;
        kupindoPredmetCheck.OpcijaSlanjaPostexpress = kupindoPredmet.OpcijaSlanjaPostexpress;
        kupindoPredmetCheck.OpcijaSlanjaDExpress = kupindoPredmet.OpcijaSlanjaDExpress;
        kupindoPredmetCheck.OpcijaSlanjaBEX = kupindoPredmet.OpcijaSlanjaBEX;
        kupindoPredmetCheck.TransportniTroskovi = kupindoPredmet.TransportniTroskovi;
        kupindoPredmetCheck.RokIsporuke = kupindoPredmet.RokIsporuke;
        kupindoPredmetCheck.BrojPoseta = kupindoPredmet.BrojPoseta;
        kupindoPredmetCheck.IzdvojTopUGrupi = kupindoPredmet.IzdvojTopUGrupi;
        kupindoPredmetCheck.IzdvojTopUPodgrupi = kupindoPredmet.IzdvojTopUPodgrupi;
        kupindoPredmetCheck.IzdvojTopUGrupiDatumPocetka = kupindoPredmet.IzdvojTopUGrupiDatumPocetka;
        kupindoPredmetCheck.IzdvojTopUGrupiDatumZavrsetka = kupindoPredmet.IzdvojTopUGrupiDatumZavrsetka;
        kupindoPredmetCheck.IzdvojTopUPodGrupiDatumPocetka = kupindoPredmet.IzdvojTopUPodGrupiDatumPocetka;
        kupindoPredmetCheck.IzdvojTopUPodGrupiDatumZavrsetka = kupindoPredmet.IzdvojTopUPodGrupiDatumZavrsetka;
        kupindoPredmetCheck.IzdvojOsencenaPozadina = kupindoPredmet.IzdvojOsencenaPozadina;
        kupindoPredmetCheck.IzdvojOsencenaPozadinaDatumPocetka = kupindoPredmet.IzdvojOsencenaPozadinaDatumPocetka;
        kupindoPredmetCheck.IzdvojOsencenaPozadinaDatumZavrsetka = kupindoPredmet.IzdvojOsencenaPozadinaDatumZavrsetka;
        kupindoPredmetCheck.IdKatalog = kupindoPredmet.IdKatalog;
        kupindoPredmetCheck.KatalogPredlogStatus = kupindoPredmet.KatalogPredlogStatus;
        kupindoPredmetCheck.IdKatalogStatusOdobravanja = kupindoPredmet.IdKatalogStatusOdobravanja;
        kupindoPredmetCheck.PopustNaCenu = kupindoPredmet.PopustNaCenu;
        kupindoPredmetCheck.PopustProcenat = kupindoPredmet.PopustProcenat;
        kupindoPredmetCheck.JeEkstremna = kupindoPredmet.JeEkstremna;
        kupindoPredmetCheck.JePotvrdjenaOriginalnost = kupindoPredmet.JePotvrdjenaOriginalnost;
        kupindoPredmetCheck.NazivDodatak = kupindoPredmet.NazivDodatak;
        kupindoPredmetCheck.JeIzdvojenYouTube = kupindoPredmet.JeIzdvojenYouTube;
        kupindoPredmetCheck.IzdvojYouTubeLink = kupindoPredmet.IzdvojYouTubeLink;
        kupindoPredmetCheck.IzdvojYouTubeDatumPocetka = kupindoPredmet.IzdvojYouTubeDatumPocetka;
        kupindoPredmetCheck.IzdvojYouTubeDatumIsteka = kupindoPredmet.IzdvojYouTubeDatumIsteka;
        kupindoPredmetCheck.JeNaplacenYouTube = kupindoPredmet.JeNaplacenYouTube;
        kupindoPredmetCheck.UIDFajlGlavni = kupindoPredmet.UIDFajlGlavni;
        kupindoPredmetCheck.TimeStampLocal = kupindoPredmet.TimeStampLocal;
        kupindoPredmetCheck.ParentNizNazivGrid = kupindoPredmet.ParentNizNazivGrid;
        kupindoPredmetCheck.IzdvajanjeGrid = kupindoPredmet.IzdvajanjeGrid;
        kupindoPredmetCheck.OpisGrid = kupindoPredmet.OpisGrid;
        kupindoPredmetCheck.LagerGrid = kupindoPredmet.LagerGrid;
        kupindoPredmetCheck.FromExcel = kupindoPredmet.FromExcel;
        kupindoPredmetCheck.TipPokretanja = kupindoPredmet.TipPokretanja;
        kupindoPredmetCheck.JeArhiviran = kupindoPredmet.JeArhiviran;
        // IsDirty is copied, so a listing imported from a spreadsheet still has IsDirty true in
        // its check form.
        kupindoPredmetCheck.IsDirty = kupindoPredmet.IsDirty;

        #endregion

        return kupindoPredmetCheck;
      }
      catch (ValmeraException ex)
      {
        throw ex;
      }
      catch (Exception ex)
      {
        throw new ValmeraException("Error 0062: Translating auction: " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
      }
    }

    #endregion

    #region public static ValletorPredmetCheckKolekcija Translate(ValletorPredmetKolekcija kupindoPredmetKolekcija)

    /// <summary>
    /// Batch failures here become 0063, the code the purchased-item overloads also use, while a
    /// per-listing failure keeps its 0062.
    /// </summary>
    public static ValletorPredmetCheckKolekcija Translate(ValletorPredmetKolekcija kupindoPredmetKolekcija)
    {
      try
      {
        ValletorPredmetCheckKolekcija kupindoPredmetCheckKolekcija = new ValletorPredmetCheckKolekcija();
        foreach (ValletorPredmet kupindoPredmet in kupindoPredmetKolekcija)
        {
          kupindoPredmetCheckKolekcija.Add(Translate(kupindoPredmet));
        }

        return kupindoPredmetCheckKolekcija;
      }
      catch (ValmeraException ex)
      {
        throw ex;
      }
      catch (Exception ex)
      {
        throw new ValmeraException("Error 0063: Translating auctions: " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
      }
    }

    #endregion

    #region public static ValletorPredmetKupljenCheck Translate(ValletorPredmetKupljen kupindoPredmetKupljen)

    /// <summary>
    /// Copies a purchased item into its check form. The copy always starts unselected, and two grid
    /// values are computed from copied data instead of read from the source. Every failure,
    /// including a null argument, reaches the caller as 0063.
    /// </summary>
    public static ValletorPredmetKupljenCheck Translate(ValletorPredmetKupljen kupindoPredmetKupljen)
    {
      try
      {
        ValletorPredmetKupljenCheck kupindoPredmetKupljenCheck = new ValletorPredmetKupljenCheck();

        #region Translated Properties

        // Check is always false here, because the source item has no selection to carry over. The
        // reverse overload does not read Check, so selection lives only on the check form.
        kupindoPredmetKupljenCheck.Check = false;
        kupindoPredmetKupljenCheck.Id = kupindoPredmetKupljen.Id;
        kupindoPredmetKupljenCheck.DatumIVreme = kupindoPredmetKupljen.DatumIVreme;
        kupindoPredmetKupljenCheck.Kolicina = kupindoPredmetKupljen.Kolicina;
        kupindoPredmetKupljenCheck.IdPredmet = kupindoPredmetKupljen.IdPredmet;
        kupindoPredmetKupljenCheck.IdPodGrupa = kupindoPredmetKupljen.IdPodGrupa;
        kupindoPredmetKupljenCheck.IdGrupa = kupindoPredmetKupljen.IdGrupa;
        kupindoPredmetKupljenCheck.IdKorisnikVlasnik = kupindoPredmetKupljen.IdKorisnikVlasnik;
        kupindoPredmetKupljenCheck.IdKorisnikKupindoKupio = kupindoPredmetKupljen.IdKorisnikKupindoKupio;
        kupindoPredmetKupljenCheck.Cena = kupindoPredmetKupljen.Cena;
        kupindoPredmetKupljenCheck.JePrikazanKupcu = kupindoPredmetKupljen.JePrikazanKupcu;
        kupindoPredmetKupljenCheck.JePrikazanProdavcu = kupindoPredmetKupljen.JePrikazanProdavcu;
        kupindoPredmetKupljenCheck.Naziv = kupindoPredmetKupljen.Naziv;
        kupindoPredmetKupljenCheck.Opis = kupindoPredmetKupljen.Opis;
        kupindoPredmetKupljenCheck.IdOceneKupacOcenio = kupindoPredmetKupljen.IdOceneKupacOcenio;
        kupindoPredmetKupljenCheck.OcenaKupca = kupindoPredmetKupljen.OcenaKupca;
        kupindoPredmetKupljenCheck.IdOceneProdavacOcenio = kupindoPredmetKupljen.IdOceneProdavacOcenio;
        kupindoPredmetKupljenCheck.OcenaProdavca = kupindoPredmetKupljen.OcenaProdavca;
        kupindoPredmetKupljenCheck.ParentNizNaziv = kupindoPredmetKupljen.ParentNizNaziv;
        kupindoPredmetKupljenCheck.ParentNizID = kupindoPredmetKupljen.ParentNizID;
        kupindoPredmetKupljenCheck.IdFajlGlavni = kupindoPredmetKupljen.IdFajlGlavni;
        kupindoPredmetKupljenCheck.UsernameKupac = kupindoPredmetKupljen.UsernameKupac;
        kupindoPredmetKupljenCheck.UsernameProdavac = kupindoPredmetKupljen.UsernameProdavac;
        kupindoPredmetKupljenCheck.UID = kupindoPredmetKupljen.UID;
        kupindoPredmetKupljenCheck.JeIzdvojenTop = kupindoPredmetKupljen.JeIzdvojenTop;
        kupindoPredmetKupljenCheck.Storniran = kupindoPredmetKupljen.Storniran;
        kupindoPredmetKupljenCheck.DatumStorniranja = kupindoPredmetKupljen.DatumStorniranja;
        kupindoPredmetKupljenCheck.IznosProvizije = kupindoPredmetKupljen.IznosProvizije;
        kupindoPredmetKupljenCheck.OpcijaSlanjaLicnoPreuzimanje = kupindoPredmetKupljen.OpcijaSlanjaLicnoPreuzimanje;
        kupindoPredmetKupljenCheck.OpcijaSlanjaPaket = kupindoPredmetKupljen.OpcijaSlanjaPaket;
        kupindoPredmetKupljenCheck.OpcijaSlanjaPostexpress = kupindoPredmetKupljen.OpcijaSlanjaPostexpress;
        kupindoPredmetKupljenCheck.OpcijaSlanjaDExpress = kupindoPredmetKupljen.OpcijaSlanjaDExpress;
        kupindoPredmetKupljenCheck.OpcijaSlanjaBEX = kupindoPredmetKupljen.OpcijaSlanjaBEX;
        kupindoPredmetKupljenCheck.TransportniTroskovi = kupindoPredmetKupljen.TransportniTroskovi;
        kupindoPredmetKupljenCheck.JeNov = kupindoPredmetKupljen.JeNov;
        kupindoPredmetKupljenCheck.JeVazecaGarancija = kupindoPredmetKupljen.JeVazecaGarancija;
        kupindoPredmetKupljenCheck.DuzinaGarancije = kupindoPredmetKupljen.DuzinaGarancije;
        kupindoPredmetKupljenCheck.JePoslatZahtevZaStorniranje = kupindoPredmetKupljen.JePoslatZahtevZaStorniranje;
        kupindoPredmetKupljenCheck.DatumZahtevaZaStorniranje = kupindoPredmetKupljen.DatumZahtevaZaStorniranje;
        kupindoPredmetKupljenCheck.VrstaZahtevaZaStorniranje = kupindoPredmetKupljen.VrstaZahtevaZaStorniranje;
        kupindoPredmetKupljenCheck.KomentarZahtevaZaStorniranje = kupindoPredmetKupljen.KomentarZahtevaZaStorniranje;
        kupindoPredmetKupljenCheck.IdStornoRazlog = kupindoPredmetKupljen.IdStornoRazlog;
        kupindoPredmetKupljenCheck.OpcijaPlacanjaValmeraCash = kupindoPredmetKupljen.OpcijaPlacanjaValmeraCash;
        kupindoPredmetKupljenCheck.OpcijaPlacanjaSlanjePoUplati = kupindoPredmetKupljen.OpcijaPlacanjaSlanjePoUplati;
        kupindoPredmetKupljenCheck.OpcijaPlacanjaSlanjePaOndaUplata = kupindoPredmetKupljen.OpcijaPlacanjaSlanjePaOndaUplata;
        kupindoPredmetKupljenCheck.OpcijaPlacanjaSlanjePouzecem = kupindoPredmetKupljen.OpcijaPlacanjaSlanjePouzecem;
        kupindoPredmetKupljenCheck.OpcijaPlacanjaLicnoPreuzimanje = kupindoPredmetKupljen.OpcijaPlacanjaLicnoPreuzimanje;
        kupindoPredmetKupljenCheck.OpcijaPlacanjaPostnet = kupindoPredmetKupljen.OpcijaPlacanjaPostnet;
        kupindoPredmetKupljenCheck.OpcijaPlacanjaTekuciRacun = kupindoPredmetKupljen.OpcijaPlacanjaTekuciRacun;
        kupindoPredmetKupljenCheck.OpcijaPlacanjaOstalo = kupindoPredmetKupljen.OpcijaPlacanjaOstalo;
        kupindoPredmetKupljenCheck.OpcijaSlanjaTeamExpress = kupindoPredmetKupljen.OpcijaSlanjaTeamExpress;
        kupindoPredmetKupljenCheck.OpcijaSlanjaPosta = kupindoPredmetKupljen.OpcijaSlanjaPosta;
        kupindoPredmetKupljenCheck.OpcijaSlanjaAKS = kupindoPredmetKupljen.OpcijaSlanjaAKS;
        kupindoPredmetKupljenCheck.OpcijaSlanjaCityExpress = kupindoPredmetKupljen.OpcijaSlanjaCityExpress;
        kupindoPredmetKupljenCheck.Varijante = kupindoPredmetKupljen.Varijante;
        kupindoPredmetKupljenCheck.SlikaNizID = kupindoPredmetKupljen.SlikaNizID;
        kupindoPredmetKupljenCheck.BrojItema = kupindoPredmetKupljen.BrojItema;
        kupindoPredmetKupljenCheck.IdCatalogueModel = kupindoPredmetKupljen.IdCatalogueModel;
        kupindoPredmetKupljenCheck.TimeStampField = kupindoPredmetKupljen.TimeStampField;
        // The grid path is built from the target's own ParentNizNaziv, so this line has to stay
        // after that property is copied above. Every "!!!" becomes ">", so "A!!!B!!!C" shows as
        // "A>B>C". A null ParentNizNaziv throws here and reaches the caller as ValmeraException
        // 0063.
        kupindoPredmetKupljenCheck.ParentNizNazivGrid = kupindoPredmetKupljenCheck.ParentNizNaziv.Replace("!!!", ">");        
        // This needs Kolicina copied earlier in the method. LagerGrid is Kolicina.ToString(), so a
        // quantity of 3 shows as "3".
        kupindoPredmetKupljenCheck.LagerGrid = kupindoPredmetKupljenCheck.Kolicina.ToString();

        // The remaining grid fields are copied from the source, not derived, so they keep whatever
        // text and numbers the source held.
        kupindoPredmetKupljenCheck.NacinSlanjaIntGrid = kupindoPredmetKupljen.NacinSlanjaIntGrid;
        kupindoPredmetKupljenCheck.NacinSlanjaTextGrid = kupindoPredmetKupljen.NacinSlanjaTextGrid;
        kupindoPredmetKupljenCheck.NacinPlacanjaIntGrid = kupindoPredmetKupljen.NacinPlacanjaIntGrid;
        kupindoPredmetKupljenCheck.NacinPlacanjaTextGrid = kupindoPredmetKupljen.NacinPlacanjaTextGrid;
        kupindoPredmetKupljenCheck.PoslatoIntGrid = kupindoPredmetKupljen.PoslatoIntGrid;
        kupindoPredmetKupljenCheck.PoslatoTextGrid = kupindoPredmetKupljen.PoslatoTextGrid;
        kupindoPredmetKupljenCheck.PlacenoIntGrid = kupindoPredmetKupljen.PlacenoIntGrid;
        kupindoPredmetKupljenCheck.PlacenoTextGrid = kupindoPredmetKupljen.PlacenoTextGrid;
        kupindoPredmetKupljenCheck.KomentarGrid = kupindoPredmetKupljen.KomentarGrid;

        #endregion

        return kupindoPredmetKupljenCheck;
      }
      catch (ValmeraException ex)
      {
        throw ex;
      }
      catch (Exception ex)
      {
        // A failure in this single-item copy uses the same 0063 as the batch overloads, so the
        // code alone does not separate item from batch.
        throw new ValmeraException("Error 0063: Translating auctions: " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
      }
    }

    #endregion

    #region public static ValletorPredmetKupljenCheckKolekcija Translate(ValletorPredmetKupljenKolekcija kupindoPredmetKupljenKolekcija)

    /// <summary>
    /// Input order is kept and an empty input gives an empty collection. The first failing item
    /// aborts the batch, and its ValmeraException 0063 is passed through.
    /// </summary>
    public static ValletorPredmetKupljenCheckKolekcija Translate(ValletorPredmetKupljenKolekcija kupindoPredmetKupljenKolekcija)
    {
      try
      {
        ValletorPredmetKupljenCheckKolekcija kupindoPredmetKupljenCheckKolekcija = new ValletorPredmetKupljenCheckKolekcija();
        foreach (ValletorPredmetKupljen kupindoPredmetKupljen in kupindoPredmetKupljenKolekcija)
        {
          // Each element goes through the overload above, so every check in the result has Check
          // false and freshly computed ParentNizNazivGrid and LagerGrid.
          kupindoPredmetKupljenCheckKolekcija.Add(Translate(kupindoPredmetKupljen));
        }

        return kupindoPredmetKupljenCheckKolekcija;
      }
      catch (ValmeraException ex)
      {
        throw ex;
      }
      catch (Exception ex)
      {
        // A null collection, or a failure in enumeration or in Add, also ends as 0063, the same
        // code an item failure carries.
        throw new ValmeraException("Error 0063: Translating auctions: " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
      }
    }

    #endregion

    #region public static ValletorPredmetKupljen Translate(ValletorPredmetKupljenCheck kupindoPredmetKupljenCheck)

    /// <summary>
    /// Rebuilds a purchased item from its check form. The check's Check value is never read, and
    /// two grid values are recomputed below, while every other property is copied as it stands.
    /// </summary>
    public static ValletorPredmetKupljen Translate(ValletorPredmetKupljenCheck kupindoPredmetKupljenCheck)
    {
      try
      {
        ValletorPredmetKupljen kupindoPredmetKupljen = new ValletorPredmetKupljen();

        #region Translated Properties

        kupindoPredmetKupljen.Id = kupindoPredmetKupljenCheck.Id;
        kupindoPredmetKupljen.DatumIVreme = kupindoPredmetKupljenCheck.DatumIVreme;
        kupindoPredmetKupljen.Kolicina = kupindoPredmetKupljenCheck.Kolicina;
        kupindoPredmetKupljen.IdPredmet = kupindoPredmetKupljenCheck.IdPredmet;
        kupindoPredmetKupljen.IdPodGrupa = kupindoPredmetKupljenCheck.IdPodGrupa;
        kupindoPredmetKupljen.IdGrupa = kupindoPredmetKupljenCheck.IdGrupa;
        kupindoPredmetKupljen.IdKorisnikVlasnik = kupindoPredmetKupljenCheck.IdKorisnikVlasnik;
        kupindoPredmetKupljen.IdKorisnikKupindoKupio = kupindoPredmetKupljenCheck.IdKorisnikKupindoKupio;
        kupindoPredmetKupljen.Cena = kupindoPredmetKupljenCheck.Cena;
        kupindoPredmetKupljen.JePrikazanKupcu = kupindoPredmetKupljenCheck.JePrikazanKupcu;
        kupindoPredmetKupljen.JePrikazanProdavcu = kupindoPredmetKupljenCheck.JePrikazanProdavcu;
        kupindoPredmetKupljen.Naziv = kupindoPredmetKupljenCheck.Naziv;
        kupindoPredmetKupljen.Opis = kupindoPredmetKupljenCheck.Opis;
        kupindoPredmetKupljen.IdOceneKupacOcenio = kupindoPredmetKupljenCheck.IdOceneKupacOcenio;
        kupindoPredmetKupljen.OcenaKupca = kupindoPredmetKupljenCheck.OcenaKupca;
        kupindoPredmetKupljen.IdOceneProdavacOcenio = kupindoPredmetKupljenCheck.IdOceneProdavacOcenio;
        kupindoPredmetKupljen.OcenaProdavca = kupindoPredmetKupljenCheck.OcenaProdavca;
        kupindoPredmetKupljen.ParentNizNaziv = kupindoPredmetKupljenCheck.ParentNizNaziv;
        kupindoPredmetKupljen.ParentNizID = kupindoPredmetKupljenCheck.ParentNizID;
        kupindoPredmetKupljen.IdFajlGlavni = kupindoPredmetKupljenCheck.IdFajlGlavni;
        kupindoPredmetKupljen.UsernameKupac = kupindoPredmetKupljenCheck.UsernameKupac;
        kupindoPredmetKupljen.UsernameProdavac = kupindoPredmetKupljenCheck.UsernameProdavac;
        kupindoPredmetKupljen.UID = kupindoPredmetKupljenCheck.UID;
        kupindoPredmetKupljen.JeIzdvojenTop = kupindoPredmetKupljenCheck.JeIzdvojenTop;
        kupindoPredmetKupljen.Storniran = kupindoPredmetKupljenCheck.Storniran;
        kupindoPredmetKupljen.DatumStorniranja = kupindoPredmetKupljenCheck.DatumStorniranja;
        kupindoPredmetKupljen.IznosProvizije = kupindoPredmetKupljenCheck.IznosProvizije;
        kupindoPredmetKupljen.OpcijaSlanjaLicnoPreuzimanje = kupindoPredmetKupljenCheck.OpcijaSlanjaLicnoPreuzimanje;
        kupindoPredmetKupljen.OpcijaSlanjaPaket = kupindoPredmetKupljenCheck.OpcijaSlanjaPaket;
        kupindoPredmetKupljen.OpcijaSlanjaPostexpress = kupindoPredmetKupljenCheck.OpcijaSlanjaPostexpress;
        kupindoPredmetKupljen.OpcijaSlanjaDExpress = kupindoPredmetKupljenCheck.OpcijaSlanjaDExpress;
        kupindoPredmetKupljen.OpcijaSlanjaBEX = kupindoPredmetKupljenCheck.OpcijaSlanjaBEX;
        kupindoPredmetKupljen.TransportniTroskovi = kupindoPredmetKupljenCheck.TransportniTroskovi;
        kupindoPredmetKupljen.JeNov = kupindoPredmetKupljenCheck.JeNov;
        kupindoPredmetKupljen.JeVazecaGarancija = kupindoPredmetKupljenCheck.JeVazecaGarancija;
        kupindoPredmetKupljen.DuzinaGarancije = kupindoPredmetKupljenCheck.DuzinaGarancije;
        kupindoPredmetKupljen.JePoslatZahtevZaStorniranje = kupindoPredmetKupljenCheck.JePoslatZahtevZaStorniranje;
        kupindoPredmetKupljen.DatumZahtevaZaStorniranje = kupindoPredmetKupljenCheck.DatumZahtevaZaStorniranje;
        kupindoPredmetKupljen.VrstaZahtevaZaStorniranje = kupindoPredmetKupljenCheck.VrstaZahtevaZaStorniranje;
        kupindoPredmetKupljen.KomentarZahtevaZaStorniranje = kupindoPredmetKupljenCheck.KomentarZahtevaZaStorniranje;
        kupindoPredmetKupljen.IdStornoRazlog = kupindoPredmetKupljenCheck.IdStornoRazlog;
        kupindoPredmetKupljen.OpcijaPlacanjaValmeraCash = kupindoPredmetKupljenCheck.OpcijaPlacanjaValmeraCash;
        kupindoPredmetKupljen.OpcijaPlacanjaSlanjePoUplati = kupindoPredmetKupljenCheck.OpcijaPlacanjaSlanjePoUplati;
        kupindoPredmetKupljen.OpcijaPlacanjaSlanjePaOndaUplata = kupindoPredmetKupljenCheck.OpcijaPlacanjaSlanjePaOndaUplata;
        kupindoPredmetKupljen.OpcijaPlacanjaSlanjePouzecem = kupindoPredmetKupljenCheck.OpcijaPlacanjaSlanjePouzecem;
        kupindoPredmetKupljen.OpcijaPlacanjaLicnoPreuzimanje = kupindoPredmetKupljenCheck.OpcijaPlacanjaLicnoPreuzimanje;
        kupindoPredmetKupljen.OpcijaPlacanjaPostnet = kupindoPredmetKupljenCheck.OpcijaPlacanjaPostnet;
        kupindoPredmetKupljen.OpcijaPlacanjaTekuciRacun = kupindoPredmetKupljenCheck.OpcijaPlacanjaTekuciRacun;
        kupindoPredmetKupljen.OpcijaPlacanjaOstalo = kupindoPredmetKupljenCheck.OpcijaPlacanjaOstalo;
        kupindoPredmetKupljen.OpcijaSlanjaTeamExpress = kupindoPredmetKupljenCheck.OpcijaSlanjaTeamExpress;
        kupindoPredmetKupljen.OpcijaSlanjaPosta = kupindoPredmetKupljenCheck.OpcijaSlanjaPosta;
        kupindoPredmetKupljen.OpcijaSlanjaAKS = kupindoPredmetKupljenCheck.OpcijaSlanjaAKS;
        kupindoPredmetKupljen.OpcijaSlanjaCityExpress = kupindoPredmetKupljenCheck.OpcijaSlanjaCityExpress;
        kupindoPredmetKupljen.Varijante = kupindoPredmetKupljenCheck.Varijante;
        kupindoPredmetKupljen.SlikaNizID = kupindoPredmetKupljenCheck.SlikaNizID;
        kupindoPredmetKupljen.BrojItema = kupindoPredmetKupljenCheck.BrojItema;
        kupindoPredmetKupljen.IdCatalogueModel = kupindoPredmetKupljenCheck.IdCatalogueModel;
        kupindoPredmetKupljen.TimeStampField = kupindoPredmetKupljenCheck.TimeStampField;

        // As in the opposite direction, these two grid values are derived from properties already
        // copied onto the target, not taken from the check object. Any ParentNizNazivGrid or
        // LagerGrid held by the check is replaced. Both lines depend on ParentNizNaziv and
        // Kolicina being assigned earlier in this method, and a null ParentNizNaziv ends in
        // ValmeraException 0063.
        kupindoPredmetKupljen.ParentNizNazivGrid = kupindoPredmetKupljen.ParentNizNaziv.Replace("!!!", ">");        
        kupindoPredmetKupljen.LagerGrid = kupindoPredmetKupljen.Kolicina.ToString();

        // Unlike the two values computed just above, these grid fields are copied from the check.
        kupindoPredmetKupljen.NacinSlanjaIntGrid = kupindoPredmetKupljenCheck.NacinSlanjaIntGrid;
        kupindoPredmetKupljen.NacinSlanjaTextGrid = kupindoPredmetKupljenCheck.NacinSlanjaTextGrid;
        kupindoPredmetKupljen.NacinPlacanjaIntGrid = kupindoPredmetKupljenCheck.NacinPlacanjaIntGrid;
        kupindoPredmetKupljen.NacinPlacanjaTextGrid = kupindoPredmetKupljenCheck.NacinPlacanjaTextGrid;
        kupindoPredmetKupljen.PoslatoIntGrid = kupindoPredmetKupljenCheck.PoslatoIntGrid;
        kupindoPredmetKupljen.PoslatoTextGrid = kupindoPredmetKupljenCheck.PoslatoTextGrid;
        kupindoPredmetKupljen.PlacenoIntGrid = kupindoPredmetKupljenCheck.PlacenoIntGrid;
        kupindoPredmetKupljen.PlacenoTextGrid = kupindoPredmetKupljenCheck.PlacenoTextGrid;
        kupindoPredmetKupljen.KomentarGrid = kupindoPredmetKupljenCheck.KomentarGrid;

        #endregion

        return kupindoPredmetKupljen;
      }
      catch (ValmeraException ex)
      {
        throw ex;
      }
      catch (Exception ex)
      {
        // This is the same 0063 that every purchased-item overload uses, whether the failure is in
        // this copy or in a batch.
        throw new ValmeraException("Error 0063: Translating auctions: " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
      }
    }

    #endregion

    #region public static ValletorPredmetKupljenKolekcija Translate(ValletorPredmetKupljenCheckKolekcija kupindoPredmetKupljenCheckKolekcija)

    /// <summary>
    /// Returns stored items in input order. The first failing element stops the batch and its 0063
    /// passes through.
    /// </summary>
    public static ValletorPredmetKupljenKolekcija Translate(ValletorPredmetKupljenCheckKolekcija kupindoPredmetKupljenCheckKolekcija)
    {
      try
      {
        ValletorPredmetKupljenKolekcija kupindoPredmetKupljenKolekcija = new ValletorPredmetKupljenKolekcija();
        foreach (ValletorPredmetKupljenCheck kupindoPredmetKupljenCheck in kupindoPredmetKupljenCheckKolekcija)
        {
          // The single-item overload recomputes each item's ParentNizNazivGrid and LagerGrid, so
          // values for those two fields edited on the check side are not kept.
          kupindoPredmetKupljenKolekcija.Add(Translate(kupindoPredmetKupljenCheck));
        }

        return kupindoPredmetKupljenKolekcija;
      }
      catch (ValmeraException ex)
      {
        throw ex;
      }
      catch (Exception ex)
      {
        // A null input, or a failure in enumeration or in Add, is wrapped as 0063.
        throw new ValmeraException("Error 0063: Translating auctions: " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
      }
    }

    #endregion

  }
}
