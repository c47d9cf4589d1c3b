/*
 * Reads, counts and inserts rows in a Jet database file through OLE DB, and applies versioned
 * upgrade scripts to it. Each query, insert and upgrade method calls Connect, which opens a fresh
 * connection stored in OleDbConn. It then runs SQL built by string concatenation and calls
 * Disconnect before returning. Column and value lists come from Helper.GetAllProperties and
 * Helper.GetInsertString applied to entity objects, and filters come from a caller-supplied clause
 * appended after "where 1 = 1". The transaction methods work on a separate shared command and need
 * the connection to be open already. A ValmeraException is rethrown as is, and any other exception
 * is wrapped in a new ValmeraException carrying a numbered message and the original as inner
 * exception.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using Shared;

namespace DatabaseManager
{
    public partial class DataObject
    {
        /// <summary>
        /// Current connection. It stays null until the first Connect, and every Connect replaces it
        /// with a new OleDbConnection, so a reference taken from an earlier call can point to an
        /// already closed object.
        /// </summary>
        public OleDbConnection OleDbConn  = null;

        /// <summary>
        /// Shared command used only for transactions: BeginTransaction attaches its transaction
        /// here. The query, insert and upgrade methods below build their own local commands and
        /// adapters and touch neither this field nor OleDbAdapter.
        /// </summary>
        private OleDbCommand OleDbCommand = null;
        /// <summary>
        /// Adapter whose SelectCommand is the shared command. It is wired up in
        /// InicijalizacijaObjekataBaze, and none of the fills in this class use it.
        /// </summary>
        private OleDbDataAdapter OleDbAdapter = null;
        /// <summary>
        /// Holds the transaction from the latest BeginTransaction. Commit and Rollback act on it
        /// only when it is non-null, and neither resets it afterwards.
        /// </summary>
        private OleDbTransaction OleDbTran = null;
        /// <summary>
        /// Defaults to MSAccess. Field initializers run before the constructor body, so
        /// construction always takes the OleDb branch of InicijalizacijaObjekataBaze.
        /// </summary>
        public DBType DBType = DBType.MSAccess;

        #region class constructor

        public DataObject()
        {
            // Only prepares the shared command and adapter; no connection is opened during
            // construction.
            this.InicijalizacijaObjekataBaze();
        }
        #endregion

        #region public methods
        /// <summary>
        /// Creates the shared OleDb command and adapter whenever DBType is not Oracle, and makes
        /// the command the adapter's SelectCommand. When DBType is Oracle nothing is assigned, so
        /// both fields keep whatever they held before. The method returns true or throws; it never
        /// returns false.
        /// </summary>
        public bool InicijalizacijaObjekataBaze()
        {
            try
            {
                if (DBType == DBType.Oracle)
                {
                    
                }
                else
                {
                    OleDbCommand = new OleDbCommand();
                    OleDbAdapter = new OleDbDataAdapter();
                    // At construction OleDbConn is still null. Connect assigns a new connection
                    // object rather than reusing an existing one, so the command keeps the
                    // reference it gets here until this method runs again.
                    OleDbCommand.Connection = OleDbConn;
                    OleDbAdapter.SelectCommand = OleDbCommand;
                }
                return true;
            }
            catch (ValmeraException ValmeraEx)
            {
                // A ValmeraException is passed on without wrapping, so an error already coded
                // deeper down keeps its own code. The same two-catch pattern repeats in every
                // method below.
                throw ValmeraEx;
            }
            catch (Exception exp)
            {
                // Any other exception becomes a ValmeraException whose text is a numbered code,
                // the runtime class name and the original message. The original exception is kept
                // as the inner exception, and the executing assembly and MessageType.Error are
                // attached.
                throw new ValmeraException("Error 0004: " + this.GetType().Name + ": " + exp.Message, Assembly.GetExecutingAssembly(), MessageType.Error, exp);
            }
        }
        /// <summary>
        /// Opens a new connection to the file named by Helper.DataSource and stores it in
        /// OleDbConn, replacing any previous object without closing it. Callers in this class pair
        /// it with Disconnect around a single operation.
        /// </summary>
        public bool Connect()
        {
            try
            {
                // Uses the Jet 4.0 OLE DB provider, with Helper.DataSource as the file path; the
                // appended empty string adds nothing.
                string str = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" +
                             Helper.DataSource + "";

                OleDbConn = new OleDbConnection(str);
                OleDbConn.ConnectionString = str;
                // If the file cannot be opened, the provider exception surfaces as Error 0005
                // through the wrapper below.
                OleDbConn.Open();
                return true;
            }
            catch (ValmeraException ValmeraEx)
            {
                throw ValmeraEx;
            }
            catch (Exception exp)
            {
                throw new ValmeraException("Error 0005: " + this.GetType().Name + ": " + exp.Message, Assembly.GetExecutingAssembly(), MessageType.Error, exp);
            }
        }
        /// <summary>
        /// Closes OleDbConn only when it exists and is open. Calling this before any Connect, or
        /// twice in a row, simply returns true. The object is neither disposed nor set to null.
        /// </summary>
        public bool Disconnect()
        {
            try
            {
                if (OleDbConn != null)
                {
                    if (OleDbConn.State == ConnectionState.Open)
                    {
                        OleDbConn.Close();
                    }
                }
                return true;
            }
            catch (ValmeraException ValmeraEx)
            {
                throw ValmeraEx;
            }
            catch (Exception exp)
            {
                throw new ValmeraException("Error 0006: " + this.GetType().Name + ": " + exp.Message, Assembly.GetExecutingAssembly(), MessageType.Error, exp);
            }
        }


        /// <summary>
        /// Requires OleDbConn to be non-null and open; otherwise the call throws and the error
        /// surfaces as Error 0007. The transaction is attached only to the shared OleDbCommand, so
        /// the local commands built by the query, insert and upgrade methods are created without
        /// it.
        /// </summary>
        public bool BeginTransaction()
        {
            try
            {
                OleDbTran = OleDbConn.BeginTransaction();
                OleDbCommand.Transaction = OleDbTran;
                return true;
            }
            catch (ValmeraException ValmeraEx)
            {
                throw ValmeraEx;
            }
            catch (Exception exp)
            {
                throw new ValmeraException("Error 0007: " + this.GetType().Name + ": " + exp.Message, Assembly.GetExecutingAssembly(), MessageType.Error, exp);
            }
        }
        /// <summary>
        /// Commits only when a transaction was started; with none it returns true and does nothing.
        /// </summary>
        public bool CommitTransaction()
        {
            try
            {
                if (OleDbTran != null)
                {
                    OleDbTran.Commit();
                }
                return true;
            }
            catch (ValmeraException ValmeraEx)
            {
                throw ValmeraEx;
            }
            catch (Exception exp)
            {
                throw new ValmeraException("Error 0008: " + this.GetType().Name + ": " + exp.Message, Assembly.GetExecutingAssembly(), MessageType.Error, exp);
            }
        }
        /// <summary>
        /// Rolls back only when a transaction exists; with none it returns true and changes
        /// nothing.
        /// </summary>
        public bool RollbackTransaction()
        {
            try
            {
                if (OleDbTran != null)
                {
                    OleDbTran.Rollback();
                }

                return true;
            }
            catch (ValmeraException ValmeraEx)
            {
                throw ValmeraEx;
            }
            catch (Exception exp)
            {
                throw new ValmeraException("Error 0009: " + this.GetType().Name + ": " + exp.Message, Assembly.GetExecutingAssembly(), MessageType.Error, exp);
            }
        }

        /// <summary>
        /// Brings the database from mdbVersion up to appVersion by running every statement of each
        /// script whose key lies in the half-open range above mdbVersion and up to appVersion. If
        /// mdbVersion is equal to or above appVersion, it only connects and disconnects.
        /// </summary>
        public bool UpgradeDB(int mdbVersion, int appVersion)
        {
            try
            {
                this.Connect();
                // Scripts run in the enumeration order of Common.UpgradeScript. For example, with
                // mdbVersion 3 and appVersion 5, keys 4 and 5 run, while keys 3 and 6 are skipped.
                foreach (var pair in Common.UpgradeScript)
                {
                    if ((mdbVersion < pair.Key) && (pair.Key <= appVersion))
                    {
                        foreach (string row in pair.Value)
                        {
                            string upgradeString = row;
                            // Each statement runs in its own command on the open connection with
                            // no transaction. If one fails, the error surfaces as Error 0101, and
                            // statements already executed are not undone by this method.
                            OleDbCommand command = new OleDbCommand(upgradeString, this.OleDbConn);
                            command.ExecuteNonQuery();
                        }
                    }
                }

                this.Disconnect();
                return true;
            }
            catch (ValmeraException ValmeraEx)
            {
                throw ValmeraEx;
            }
            catch (Exception exp)
            {
                throw new ValmeraException("Error 0101: " + this.GetType().Name + ": " + exp.Message, Assembly.GetExecutingAssembly(), MessageType.Error, exp);

            }
        }

        #region GET methods

        /// <summary>
        /// Returns all columns of Predmet as listed by Helper.GetAllProperties for a fresh
        /// ValmeraPredmet, filtered by clause. The same build, fill, name and close sequence is
        /// used by every collection getter below, and only the entity type, table and error code
        /// change.
        /// </summary>
        public DataTable GetValmeraPredmetKolekcija(string clause)
        {
            DataTable dtPredmet = new DataTable();
            ValmeraPredmet Predmet = new ValmeraPredmet();
            try
            {
                this.Connect();

                string query = "";

                // "where 1 = 1" lets clause be appended as is. An empty or null clause returns
                // every row, because C# concatenation treats null as empty. A non-empty clause
                // must start with a connector such as "and" or with "order by", since it follows 1
                // = 1 directly.
                query = "select " + Helper.GetAllProperties(Predmet) +
                        " from Predmet where 1 = 1 " + clause;

                OleDbDataAdapter dataAdapter = new OleDbDataAdapter(query, this.OleDbConn);
                // The connection is already open, so Fill leaves it open; Disconnect closes it
                // afterwards.
                dataAdapter.Fill(dtPredmet);
                // Names the result after the source table, so callers that look the table up by
                // name, for example inside a DataSet, find it under that name.
                dtPredmet.TableName = "Predmet";

                this.Disconnect();

                return dtPredmet;
            }
            catch (ValmeraException ValmeraEx)
            {
                throw ValmeraEx;
            }
            catch (Exception exp)
            {
                throw new ValmeraException("Error 0010: " + this.GetType().Name + ": " + exp.Message, Assembly.GetExecutingAssembly(), MessageType.Error, exp);
            }
        }

        /// <summary>
        /// Counts Predmet rows matching clause, using the same clause rules as the collection
        /// getters.
        /// </summary>
        public int GetValmeraPredmetCount(string clause)
        {
            DataTable dtPredmet = new DataTable();
            try
            {
                this.Connect();

                string query = "";

                query = "select count(*) from Predmet where 1 = 1 " + clause;

                OleDbDataAdapter dataAdapter = new OleDbDataAdapter(query, this.OleDbConn);
                dataAdapter.Fill(dtPredmet);
                dtPredmet.TableName = "Predmet";

                this.Disconnect();
                // count(*) always yields exactly one row and one column, so Rows[0][0] exists even
                // when nothing matches; in that case the result is 0.
                return Convert.ToInt32(dtPredmet.Rows[0][0]);
            }
            catch (ValmeraException ValmeraEx)
            {
                throw ValmeraEx;
            }
            catch (Exception exp)
            {
                throw new ValmeraException("Error 0099: " + this.GetType().Name + ": " + exp.Message, Assembly.GetExecutingAssembly(), MessageType.Error, exp);
            }
        }

        /// <summary>
        /// Reads Korisnik with the column list of a fresh ValmeraKorisnik and returns it named
        /// "Korisnik".
        /// </summary>
        public DataTable GetValmeraKorisnikKolekcija(string clause)
        {
            DataTable dtKorisnik = new DataTable();
            ValmeraKorisnik Korisnik = new ValmeraKorisnik();
            try
            {
                this.Connect();

                string query = "";

                query = "select " + Helper.GetAllProperties(Korisnik) +
                        " from Korisnik where 1 = 1 " + clause;

                OleDbDataAdapter dataAdapter = new OleDbDataAdapter(query, this.OleDbConn);
                dataAdapter.Fill(dtKorisnik);
                dtKorisnik.TableName = "Korisnik";

                this.Disconnect();
                return dtKorisnik;
            }
            catch (ValmeraException ValmeraEx)
            {
                throw ValmeraEx;
            }
            catch (Exception exp)
            {
                throw new ValmeraException("Error 0011: " + this.GetType().Name + ": " + exp.Message, Assembly.GetExecutingAssembly(), MessageType.Error, exp);
            }
        }
        /// <summary>
        /// Reads Fajl with the column list of a fresh ValmeraFajl; errors surface as Error 0012.
        /// </summary>
        public DataTable GetValmeraFajlKolekcija(string clause)
        {
            DataTable dtFajl = new DataTable();
            ValmeraFajl Fajl = new ValmeraFajl();
            try
            {
                this.Connect();

                string query = "";

                query = "select " + Helper.GetAllProperties(Fajl) +
                        " from Fajl where 1 = 1 " + clause;

                OleDbDataAdapter dataAdapter = new OleDbDataAdapter(query, this.OleDbConn);
                dataAdapter.Fill(dtFajl);
                dtFajl.TableName = "Fajl";

                this.Disconnect();
                return dtFajl;
            }
            catch (ValmeraException ValmeraEx)
            {
                throw ValmeraEx;
            }
            catch (Exception exp)
            {
                throw new ValmeraException("Error 0012: " + this.GetType().Name + ": " + exp.Message, Assembly.GetExecutingAssembly(), MessageType.Error, exp);
            }
        }
        /// <summary>
        /// Counts Fajl rows matching clause. The single count(*) row is converted to int, giving 0
        /// when no row matches.
        /// </summary>
        public int GetValmeraFajlCount(string clause)
        {
            DataTable dtFajl = new DataTable();
            
            try
            {
                this.Connect();

                string query = "";

                query = "select count(*) from Fajl where 1 = 1 " + clause;

                OleDbDataAdapter dataAdapter = new OleDbDataAdapter(query, this.OleDbConn);
                dataAdapter.Fill(dtFajl);
                dtFajl.TableName = "Fajl";

                this.Disconnect();
                return Convert.ToInt32(dtFajl.Rows[0][0]);
            }
            catch (ValmeraException ValmeraEx)
            {
                throw ValmeraEx;
            }
            catch (Exception exp)
            {
                throw new ValmeraException("Error 0100: " + this.GetType().Name + ": " + exp.Message, Assembly.GetExecutingAssembly(), MessageType.Error, exp);
            }
        }
        /// <summary>
        /// Reads FajlGrupa with the column list of a fresh ValmeraFajlGrupa and names the result
        /// "FajlGrupa".
        /// </summary>
        public DataTable GetValmeraFajlGrupaKolekcija(string clause)
        {
            DataTable dtFajlGrupa = new DataTable();
            ValmeraFajlGrupa FajlGrupa = new ValmeraFajlGrupa();
            try
            {
                this.Connect();

                string query = "";

                query = "select " + Helper.GetAllProperties(FajlGrupa) +
                        " from FajlGrupa where 1 = 1 " + clause;

                OleDbDataAdapter dataAdapter = new OleDbDataAdapter(query, this.OleDbConn);
                dataAdapter.Fill(dtFajlGrupa);
                dtFajlGrupa.TableName = "FajlGrupa";

                this.Disconnect();
                return dtFajlGrupa;
            }
            catch (ValmeraException ValmeraEx)
            {
                throw ValmeraEx;
            }
            catch (Exception exp)
            {
                throw new ValmeraException("Error 0013: " + this.GetType().Name + ": " + exp.Message, Assembly.GetExecutingAssembly(), MessageType.Error, exp);
            }
        }
        /// <summary>
        /// Reads Grupa with the column list of a fresh ValmeraGrupa; errors surface as Error 0014.
        /// </summary>
        public DataTable GetValmeraGrupaKolekcija(string clause)
        {
            DataTable dtGrupa = new DataTable();
            ValmeraGrupa Grupa = new ValmeraGrupa();
            try
            {
                this.Connect();

                string query = "";

                query = "select " + Helper.GetAllProperties(Grupa) +
                        " from Grupa where 1 = 1 " + clause;

                OleDbDataAdapter dataAdapter = new OleDbDataAdapter(query, this.OleDbConn);
                dataAdapter.Fill(dtGrupa);
                dtGrupa.TableName = "Grupa";

                this.Disconnect();
                return dtGrupa;
            }
            catch (ValmeraException ValmeraEx)
            {
                throw ValmeraEx;
            }
            catch (Exception exp)
            {
                throw new ValmeraException("Error 0014: " + this.GetType().Name + ": " + exp.Message, Assembly.GetExecutingAssembly(), MessageType.Error, exp);
            }
        }
        /// <summary>
        /// Reads PodGrupa with the column list of a fresh ValmeraPodGrupa and names the result
        /// "PodGrupa".
        /// </summary>
        public DataTable GetValmeraPodGrupaKolekcija(string clause)
        {
            DataTable dtPodGrupa = new DataTable();
            ValmeraPodGrupa PodGrupa = new ValmeraPodGrupa();
            try
            {
                this.Connect();

                string query = "";

                query = "select " + Helper.GetAllProperties(PodGrupa) +
                        " from PodGrupa where 1 = 1 " + clause;

                OleDbDataAdapter dataAdapter = new OleDbDataAdapter(query, this.OleDbConn);
                dataAdapter.Fill(dtPodGrupa);
                dtPodGrupa.TableName = "PodGrupa";

                this.Disconnect();
                return dtPodGrupa;
            }
            catch (ValmeraException ValmeraEx)
            {
                throw ValmeraEx;
            }
            catch (Exception exp)
            {
                throw new ValmeraException("Error 0015: " + this.GetType().Name + ": " + exp.Message, Assembly.GetExecutingAssembly(), MessageType.Error, exp);
            }
        }
        /// <summary>
        /// Reads PredmetDetails with the column list of a fresh ValmeraPredmetDetails; errors
        /// surface as Error 0016.
        /// </summary>
        public DataTable GetValmeraPredmetDetailsKolekcija(string clause)
        {
            DataTable dtPredmetDetails = new DataTable();
            ValmeraPredmetDetails PredmetDetails = new ValmeraPredmetDetails();
            try
            {
                this.Connect();

                string query = "";

                query = "select " + Helper.GetAllProperties(PredmetDetails) +
                        " from PredmetDetails where 1 = 1 " + clause;

                OleDbDataAdapter dataAdapter = new OleDbDataAdapter(query, this.OleDbConn);
                dataAdapter.Fill(dtPredmetDetails);
                dtPredmetDetails.TableName = "PredmetDetails";

                this.Disconnect();
                return dtPredmetDetails;
            }
            catch (ValmeraException ValmeraEx)
            {
                throw ValmeraEx;
            }
            catch (Exception exp)
            {
                throw new ValmeraException("Error 0016: " + this.GetType().Name + ": " + exp.Message, Assembly.GetExecutingAssembly(), MessageType.Error, exp);
            }
        }

        /// <summary>
        /// Reads VerzijaBaze rows with the column list of ValmeraVerzijaBaze. The caller gets a
        /// table and must choose among its rows, since nothing here limits the result to one row.
        /// </summary>
        public DataTable GetValmeraVerzijaBaze(string clause)
        {
            DataTable dtVerzijaBaze = new DataTable();
            ValmeraVerzijaBaze VerzijaBaze = new ValmeraVerzijaBaze();
            try
            {
                this.Connect();

                string query = "";

                query = "select " + Helper.GetAllProperties(VerzijaBaze) +
                        " from VerzijaBaze where 1 = 1 " + clause;

                OleDbDataAdapter dataAdapter = new OleDbDataAdapter(query, this.OleDbConn);
                dataAdapter.Fill(dtVerzijaBaze);
                dtVerzijaBaze.TableName = "VerzijaBaze";

                this.Disconnect();

                return dtVerzijaBaze;
            }
            catch (ValmeraException ValmeraEx)
            {
                throw ValmeraEx;
            }
            catch (Exception exp)
            {
                throw new ValmeraException("Error 0017: " + this.GetType().Name + ": " + exp.Message, Assembly.GetExecutingAssembly(), MessageType.Error, exp);
            }
        }
        /// <summary>
        /// Reads PoljeVrsta with the column list of a fresh ValmeraPoljeVrsta and names the result
        /// "PoljeVrsta".
        /// </summary>
        public DataTable GetValmeraPoljeVrstaKolekcija(string clause)
        {
            DataTable dtPoljeVrsta = new DataTable();
            ValmeraPoljeVrsta PoljeVrsta = new ValmeraPoljeVrsta();
            try
            {
                this.Connect();

                string query = "";

                query = "select " + Helper.GetAllProperties(PoljeVrsta) +
                        " from PoljeVrsta where 1 = 1 " + clause;

                OleDbDataAdapter dataAdapter = new OleDbDataAdapter(query, this.OleDbConn);
                dataAdapter.Fill(dtPoljeVrsta);
                dtPoljeVrsta.TableName = "PoljeVrsta";

                this.Disconnect();

                return dtPoljeVrsta;
            }
            catch (ValmeraException ValmeraEx)
            {
                throw ValmeraEx;
            }
            catch (Exception exp)
            {
                throw new ValmeraException("Error 0018: " + this.GetType().Name + ": " + exp.Message, Assembly.GetExecutingAssembly(), MessageType.Error, exp);
            }
        }
        /// <summary>
        /// Reads PoljeSema with the column list of a fresh ValmeraPoljeSema; errors surface as
        /// Error 0019.
        /// </summary>
        public DataTable GetValmeraPoljeSemaKolekcija(string clause)
        {
            DataTable dtPoljeSema = new DataTable();
            ValmeraPoljeSema PoljeSema = new ValmeraPoljeSema();
            try
            {
                this.Connect();

                string query = "";

                query = "select " + Helper.GetAllProperties(PoljeSema) +
                        " from PoljeSema where 1 = 1 " + clause;

                OleDbDataAdapter dataAdapter = new OleDbDataAdapter(query, this.OleDbConn);
                dataAdapter.Fill(dtPoljeSema);
                dtPoljeSema.TableName = "PoljeSema";

                this.Disconnect();

                return dtPoljeSema;
            }
            catch (ValmeraException ValmeraEx)
            {
                throw ValmeraEx;
            }
            catch (Exception exp)
            {
                throw new ValmeraException("Error 0019: " + this.GetType().Name + ": " + exp.Message, Assembly.GetExecutingAssembly(), MessageType.Error, exp);
            }
        }
        /// <summary>
        /// Reads PoljeSemaImaVrednost with the column list of a fresh ValmeraPoljeSemaImaVrednost
        /// and names the result after that table.
        /// </summary>
        public DataTable GetValmeraPoljeSemaImaVrednostKolekcija(string clause)
        {
            DataTable dtPoljeSemaImaVrednost = new DataTable();
            ValmeraPoljeSemaImaVrednost PoljeSemaImaVrednost = new ValmeraPoljeSemaImaVrednost();
            try
            {
                this.Connect();

                string query = "";

                query = "select " + Helper.GetAllProperties(PoljeSemaImaVrednost) +
                        " from PoljeSemaImaVrednost where 1 = 1 " + clause;

                OleDbDataAdapter dataAdapter = new OleDbDataAdapter(query, this.OleDbConn);
                dataAdapter.Fill(dtPoljeSemaImaVrednost);
                dtPoljeSemaImaVrednost.TableName = "PoljeSemaImaVrednost";

                this.Disconnect();

                return dtPoljeSemaImaVrednost;
            }
            catch (ValmeraException ValmeraEx)
            {
                throw ValmeraEx;
            }
            catch (Exception exp)
            {
                throw new ValmeraException("Error 0020: " + this.GetType().Name + ": " + exp.Message, Assembly.GetExecutingAssembly(), MessageType.Error, exp);
            }
        }
        /// <summary>
        /// Reads PoljeSemaVrednost with the column list of a fresh ValmeraPoljeSemaVrednost; errors
        /// surface as Error 0021.
        /// </summary>
        public DataTable GetValmeraPoljeSemaVrednostKolekcija(string clause)
        {
            DataTable dtPoljeSemaVrednost = new DataTable();
            ValmeraPoljeSemaVrednost PoljeSemaVrednost = new ValmeraPoljeSemaVrednost();
            try
            {
                this.Connect();

                string query = "";

                query = "select " + Helper.GetAllProperties(PoljeSemaVrednost) +
                        " from PoljeSemaVrednost where 1 = 1 " + clause;

                OleDbDataAdapter dataAdapter = new OleDbDataAdapter(query, this.OleDbConn);
                dataAdapter.Fill(dtPoljeSemaVrednost);
                dtPoljeSemaVrednost.TableName = "PoljeSemaVrednost";

                this.Disconnect();

                return dtPoljeSemaVrednost;
            }
            catch (ValmeraException ValmeraEx)
            {
                throw ValmeraEx;
            }
            catch (Exception exp)
            {
                throw new ValmeraException("Error 0021: " + this.GetType().Name + ": " + exp.Message, Assembly.GetExecutingAssembly(), MessageType.Error, exp);
            }
        }
        /// <summary>
        /// Reads PoljeSemaIzabrano with the column list of a fresh ValmeraPoljeSemaIzabrano and
        /// names the result after that table.
        /// </summary>
        public DataTable GetValmeraPoljeSemaIzabranoKolekcija(string clause)
        {
            DataTable dtPoljeSemaIzabrano = new DataTable();
            ValmeraPoljeSemaIzabrano PoljeSemaIzabrano = new ValmeraPoljeSemaIzabrano();
            try
            {
                this.Connect();

                string query = "";

                query = "select " + Helper.GetAllProperties(PoljeSemaIzabrano) +
                        " from PoljeSemaIzabrano where 1 = 1 " + clause;

                OleDbDataAdapter dataAdapter = new OleDbDataAdapter(query, this.OleDbConn);
                dataAdapter.Fill(dtPoljeSemaIzabrano);
                dtPoljeSemaIzabrano.TableName = "PoljeSemaIzabrano";

                this.Disconnect();

                return dtPoljeSemaIzabrano;
            }
            catch (ValmeraException ValmeraEx)
            {
                throw ValmeraEx;
            }
            catch (Exception exp)
            {
                throw new ValmeraException("Error 0022: " + this.GetType().Name + ": " + exp.Message, Assembly.GetExecutingAssembly(), MessageType.Error, exp);
            }
        }
        /// <summary>
        /// Reads ConfigTable with the column list of a fresh ConfigTable object; errors surface as
        /// Error 0094.
        /// </summary>
        public DataTable GetValmeraConfigTable(string clause)
        {
            DataTable dtConfig = new DataTable();
            ConfigTable Config = new ConfigTable();
            try
            {
                this.Connect();

                string query = "";

                query = "select " + Helper.GetAllProperties(Config) +
                        " from ConfigTable where 1 = 1 " + clause;

                OleDbDataAdapter dataAdapter = new OleDbDataAdapter(query, this.OleDbConn);
                dataAdapter.Fill(dtConfig);
                dtConfig.TableName = "ConfigTable";

                this.Disconnect();
                return dtConfig;
            }
            catch (ValmeraException ValmeraEx)
            {
                throw ValmeraEx;
            }
            catch (Exception exp)
            {
                throw new ValmeraException("Error 0094: " + this.GetType().Name + ": " + exp.Message, Assembly.GetExecutingAssembly(), MessageType.Error, exp);
            }
        }
        /// <summary>
        /// Reads the Cena table using the column list of ValmeraPrice.
        /// </summary>
        public DataTable GetValmeraCeneTable(string clause)
        {
            DataTable dtCene = new DataTable();
            ValmeraPrice PriceTable = new ValmeraPrice();
            try
            {
                this.Connect();

                string query = "";

                query = "select " + Helper.GetAllProperties(PriceTable) +
                        " from Cena where 1 = 1 " + clause;

                OleDbDataAdapter dataAdapter = new OleDbDataAdapter(query, this.OleDbConn);
                dataAdapter.Fill(dtCene);
                // The result is named "ValmeraPriceTable", not after its source table Cena, so
                // lookups by name must use this string.
                dtCene.TableName = "ValmeraPriceTable";

                this.Disconnect();
                return dtCene;
            }
            catch (ValmeraException ValmeraEx)
            {
                throw ValmeraEx;
            }
            catch (Exception exp)
            {
                throw new ValmeraException("Error 0102: " + this.GetType().Name + ": " + exp.Message, Assembly.GetExecutingAssembly(), MessageType.Error, exp);
            }
        }
        /// <summary>
        /// Returns the highest ID in Ocena among rows matching clause, or 0 when none match.
        /// </summary>
        public int GetMaxIDOcena(string clause)
        {
            DataTable dtPodGrupa = new DataTable();
            try
            {
                this.Connect();

                string query = "";

                // Max over no rows is NULL, and IIf with IsNull turns that into 0. For example,
                // IDs 4 and 9 give 9, and an empty table gives 0, so Convert.ToInt32 never
                // receives DBNull here.
                query = "select IIf(IsNull(Max(ID)),0,Max(ID)) from Ocena where 1 = 1 " + clause;

                OleDbDataAdapter dataAdapter = new OleDbDataAdapter(query, this.OleDbConn);
                dataAdapter.Fill(dtPodGrupa);
                dtPodGrupa.TableName = "Ocena";

                this.Disconnect();

                return Convert.ToInt32(dtPodGrupa.Rows[0][0]);
            }
            catch (ValmeraException ValmeraEx)
            {
                throw ValmeraEx;
            }
            catch (Exception exp)
            {
                throw new ValmeraException("Error 0099: " + this.GetType().Name + ": " + exp.Message, Assembly.GetExecutingAssembly(), MessageType.Error, exp);
            }
        }
        /// <summary>
        /// Returns PoljeSemaVrednost rows that have at least one matching PoljeSemaImaVrednost row
        /// through IDPoljeSemaVrednost. A value row linked several times appears once per link, and
        /// value rows with no link are left out.
        /// </summary>
        public DataTable GetValmeraPoljeSemaVrednostJoinPoljeSemaImaVrednost(string clause)
        {
            DataTable dtPoljeSemaVrednost = new DataTable();
            ValmeraPoljeSemaVrednost PoljeSemaVrednost = new ValmeraPoljeSemaVrednost();
            try
            {
                this.Connect();

                string query = "";

                // Id and TimeStampField are taken from psv explicitly, while the other columns are
                // resolved by name. Clause can filter on columns of either table through the psv
                // and psiv aliases.
                query = "select psv.Id,Naziv,Opis,JeDozvoljenUnosVrednost,Uid,RedniBroj," +
                        "psv.TimeStampField " +
                        "from PoljeSemaVrednost psv " +
                        "INNER JOIN PoljeSemaImaVrednost psiv ON psv.ID = psiv.IDPoljeSemaVrednost " +
                        "where 1 = 1 " + clause;

                OleDbDataAdapter dataAdapter = new OleDbDataAdapter(query, this.OleDbConn);
                dataAdapter.Fill(dtPoljeSemaVrednost);
                // The joined result carries the same table name as
                // GetValmeraPoljeSemaVrednostKolekcija, so callers treat both results as
                // PoljeSemaVrednost.
                dtPoljeSemaVrednost.TableName = "PoljeSemaVrednost";

                this.Disconnect();

                return dtPoljeSemaVrednost;
            }
            catch (ValmeraException ValmeraEx)
            {
                throw ValmeraEx;
            }
            catch (Exception exp)
            {
                throw new ValmeraException("Error 0097: " + this.GetType().Name + ": " + exp.Message, Assembly.GetExecutingAssembly(), MessageType.Error, exp);
            }
        }

        #endregion

        #region INSERT methods
        /// <summary>
        /// Inserts each ValmeraPredmet of the collection as its own statement on one connection,
        /// with no transaction. If a row fails, the error surfaces as Error 0023, and rows already
        /// inserted stay. An empty collection just connects, disconnects and returns true.
        /// </summary>
        public bool InsertValmeraPredmeti(ValmeraPredmetKolekcija pi)
        {
            try
            {
                this.Connect();

                foreach (ValmeraPredmet p in pi)
                {
                    // Items whose trimmed Uid is empty are skipped. A null Uid makes Trim throw,
                    // and that error is wrapped as Error 0023.
                    if (p.Uid.Trim() != "")
                    {
                        // The local time is stamped on the object before the SQL is built, so the
                        // value that GetInsertString reads is current, and the caller's object is
                        // changed too.
                        p.TimeStampLocal = DateTime.Now;
                        // The column list and the value list come from two separate Helper calls
                        // on the same object, so both must produce the same fields in the same
                        // order for each value to land in its column.
                        string query = "insert into Predmet (" + Helper.GetAllProperties(p) + ") Values ( " +
                                       Helper.GetInsertString(p) + " ) ";

                        OleDbCommand command = new OleDbCommand(query, this.OleDbConn);
                        command.ExecuteNonQuery();
                    }
                }
                this.Disconnect();
                return true;
            }
            catch (ValmeraException ValmeraEx)
            {
                throw ValmeraEx;
            }
            catch (Exception exp)
            {
                throw new ValmeraException("Error 0023: " + this.GetType().Name + ": " + exp.Message, Assembly.GetExecutingAssembly(), MessageType.Error, exp);
            }
        }
        /// <summary>
        /// Inserts every ValmeraKorisnik with no Uid check, one statement per item, with no
        /// transaction. Rows already inserted stay if a later one fails, and errors surface as
        /// Error 0024.
        /// </summary>
        public bool InsertValmeraKorisnici(ValmeraKorisnikKolekcija ks)
        {
            try
            {
                this.Connect();

                foreach (ValmeraKorisnik p in ks)
                {

                    string query = "insert into Korisnik (" + Helper.GetAllProperties(p) + ") Values ( " +
                                   Helper.GetInsertString(p) + " ) ";

                    OleDbCommand command = new OleDbCommand(query, this.OleDbConn);
                    command.ExecuteNonQuery();
                }

                this.Disconnect();
                return true;
            }
            catch (ValmeraException ValmeraEx)
            {
                throw ValmeraEx;
            }
            catch (Exception exp)
            {
                throw new ValmeraException("Error 0024: " + this.GetType().Name + ": " + exp.Message, Assembly.GetExecutingAssembly(), MessageType.Error, exp);
            }
        }
        /// <summary>
        /// Inserts each ValmeraFajl into Fajl, one statement per item. Unlike the Predmet inserts,
        /// no timestamp is set here.
        /// </summary>
        public bool InsertValmeraFajlovi(ValmeraFajlKolekcija fi)
        {
            try
            {
                this.Connect();

                foreach (ValmeraFajl f in fi)
                {
                    // Items with an empty trimmed Uid are skipped; a null Uid throws and the error
                    // surfaces as Error 0025.
                    if (f.Uid.Trim() != "")
                    {
                        string query = "insert into Fajl (" + Helper.GetAllProperties(f) + ") Values ( " +
                                       Helper.GetInsertString(f) + " ) ";

                        OleDbCommand command = new OleDbCommand(query, this.OleDbConn);
                        command.ExecuteNonQuery();
                    }
                }
                this.Disconnect();
                return true;
            }
            catch (ValmeraException ValmeraEx)
            {
                throw ValmeraEx;
            }
            catch (Exception exp)
            {
                throw new ValmeraException("Error 0025: " + this.GetType().Name + ": " + exp.Message, Assembly.GetExecutingAssembly(), MessageType.Error, exp);
            }
        }
        /// <summary>
        /// Inserts every ValmeraGrupa with no Uid check, one statement per item, each applied on
        /// its own.
        /// </summary>
        public bool InsertValmeraGrupe(ValmeraGrupaKolekcija pg)
        {
            try
            {
                this.Connect();

                foreach (ValmeraGrupa p in pg)
                {

                    string query = "insert into Grupa (" + Helper.GetAllProperties(p) + ") Values ( " +
                                   Helper.GetInsertString(p) + " ) ";

                    OleDbCommand command = new OleDbCommand(query, this.OleDbConn);
                    command.ExecuteNonQuery();
                }
                this.Disconnect();
                return true;
            }
            catch (ValmeraException ValmeraEx)
            {
                throw ValmeraEx;
            }
            catch (Exception exp)
            {
                throw new ValmeraException("Error 0026: " + this.GetType().Name + ": " + exp.Message, Assembly.GetExecutingAssembly(), MessageType.Error, exp);
            }
        }
        /// <summary>
        /// Inserts every ValmeraPodGrupa into PodGrupa. A failure stops the loop with Error 0027
        /// and leaves the earlier rows in place.
        /// </summary>
        public bool InsertValmeraPodGrupe(ValmeraPodGrupaKolekcija pg)
        {
            try
            {
                this.Connect();

                foreach (ValmeraPodGrupa p in pg)
                {

                    string query = "insert into PodGrupa (" + Helper.GetAllProperties(p) + ") Values ( " +
                                   Helper.GetInsertString(p) + " ) ";

                    OleDbCommand command = new OleDbCommand(query, this.OleDbConn);
                    command.ExecuteNonQuery();
                }

                this.Disconnect();
                return true;
            }
            catch (ValmeraException ValmeraEx)
            {
                throw ValmeraEx;
            }
            catch (Exception exp)
            {
                throw new ValmeraException("Error 0027: " + this.GetType().Name + ": " + exp.Message, Assembly.GetExecutingAssembly(), MessageType.Error, exp);
            }
        }

        /// <summary>
        /// Inserts a single VerzijaBaze row built from vb. A null vb makes the Helper calls fail,
        /// and the error comes back as Error 0028 unless Helper itself throws a ValmeraException.
        /// </summary>
        public bool InsertValmeraVerzijaBaze(ValmeraVerzijaBaze vb)
        {
            try
            {
                this.Connect();

                string query = "insert into VerzijaBaze (" + Helper.GetAllProperties(vb) + ") Values ( " +
                               Helper.GetInsertString(vb) + " ) ";

                OleDbCommand command = new OleDbCommand(query, this.OleDbConn);
                command.ExecuteNonQuery();

                this.Disconnect();
                return true;
            }
            catch (ValmeraException ValmeraEx)
            {
                throw ValmeraEx;
            }
            catch (Exception exp)
            {
                throw new ValmeraException("Error 0028: " + this.GetType().Name + ": " + exp.Message, Assembly.GetExecutingAssembly(), MessageType.Error, exp);
            }
        }

        /// <summary>
        /// Inserts every ValmeraPoljeVrsta into PoljeVrsta with no filtering, one statement per
        /// item, with no transaction.
        /// </summary>
        public bool InsertValmeraPoljeVrste(ValmeraPoljeVrstaKolekcija pv)
        {
            try
            {
                this.Connect();

                foreach (ValmeraPoljeVrsta p in pv)
                {
                    string query = "insert into PoljeVrsta (" + Helper.GetAllProperties(p) + ") Values ( " +
                                   Helper.GetInsertString(p) + " ) ";

                    OleDbCommand command = new OleDbCommand(query, this.OleDbConn);
                    command.ExecuteNonQuery();
                }
                this.Disconnect();
                return true;
            }
            catch (ValmeraException ValmeraEx)
            {
                throw ValmeraEx;
            }
            catch (Exception exp)
            {
                throw new ValmeraException("Error 0029: " + this.GetType().Name + ": " + exp.Message, Assembly.GetExecutingAssembly(), MessageType.Error, exp);
            }
        }
        #endregion
        #endregion
    }
}
