/*
 * Holds shared lookup tables and small helpers: a file name for each MDBType, phase texts by
 * number, price ids with their labels, maps from field names to display labels, and per-version
 * lists of SQL statements for the .mdb databases. Two helpers re-key a ValletorWebPackage so its
 * child rows get fresh GUID UIDs and stay linked to each other and to the package's
 * ValletorPredmet. The other types are light data holders filled from a DataRow or an array, which
 * wrap read failures in ValmeraException with a numbered error text. The Collection subclasses
 * report the simple type name of their element. The static dictionaries are public fields that are
 * not read-only, so a change made to them at run time is seen by every caller.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Collections.ObjectModel;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Drawing.Imaging;
using System.Drawing.Printing;

namespace Shared
{
    /// <summary>
    /// Static holder whose dictionaries are built once, when the type is first used, and can then
    /// be changed by any code that reaches them.
    /// </summary>
    public static class Common
    {
        #region Database path

        /// <summary>
        /// Maps each MDBType value to a bare file name with no folder, so the caller must join it
        /// to a directory. Indexing with an MDBType that is not listed here throws
        /// KeyNotFoundException.
        /// </summary>
        public static Dictionary<MDBType, string> LocalDBPath = new Dictionary<MDBType, string>()
        {
            {MDBType.MasterValmera, "MasterValmera.mdb"},
            {MDBType.ReplicaValmera, "ReplicaValmera.mdb"},
            {MDBType.TemplateValmera, "TemplateValmera.mdb"},
            {MDBType.MasterValletor, "MasterValletor.mdb"},
            {MDBType.ReplicaValletor, "ReplicaValletor.mdb"},
            {MDBType.TemplateValletor, "TemplateValletor.mdb"},
        };

        /// <summary>
        /// Status texts keyed by phase number 1 through 7; indexing with a number outside that
        /// range throws KeyNotFoundException.
        /// </summary>
        public static Dictionary<int, string> SyncPhases = new Dictionary<int, string>()
        {
            { 1, "Skidanje podataka sa servera..." },
            { 2, "Učitavanje lokalnih podataka..." },
            { 3, "Unos predmeta u lokalnu bazu..." },
            { 4, "Rešavanje konflikata..." },
            { 5, "Skidanje fajlova sa servera..." },
            { 6, "Slanje fajlova..." },
            { 7, "Validacija..." },
        };
        #endregion

        #region Cene
        /// <summary>
        /// Price for each item id. Keys 1 to 13 are the same keys used by CeneOpis, so looking up
        /// one id in both gives its price and its label; for example, id 5 gives 300 and "Top
        /// kategorija".
        /// </summary>
        public static Dictionary<int, int> Cene = new Dictionary<int, int>()
        {
            { 1, 5 },
            { 2, 200 },
            { 3, 50 },
            { 4, 30 },
            { 5, 300 },
            { 6, 200 },
            { 7, 0 },
            { 8, 2 },
            { 9, 6 },
            { 10, 12 },
            { 11, 25 },
            { 12, 50 },
            { 13, 120 },
        };
        
        /// <summary>
        /// Labels paired by key with Cene. For entries 7 to 13, the bounds of each count range
        /// appear only in the label text.
        /// </summary>
        public static Dictionary<int, string> CeneOpis = new Dictionary<int, string>()
        {
            { 1, "Slika posle trece" },
            { 2, "Top" },
            { 3, "Nek' sija" },
            { 4, "Masna slova" },
            { 5, "Top kategorija" },
            { 6, "Top podkategorija" },
            { 7, "Pokretanje do 10" },
            { 8, "Pokretanje 11 - 99" },
            { 9, "Pokretanje 100 – 499" },
            { 10, "Pokretanje 500 – 999" },
            { 11, "Pokretanje 1000 – 3999" },
            { 12, "Pokretanje 4000 – 9999" },
            { 13, "Pokretanje preko 9999" },
        };

        #endregion

        #region Conflict

        /// <summary>
        /// Maps a Valmera Predmet field name to the label shown for it. Keys must match the field
        /// names exactly, including case, because this dictionary uses the default ordinal string
        /// comparer.
        /// </summary>
        public static Dictionary<string, string> ValmeraPredmetConflictFields = new Dictionary<string, string>()
        {
            { "IdPodGrupa", "Potkategorija" },
            { "Naziv", "Naziv" },
            { "DatumPocetka", "Datum početka" },
            { "Opis", "Opis" },
            { "JeIzdvojenBackground", "Nek' sija" },
            { "JeIzdvojenBold", "Masna slova" },
            { "JePonisten", "Poništen" },
            { "JeIzdvojenTopGrupa", "Top kategorija" },
            { "JeIzdvojenTopPodGrupa", "Top potkategorija" },
            { "Stanje", "Stanje" },
            { "JeVazecaGarancija", "Garancija" },
            { "JeUkljucenStandardniTekstZaOpis", "Uključeni uslovi prodaje" },
            { "LicnoPreuzimanje", "Slanje lično preuzimanje" },
            { "OpcijaPlacanjaValmeraCash", "Plaćanje ValmeraCash" },
            { "OpcijaPlacanjaSlanjePoUplati", "Plaćanje slanje po uplati" },
            { "OpcijaPlacanjaSlanjePaOndaUplata", "Plaćanje slanje pa onda uplata" },
            { "OpcijaPlacanjaSlanjePouzecem", "Plaćanje slanje pouzećem" },
            { "OpcijaPlacanjaLicnoPreuzimanje", "Plaćanje lično preuzimanje" },
            { "OpcijaPlacanjaPostnet", "Plaćanje Postnet" },
            { "OpcijaPlacanjaTekuciRacun", "Plaćanje Tekući račun" },
            { "OpcijaPlacanjaOstalo", "Plaćanje Ostalo" },
            { "OpcijaSlanjaTeamExpress", "Slanje TeamExpress" },
            { "OpcijaSlanjaPosta", "Slanje pošta" },
            { "OpcijaSlanjaAKS", "Slanje AKS" },
            { "OpcijaSlanjaCityExpress", "Slanje CityExpress" },
            { "OpcijaSlanjaOstalo", "Slanje organizovani transport" },
            { "OpcijaSlanjaPostexpress", "Slanje Postexpress" },
            { "OpcijaSlanjaDExpress", "Slanje DExpress" },
            { "OpcijaSlanjaBEX", "Slanje BEX" },
            { "TransportniTroskovi", "Transportni troškovi" },
            { "PocetnaCena", "Početna cena" },
            { "Prodat", "Status prodaje" },
            { "Trajanje", "Trajanje" },
            { "Lager", "Pokreni ako nema ponuda" },
            { "PrikaziNaPrvoj", "TOP" },
            { "TipPonistavanja", "Tip poništavanja" },
            { "JeHumanitarnaAkcija", "Humanitarna akcija" },
            { "JeEkstremna", "Ekstremna" },
            { "JeKupiOdmah", "Kupi odmah" },
            { "CenaKupiOdmah", "Cena kupi odmah" },
            { "KolicinaNaLageru", "Kolicina na lageru" },
        };

        /// <summary>
        /// Plays the same role for Valletor, but its key spelling differs from the Valmera map
        /// ("IDPodGrupa" here, "IdPodGrupa" there), so the two maps can't stand in for each other.
        /// Both "KratkiOpis" and "Opis" map to the label "Opis", so a label alone doesn't tell
        /// which field it came from.
        /// </summary>
        public static Dictionary<string, string> ValletorPredmetConflictFields = new Dictionary<string, string>()
        {
            { "IDPodGrupa", "Potkategorija" },
            { "Naziv", "Naziv" },
            { "Cena", "Cena" },
            { "KratkiOpis", "Opis" },
            { "Opis", "Opis" },
            { "JeAktivan", "Aktivan" },
            { "JeIzdvojenTop", "Top ponuda" },
            { "JePonisten", "Poništen" },
            { "JeNov", "Stanje" },
            { "JeVazecaGarancija", "Garancija" },
            { "InternaSifra", "Interna šifra" },
            { "DuzinaGarancije", "Dužina garancije" },
            { "JeObrisan", "Obrisan" },
            { "TipPonistavanja", "Tip poništavanja" },
            { "OpcijaSlanjaLicnoPreuzimanje", "Slanje lično preuzimanje" },
            { "OpcijaPlacanjaValmeraCash", "Plaćanje ValmeraCash" },
            { "OpcijaPlacanjaSlanjePoUplati", "Plaćanje slanje po uplati" },
            { "OpcijaPlacanjaSlanjePaOndaUplata", "Plaćanje slanje pa onda uplata" },
            { "OpcijaPlacanjaSlanjePouzecem", "Plaćanje slanje pouzećem" },
            { "OpcijaPlacanjaLicnoPreuzimanje", "Plaćanje lično preuzimanje" },
            { "OpcijaPlacanjaPostnet", "Plaćanje Postnet" },
            { "OpcijaPlacanjaTekuciRacun", "Plaćanje Tekući račun" },
            { "OpcijaPlacanjaOstalo", "Plaćanje Ostalo" },
            { "OpcijaSlanjaTeamExpress", "Slanje TeamExpress" },
            { "OpcijaSlanjaPosta", "Slanje pošta" },
            { "OpcijaSlanjaAKS", "Slanje AKS" },
            { "OpcijaSlanjaCityExpress", "Slanje CityExpress" },
            { "OpcijaSlanjaPaket", "Slanje organizovani transport" },
            { "OpcijaSlanjaPostexpress", "Slanje Postexpress" },
            { "OpcijaSlanjaDExpress", "Slanje DExpress" },
            { "OpcijaSlanjaBEX", "Slanje BEX" },
            { "TransportniTroskovi", "Transportni troškovi" },
            { "IzdvojOsencenaPozadina", "Osenčena pozadina" },
            { "JeEkstremna", "Ekstremna" },
            { "NazivDodatak", "Naziv dodatak" },
            { "JeIzdvojenYouTube", "Izdvojen YouTube" },
            { "IzdvojYouTubeLink", "YouTube link" },
        };

        #endregion

        /// <summary>
        /// Replaces the text "0000-00-00 00:00:00" with "1900-01-01 00:00:00" and passes any other
        /// value through unchanged. The test compares timeN.ToString(), so a DateTime argument
        /// never matches, since it can't hold year zero. timeN must not be null, because ToString
        /// is called on it. The return type is object because the result is either the original
        /// value or a string.
        /// </summary>
        public static object SetMinDate(Object timeN)
        {
            if (timeN.ToString() == "0000-00-00 00:00:00")
                return "1900-01-01 00:00:00";
            else
                return timeN;
        }

        /// <summary>
        /// Gives the package's child rows fresh GUID UIDs, points them at kwp.ValletorPredmet.UID,
        /// and then rebuilds the UID links between rows by matching integer IDs. Files keep their
        /// own UID and only get UIDPredmet. The new UIDs must be set before the two relinking
        /// loops, or the links would copy UIDs that are about to be replaced. Each relinking pass
        /// compares every pair of rows, so its cost grows with the product of the two collection
        /// sizes.
        /// </summary>
        public static void SetAllUID(ref ValletorWebPackage kwp)
        {
            // Each file is tied to the item's UID; the item's own UID is only read here, never
            // changed.
            foreach (ValletorFajl item in kwp.ValletorFajlKolekcija)
            {
                item.UIDPredmet = kwp.ValletorPredmet.UID;
            }
            foreach (ValletorPoljeSemaIzabrano item in kwp.ValletorPoljeSemaIzabranoKolekcija)
            {
                // A new GUID is made on each call, so running this twice on one package gives
                // different UIDs and rebuilds the links again from the integer IDs.
                item.UID = Guid.NewGuid().ToString();
                item.UIDPredmet = kwp.ValletorPredmet.UID;
            }
            foreach (ValletorLager item in kwp.ValletorLagerKolekcija)
            {
                item.UID = Guid.NewGuid().ToString(); ;
                item.UIDPredmet = kwp.ValletorPredmet.UID;
            }
            foreach (ValletorLagerPolja item in kwp.ValletorLagerPoljaKolekcija)
            {
                item.UID = Guid.NewGuid().ToString(); ;
                item.UIDPredmet = kwp.ValletorPredmet.UID; ;
            }

            // A lager field whose IDLager equals a lager row's ID takes that row's new UID, and a
            // field that matches no row keeps its previous UIDLager. For example, a lager row with
            // ID 4 and new UID "x" sets UIDLager to "x" on every field with IDLager 4. If two
            // lager rows share an ID, the later one in the collection wins, because each match
            // overwrites the last.
            foreach (ValletorLager item in kwp.ValletorLagerKolekcija)
            {
                foreach (ValletorLagerPolja item2 in kwp.ValletorLagerPoljaKolekcija)
                {
                    if (item2.IDLager == item.ID)
                        item2.UIDLager = item.UID;
                }
            }

            // Repeats the ID-to-UID relinking for the chosen schema fields, matching through
            // IDPoljeSemaIzabrano.
            foreach (ValletorPoljeSemaIzabrano item in kwp.ValletorPoljeSemaIzabranoKolekcija)
            {
                foreach (ValletorLagerPolja item2 in kwp.ValletorLagerPoljaKolekcija)
                {
                    if (item2.IDPoljeSemaIzabrano == item.ID)
                        item2.UIDPoljeSemaIzabrano = item.UID;
                }
            }
        }

        /// <summary>
        /// Variant for a package whose children still carry their old UIDs and no usable integer
        /// IDs. Each child gets a new UID, and the links between lager fields and their parents are
        /// rebuilt by matching old UID against old UID. For example, a lager row with old UID "a"
        /// and new UID "x" moves every ValletorLagerPolja whose UIDLager is "a" over to "x".
        /// </summary>
        public static void SetAllUIDWithoutIDS(ref ValletorWebPackage kwp)
        {
            // Keyed by the new UID and holding the old one, so the relinking loops can ask a row
            // which UID it had before. The keys are fresh GUIDs, so Add never meets a duplicate.
            Dictionary<string, string> dValletorLagerPackage = new Dictionary<string, string>();
            Dictionary<string, string> dValletorPoljeSemaIzabranoPackage = new Dictionary<string, string>();

            foreach (ValletorFajl item in kwp.ValletorFajlKolekcija)
            {
                item.UIDPredmet = kwp.ValletorPredmet.UID;
            }
            foreach (ValletorPoljeSemaIzabrano item in kwp.ValletorPoljeSemaIzabranoKolekcija)
            {
                // The old UID has to be read before the next line overwrites it.
                string uid = item.UID;
                item.UID = Guid.NewGuid().ToString();
                dValletorPoljeSemaIzabranoPackage.Add(item.UID, uid);
                item.UIDPredmet = kwp.ValletorPredmet.UID;
            }
            foreach (ValletorLager item in kwp.ValletorLagerKolekcija)
            {
                string uid = item.UID;
                item.UID = Guid.NewGuid().ToString();
                dValletorLagerPackage.Add(item.UID, uid);
                item.UIDPredmet = kwp.ValletorPredmet.UID;
            }
            // Lager field rows get new UIDs but are not recorded in a map, because no other row in
            // this method refers to a lager field's UID.
            foreach (ValletorLagerPolja item in kwp.ValletorLagerPoljaKolekcija)
            {
                item.UID = Guid.NewGuid().ToString(); ;
                item.UIDPredmet = kwp.ValletorPredmet.UID; ;
            }

            // Every lager row's current UID was added to the map above, so the lookup can't miss.
            // A field moves only if its UIDLager equals that row's old UID. If two lager rows had
            // the same old UID, the first in collection order takes the field; after that the
            // field holds a new GUID, which no later old UID matches.
            foreach (ValletorLager item in kwp.ValletorLagerKolekcija)
            {
                foreach (ValletorLagerPolja item2 in kwp.ValletorLagerPoljaKolekcija)
                {
                    if (item2.UIDLager == dValletorLagerPackage[item.UID])
                        item2.UIDLager = item.UID;
                }
            }

            // Repeats the old-to-new relinking for UIDPoljeSemaIzabrano, using the map filled from
            // the chosen schema fields.
            foreach (ValletorPoljeSemaIzabrano item in kwp.ValletorPoljeSemaIzabranoKolekcija)
            {
                foreach (ValletorLagerPolja item2 in kwp.ValletorLagerPoljaKolekcija)
                {
                    if (item2.UIDPoljeSemaIzabrano == dValletorPoljeSemaIzabranoPackage[item.UID])
                        item2.UIDPoljeSemaIzabrano = item.UID;
                }
            }
        }

        #region Database upgrade
        /// <summary>
        /// Schema changes for the Valmera databases, keyed by a version number. The statements in
        /// each list depend on their order: for example, ALTER TABLE must add a column before the
        /// UPDATE that fills it in existing rows. Entry 1102 alters the Cena table that entry 1101
        /// creates, so it can only succeed after 1101 has run. A single quote inside an SQL literal
        /// is doubled, as in 'Nek'' sija'.
        /// </summary>
        public static Dictionary<int, List<string>> UpgradeScript = new Dictionary<int, List<string>>()
        {
            { 1101, new List<string>
                {
                    "CREATE TABLE Cena (ID NUMBER, Opis CHAR, Cena NUMBER)",
                    "INSERT INTO Cena (ID, Opis, Cena) VALUES(1, 'Slika posle trece', 5)",
                    "INSERT INTO Cena (ID, Opis, Cena) VALUES(2, 'Top', 200)",
                    "INSERT INTO Cena (ID, Opis, Cena) VALUES(3, 'Nek'' sija', 50)",
                    "INSERT INTO Cena (ID, Opis, Cena) VALUES(4, 'Masna slova', 30)",
                    "INSERT INTO Cena (ID, Opis, Cena) VALUES(5, 'Top kategorija', 300)",
                    "INSERT INTO Cena (ID, Opis, Cena) VALUES(6, 'Top podkategorija', 200)",
                    "INSERT INTO Cena (ID, Opis, Cena) VALUES(7, 'Pokretanje do 10', 0)",
                    "INSERT INTO Cena (ID, Opis, Cena) VALUES(8, 'Pokretanje 11 - 99', 0)",
                    "INSERT INTO Cena (ID, Opis, Cena) VALUES(9, 'Pokretanje 100 – 499', 6)",
                    "INSERT INTO Cena (ID, Opis, Cena) VALUES(10, 'Pokretanje 500 – 999', 12)",
                    "INSERT INTO Cena (ID, Opis, Cena) VALUES(11, 'Pokretanje 1000 – 3999', 25)",
                    "INSERT INTO Cena (ID, Opis, Cena) VALUES(12, 'Pokretanje 4000 – 9999', 50)",
                    "INSERT INTO Cena (ID, Opis, Cena) VALUES(13, 'Pokretanje preko 9999', 120)",
                    "ALTER TABLE Predmet ADD COLUMN JeArhiviran BIT",
                    "UPDATE PREDMET SET JeArhiviran = false"
                }
            },
            { 1102, new List<string>
                {
                    "ALTER TABLE Cena ADD COLUMN IDGrupa NUMBER",
                    "UPDATE Cena SET IDGrupa = -1"
                } 
            },
            { 1200, new List<string>
                {
                    "CREATE TABLE Ocena (ID NUMBER, OcenaValue NUMBER, IdKorisnikOcenio NUMBER, IdKorisnik NUMBER, Komentar CHAR, JeStorniran NUMBER, VrstaOcene NUMBER, IdPredmet NUMBER, Username CHAR, PredmetNaziv CHAR, VrstaPortal NUMBER, IdPredmetValletor NUMBER, DatumIVreme DATETIME)",
                    "ALTER TABLE Predmet ADD COLUMN UsernameKupac CHAR",
                    "UPDATE Predmet SET UsernameKupac = \"\""
                }
            },
            { 1320, new List<string>
                {
                    "ALTER TABLE Predmet ADD COLUMN JeKupiOdmah NUMBER",
                    "UPDATE Predmet SET JeKupiOdmah = 0",
                    "ALTER TABLE Predmet ADD COLUMN CenaKupiOdmah NUMBER",
                    "UPDATE Predmet SET CenaKupiOdmah = 0",
                    "ALTER TABLE Predmet ADD COLUMN KolicinaNaLageru NUMBER",
                    "UPDATE Predmet SET KolicinaNaLageru = 1",
                    "ALTER TABLE Predmet ADD COLUMN JeKupljenOdmah NUMBER",
                    "UPDATE Predmet SET JeKupljenOdmah = 0",
                    "ALTER TABLE Predmet ADD COLUMN KupljenaKolicina NUMBER",
                    "UPDATE Predmet SET KupljenaKolicina = 0"
                }
            },
            { 1600, new List<string>
                {
                    "ALTER TABLE Predmet ADD COLUMN OpcijaPlacanjaPostnet BIT",
                    "UPDATE PREDMET SET OpcijaPlacanjaPostnet = false",
                    "ALTER TABLE Predmet ADD COLUMN OpcijaPlacanjaTekuciRacun BIT",
                    "UPDATE PREDMET SET OpcijaPlacanjaTekuciRacun = false",
                    "ALTER TABLE Predmet ADD COLUMN OpcijaPlacanjaOstalo BIT",
                    "UPDATE PREDMET SET OpcijaPlacanjaOstalo = false",
                    "ALTER TABLE Predmet ADD COLUMN OpcijaSlanjaTeamExpress BIT",
                    "UPDATE PREDMET SET OpcijaSlanjaTeamExpress = false"
                }
            },
        };

        /// <summary>
        /// Upgrade lists for the Valletor databases, with version numbers separate from the Valmera
        /// ones. Entry 1100 inserts into a Cena table with columns Naziv, Cena and Opis, a
        /// different shape from the Valmera Cena table. It does not create that table, so the table
        /// must already exist. Entry 1200 adds the same four Predmet columns as Valmera entry 1600,
        /// and the same four again on PredmetKupljen.
        /// </summary>
        public static Dictionary<int, List<string>> UpgradeScriptValletor = new Dictionary<int, List<string>>()
        {
             { 1100, new List<string>
                {
                    "CREATE TABLE Ocena (ID NUMBER, OcenaValue NUMBER, IdKorisnikOcenio NUMBER, IdKorisnik NUMBER, Komentar CHAR, JeStorniran NUMBER, VrstaOcene NUMBER, IdPredmet NUMBER, Username CHAR, PredmetNaziv CHAR, VrstaPortal NUMBER, IdPredmetValletor NUMBER, DatumIVreme DATETIME)",
                    "INSERT INTO Cena (ID, Naziv, Cena, Opis) VALUES(6, 'Top kategorija', 0, 'za 0 dana')",
                    "INSERT INTO Cena (ID, Naziv, Cena, Opis) VALUES(7, 'Top potkategorija', 0, 'za 0 dana')"
                }
            },
            { 1200, new List<string>
                {
                    "ALTER TABLE Predmet ADD COLUMN OpcijaPlacanjaPostnet BIT",
                    "UPDATE PREDMET SET OpcijaPlacanjaPostnet = false",
                    "ALTER TABLE Predmet ADD COLUMN OpcijaPlacanjaTekuciRacun BIT",
                    "UPDATE PREDMET SET OpcijaPlacanjaTekuciRacun = false",
                    "ALTER TABLE Predmet ADD COLUMN OpcijaPlacanjaOstalo BIT",
                    "UPDATE PREDMET SET OpcijaPlacanjaOstalo = false",
                    "ALTER TABLE Predmet ADD COLUMN OpcijaSlanjaTeamExpress BIT",
                    "UPDATE PREDMET SET OpcijaSlanjaTeamExpress = false",
                    "ALTER TABLE PREDMETKUPLJEN ADD COLUMN OpcijaPlacanjaPostnet BIT",
                    "UPDATE PredmetKupljen SET OpcijaPlacanjaPostnet = false",
                    "ALTER TABLE PREDMETKUPLJEN ADD COLUMN OpcijaPlacanjaTekuciRacun BIT",
                    "UPDATE PredmetKupljen SET OpcijaPlacanjaTekuciRacun = false",
                    "ALTER TABLE PREDMETKUPLJEN ADD COLUMN OpcijaPlacanjaOstalo BIT",
                    "UPDATE PredmetKupljen SET OpcijaPlacanjaOstalo = false",
                    "ALTER TABLE PREDMETKUPLJEN ADD COLUMN OpcijaSlanjaTeamExpress BIT",
                    "UPDATE PredmetKupljen SET OpcijaSlanjaTeamExpress = false",

                }
            },
        };
        #endregion
    }

    #region Pod Grupe
    /// <summary>
    /// GetTypeCollectionObject builds a throwaway PodGrupa and returns the simple name of its
    /// runtime type, "PodGrupa", without the namespace. It relies on PodGrupa having a
    /// parameterless constructor and runs that constructor on every call.
    /// </summary>
    public class PodGrupe : Collection<PodGrupa>
    {
        public string GetTypeCollectionObject()
        {
            PodGrupa pg = new PodGrupa();
            return pg.GetType().Name;
        }
    }
    #endregion

    #region Ocena Error
    /// <summary>
    /// Pair of name and description, built empty, from two strings, or from a DataRow.
    /// </summary>
    public class OcenaError
    {
        private string naziv;
        private string opis;

        public OcenaError(){ }

        /// <summary>
        /// A missing Naziv or Opis column throws and is rethrown as ValmeraException with code
        /// 0029.
        /// </summary>
        public OcenaError(DataRow row)
        {
            // A DBNull value in either column does not throw, because Convert.ToString turns it
            // into an empty string.
            try
            {
                naziv = Convert.ToString(row["Naziv"]);
                opis = Convert.ToString(row["Opis"]);
            }
            catch (ValmeraException valmeraEx)
            {
                // This handler comes first so that a ValmeraException is not wrapped a second
                // time by the general handler below.
                throw valmeraEx;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0029: " + GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Assigns through the properties rather than the fields; both only store the value, so the
        /// result is the same.
        /// </summary>
        public OcenaError(string _naziv, string _opis)
        {
            this.Naziv = _naziv;
            this.Opis = _opis;
        }


        public string Naziv { get { return naziv; } set { naziv = value; } }
        public string Opis { get { return opis; } set { opis = value; } }

    }
    #endregion

    #region ValletorFajlGrupa Kolekcija
    public class ValletorFajlGrupaKolekcija : Collection<ValletorFajlGrupa>
    {
        public string GetTypeCollectionObject()
        {
            ValletorFajlGrupa ffg = new ValletorFajlGrupa();
            return ffg.GetType().Name;
        }
    }
    #endregion

    #region XlsRow
    /// <summary>
    /// One row of imported listing data: name, description, subcategory id, starting price, start
    /// time and duration. The DataRow and array constructors read five values from the source and
    /// set the start time from the clock. Read or conversion failures become ValmeraException with
    /// code 0029 for a DataRow and 0030 for an array.
    /// </summary>
    public class XlsRow
    {
        #region Private fields

        private string naziv;
        private string opis;
        private int podkategorija;
        private double pocetnaCena;
        private DateTime datumIVremePocetka;
        private int trajanje;

        #endregion

        #region Constructors

        public XlsRow() { }

        /// <summary>
        /// Needs the columns Naziv, Opis, Potkategorija, "Početna Cena" and Trajanje. A missing
        /// column, or a DBNull or non-numeric value in a number column, throws and is wrapped as
        /// Error 0029.
        /// </summary>
        public XlsRow(DataRow row)
        {
            try
            {
                naziv = Convert.ToString(row["Naziv"]);
                opis = Convert.ToString(row["Opis"]);
                podkategorija = Convert.ToInt32(row["Potkategorija"]);
                pocetnaCena = Convert.ToDouble(row["Početna Cena"]);
                // The start time is not read from the row; it is the local time at construction.
                datumIVremePocetka = DateTime.Now;
                trajanje = Convert.ToInt32(row["Trajanje"]);
                // A duration is kept only if it is 1, 3, 5, 7 or 10, and any other whole number
                // becomes 7; for example, 4 becomes 7 and 0 becomes 7. If the cell holds a double,
                // Convert.ToInt32 rounds it first, so 2.6 becomes 3 and is kept.
                if (trajanje != 1 && trajanje != 3 && trajanje != 5 && trajanje != 7
                    && trajanje != 10) trajanje = 7;
            }
            catch (ValmeraException valmeraEx)
            {
                throw valmeraEx;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0029: " + GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Stores the arguments as given; unlike the DataRow constructor, it doesn't check the
        /// duration against the allowed set.
        /// </summary>
        public XlsRow(string _naziv, string _opis, int _podkategorija, double _pocetnaCena, DateTime _datumIVremePocetka, int _trajanje)
        {
            this.Naziv = _naziv;
            this.Opis = _opis;
            this.Podkategorija = _podkategorija;
            this.PocetnaCena = _pocetnaCena;
            this.DatumIVremePocetka = _datumIVremePocetka;
            this.Trajanje = _trajanje;
        }

        /// <summary>
        /// row must be a two-dimensional object array in which first index 1 and second indexes 1
        /// to 5 exist, since index 0 is never read. Any other array type fails the cast. That
        /// failure, an index out of range or a conversion error is wrapped as Error 0030. The
        /// duration is taken as read, with no check against the set that the DataRow constructor
        /// enforces.
        /// </summary>
        public XlsRow(Array row)
        {
            try
            {
                // Columns 1 to 5 are read in order as name, description, subcategory, starting
                // price and duration.
                naziv = Convert.ToString(((object[,])row)[1, 1]);
                opis = Convert.ToString(((object[,])row)[1, 2]);
                podkategorija = Convert.ToInt32(((object[,])row)[1, 3]);
                pocetnaCena = Convert.ToDouble(((object[,])row)[1, 4]);
                datumIVremePocetka = DateTime.Now;
                trajanje = Convert.ToInt32(((object[,])row)[1, 5]);
            }
            catch (ValmeraException valmeraEx)
            {
                throw valmeraEx;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0030: " + GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        #endregion

        #region Public properties

        public string Naziv { get { return naziv; } set { naziv = value; } }
        public string Opis { get { return opis; } set { opis = value; } }
        public int Podkategorija { get { return podkategorija; } set { podkategorija = value; } }
        public double PocetnaCena { get { return pocetnaCena; } set { pocetnaCena = value; } }
        public DateTime DatumIVremePocetka { get { return datumIVremePocetka; } set { datumIVremePocetka = value; } }
        public int Trajanje { get { return trajanje; } set { trajanje = value; } }

        #endregion
    }
    #endregion

    #region ValmeraKorisnikKolekcija
    /// <summary>
    /// Follows the same pattern as PodGrupe for ValmeraKorisnik and returns "ValmeraKorisnik".
    /// </summary>
    public class ValmeraKorisnikKolekcija : Collection<ValmeraKorisnik>
    {
        public string GetTypeCollectionObject()
        {
            ValmeraKorisnik korisnik = new ValmeraKorisnik();
            return korisnik.GetType().Name;
        }
    }
    #endregion

    #region Korisnici
    /// <summary>
    /// Also holds ValmeraKorisnik, so it returns the same name as ValmeraKorisnikKolekcija, and an
    /// item from one can be added to the other.
    /// </summary>
    public class Korisnici : Collection<ValmeraKorisnik>
    {
        public string GetTypeCollectionObject()
        {
            ValmeraKorisnik korisnik = new ValmeraKorisnik();
            return korisnik.GetType().Name;
        }
    }
    #endregion

    #region ValletorListerConfig Logicka
    /// <summary>
    /// One setting row: an integer id, an item key, its value and a timestamp.
    /// </summary>
    public class ValletorListerConfig
    {
        private int id;
        private string item;
        private string itemValue;
        private DateTime timeStampField;

        #region Konstruktori

        public ValletorListerConfig() { }
        /// <summary>
        /// Reads the columns id, item, itemValue and TimeStamp. A DBNull id or TimeStamp can't be
        /// converted and throws, and any such failure is wrapped as Error 0057. A DBNull item or
        /// itemValue becomes an empty string instead.
        /// </summary>
        public ValletorListerConfig(DataRow row, bool isServer)
        {
            try
            {
                id = Convert.ToInt32(row["id"]);
                item = Convert.ToString(row["item"]);
                itemValue = Convert.ToString(row["itemValue"]);
                timeStampField = Convert.ToDateTime(row["TimeStamp"]);
            }
            catch (ValmeraException valmeraEx)
            {
                throw valmeraEx;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0057: " + GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        #endregion
        #region Javni property

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Item
        {
            get { return item; }
            set { item = value; }
        }

        public string ItemValue
        {
            get { return itemValue; }
            set { itemValue = value; }
        }

        /// <summary>
        /// Holds the value read from the TimeStamp column; the property name differs from the
        /// column name.
        /// </summary>
        public DateTime TimeStampField
        {
            get { return timeStampField; }
            set { timeStampField = value; }
        }

        #endregion
    }
    #endregion

    #region ValletorKorisnikKolekcija
    /// <summary>
    /// Follows the same pattern for ValletorKorisnik and returns "ValletorKorisnik".
    /// </summary>
    public class ValletorKorisnikKolekcija : Collection<ValletorKorisnik>
    {
        public string GetTypeCollectionObject()
        {
            ValletorKorisnik kk = new ValletorKorisnik();
            return kk.GetType().Name;
        }
    }
    #endregion

    #region ValletorConfigTable Kolekcija
    /// <summary>
    /// Holds ConfigTable items, so it returns "ConfigTable", not a name built from this class's own
    /// name.
    /// </summary>
    public class ValletorConfigTableKolekcija : Collection<ConfigTable>
    {
        public string GetTypeCollectionObject()
        {
            ConfigTable kct = new ConfigTable();
            return kct.GetType().Name;
        }
    }
    #endregion
}
