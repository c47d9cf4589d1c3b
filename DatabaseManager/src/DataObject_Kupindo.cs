/*
 * Moves rows between in-memory collections and an OLE DB database through the shared OleDbConn
 * connection of the partial DataObject class. Two read methods run a join of PoljeSemaVrednost
 * with PoljeSemaImaVrednost, filtered by a caller-supplied SQL fragment, and return the rows in a
 * DataTable. The insert methods each walk one typed collection and execute one INSERT per item,
 * with the column and value lists produced by Helper from the item itself. The public collection
 * inserts wrap their work in Connect and Disconnect. The ForPackage variants leave the connection
 * to their caller, which lets InsertWebPackages insert several tables per package under a single
 * Connect. Any failure that is not already a ValmeraException is wrapped in one whose message
 * starts with a method-specific error code.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Reflection;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Data;
using Shared;

namespace DatabaseManager
{
    public partial class DataObject
    {
        # region KupindoPSVJoinPSIV

        /// <summary>
        /// Returns the PoljeSemaVrednost rows joined to their PoljeSemaImaVrednost links, narrowed
        /// by clause. Because it is an inner join, a value with no link is left out, and a value
        /// with several links appears once per link. A null clause concatenates as an empty string,
        /// so it behaves like an empty one and returns every joined row.
        /// </summary>
        public DataTable GetKupindoPSVJoinPSIVDodatnaPolja(string clause)
        {
            DataTable dt = new DataTable();
            ValmeraPoljeSemaVrednost ps = new ValmeraPoljeSemaVrednost();
            try
            {
                // Connect is called before OleDbConn is handed to the adapter below, and
                // Disconnect follows once the table is filled.
                Connect();

                string sql = "";

                // The clause is appended verbatim after "where 1 = 1 ", so it must be empty or
                // begin with a connective. For example, "and psiv.jeAktivan = 1" yields "where 1 =
                // 1 and psiv.jeAktivan = 1". The trailing space means clause need not start with
                // one. Only Id, TimeStampField and jeAktivan are qualified. Each unqualified
                // column must exist in just one of the two tables, or the query is rejected as
                // ambiguous.
                sql = "select psv.Id,Naziv,Opis,JeDozvoljenUnosVrednost,Uid,RedniBroj,psiv.jeAktivan,idKatalogIzvor,idKatalogStatusOdobravanja,psv.TimeStampField from PoljeSemaVrednost psv " +
                      "INNER JOIN PoljeSemaImaVrednost psiv ON psv.ID = psiv.IDPoljeSemaVrednost " +
                      "where 1 = 1 " + clause;
               
                OleDbDataAdapter da = new OleDbDataAdapter(sql, OleDbConn);
                // Fill builds the columns of the empty dt from the result and adds the rows. When
                // nothing matches, the table keeps its columns and has zero rows.
                da.Fill(dt);
                // The result is named PoljeSemaVrednost even though it comes from a join, so code
                // that looks the table up by name sees the value table's name.
                dt.TableName = "PoljeSemaVrednost";

                Disconnect();
                // The caller receives dt only after Disconnect has run. Any exception before this
                // point leaves through the catch blocks instead of returning.
                return dt;
            }
            catch (ValmeraException ex) { throw ex; }
            catch (Exception ex) { throw new ValmeraException("Error 0226: " + this.GetType().Name + ": " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly(),
                                                                                MessageType.Error,
                                                                                ex);
            }
        }

        /// <summary>
        /// Runs the same join, with the same filter rules, as GetKupindoPSVJoinPSIVDodatnaPolja and
        /// returns a table under the same name. The only difference in this code is its error code,
        /// 0227.
        /// </summary>
        public DataTable GetKupindoPSVJoinPSIVLagerPolja(string clause)
        {
            DataTable dt = new DataTable();
            ValmeraPoljeSemaVrednost ps = new ValmeraPoljeSemaVrednost();
            try
            {
                Connect();

                string sql = "";

                // Here too the clause follows "where 1 = 1 ", so an empty string selects every
                // joined row, and a non-empty one must start with and or or.
                sql = "select psv.Id,Naziv,Opis,JeDozvoljenUnosVrednost,Uid,RedniBroj,psiv.jeAktivan,idKatalogIzvor,idKatalogStatusOdobravanja,psv.TimeStampField from PoljeSemaVrednost psv " +
                      "INNER JOIN PoljeSemaImaVrednost psiv ON psv.ID = psiv.IDPoljeSemaVrednost " +
                      "where 1 = 1 " + clause;

                OleDbDataAdapter da = new OleDbDataAdapter(sql, OleDbConn);
                da.Fill(dt);
                dt.TableName = "PoljeSemaVrednost";

                Disconnect();
                return dt;
            }
            catch (ValmeraException ex) { throw ex; }
            catch (Exception ex) {
                // A ValmeraException is rethrown by the catch above without change. Anything else
                // is wrapped here, with the original kept as the inner exception.
                // this.GetType().Name gives the runtime class name, so for a plain DataObject the
                // message reads "Error 0227: DataObject: " followed by the provider's message.
                throw new ValmeraException("Error 0227: " + this.GetType().Name + ": " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        #endregion

        # region Insert logika

        /// <summary>
        /// Inserts each ConfigTable in pi as its own row and returns true. There is no false path,
        /// since every failure throws. An empty collection still calls Connect and Disconnect and
        /// returns true without running a statement.
        /// </summary>
        public bool InsertConfigTableKolekcija(ValletorConfigTableKolekcija pi)
        {
            try
            {
                Connect();

                foreach (ConfigTable cfg in pi)
                {
                    // GetAllProperties and GetInsertString are both given the same cfg. The INSERT
                    // is valid only when the column list and the value list they return match in
                    // count and order.
                    string sql = "insert into ConfigTable (" + Helper.GetAllProperties(cfg) + ") Values ( " + Helper.GetInsertString(cfg) + " ) ";
                    OleDbCommand cmd = new OleDbCommand(sql, OleDbConn);
                    // Each statement executes at once. If a later item fails, rows from earlier
                    // iterations are already in the table, and no item after the failing one is
                    // sent.
                    cmd.ExecuteNonQuery();
                }

                // Disconnect is reached only after the whole loop has completed.
                Disconnect();
                return true;
            }
            catch (ValmeraException ex) { throw ex; }
            catch (Exception ex)
            {
                // Code 0122 identifies this method in the wrapped message. Each insert method
                // carries its own code, so the prefix tells which table's insert raised the error.
                throw new ValmeraException("Error 0122: " + this.GetType().Name + ": " + ex.Message,
                                                                              System.Reflection.Assembly.GetExecutingAssembly(),
                                                                              MessageType.Error,
                                                                              ex);
            }
        }

        /// <summary>
        /// Inserts only files whose UID has non-whitespace content. A UID of "  " trims to empty,
        /// and that item is skipped without any error or count.
        /// </summary>
        public bool InsertFajlKolekcija(ValletorFajlKolekcija pi)
        {
            try
            {
                Connect();

                foreach (ValletorFajl TP in pi)
                {
                    // Trim is called on UID directly, so an item with a null UID throws
                    // NullReferenceException. That is wrapped as Error 0123 and ends the loop at
                    // that item.
                    if (TP.UID.Trim() != String.Empty)
                    {
                        // The target table Fajl is fixed, and the column list is whatever
                        // Helper.GetAllProperties returns for this TP.
                        string sql = "insert into Fajl (" + Helper.GetAllProperties(TP) + ") Values ( " + Helper.GetInsertString(TP) + " ) ";
                        OleDbCommand cmd = new OleDbCommand(sql, OleDbConn);
                        cmd.ExecuteNonQuery();
                    }
                }

                Disconnect();
                return true;
            }
            catch (ValmeraException ex) { throw ex; }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0123: " + this.GetType().Name + ": " + ex.Message,
                                                                              System.Reflection.Assembly.GetExecutingAssembly(),
                                                                              MessageType.Error,
                                                                              ex);
            }
        }

        /// <summary>
        /// Inserts every FajlGrupa item, with no UID filter, one statement each, between Connect
        /// and Disconnect. Failures report code 0124.
        /// </summary>
        public bool InsertFajlGrupaKolekcija(ValletorFajlGrupaKolekcija pi)
        {
            try
            {
                Connect();

                foreach (ValletorFajlGrupa TP in pi)
                {
                    string sql = "insert into FajlGrupa (" + Helper.GetAllProperties(TP) + ") Values ( " + Helper.GetInsertString(TP) + " ) ";

                    OleDbCommand cmd = new OleDbCommand(sql, OleDbConn);
                    cmd.ExecuteNonQuery();
                }

                Disconnect();
                return true;
            }
            catch (ValmeraException ex) { throw ex; }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0124: " + this.GetType().Name + ": " + ex.Message,
                                                                              System.Reflection.Assembly.GetExecutingAssembly(),
                                                                              MessageType.Error,
                                                                              ex);
            }
        }

        /// <summary>
        /// Writes each Katalog item in enumeration order. An empty collection returns true without
        /// a statement, and a failure reports code 0125.
        /// </summary>
        public bool InsertKatalogKolekcija(ValletorKatalogKolekcija pi)
        {
            try
            {
                Connect();

                foreach (ValletorKatalog TP in pi)
                {
                    string sql = "insert into Katalog (" + Helper.GetAllProperties(TP) + ") Values ( " + Helper.GetInsertString(TP) + " ) ";

                    OleDbCommand cmd = new OleDbCommand(sql, OleDbConn);

                    cmd.ExecuteNonQuery();
                }

                Disconnect();
                return true;

            }
            catch (ValmeraException ex) { throw ex; }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0125: " + this.GetType().Name + ": " + ex.Message,
                                                                              System.Reflection.Assembly.GetExecutingAssembly(),
                                                                              MessageType.Error,
                                                                              ex);
            }
        }

        /// <summary>
        /// Writes each KatalogImaFajl item without skipping any. A duplicate in pi is sent to the
        /// database twice, and the table itself decides whether the second insert is accepted.
        /// </summary>
        public bool InsertKatalogImaFajlKolekcija(ValletorKatalogImaFajlKolekcija pi)
        {
            try
            {
                Connect();

                foreach (ValletorKatalogImaFajl TP in pi)
                {
                    string sql = "insert into KatalogImaFajl (" + Helper.GetAllProperties(TP) + ") Values ( " + Helper.GetInsertString(TP) + " ) ";

                    OleDbCommand cmd = new OleDbCommand(sql, OleDbConn);

                    cmd.ExecuteNonQuery();
                }

                Disconnect();
                return true;

            }
            catch (ValmeraException ex) { throw ex; }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0126: " + this.GetType().Name + ": " + ex.Message,
                                                                              System.Reflection.Assembly.GetExecutingAssembly(),
                                                                              MessageType.Error,
                                                                              ex);
            }
        }

        /// <summary>
        /// Writes each Korisnik item in the order the collection enumerates it. An exception on one
        /// item leaves earlier rows inserted and later ones unsent, reported as code 0127.
        /// </summary>
        public bool InsertKorisnikKolekcija(ValletorKorisnikKolekcija pi)
        {
            try
            {
                Connect();

                foreach (ValletorKorisnik TP in pi)
                {
                    string sql = "insert into Korisnik (" + Helper.GetAllProperties(TP) + ") Values ( " + Helper.GetInsertString(TP) + " ) ";

                    OleDbCommand cmd = new OleDbCommand(sql, OleDbConn);

                    cmd.ExecuteNonQuery();
                }

                Disconnect();
                return true;
            }
            catch (ValmeraException ex) { throw ex; }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0127: " + this.GetType().Name + ": " + ex.Message,
                                                                              System.Reflection.Assembly.GetExecutingAssembly(),
                                                                              MessageType.Error,
                                                                              ex);
            }
        }

        /// <summary>
        /// Inserts Lager rows, one statement per item, inside its own Connect and Disconnect.
        /// Failures report code 0128.
        /// </summary>
        public bool InsertLagerKolekcija(ValletorLagerKolekcija pi)
        {
            try
            {
                Connect();

                foreach (ValletorLager TP in pi)
                {
                    string sql = "insert into Lager (" + Helper.GetAllProperties(TP) + ") Values ( " + Helper.GetInsertString(TP) + " ) ";

                    OleDbCommand cmd = new OleDbCommand(sql, OleDbConn);

                    cmd.ExecuteNonQuery();
                }

                Disconnect();
                return true;
            }
            catch (ValmeraException ex) { throw ex; }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0128: " + this.GetType().Name + ": " + ex.Message,
                                                                              System.Reflection.Assembly.GetExecutingAssembly(),
                                                                              MessageType.Error,
                                                                              ex);
            }
        }

        /// <summary>
        /// Inserts LagerPolja rows with the same per-item pattern and no filter. Failures report
        /// code 0129.
        /// </summary>
        public bool InsertLagerPoljaKolekcija(ValletorLagerPoljaKolekcija pi)
        {
            try
            {
                Connect();

                foreach (ValletorLagerPolja TP in pi)
                {
                    string sql = "insert into LagerPolja (" + Helper.GetAllProperties(TP) + ") Values ( " + Helper.GetInsertString(TP) + " ) ";

                    OleDbCommand cmd = new OleDbCommand(sql, OleDbConn);

                    cmd.ExecuteNonQuery();
                }

                Disconnect();
                return true;
            }
            catch (ValmeraException ex) { throw ex; }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0129: " + this.GetType().Name + ": " + ex.Message,
                                                                              System.Reflection.Assembly.GetExecutingAssembly(),
                                                                              MessageType.Error,
                                                                              ex);
            }
        }

        /// <summary>
        /// Inserts PodGrupa rows, one statement per item, and returns true once all have run.
        /// Failures report code 0130.
        /// </summary>
        public bool InsertPodGrupaKolekcija(ValletorPodGrupaKolekcija pi)
        {
            try
            {
                Connect();

                foreach (ValletorPodGrupa TP in pi)
                {
                    string sql = "insert into PodGrupa (" + Helper.GetAllProperties(TP) + ") Values ( " + Helper.GetInsertString(TP) + " ) ";

                    OleDbCommand cmd = new OleDbCommand(sql, OleDbConn);
                    cmd.ExecuteNonQuery();
                }

                Disconnect();
                return true;
            }
            catch (ValmeraException ex) { throw ex; }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0130: " + this.GetType().Name + ": " + ex.Message,
                                                                              System.Reflection.Assembly.GetExecutingAssembly(),
                                                                              MessageType.Error,
                                                                              ex);
            }
        }

        /// <summary>
        /// Inserts PoljeSema rows with the same per-item pattern. Failures report code 0131.
        /// </summary>
        public bool InsertPoljeSemaKolekcija(ValletorPoljeSemaKolekcija pi)
        {
            try
            {
                Connect();

                foreach (ValletorPoljeSema TP in pi)
                {
                    string sql = "insert into PoljeSema (" + Helper.GetAllProperties(TP) + ") Values ( " + Helper.GetInsertString(TP) + " ) ";

                    OleDbCommand cmd = new OleDbCommand(sql, OleDbConn);
                    cmd.ExecuteNonQuery();
                }

                Disconnect();
                return true;
            }
            catch (ValmeraException ex) { throw ex; }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0131: " + this.GetType().Name + ": " + ex.Message,
                                                                              System.Reflection.Assembly.GetExecutingAssembly(),
                                                                              MessageType.Error,
                                                                              ex);
            }
        }

        /// <summary>
        /// Inserts link rows into PoljeSemaImaVrednost, the table the two read methods join on
        /// IDPoljeSemaVrednost. Failures report code 0132.
        /// </summary>
        public bool InsertPoljeSemaImaVrednostKolekcija(ValletorPoljeSemaImaVrednostKolekcija pi)
        {
            try
            {
                Connect();

                foreach (ValletorPoljeSemaImaVrednost TP in pi)
                {
                    string sql = "insert into PoljeSemaImaVrednost (" + Helper.GetAllProperties(TP) + ") Values ( " + Helper.GetInsertString(TP) + " ) ";

                    OleDbCommand cmd = new OleDbCommand(sql, OleDbConn);
                    cmd.ExecuteNonQuery();
                }

                Disconnect();
                return true;
            }
            catch (ValmeraException ex) { throw ex; }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0132: " + this.GetType().Name + ": " + ex.Message,
                                                                              System.Reflection.Assembly.GetExecutingAssembly(),
                                                                              MessageType.Error,
                                                                              ex);
            }
        }

        /// <summary>
        /// Inserts PoljeSemaIzabrano rows, one statement per item, under its own connection calls.
        /// Failures report code 0133.
        /// </summary>
        public bool InsertPoljeSemaIzabranoKolekcija(ValletorPoljeSemaIzabranoKolekcija pi)
        {
            try
            {
                Connect();

                foreach (ValletorPoljeSemaIzabrano TP in pi)
                {
                    string sql = "insert into PoljeSemaIzabrano (" + Helper.GetAllProperties(TP) + ") Values ( " + Helper.GetInsertString(TP) + " ) ";

                    OleDbCommand cmd = new OleDbCommand(sql, OleDbConn);
                    cmd.ExecuteNonQuery();
                }

                Disconnect();
                return true;
            }
            catch (ValmeraException ex) { throw ex; }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0133: " + this.GetType().Name + ": " + ex.Message,
                                                                              System.Reflection.Assembly.GetExecutingAssembly(),
                                                                              MessageType.Error,
                                                                              ex);
            }
        }

        /// <summary>
        /// Inserts into PoljeSemaVrednost, the table the read methods select from under the alias
        /// psv. Failures report code 0134.
        /// </summary>
        public bool InsertPoljeSemaVrednostKolekcija(ValletorPoljeSemaVrednostKolekcija pi)
        {
            try
            {
                Connect();

                foreach (ValletorPoljeSemaVrednost TP in pi)
                {
                    string sql = "insert into PoljeSemaVrednost (" + Helper.GetAllProperties(TP) + ") Values ( " + Helper.GetInsertString(TP) + " ) ";

                    OleDbCommand cmd = new OleDbCommand(sql, OleDbConn);
                    cmd.ExecuteNonQuery();
                }

                Disconnect();
                return true;
            }
            catch (ValmeraException ex) { throw ex; }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0134: " + this.GetType().Name + ": " + ex.Message,
                                                                              System.Reflection.Assembly.GetExecutingAssembly(),
                                                                              MessageType.Error,
                                                                              ex);
            }
        }

        /// <summary>
        /// Inserts PoljeVrsta rows with the same per-item pattern. Failures report code 0135.
        /// </summary>
        public bool InsertPoljeVrstaKolekcija(ValletorPoljeVrstaKolekcija pi)
        {
            try
            {
                Connect();

                foreach (ValletorPoljeVrsta TP in pi)
                {
                    string sql = "insert into PoljeVrsta (" + Helper.GetAllProperties(TP) + ") Values ( " + Helper.GetInsertString(TP) + " ) ";

                    OleDbCommand cmd = new OleDbCommand(sql, OleDbConn);
                    cmd.ExecuteNonQuery();
                }

                Disconnect();
                return true;
            }
            catch (ValmeraException ex) { throw ex; }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0135: " + this.GetType().Name + ": " + ex.Message,
                                                                              System.Reflection.Assembly.GetExecutingAssembly(),
                                                                              MessageType.Error,
                                                                              ex);
            }
        }

        /// <summary>
        /// Like InsertFajlKolekcija, skips items whose trimmed UID is empty.
        /// InsertPredmetKolekcijaForPackage applies the same filter without calling Connect or
        /// Disconnect.
        /// </summary>
        public bool InsertPredmetKolekcija(ValletorPredmetKolekcija pi)
        {
            try
            {
                Connect();

                foreach (ValletorPredmet TP in pi)
                {
                    // A null UID throws here, and the exception is wrapped as Error 0136. A blank
                    // UID only skips the item.
                    if (TP.UID.Trim() != String.Empty)
                    {
                        string sql = "insert into Predmet (" + Helper.GetAllProperties(TP) + ") Values ( " + Helper.GetInsertString(TP) + " ) ";

                        OleDbCommand cmd = new OleDbCommand(sql, OleDbConn);

                        cmd.ExecuteNonQuery();
                    }
                }

                Disconnect();
                return true;
            }
            catch (ValmeraException ex) { throw ex; }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0136: " + this.GetType().Name + ": " + ex.Message,
                                                                              System.Reflection.Assembly.GetExecutingAssembly(),
                                                                              MessageType.Error,
                                                                              ex);
            }
        }

        /// <summary>
        /// Inserts every PredmetKupljen item with no UID filter. Its error code is 0222, so the
        /// codes do not follow the order of the methods.
        /// </summary>
        public bool InsertPredmetKupljenKolekcija(ValletorPredmetKupljenKolekcija pi)
        {
            try
            {
                Connect();

                foreach (ValletorPredmetKupljen TP in pi)
                {
                    string sql = "insert into PredmetKupljen (" + Helper.GetAllProperties(TP) + ") Values ( " + Helper.GetInsertString(TP) + " ) ";

                    OleDbCommand cmd = new OleDbCommand(sql, OleDbConn);

                    cmd.ExecuteNonQuery();
                }

                Disconnect();
                return true;
            }
            catch (ValmeraException ex) { throw ex; }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0222: " + this.GetType().Name + ": " + ex.Message,
                                                                              System.Reflection.Assembly.GetExecutingAssembly(),
                                                                              MessageType.Error,
                                                                              ex);
            }
        }

        /// <summary>
        /// Inserts VerzijaBaze rows with the same per-item pattern. Failures report code 0137.
        /// </summary>
        public bool InsertVerzijaBazeKolekcija(ValletorVerzijaBazeKolekcija pi)
        {
            try
            {
                Connect();

                foreach (ValletorVerzijaBaze TP in pi)
                {
                    string sql = "insert into VerzijaBaze (" + Helper.GetAllProperties(TP) + ") Values ( " + Helper.GetInsertString(TP) + " ) ";

                    OleDbCommand cmd = new OleDbCommand(sql, OleDbConn);
                    cmd.ExecuteNonQuery();
                }

                Disconnect();
                return true;
            }
            catch (ValmeraException ex) { throw ex; }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0137: " + this.GetType().Name + ": " + ex.Message,
                                                                              System.Reflection.Assembly.GetExecutingAssembly(),
                                                                              MessageType.Error,
                                                                              ex);
            }
        }

        # region WebPackage
        /// <summary>
        /// Writes each web package as a group of inserts, in this order: its Predmet, its files,
        /// its selected schema fields, its Lager rows and its LagerPolja rows. All of it runs under
        /// one Connect. Returns true once every package has been written; otherwise it throws.
        /// </summary>
        public bool InsertWebPackages(ValletorWebPackages kwp)
        {
            // A single reusable collection that passes one Predmet at a time to
            // InsertPredmetKolekcijaForPackage, which accepts a collection rather than one item.
            ValletorPredmetKolekcija kpkPackage = new ValletorPredmetKolekcija();
            try
            {
                // InsertPredmetKolekcijaForPackage and InsertFajlKolekcijaForPackage do not call
                // Connect themselves, so the connection has to be prepared here, before the loop.
                Connect();

                foreach (ValletorWebPackage kwt in kwp)
                {
                    // The collection holds only this package's Predmet, because it is cleared at
                    // the end of every iteration.
                    kpkPackage.Add(kwt.ValletorPredmet);
                    // If this Predmet's UID is blank, nothing is inserted for it, but the
                    // package's other collections below are still inserted.
                    InsertPredmetKolekcijaForPackage(kpkPackage);
                    InsertFajlKolekcijaForPackage(kwt.ValletorFajlKolekcija);
                    InsertPoljeSemaIzabranoKolekcijaForPackage(kwt.ValletorPoljeSemaIzabranoKolekcija);
                    InsertLagerKolekcijaForPackage(kwt.ValletorLagerKolekcija);
                    InsertLagerPoljaKolekcijaForPackage(kwt.ValletorLagerPoljaKolekcija);
                    // Without this Clear, the next package's call would insert this Predmet again
                    // alongside the new one.
                    kpkPackage.Clear();
                }

                // Disconnect follows only after every package has been processed.
                Disconnect();
                return true;

            }
            catch (ValmeraException ex) { throw ex; }
            catch (Exception ex)
            {
                // A ValmeraException from any ForPackage call passes through the first catch
                // unchanged. A failure inside InsertPredmetKolekcijaForPackage therefore surfaces
                // as Error 0192, and 0191 appears only for exceptions that are not already
                // ValmeraException.
                throw new ValmeraException("Error 0191: " + this.GetType().Name + ": " + ex.Message,
                                                                              System.Reflection.Assembly.GetExecutingAssembly(),
                                                                              MessageType.Error,
                                                                              ex);
            }
        }


        /// <summary>
        /// Uses the same UID filter as InsertPredmetKolekcija but does not call Connect or
        /// Disconnect. OleDbConn must already be prepared by the caller, as InsertWebPackages does.
        /// </summary>
        public bool InsertPredmetKolekcijaForPackage(ValletorPredmetKolekcija pi)
        {
            try
            {
                foreach (ValletorPredmet TP in pi)
                {
                    if (TP.UID.Trim() != String.Empty)
                    {
                        string sql = "insert into Predmet (" + Helper.GetAllProperties(TP) + ") Values ( " + Helper.GetInsertString(TP) + " ) ";

                        OleDbCommand cmd = new OleDbCommand(sql, OleDbConn);

                        cmd.ExecuteNonQuery();
                    }
                }

                // Returns true even when every item was skipped or pi was empty. Failures report
                // Error 0192.
                return true;
            }
            catch (ValmeraException ex) { throw ex; }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0192: " + this.GetType().Name + ": " + ex.Message,
                                                                              System.Reflection.Assembly.GetExecutingAssembly(),
                                                                              MessageType.Error,
                                                                              ex);
            }
        }

        /// <summary>
        /// Package variant of InsertFajlKolekcija. It uses the same skip rule for blank UIDs and
        /// one statement per item, but relies on the caller's connection and reports Error 0193.
        /// </summary>
        public bool InsertFajlKolekcijaForPackage(ValletorFajlKolekcija pi)
        {
            try
            {
                foreach (ValletorFajl TP in pi)
                {
                    // As in InsertFajlKolekcija, a null UID throws here rather than being treated
                    // as blank.
                    if (TP.UID.Trim() != String.Empty)
                    {
                        string sql = "insert into Fajl (" + Helper.GetAllProperties(TP) + ") Values ( " + Helper.GetInsertString(TP) + " ) ";
                        OleDbCommand cmd = new OleDbCommand(sql, OleDbConn);
                        cmd.ExecuteNonQuery();
                    }
                }

                // Returns true whether or not any row was written, so callers cannot tell from the
                // result how many files were inserted.
                return true;
            }
            catch (ValmeraException ex) { throw ex; }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0193: " + this.GetType().Name + ": " + ex.Message,
                                                                              System.Reflection.Assembly.GetExecutingAssembly(),
                                                                              MessageType.Error,
                                                                              ex);
            }
        }
        #endregion

        #endregion
    }
}
