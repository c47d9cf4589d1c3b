/*
 * Defines record classes that copy one DataRow, or for ValletorLager and ValletorFajl also a
 * string dictionary, into typed fields. It also defines Collection<T> subclasses that hold these
 * records and a static message table. Each converting constructor reads columns by name through
 * Convert and passes a ValmeraException through unchanged. Any other exception is wrapped in a new
 * ValmeraException whose text starts with that constructor's error number and the class name.
 * Where a constructor takes isServer, that flag picks server or client column names for the
 * timestamp and UID values. Messages loads numbered texts from a pipe-delimited file and shows
 * Windows Forms message boxes, and MessagesException carries the caption and type such a box
 * needs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Reflection;
using System.Collections.ObjectModel;

namespace Shared
{

    public class ValmeraPoljeSemaVrednostKolekcija : Collection<ValmeraPoljeSemaVrednost>
    {

        public string GetTypeCollectionObject()
        {
            // The instance is made only to read its type name, so the result equals
            // typeof(ValmeraPoljeSemaVrednost).Name. Every element type used this way must keep a
            // public parameterless constructor.
            ValmeraPoljeSemaVrednost valmeraPoljeSemaVrednost = new ValmeraPoljeSemaVrednost();
            return valmeraPoljeSemaVrednost.GetType().Name;
        }
    }

    /// <summary>
    /// This class, ValletorPredmetCheckKolekcija and ValletorPredmetKupljenCheckKolekcija add no
    /// members, unlike the other collections here, which each add GetTypeCollectionObject.
    /// </summary>
    public class PredmetiDetails : Collection<ValmeraPredmetDetails>
    {
    }

    /// <summary>
    /// Besides the message, it carries a caption and a MessageType, so a handler can pass Message,
    /// Caption and MessageTypeString straight to Messages.ShowMessage.
    /// </summary>
    public class MessagesException : Exception
    {
        private string caption;
        private MessageType messageType;

        public MessagesException(string message, Assembly assembly, MessageType messageType, Exception innerException)
            :
            base(message, innerException)
        {
            // The caption is the assembly's full display name, which includes its name, version,
            // culture and public key token. A null assembly makes this constructor throw
            // NullReferenceException.
            this.caption = assembly.FullName;
            this.messageType = messageType;
        }

        public string Caption
        {
            get { return caption; }
        }

        public MessageType MessageType
        {
            get { return messageType; }
        }

        public string MessageTypeString
        {
            // Gives the enum member name, for example "Error" for MessageType.Error, which is one
            // of the strings ShowMessage switches on.
            get { return messageType.ToString(); }
        }
    }

    public class Ocene : Collection<Ocena>
    {

        public string GetTypeCollectionObject()
        {
            Ocena ocena = new Ocena();
            return ocena.GetType().Name;
        }
    }

    /// <summary>
    /// Holds one row's Tabela, IdObrisanSlog and Timestamp columns under properties of the same
    /// names.
    /// </summary>
    public class ValletorDeletedRow
    {
        private string tabela;
        private int idObrisanSlog;
        private DateTime timestamp;

        /// <summary>
        /// ValletorDeletedRows.GetTypeCollectionObject calls this constructor to create an empty
        /// instance.
        /// </summary>
        public ValletorDeletedRow()
        {
        }

        /// <summary>
        /// Both values of isServer read the same three columns.
        /// </summary>
        public ValletorDeletedRow(DataRow row, bool isServer)
        {
            try
            {
                // Convert.ToString turns DBNull into an empty string, so a null Tabela gives ""
                // instead of an error. A DBNull IdObrisanSlog throws InvalidCastException instead,
                // and that becomes Error 0074.
                tabela = Convert.ToString(row["Tabela"]);
                idObrisanSlog = Convert.ToInt32(row["IdObrisanSlog"]);
                // The date passes through Common.SetMinDate before Convert.ToDateTime. Any failure
                // there that is not a ValmeraException is reported as Error 0074.
                timestamp = Convert.ToDateTime(Common.SetMinDate(row["Timestamp"]));
            }
            catch(ValmeraException le)
            {
                // A ValmeraException raised inside the try is passed on unwrapped, so its own
                // error number is kept. Anything else is wrapped with this constructor's number.
                throw le;
            }
            catch (Exception e)
            {
                // Each constructor has its own error number so a message points to the one that
                // failed. For example, the row and dictionary constructors of ValletorFajl use
                // 0042 and 0070, and those of ValletorLager use 0047 and 0072.
                throw new ValmeraException("Error 0074: " +
                this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        public string Tabela
        {
            get { return tabela; }
            set { tabela = value; }
        }

        public int IdObrisanSlog
        {
            get { return idObrisanSlog; }
            set { idObrisanSlog = value; }
        }
        public DateTime Timestamp
        {
            get { return timestamp; }
            set { timestamp = value; }
        }
    }



    /// <summary>
    /// Holds ValletorPrice items, a type distinct from the ValmeraPrice class defined further down.
    /// </summary>
    public class ValletorPrices : Collection<ValletorPrice>
    {
         public string GetTypeCollectionObject()
        {
            ValletorPrice valletorPrice = new ValletorPrice();
            return valletorPrice.GetType().Name;
        }
    }

    public class ValletorPodGrupaKolekcija : Collection<ValletorPodGrupa>
    {
         public string GetTypeCollectionObject()
        {
            ValletorPodGrupa valletorPodGrupa = new ValletorPodGrupa();
            return valletorPodGrupa.GetType().Name;
        }
    }

    public class ValletorFajlKolekcija : Collection<ValletorFajl>
    {

        public string GetTypeCollectionObject()
        {
            ValletorFajl valletorFajl = new ValletorFajl();
            return valletorFajl.GetType().Name;
        }
    }

    public class ValmeraPoljeSemaKolekcija : Collection<ValmeraPoljeSema>
    {

        public string GetTypeCollectionObject()
        {
            ValmeraPoljeSema valmeraPoljeSema = new ValmeraPoljeSema();
            return valmeraPoljeSema.GetType().Name;
        }
    }

    public class ValmeraPodGrupaKolekcija: Collection<ValmeraPodGrupa>
    {

        public string GetTypeCollectionObject()
        {
            ValmeraPodGrupa valmeraPodGrupa = new ValmeraPodGrupa();
            return valmeraPodGrupa.GetType().Name;
        }
    }

    public class ValletorSyncKolekcijaServer : Collection<ValletorSyncServer>
    {
        
        public string GetTypeCollectionObject()
        {
            ValletorSyncServer valletorSyncServer = new ValletorSyncServer();
            return valletorSyncServer.GetType().Name;
        }
    }
     
    /// <summary>
    /// Price record whose Cena is a double. Its row constructor takes no isServer flag and reads
    /// lowercase column names.
    /// </summary>
    public class ValmeraPrice
    {
        private int id;
        private string opis;
        private double cena;
        private int idGrupa;

        public ValmeraPrice()
        {

        }
        /// <summary>
        /// The arguments map in order to id, opis, cena and idGrupa, with no conversion or
        /// checking.
        /// </summary>
        public ValmeraPrice(int i, string o, double c, int g)
        {
            id = i;
            opis = o;
            cena = c;
            idGrupa = g;
        }
        public ValmeraPrice(DataRow row)
        {
            try
            {
                id = Convert.ToInt32(row["id"]);
                opis = Convert.ToString(row["opis"]);
                cena = Convert.ToDouble(row["cena"]);
                idGrupa = Convert.ToInt32(row["idGrupa"]);
            }
            catch (ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0037: " +
                this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Opis
        {
            get { return opis; }
            set { opis = value; }
        }

        public double Cena
        {
            get { return cena; }
            set { cena = value; }
        }

        public int IdGrupa
        {
            get { return idGrupa; }
            set { idGrupa = value; }
        }
    }

    public class ValletorPredmetKolekcija: Collection<ValletorPredmet>
    {

        public string GetTypeCollectionObject()
        {
            ValletorPredmet valletorPredmet = new ValletorPredmet();
            return valletorPredmet.GetType().Name;
        }
    }

    /// <summary>
    /// Record built from a DataRow with server or client column names, or from a string dictionary
    /// that always uses the server names.
    /// </summary>
    public class ValletorLager
    {
        private int id;
        private int idPredmet;
        private int idKatalog;
        private int kolicina;
        private int cena;
        /// <summary>
        /// Takes the TimeStamp column on the server side and TimeStampField on the client side.
        /// Like every date in this file, it passes through Common.SetMinDate before conversion.
        /// </summary>
        private DateTime timeStampField;
        //fieldovi samo za klijenta jer se na serveru ubacuje IDENTITY
        private string uID;
        private string uIDPredmet;

        public ValletorLager()
        {

        }

        public ValletorLager(DataRow row, bool isServer)
        {
            try
            {
                id = Convert.ToInt32(row["ID"]);
                idPredmet = Convert.ToInt32(row["IDPredmet"]);
                idKatalog = Convert.ToInt32(row["IDKatalog"]);
                kolicina = Convert.ToInt32(row["Kolicina"]);
                // Cena is an int here, while ValmeraPrice.Cena is a double. A fractional numeric
                // value is rounded to the nearest whole number with ties to even, so 2.5 becomes 2
                // and 3.5 becomes 4. Fractional text such as "2.5" throws instead.
                cena = Convert.ToInt32(row["Cena"]);
                // Same server and client column split as ValletorFajl. A wrong isServer makes the
                // lookup throw, reported as Error 0047.
                if (isServer)
                {
                    timeStampField = Convert.ToDateTime(Common.SetMinDate(row["TimeStamp"]));
                    // On the server the client-only identifiers become empty strings rather than
                    // null, so code reading UID or UIDPredmet sees "" for server rows.
                    uID = "";
                    uIDPredmet = "";
                }
                else
                {
                    timeStampField = Convert.ToDateTime(Common.SetMinDate(row["TimeStampField"]));
                    uID = Convert.ToString(row["UID"]);
                    uIDPredmet = Convert.ToString(row["UIDPredmet"]);
                }
            }
            catch (ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0047: " +
                this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }
        /// <summary>
        /// Takes the same fields as the server branch of the row constructor, as strings keyed by
        /// column name. A missing key throws KeyNotFoundException and unparsable text throws
        /// FormatException; both are reported as Error 0072. A null value for an int field converts
        /// to 0.
        /// </summary>
        public ValletorLager(Dictionary<string,string> val)
        {
            try
            {
                id = Convert.ToInt32(val["ID"]);
                idPredmet = Convert.ToInt32(val["IDPredmet"]);
                idKatalog = Convert.ToInt32(val["IDKatalog"]);
                kolicina = Convert.ToInt32(val["Kolicina"]);
                cena = Convert.ToInt32(val["Cena"]);
                timeStampField = Convert.ToDateTime(Common.SetMinDate(val["TimeStamp"]));
                uID = "";
                uIDPredmet = "";
            }
            catch (ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0072: " +
                this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        public int IDPredmet
        {
            get { return idPredmet; }
            set { idPredmet = value; }
        }

        public int IDKatalog
        {
            get { return idKatalog; }
            set { idKatalog = value; }
        }

        public int Kolicina
        {
            get { return kolicina; }
            set { kolicina = value; }
        }

        public int Cena
        {
            get { return cena; }
            set { cena = value; }
        }
        public DateTime TimeStampField
        {
            get { return timeStampField; }
            set { timeStampField = value; }
        }
        public string UID
        {
            get { return uID; }
            set { uID = value; }
        }
        public string UIDPredmet
        {
            get { return uIDPredmet; }
            set { uIDPredmet = value; }
        }
    }

    /// <summary>
    /// Three-column record (ID, Naziv, Opis) with no server or client variant. Any conversion
    /// failure becomes Error 0043.
    /// </summary>
    public class ValletorFajlGrupa
    {
        private int id;
        private string naziv;
        private string opis;

        public ValletorFajlGrupa()
        {
        }

        public ValletorFajlGrupa(DataRow row)
        {
            try
            {
                id = Convert.ToInt32(row["ID"]);
                naziv = Convert.ToString(row["Naziv"]);
                opis = Convert.ToString(row["Opis"]);
            }
            catch (ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0043: " +
                this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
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

    }

    /// <summary>
    /// Record filled from a DataRow with server or client column names, or from a string dictionary
    /// that uses the server names. Both constructors set Naplacen to true instead of reading it.
    /// </summary>
    public class ValletorFajl
    {
        private int id;
        private int idPredmet;
        private int idKorisnik;
        private int idFajlGrupa;
        private string naziv;
        private bool jeGlavni;
        private string uID;
        private DateTime timeStampField;
        private DateTime datum;
        private bool naplacen;
        private bool jeArchive;
        //fieldovi samo za klijenta jer se na serveru ubacuje IDENTITY
        private string uIDPredmet;

        public ValletorFajl()
        {
        }

        public ValletorFajl(DataRow row, bool isServer)
        {
            try
            {
                id = Convert.ToInt32(row["ID"]);
                idPredmet = Convert.ToInt32(row["IDPredmet"]);
                idKorisnik = Convert.ToInt32(row["IDKorisnik"]);
                idFajlGrupa = Convert.ToInt32(row["IDFajlGrupa"]);
                naziv = Convert.ToString(row["Naziv"]);
                // The strings "1" and "0" are mapped directly, and any other value goes to
                // Convert.ToBoolean. For example, the string "1" gives true, a boxed int 0 gives
                // false through Convert.ToBoolean, "True" gives true, and "yes" throws
                // FormatException, reported as Error 0042.
                jeGlavni = row["JeGlavni"].Equals("1") || row["JeGlavni"].Equals("0") ? row["JeGlavni"].Equals("1") : Convert.ToBoolean(row["JeGlavni"]);
                uID = Convert.ToString(row["UID"]);
                datum = Convert.ToDateTime(Common.SetMinDate(row["Datum"]));
                // Set to true for every row whatever the row holds, since no Naplacen column is
                // read.
                naplacen = true;
                jeArchive = row["JeArchive"].Equals("1") || row["JeArchive"].Equals("0") ? row["JeArchive"].Equals("1") : Convert.ToBoolean(row["JeArchive"]);
                // Server rows read the timestamp from TimeStamp and have no UIDPredmet column, so
                // that field is left as an empty string. Client rows read TimeStampField and
                // UIDPredmet instead.
                if (isServer)
                {
                    timeStampField = Convert.ToDateTime(Common.SetMinDate(row["TimeStamp"]));
                    uIDPredmet = "";
                }
                else
                {
                    timeStampField = Convert.ToDateTime(Common.SetMinDate(row["TimeStampField"]));
                    //neophodno za sync, zato sto se posle submita kad se dobijaju detalji za body. JEDINO tada jos uvek nemamo IDPredmet
                    uIDPredmet = Convert.ToString(row["UIDPredmet"]);
                }
            }
            catch (ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0042: " +
                this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }
        /// <summary>
        /// Mirrors the server branch: it reads TimeStamp and leaves UIDPredmet empty. Because the
        /// values are strings, JeGlavni and JeArchive must be "1", "0" or text Convert.ToBoolean
        /// accepts, such as "true". A null value makes Equals throw NullReferenceException,
        /// reported as Error 0070.
        /// </summary>
        public ValletorFajl(Dictionary<string, string> val)
        {
            try
            {
                id = Convert.ToInt32(val["ID"]);
                idPredmet = Convert.ToInt32(val["IDPredmet"]);
                idKorisnik = Convert.ToInt32(val["IDKorisnik"]);
                idFajlGrupa = Convert.ToInt32(val["IDFajlGrupa"]);
                naziv = Convert.ToString(val["Naziv"]);
                jeGlavni = val["JeGlavni"].Equals("1") || val["JeGlavni"].Equals("0") ? val["JeGlavni"].Equals("1") : Convert.ToBoolean(val["JeGlavni"]);
                uID = Convert.ToString(val["UID"]);
                datum = Convert.ToDateTime(Common.SetMinDate(val["Datum"]));
                naplacen = true;
                jeArchive = val["JeArchive"].Equals("1") || val["JeArchive"].Equals("0") ? val["JeArchive"].Equals("1") : Convert.ToBoolean(val["JeArchive"]);
                timeStampField = Convert.ToDateTime(Common.SetMinDate(val["TimeStamp"]));
                uIDPredmet = "";
            }
            catch (ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0070: " +
                this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }
        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        public int IDPredmet
        {
            get { return idPredmet; }
            set { idPredmet = value; }
        }

        public int IDKorisnik
        {
            get { return idKorisnik; }
            set { idKorisnik = value; }
        }

        public int IDFajlGrupa
        {
            get { return idFajlGrupa; }
            set { idFajlGrupa = value; }
        }

        public string Naziv
        {
            get { return naziv; }
            set { naziv = value; }
        }

        public bool JeGlavni
        {
            get { return jeGlavni; }
            set { jeGlavni = value; }
        }

        public string UID
        {
            get { return uID; }
            set { uID = value; }
        }

        public DateTime TimeStampField
        {
            get { return timeStampField; }
            set { timeStampField = value; }
        }
        
        public DateTime Datum
        {
            get { return datum; }
            set { datum = value; }
        }

        public bool Naplacen
        {
            get { return naplacen; }
            set { naplacen = value; }
        }

        public bool JeArchive
        {
            get { return jeArchive; }
            set { jeArchive = value; }
        }
        
        public string UIDPredmet
        {
            get { return uIDPredmet; }
            set { uIDPredmet = value; }
        }
    }

    /// <summary>
    /// Process-wide table of numbered message texts, filled by ProcitajFajl and shared by all
    /// callers through the static field.
    /// </summary>
    public static class Messages
    {
        /// <summary>
        /// Public and never cleared in this class, so loading a second file adds to the entries
        /// already present.
        /// </summary>
        public static Dictionary<int, string> messages = new Dictionary<int, string>();

        /// <summary>
        /// Expects each line as number|text: the first field becomes the key through
        /// Convert.ToInt32 and the second is the text. Anything after a second '|' is dropped, so
        /// "12|Saved|ok" stores "Saved" under 12.
        /// </summary>
        public static bool ProcitajFajl(string FileName)
        {
            try
            {
                using (StreamReader sr = new StreamReader(FileName))
                {
                    String line;
                    // Read lines from the file until the end of 
                    // the file is reached.
                    while ((line = sr.ReadLine()) != null)
                    {
                        string[] delimiter = line.Split('|');
                        // Dictionary.Add throws on a repeated key, so a number used twice, or the
                        // same file read twice, ends in Error 0026. A blank line or a line without
                        // '|' also fails. Entries added before the failing line stay in the
                        // dictionary.
                        messages.Add(Convert.ToInt32(delimiter[0]), delimiter[1]);
                    }
                }
                // The method never returns false. Every failure, including a missing file,
                // surfaces as a ValmeraException.
                return true;
            }
            catch(ValmeraException le)      
            {
                throw le;
            }
            catch (Exception e)
            {
                // Unlike the instance constructors, this message names the method itself, since a
                // static method has no this.GetType().
                throw new ValmeraException("Error 0026: ProcitajFajl: " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        /// <summary>
        /// messageType chooses only the icon, and every box has a single OK button. The expected
        /// strings match MessageType names as produced by MessagesException.MessageTypeString. Any
        /// other value, including null, falls to default and shows the same Hand icon as "Error".
        /// </summary>
        public static void ShowMessage(string message, string caption, string messageType)
        {
            switch (messageType)
            {
                case "Error":
                    MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    break;
                case "Warning":
                    MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                case "Information":
                    MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                default:
                    MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    break;
            }
        }

    }
    
    /// <summary>
    /// Keeps the id column as text, so a numeric id is stored as its string form and DBNull becomes
    /// an empty string. Only a missing column or an unreadable row raises Error 0016.
    /// </summary>
    public class ValmeraVerzijaBaze
    {
        private string id;

        public ValmeraVerzijaBaze()
        {
        }

        public ValmeraVerzijaBaze(DataRow row)
        {
            try
            {
                id = Convert.ToString(row["id"]);
            }
            catch (ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0016: " +
                this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        public string Id
        {
            get { return id; }
            set { id = value; }
        }
    }

    public class ValletorDeletedRows : Collection<ValletorDeletedRow>
    {
        public string GetTypeCollectionObject()
        {
            ValletorDeletedRow valletorDeletedRow = new ValletorDeletedRow();
            return valletorDeletedRow.GetType().Name;
        }
    }

    public class ValletorPredmetCheckKolekcija : Collection<ValletorPredmetCheck>
    {
    }

    public class ValletorPoljeSemaIzabranoKolekcija : Collection<ValletorPoljeSemaIzabrano>
    {
        public string GetTypeCollectionObject()
        {

            ValletorPoljeSemaIzabrano valletorPoljeSemaIzabrano = new ValletorPoljeSemaIzabrano();
            return valletorPoljeSemaIzabrano.GetType().Name;
        }
    }

    public class ValmeraPoljeVrstaKolekcija : Collection<ValmeraPoljeVrsta>
    {

        public string GetTypeCollectionObject()
        {

            ValmeraPoljeVrsta valmeraPoljeVrsta = new ValmeraPoljeVrsta();
            return valmeraPoljeVrsta.GetType().Name;
        }
    }

    public class ValmeraPoljeSemaIzabranoKolekcija : Collection <ValmeraPoljeSemaIzabrano>
    {
        public string GetTypeCollectionObject()
        {
            ValmeraPoljeSemaIzabrano valmeraPoljeSemaIzabrano = new ValmeraPoljeSemaIzabrano();
            return valmeraPoljeSemaIzabrano.GetType().Name;
        }
    }

    public class ValletorPredmetKupljenCheckKolekcija : Collection<ValletorPredmetKupljenCheck>
    {
    }

    /// <summary>
    /// Summary row read from the columns tabela, vremePoslednjePromene and brojSlogova, exposed as
    /// Tabela, MaxTime and BrojSlogova.
    /// </summary>
    public class ValletorMaxTableTimeStamp
    {
        private string tabela;
        private DateTime maxTime;
        private int brojSlogova;

        public ValletorMaxTableTimeStamp()
        {
        }

        /// <summary>
        /// Both values of isServer read the same three columns, and any failure that is not a
        /// ValmeraException becomes Error 0065.
        /// </summary>
        public ValletorMaxTableTimeStamp(DataRow row, bool isServer )
        {
            try
            {
                tabela = Convert.ToString(row["tabela"]);
                maxTime = Convert.ToDateTime(Common.SetMinDate(row["vremePoslednjePromene"]));
                // A DBNull brojSlogova throws InvalidCastException here, while a null tabela
                // becomes an empty string through Convert.ToString.
                brojSlogova = Convert.ToInt32(row["brojSlogova"]);
            }
            catch (ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0065: " +
                this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        public string Tabela
        {
            get { return tabela; }
            set { tabela = value; }
        }
        public DateTime MaxTime
        {
            get { return maxTime; }
            set { maxTime = value; }
        }

        public int BrojSlogova
        {
            get { return brojSlogova; }
            set { brojSlogova = value; }
        }
    }
}
