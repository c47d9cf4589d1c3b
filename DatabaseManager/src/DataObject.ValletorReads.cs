/*
 * Reads and deletes rows in an OLE DB database for the Valletor side of DataObject, and runs
 * version upgrade scripts. Most methods share one shape: Connect() opens the shared OleDbConn, a
 * SQL string is built, an OleDbCommand or OleDbDataAdapter runs it on that connection, and
 * Disconnect() is called before the result is returned. The read methods take a caller-supplied
 * clause and append it after "where 1 = 1". They return a DataTable whose TableName the method
 * sets, and that name does not always match the source table. The ForPackage readers skip Connect
 * and Disconnect and use OleDbConn in whatever state the caller left it. Failures reach the caller
 * as a ValmeraException whose error code differs from method to method.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Reflection;
using Shared;
using System.Collections.Generic;

namespace DatabaseManager
{
    /// <summary>
    /// Data Object je osnovna klasa koja predstavlja model za rad sa bazom podataka. To je klasa koja sadrzi sve metode za komunikaciju sa bazama podataka, tj. za CRUD operacije.
    /// </summary>
    public partial class DataObject
    {
        /// <summary>
        /// Brise niz zadatih pravila polja semu poljima iz tabele PoljeSema
        /// </summary>
        /// <param name="ps">Niz pravila polja semu koje treba izbrisati</param>
        /// <returns>Da li je uspesno</returns>
        public bool DeleteValmeraPoljeSeme(ValmeraPoljeSemaKolekcija ps)
        {
            // Connect sits inside the try, so a failure while opening the connection is also
            // reported as Error 0052 rather than escaping unwrapped.
            try
            {
                // Opens OleDbConn once for the whole batch. Every delete in the loop reuses it,
                // because ExecuteNonQuery needs an open connection.
                Connect();

                // Each element costs one DELETE statement. An empty collection still connects and
                // disconnects and returns true. The statements are not grouped, so if one throws,
                // rows deleted before it stay deleted.
                foreach (ValmeraPoljeSema pspo in ps)
                {
                    // The Id is concatenated into the SQL text, so an element with Id 17 gives
                    // "Delete From PoljeSema Where id = 17". An Id that matches no row deletes
                    // nothing and raises no error.
                    string comb = "Delete From PoljeSema Where id = " + pspo.Id;
                    OleDbCommand cmd = new OleDbCommand(comb, OleDbConn);
                    cmd.ExecuteNonQuery();
                }

                Disconnect();
                // true is the only value this method returns. Failure is reported by an exception,
                // so callers never receive false.
                return true;
            }
            catch (ValmeraException e)
            {
                // A ValmeraException raised inside the try, for example by Connect, is passed on
                // as is, so it is not wrapped a second time.
                throw e;
            }
            catch (Exception e)
            {
                // Any other exception becomes a ValmeraException. Its message is "Error 0052: ",
                // then the runtime type name of this object, then the original message, and the
                // original exception is kept as the inner exception.
                throw new ValmeraException("Error 0052: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        /// <summary>
        /// Brise niz za ValmeraPoljeSemaImaVrednost iz tabele PoljeSemaImaVrednost
        /// </summary>
        /// <param name="psiv">Niz za ValmeraPoljeSemaImaVrednost</param>
        /// <returns>Rezultat akcije</returns>
        public bool DeleteValmeraPoljeSemaImaVrednosti(ValmeraPoljeSemaImaVrednostKolekcija psiv)
        {
            // Same pattern as DeleteValmeraPoljeSeme, aimed at PoljeSemaImaVrednost, with failures
            // tagged Error 0053.
            try
            {
                Connect();

                // One DELETE per element. An empty collection runs no statement and still returns
                // true.
                foreach (ValmeraPoljeSemaImaVrednost pspo in psiv)
                {
                    // The element's Id is pasted into the statement text, so an element with Id 8
                    // yields "Delete From PoljeSemaImaVrednost Where id = 8".
                    string comb = "Delete From PoljeSemaImaVrednost Where id = " + pspo.Id;
                    OleDbCommand cmd = new OleDbCommand(comb, OleDbConn);
                    cmd.ExecuteNonQuery();
                }

                Disconnect();
                // Reached only after every element's delete has executed, so true means the whole
                // loop finished.
                return true;
            }
            catch (ValmeraException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                // The code 0053 lets a logged message be traced to this method.
                throw new ValmeraException("Error 0053: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        /// <summary>
        /// Brise niz za ValmeraPoljeSemaVrednost iz tabele PoljeSemaVrednost
        /// </summary>
        /// <param name="psv">Niz za ValmeraPoljeSemaVrednost</param>
        /// <returns>Rezultat akcije</returns>
        public bool DeleteValmeraPoljeSemaVrednosti(ValmeraPoljeSemaVrednostKolekcija psv)
        {
            // Same connect, loop, disconnect shape as the other deletes, aimed at
            // PoljeSemaVrednost.
            try
            {
                Connect();

                // One statement per element, executed in the collection's enumeration order. A
                // failure part way leaves earlier deletions in place.
                foreach (ValmeraPoljeSemaVrednost pspo in psv)
                {
                    // The id filter comes from pspo.Id written straight into the text. An element
                    // with Id 3 gives "Delete From PoljeSemaVrednost Where id = 3".
                    string comb = "Delete From PoljeSemaVrednost Where id = " + pspo.Id;
                    OleDbCommand cmd = new OleDbCommand(comb, OleDbConn);
                    cmd.ExecuteNonQuery();
                }

                Disconnect();
                // As in the other deletes, success is signalled only by returning true. Errors
                // leave through the catch blocks.
                return true;
            }
            catch (ValmeraException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                // Wrapped errors from this method carry code 0054.
                throw new ValmeraException("Error 0054: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        /// <summary>
        /// Brise niz za ValmeraPoljeSemaIzabrano iz tabele PoljeSemaIzabrano
        /// </summary>
        /// <param name="psi">Niz za ValmeraPoljeSemaIzabrano</param>
        /// <returns>Rezultat akcije</returns>
        public bool DeleteValmeraPoljeSemaIzabrano(ValmeraPoljeSemaIzabranoKolekcija psi)
        {
            // Unlike the other three deletes, this one matches rows on Uid rather than id.
            try
            {
                Connect();

                // Each element gets its own command object with its own parameter, so parameter
                // values never carry over between iterations.
                foreach (ValmeraPoljeSemaIzabrano pspo in psi)
                {
                    // The value is passed as a parameter instead of being concatenated. OLE DB
                    // binds "?" placeholders by position, so the name "@Uid" is only a label, and
                    // the order of the AddWithValue calls is what counts.
                    string comb = "Delete From PoljeSemaIzabrano Where Uid = ?";
                    OleDbCommand cmd = new OleDbCommand(comb, OleDbConn);
                    // Uid is converted to its string form before binding, so the parameter is sent
                    // as text and compared with the column in that form.
                    cmd.Parameters.AddWithValue("@Uid", Convert.ToString((object)pspo.Uid));
                    cmd.ExecuteNonQuery();
                }

                Disconnect();
                // An empty collection reaches this line without executing anything and still
                // returns true.
                return true;
            }
            catch (ValmeraException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                // Wrapped errors from this method carry code 0055.
                throw new ValmeraException("Error 0055: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }


        // VALLETOR 

        public bool UpgradeValletorDB(int mdbVersion, int appVersion)
        {
            try
            {
                // All selected upgrade scripts run over this single open connection.
                Connect();

                // Each entry in Common.UpgradeScriptValletor pairs a version number with the SQL
                // statements for that version. Versions are visited in that collection's
                // enumeration order.
                foreach (KeyValuePair<int, List<string>> item in Common.UpgradeScriptValletor)
                {
                    // A version's scripts run only if the database is older than that version and
                    // the application is at least that new. With mdbVersion 3 and appVersion 5,
                    // keys 4 and 5 run while 3 and 6 are skipped. When both numbers are equal,
                    // nothing runs.
                    if (mdbVersion < item.Key && appVersion >= item.Key)
                    {
                        // Statements within one version run in list order. There is no transaction
                        // here, so if one throws, statements already executed stay applied and the
                        // rest are skipped.
                        foreach (var script in item.Value)
                        {
                            // The script text is executed as given, with no parameters or
                            // substitution.
                            string sqlCommand = script;
                            OleDbCommand cmd = new OleDbCommand(sqlCommand, OleDbConn);
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                // Only the scripts are run. Nothing shown here records the new version number, so
                // any later version check depends on what the scripts themselves change.
                Disconnect();
                return true;
            }
            catch (ValmeraException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                // Upgrade failures are reported as Error 0105, with the failing provider exception
                // kept as the inner exception.
                throw new ValmeraException("Error 0105: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        /// <summary>
        /// Ucitava kolekciju ConfigTable za Valletor aplikaciju.
        /// </summary>
        /// <param name="clause">Klauzula za ucitavanje</param>
        /// <returns>Tabela u kojoj je ucitana kolekcija</returns>
        public DataTable GetConfigTableKolekcija(string clause)
        {
            // The adapter creates this table's columns from the query result.
            DataTable table = new DataTable();
            // A fresh ConfigTable is created only so Helper.GetAllProperties can build the column
            // list from it. Its values are not used.
            ConfigTable ct = new ConfigTable();

            try
            {
                // The adapter reuses the connection opened here and leaves it open after Fill;
                // Disconnect below closes it.
                Connect();

                string sql = "";
                // "where 1 = 1 " lets every clause start with "and". For example, clause "and Id =
                // 2" yields "select <columns> from ConfigTable where 1 = 1 and Id = 2". An empty
                // clause returns every row. The clause is inserted as raw SQL text, so it may also
                // carry "order by".
                sql = "select " + Helper.GetAllProperties(ct) + " from ConfigTable where 1 = 1 " + clause;

                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, OleDbConn);
                // When no row matches, Fill still creates the columns and the table has zero rows.
                adapter.Fill(table);
                // The name is set after Fill, so it is the name callers see, whatever the adapter
                // assigned.
                table.TableName = "ConfigTable";

                Disconnect();

                return table;
            }
            catch (ValmeraException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                // Read failures here are reported as Error 0106.
                throw new ValmeraException("Error 0106: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        // KUPOVINE

        public int GetValletorPredmetCount(string clause)
        {
            // Used only as a buffer for the single count value; the table itself is not returned.
            DataTable table = new DataTable();

            try
            {
                Connect();

                string sql = "";
                // count(*) always yields exactly one row with one column, so Rows[0][0] below
                // exists even when nothing matches. A clause such as "and X = 1" narrows the
                // count.
                sql = "select count(*) from Predmet where 1 = 1 " + clause;

                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, OleDbConn);
                adapter.Fill(table);
                table.TableName = "Predmet";

                Disconnect();

                // The provider returns the count as a boxed number. Convert.ToInt32 turns it into
                // int, giving 0 when no rows match.
                return Convert.ToInt32(table.Rows[0][0]);
            }
            catch (ValmeraException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                // Count failures are reported as Error 0235.
                throw new ValmeraException("Error 0235: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        /// <summary>
        /// Same as GetValletorPredmetCount but counts rows of PredmetKupljen, and failures are
        /// tagged Error 0236.
        /// </summary>
        public int GetValletorPredmetKupljenCount(string clause)
        {
            DataTable table = new DataTable();

            try
            {
                Connect();

                string sql = "";
                // With an empty clause this counts every row of PredmetKupljen. With "and X = 1",
                // only rows where that holds are counted.
                sql = "select count(*) from PredmetKupljen where 1 = 1 " + clause;

                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, OleDbConn);
                adapter.Fill(table);
                table.TableName = "PredmetKupljen";

                Disconnect();

                // count(*) guarantees the single cell read here, even for an empty table.
                return Convert.ToInt32(table.Rows[0][0]);
            }
            catch (ValmeraException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0236: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        // FAJL

        /// <summary>
        /// Ucitava kolekciju ValletorFajl za Valletor aplikaciju.
        /// </summary>
        /// <param name="clause">Klauzula za ucitavanje</param>
        /// <returns>Tabela u kojoj je ucitana kolekcija</returns>
        public DataTable GetFajlKolekcija(string clause)
        {
            DataTable table = new DataTable();
            // The instance serves only as the template for the column list of the Fajl query.
            ValletorFajl kpr = new ValletorFajl();

            try
            {
                Connect();

                string sql = "";
                // The selected columns are whatever Helper.GetAllProperties returns for
                // ValletorFajl, so a property with no matching Fajl column makes the query fail
                // and come back as Error 0107.
                sql = "select " + Helper.GetAllProperties(kpr) + " from Fajl where 1 = 1 " + clause;

                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, OleDbConn);
                adapter.Fill(table);
                // Callers that look tables up by name find this one as "Fajl".
                table.TableName = "Fajl";

                Disconnect();

                return table;
            }
            catch (ValmeraException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0107: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        /// <summary>
        /// Ucitava kolekciju FajlGrupa za Valletor aplikaciju.
        /// </summary>
        /// <param name="clause">Klauzula za ucitavanje</param>
        /// <returns>Tabela u kojoj je ucitana kolekcija</returns>
        public DataTable GetFajlGrupaKolekcija(string clause)
        {
            DataTable table = new DataTable();
            // A throwaway ValletorFajlGrupa used only to derive the column list.
            ValletorFajlGrupa kpr = new ValletorFajlGrupa();

            try
            {
                Connect();

                string sql = "";
                // Same query shape as the other collection readers, over FajlGrupa. An empty
                // clause returns all rows.
                sql = "select " + Helper.GetAllProperties(kpr) + " from FajlGrupa where 1 = 1 " + clause;

                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, OleDbConn);
                adapter.Fill(table);
                table.TableName = "FajlGrupa";

                Disconnect();

                return table;
            }
            catch (ValmeraException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                // Wrapped failures here carry code 0108.
                throw new ValmeraException("Error 0108: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        /// <summary>
        /// Ucitava kolekciju ValletorKatalog za Valletor aplikaciju.
        /// </summary>
        /// <param name="clause">Klauzula za ucitavanje</param>
        /// <returns>Tabela u kojoj je ucitana kolekcija</returns>
        public DataTable GetKatalogKolekcija(string clause)
        {
            DataTable table = new DataTable();
            // Template instance for the Katalog column list. Its field values never reach the
            // query.
            ValletorKatalog kpr = new ValletorKatalog();

            try
            {
                Connect();

                string sql = "";
                // The clause follows "where 1 = 1 " directly, so it must begin with "and" or
                // "order by", or be empty, to form valid SQL.
                sql = "select " + Helper.GetAllProperties(kpr) + " from Katalog where 1 = 1 " + clause;

                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, OleDbConn);
                adapter.Fill(table);
                // The returned table is named after the source table, Katalog.
                table.TableName = "Katalog";

                Disconnect();

                return table;
            }
            catch (ValmeraException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0109: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        /// <summary>
        /// Ucitava kolekciju ValletorKatalogImaFajl za Valletor aplikaciju.
        /// </summary>
        /// <param name="clause">Klauzula za ucitavanje</param>
        /// <returns>Tabela u kojoj je ucitana kolekcija</returns>
        public DataTable GetKatalogImaFajlKolekcija(string clause)
        {
            DataTable table = new DataTable();
            // Template for the KatalogImaFajl column list.
            ValletorKatalogImaFajl kpr = new ValletorKatalogImaFajl();

            try
            {
                Connect();

                string sql = "";
                // An example clause "and KatalogId = 4" turns this into "select <columns> from
                // KatalogImaFajl where 1 = 1 and KatalogId = 4".
                sql = "select " + Helper.GetAllProperties(kpr) + " from KatalogImaFajl where 1 = 1 " + clause;

                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, OleDbConn);
                adapter.Fill(table);
                table.TableName = "KatalogImaFajl";

                Disconnect();

                return table;
            }
            catch (ValmeraException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                // Wrapped failures here carry code 0110.
                throw new ValmeraException("Error 0110: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        /// <summary>
        /// Ucitava kolekciju ValletorKorisnik za Valletor aplikaciju.
        /// </summary>
        /// <param name="clause">Klauzula za ucitavanje</param>
        /// <returns>Tabela u kojoj je ucitana kolekcija</returns>
        public DataTable GetKorisnikKolekcija(string clause)
        {
            DataTable table = new DataTable();
            // Template for the Korisnik column list.
            ValletorKorisnik kpr = new ValletorKorisnik();

            try
            {
                Connect();

                string sql = "";
                // Selects from Korisnik with ValletorKorisnik's property names as columns. An
                // empty clause returns every row.
                sql = "select " + Helper.GetAllProperties(kpr) + " from Korisnik where 1 = 1 " + clause;

                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, OleDbConn);
                adapter.Fill(table);
                table.TableName = "Korisnik";

                Disconnect();

                return table;
            }
            catch (ValmeraException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                // Wrapped failures here carry code 0111.
                throw new ValmeraException("Error 0111: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        /// <summary>
        /// Ucitava kolekciju ValletorLager za Valletor aplikaciju.
        /// </summary>
        /// <param name="clause">Klauzula za ucitavanje</param>
        /// <returns>Tabela u kojoj je ucitana kolekcija</returns>
        public DataTable GetLagerKolekcija(string clause)
        {
            DataTable table = new DataTable();
            // Template for the Lager column list. GetLagerKolekcijaForPackage builds the same
            // query without opening its own connection.
            ValletorLager kpr = new ValletorLager();

            try
            {
                Connect();

                string sql = "";
                // The column list and filter follow the same rules as the other readers. Only the
                // table differs.
                sql = "select " + Helper.GetAllProperties(kpr) + " from Lager where 1 = 1 " + clause;

                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, OleDbConn);
                adapter.Fill(table);
                // The table is named "Lager", matching the name the ForPackage variant gives its
                // result.
                table.TableName = "Lager";

                Disconnect();

                return table;
            }
            catch (ValmeraException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0112: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        /// <summary>
        /// Ucitava kolekciju ValletorLagerPolja za Valletor aplikaciju.
        /// </summary>
        /// <param name="clause">Klauzula za ucitavanje</param>
        /// <returns>Tabela u kojoj je ucitana kolekcija</returns>
        public DataTable GetLagerPoljaKolekcija(string clause)
        {
            DataTable table = new DataTable();
            // Template for the LagerPolja column list.
            ValletorLagerPolja kpr = new ValletorLagerPolja();

            try
            {
                Connect();

                string sql = "";
                // Rows from LagerPolja, filtered by the raw clause appended after "where 1 = 1 ".
                sql = "select " + Helper.GetAllProperties(kpr) + " from LagerPolja where 1 = 1 " + clause;

                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, OleDbConn);
                adapter.Fill(table);
                table.TableName = "LagerPolja";

                Disconnect();

                return table;
            }
            catch (ValmeraException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                // Wrapped failures here carry code 0113.
                throw new ValmeraException("Error 0113: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        /// <summary>
        /// Ucitava kolekciju ValletorPodGrupa za Valletor aplikaciju.
        /// </summary>
        /// <param name="clause">Klauzula za ucitavanje</param>
        /// <returns>Tabela u kojoj je ucitana kolekcija</returns>
        public DataTable GetPodGrupaKolekcija(string clause)
        {
            DataTable table = new DataTable();
            // Template for the PodGrupa column list.
            ValletorPodGrupa kpr = new ValletorPodGrupa();

            try
            {
                Connect();

                string sql = "";
                // An empty clause returns the whole PodGrupa table.
                sql = "select " + Helper.GetAllProperties(kpr) + " from PodGrupa where 1 = 1 " + clause;

                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, OleDbConn);
                adapter.Fill(table);
                table.TableName = "PodGrupa";

                Disconnect();

                return table;
            }
            catch (ValmeraException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0114: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        /// <summary>
        /// Ucitava kolekciju ValletorPoljeSema za Valletor aplikaciju.
        /// </summary>
        /// <param name="clause">Klauzula za ucitavanje</param>
        /// <returns>Tabela u kojoj je ucitana kolekcija</returns>
        public DataTable GetPoljeSemaKolekcija(string clause)
        {
            DataTable table = new DataTable();
            // Template for the PoljeSema column list. This is the table DeleteValmeraPoljeSeme
            // deletes from by id.
            ValletorPoljeSema kpr = new ValletorPoljeSema();

            try
            {
                Connect();

                string sql = "";
                // Reads PoljeSema with the caller's clause. For example, "and Id = 9" returns only
                // that row if it exists.
                sql = "select " + Helper.GetAllProperties(kpr) + " from PoljeSema where 1 = 1 " + clause;

                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, OleDbConn);
                adapter.Fill(table);
                table.TableName = "PoljeSema";

                Disconnect();

                return table;
            }
            catch (ValmeraException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0115: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        /// <summary>
        /// Ucitava kolekciju ValletorPoljeSemaImaVrednost za Valletor aplikaciju.
        /// </summary>
        /// <param name="clause">Klauzula za ucitavanje</param>
        /// <returns>Tabela u kojoj je ucitana kolekcija</returns>
        public DataTable GetPoljeSemaImaVrednostKolekcija(string clause)
        {
            DataTable table = new DataTable();
            // Template for the PoljeSemaImaVrednost column list, the table
            // DeleteValmeraPoljeSemaImaVrednosti deletes from.
            ValletorPoljeSemaImaVrednost kpr = new ValletorPoljeSemaImaVrednost();

            try
            {
                Connect();

                string sql = "";
                // Same query shape over PoljeSemaImaVrednost.
                sql = "select " + Helper.GetAllProperties(kpr) + " from PoljeSemaImaVrednost where 1 = 1 " + clause;

                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, OleDbConn);
                adapter.Fill(table);
                table.TableName = "PoljeSemaImaVrednost";

                Disconnect();

                return table;
            }
            catch (ValmeraException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0116: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        /// <summary>
        /// Ucitava kolekciju ValletorPoljeSemaIzabrano za Valletor aplikaciju.
        /// </summary>
        /// <param name="clause">Klauzula za ucitavanje</param>
        /// <returns>Tabela u kojoj je ucitana kolekcija</returns>
        public DataTable GetPoljeSemaIzabranoKolekcija(string clause)
        {
            DataTable table = new DataTable();
            // Template for the PoljeSemaIzabrano column list. Rows of this table are deleted by
            // Uid in DeleteValmeraPoljeSemaIzabrano.
            ValletorPoljeSemaIzabrano kpr = new ValletorPoljeSemaIzabrano();

            try
            {
                Connect();

                string sql = "";
                // Same query as GetPoljeSemaIzabranoKolekcijaForPackage, but this one opens and
                // closes its own connection.
                sql = "select " + Helper.GetAllProperties(kpr) + " from PoljeSemaIzabrano where 1 = 1 " + clause;

                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, OleDbConn);
                adapter.Fill(table);
                table.TableName = "PoljeSemaIzabrano";

                Disconnect();

                return table;
            }
            catch (ValmeraException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0117: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        /// <summary>
        /// Ucitava kolekciju ValletorPoljeSemaVrednost za Valletor aplikaciju.
        /// </summary>
        /// <param name="clause">Klauzula za ucitavanje</param>
        /// <returns>Tabela u kojoj je ucitana kolekcija</returns>
        public DataTable GetPoljeSemaVrednostKolekcija(string clause)
        {
            DataTable table = new DataTable();
            // Template for the PoljeSemaVrednost column list.
            ValletorPoljeSemaVrednost kpr = new ValletorPoljeSemaVrednost();

            try
            {
                Connect();

                string sql = "";
                // Reads PoljeSemaVrednost; the caller's clause narrows or orders the rows.
                sql = "select " + Helper.GetAllProperties(kpr) + " from PoljeSemaVrednost where 1 = 1 " + clause;

                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, OleDbConn);
                adapter.Fill(table);
                table.TableName = "PoljeSemaVrednost";

                Disconnect();

                return table;
            }
            catch (ValmeraException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0118: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        /// <summary>
        /// Ucitava kolekciju ValletorPoljeVrsta za Valletor aplikaciju.
        /// </summary>
        /// <param name="clause">Klauzula za ucitavanje</param>
        /// <returns>Tabela u kojoj je ucitana kolekcija</returns>
        public DataTable GetPoljeVrstaKolekcija(string clause)
        {
            DataTable table = new DataTable();
            // Template for the PoljeVrsta column list.
            ValletorPoljeVrsta kpr = new ValletorPoljeVrsta();

            try
            {
                Connect();

                string sql = "";
                // With an empty clause, every PoljeVrsta row is returned.
                sql = "select " + Helper.GetAllProperties(kpr) + " from PoljeVrsta where 1 = 1 " + clause;

                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, OleDbConn);
                adapter.Fill(table);
                table.TableName = "PoljeVrsta";

                Disconnect();

                return table;
            }
            catch (ValmeraException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0119: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        // OSTALO

        /// <summary>
        /// Ucitava kolekciju ValletorSyncLocal za Valletor aplikaciju.
        /// </summary>
        /// <param name="clause">Klauzula za ucitavanje</param>
        /// <returns>Tabela u kojoj je ucitana kolekcija</returns>
        public DataTable GetSyncLocalKolekcija(string clause)
        {
            DataTable table = new DataTable();
            // The column list comes from ValletorSyncLocal's properties, but the rows come from
            // Predmet, so every such property must exist as a Predmet column.
            ValletorSyncLocal kpr = new ValletorSyncLocal();

            try
            {
                Connect();

                string sql = "";
                // The source table is Predmet, the same one GetPredmetKolekcija reads, with a
                // different column set.
                sql = "select " + Helper.GetAllProperties(kpr) + " from Predmet where 1 = 1 " + clause;

                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, OleDbConn);
                adapter.Fill(table);
                // The returned table is named "ValletorSyncLocal" rather than after its source
                // table Predmet. Callers looking tables up by name must use this name.
                table.TableName = "ValletorSyncLocal";

                Disconnect();

                return table;
            }
            catch (ValmeraException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0215: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        // PREDMET novi SyncUp

        /// <summary>
        /// Ucitava kolekciju ValletorPredmet za Valletor aplikaciju.
        /// </summary>
        /// <param name="clause">Klauzula za ucitavanje</param>
        /// <returns>Tabela u kojoj je ucitana kolekcija</returns>
        public DataTable GetPredmetKolekcija(string clause)
        {
            DataTable table = new DataTable();
            // Template for the Predmet column list, shared with GetPredmetKolekcijaForPackage.
            ValletorPredmet kpr = new ValletorPredmet();

            try
            {
                Connect();

                string sql = "";
                // Unlike GetSyncLocalKolekcija, which also reads Predmet, this selects the
                // ValletorPredmet columns.
                sql = "select " + Helper.GetAllProperties(kpr) + " from Predmet where 1 = 1 " + clause;

                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, OleDbConn);
                adapter.Fill(table);
                table.TableName = "Predmet";

                Disconnect();

                return table;
            }
            catch (ValmeraException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                // Wrapped failures here carry code 0120.
                throw new ValmeraException("Error 0120: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        /// <summary>
        /// Ucitava kolekciju ValletorPredmetKupljen za Valletor aplikaciju.
        /// </summary>
        /// <param name="clause">Klauzula za ucitavanje</param>
        /// <returns>Tabela u kojoj je ucitana kolekcija</returns>
        public DataTable GetPredmetKupljenKolekcija(string clause)
        {
            DataTable table = new DataTable();
            // Template for the PredmetKupljen column list. GetValletorPredmetKupljenCount counts
            // the same table.
            ValletorPredmetKupljen kpr = new ValletorPredmetKupljen();

            try
            {
                Connect();

                string sql = "";
                // Passing the same clause to GetValletorPredmetKupljenCount gives the number of
                // rows this returns.
                sql = "select " + Helper.GetAllProperties(kpr) + " from PredmetKupljen where 1 = 1 " + clause;

                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, OleDbConn);
                adapter.Fill(table);
                table.TableName = "PredmetKupljen";

                Disconnect();

                return table;
            }
            catch (ValmeraException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0221: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        /// <summary>
        /// Ucitava kolekciju ValletorVerzijaBaze za Valletor aplikaciju.
        /// </summary>
        /// <param name="clause">Klauzula za ucitavanje</param>
        /// <returns>Tabela u kojoj je ucitana kolekcija</returns>
        public DataTable GetVerzijaBazeKolekcija(string clause)
        {
            DataTable table = new DataTable();
            // Template for the VerzijaBaze column list.
            ValletorVerzijaBaze kpr = new ValletorVerzijaBaze();

            try
            {
                Connect();

                string sql = "";
                // Reads VerzijaBaze rows through the same clause mechanism as the other readers.
                sql = "select " + Helper.GetAllProperties(kpr) + " from VerzijaBaze where 1 = 1 " + clause;

                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, OleDbConn);
                adapter.Fill(table);
                table.TableName = "VerzijaBaze";

                Disconnect();

                return table;
            }
            catch (ValmeraException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0121: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        // DELTA SYNC UP

        /// <summary>
        /// Ucitava kolekciju ValletorPredmet za Valletor aplikaciju delta paket.
        /// </summary>
        /// <param name="clause">Klauzula za ucitavanje</param>
        /// <returns>Tabela u kojoj je ucitana kolekcija</returns>
        public DataTable GetPredmetKolekcijaForPackage(string clause)
        {
            DataTable table = new DataTable();
            ValletorPredmet kpr = new ValletorPredmet();

            // There is no Connect or Disconnect here. The query runs on OleDbConn as the caller
            // left it, so several ForPackage reads can share one outer Connect and Disconnect. If
            // the connection is closed, DataAdapter.Fill opens it for this call and closes it
            // again.
            try
            {
                string sql = "";
                // The query is the same one GetPredmetKolekcija builds, so both return matching
                // columns for the same clause.
                sql = "select " + Helper.GetAllProperties(kpr) + " from Predmet where 1 = 1 " + clause;

                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, OleDbConn);
                adapter.Fill(table);
                // The table is named "Predmet", the same as in GetPredmetKolekcija.
                table.TableName = "Predmet";

                return table;
            }
            catch (ValmeraException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                // Wrapped failures here carry code 0186.
                throw new ValmeraException("Error 0186: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        /// <summary>
        /// Ucitava kolekciju ValletorFajl za Valletor aplikaciju.
        /// </summary>
        /// <param name="clause">Klauzula za ucitavanje</param>
        /// <returns>Tabela u kojoj je ucitana kolekcija</returns>
        public DataTable GetFajlKolekcijaForPackage(string clause)
        {
            DataTable table = new DataTable();
            ValletorFajl kpr = new ValletorFajl();

            // Like the other ForPackage readers, this relies on the connection state set by the
            // caller and changes it only as Fill does.
            try
            {
                string sql = "";
                // Same Fajl query as GetFajlKolekcija.
                sql = "select " + Helper.GetAllProperties(kpr) + " from Fajl where 1 = 1 " + clause;

                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, OleDbConn);
                adapter.Fill(table);
                table.TableName = "Fajl";

                return table;
            }
            catch (ValmeraException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                // Wrapped failures here carry code 0187.
                throw new ValmeraException("Error 0187: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        /// <summary>
        /// Ucitava kolekciju ValletorPoljeSemaIzabrano za Valletor aplikaciju.
        /// </summary>
        /// <param name="clause">Klauzula za ucitavanje</param>
        /// <returns>Tabela u kojoj je ucitana kolekcija</returns>
        public DataTable GetPoljeSemaIzabranoKolekcijaForPackage(string clause)
        {
            DataTable table = new DataTable();
            ValletorPoljeSemaIzabrano kpr = new ValletorPoljeSemaIzabrano();

            // Runs on the caller's connection state, with no Connect or Disconnect.
            try
            {
                string sql = "";
                // Same PoljeSemaIzabrano query as GetPoljeSemaIzabranoKolekcija.
                sql = "select " + Helper.GetAllProperties(kpr) + " from PoljeSemaIzabrano where 1 = 1 " + clause;

                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, OleDbConn);
                adapter.Fill(table);
                table.TableName = "PoljeSemaIzabrano";

                return table;
            }
            catch (ValmeraException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                // Wrapped failures here carry code 0188.
                throw new ValmeraException("Error 0188: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        /// <summary>
        /// Ucitava kolekciju ValletorLager za Valletor aplikaciju.
        /// </summary>
        /// <param name="clause">Klauzula za ucitavanje</param>
        /// <returns>Tabela u kojoj je ucitana kolekcija</returns>
        public DataTable GetLagerKolekcijaForPackage(string clause)
        {
            DataTable table = new DataTable();
            ValletorLager kpr = new ValletorLager();

            // Runs on the caller's connection state, with no Connect or Disconnect.
            try
            {
                string sql = "";
                // Same Lager query as GetLagerKolekcija.
                sql = "select " + Helper.GetAllProperties(kpr) + " from Lager where 1 = 1 " + clause;

                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, OleDbConn);
                adapter.Fill(table);
                table.TableName = "Lager";

                return table;
            }
            catch (ValmeraException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                // Wrapped failures here carry code 0189.
                throw new ValmeraException("Error 0189: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        /// <summary>
        /// Ucitava kolekciju ValletorLagerPolja za Valletor aplikaciju.
        /// </summary>
        /// <param name="clause">Klauzula za ucitavanje</param>
        /// <returns>Tabela u kojoj je ucitana kolekcija</returns>
        public DataTable GetLagerPoljaKolekcijaForPackage(string clause)
        {
            DataTable table = new DataTable();
            ValletorLagerPolja kpr = new ValletorLagerPolja();

            // Runs on the caller's connection state, with no Connect or Disconnect.
            try
            {
                string sql = "";
                // Same LagerPolja query as GetLagerPoljaKolekcija.
                sql = "select " + Helper.GetAllProperties(kpr) + " from LagerPolja where 1 = 1 " + clause;

                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, OleDbConn);
                adapter.Fill(table);
                table.TableName = "LagerPolja";

                return table;
            }
            catch (ValmeraException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                // Wrapped failures here carry code 0190.
                throw new ValmeraException("Error 0190: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        // Cene 

        /// <summary>
        /// Ucitava kolekciju ValletorCeneKolekcija za Valletor aplikaciju.
        /// </summary>
        /// <param name="clause">Klauzula za ucitavanje</param>
        /// <returns>Tabela u kojoj je ucitana kolekcija</returns>
        public DataTable GetValletorCeneTable(string clause)
        {
            DataTable table = new DataTable();
            // A ValletorPrice instance supplies the column list for the Cena table.
            ValletorPrice ct = new ValletorPrice();

            try
            {
                Connect();

                string sql = "";
                // Rows come from Cena, and the selected columns are ValletorPrice's property
                // names.
                sql = "select " + Helper.GetAllProperties(ct) + " from Cena where 1 = 1 " + clause;

                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, OleDbConn);
                adapter.Fill(table);
                // The result is named "ValletorPriceTable", not "Cena", so callers must use that
                // name.
                table.TableName = "ValletorPriceTable";

                Disconnect();

                return table;
            }
            catch (ValmeraException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0231: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        // Nacin Placanja i Nacin Slanja

        public DataTable GetValletorNacinPlacanja(string clause)
        {
            // The columns here are fixed in the SQL rather than derived from a class.
            DataTable table = new DataTable();

            try
            {
                Connect();

                string sql = "";
                // Only ID and Opis are read. A clause such as "order by Opis" works because it
                // follows "where 1 = 1 ".
                sql = "select ID, Opis from NacinPlacanja where 1 = 1 " + clause;

                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, OleDbConn);
                adapter.Fill(table);
                // The returned table is named after the source table.
                table.TableName = "NacinPlacanja";

                Disconnect();

                return table;
            }
            catch (ValmeraException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0237: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        /// <summary>
        /// Same as GetValletorNacinPlacanja but reads NacinSlanja, and failures are tagged Error
        /// 0238.
        /// </summary>
        public DataTable GetValletorNacinSlanja(string clause)
        {
            DataTable table = new DataTable();

            try
            {
                Connect();

                string sql = "";
                // The fixed two-column select makes every returned table have exactly the columns
                // ID and Opis.
                sql = "select ID, Opis from NacinSlanja where 1 = 1 " + clause;

                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, OleDbConn);
                adapter.Fill(table);
                table.TableName = "NacinSlanja";

                Disconnect();

                return table;
            }
            catch (ValmeraException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0238: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        /// <summary>
        /// Reads Ocena rows using the Ocena class for the column list. Failures are tagged Error
        /// 0239.
        /// </summary>
        public DataTable GetOcenaKolekcija(string clause)
        {
            DataTable table = new DataTable();
            Ocena ocena = new Ocena();

            try
            {
                Connect();

                string sql = "";
                // An empty clause returns every row of Ocena.
                sql = "select " + Helper.GetAllProperties(ocena) + " from Ocena where 1 = 1 " + clause;

                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, OleDbConn);
                adapter.Fill(table);
                // The returned table is named "OcenaLK", which differs from the source table name
                // Ocena.
                table.TableName = "OcenaLK";

                Disconnect();

                return table;
            }
            catch (ValmeraException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0239: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

    }
}
