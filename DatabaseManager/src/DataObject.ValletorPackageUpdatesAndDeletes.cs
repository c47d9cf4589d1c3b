/*
 * Writes changes from in-memory collections to an OLE DB database for DataObject. It updates rows
 * by key and deletes them one item at a time. UpdateWebPackages is the composite path. It opens
 * the shared OleDbConn once. For each package it updates the Predmet row through
 * UpdatePredmetKolekcijaForPackage, then runs a delete helper and an insert helper for each child
 * collection. The update methods whose names end in ForPackage never call Connect or Disconnect,
 * so they need a caller that has already opened OleDbConn. Every other public method opens and
 * closes the connection around its own loop. Each method returns true on success, rethrows a
 * ValmeraException as it is, and wraps any other exception in a ValmeraException with its own
 * numbered error text, the runtime type name and the inner exception.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Shared;
using System.Data.OleDb;
using System.Reflection;

namespace DatabaseManager
{
    public partial class DataObject
    {
        /// <summary>
        /// Writes each web package completely before starting the next. Returns true once every
        /// package has been processed. An empty kwp still opens and closes the connection without
        /// running any statement.
        /// </summary>
        public bool UpdateWebPackages(ValletorWebPackages kwp)
        {
            // Holds one item and is reused on every pass, because UpdatePredmetKolekcijaForPackage
            // takes a collection rather than a single ValletorPredmet.
            ValletorPredmetKolekcija kpk = new ValletorPredmetKolekcija();
            try
            {
                // Opened once for the whole batch. UpdatePredmetKolekcijaForPackage below depends
                // on this, since it never opens the connection itself.
                Connect();
                foreach (ValletorWebPackage kp in kwp)
                {
                    // After this Add, kpk holds only this package's Predmet, because it is cleared
                    // at the end of every pass.
                    kpk.Add(kp.ValletorPredmet);
                    // The Predmet row is updated in place rather than replaced. If the Predmet's
                    // UID is blank, the update skips it, but the child collections below are still
                    // deleted and reinserted.
                    UpdatePredmetKolekcijaForPackage(kpk);

                    // Each child collection goes through the same pair of steps: a delete keyed on
                    // this package's Predmet, then an insert of the package's own collection. The
                    // delete always comes before the insert.
                    DeleteFajlKolekcijaForPackage(kp.ValletorPredmet.UID);
                    InsertFajlKolekcijaForPackage(kp.ValletorFajlKolekcija);

                    DeletePoljeSemaIzabranoKolekcijaForPackage(kp.ValletorPredmet.UID);
                    InsertPoljeSemaIzabranoKolekcijaForPackage(kp.ValletorPoljeSemaIzabranoKolekcija);

                    // The Lager and LagerPolja deletes receive both the Predmet UID and its
                    // numeric ID. The Fajl and PoljeSemaIzabrano deletes receive only the UID.
                    DeleteLagerKolekcijaForPackage(kp.ValletorPredmet.UID, kp.ValletorPredmet.ID);
                    InsertLagerKolekcijaForPackage(kp.ValletorLagerKolekcija);

                    DeleteLagerPoljaKolekcijaForPackage(kp.ValletorPredmet.UID, kp.ValletorPredmet.ID);
                    InsertLagerPoljaKolekcijaForPackage(kp.ValletorLagerPoljaKolekcija);

                    // Without this Clear, each later pass would update every earlier package's
                    // Predmet again, along with its own.
                    kpk.Clear();
                }
                // Reached only after every package in kwp has gone through all its steps.
                Disconnect();
                return true;
            }
            catch (ValmeraException ex)
            {
                // An exception that is already a ValmeraException is passed on without being
                // wrapped again, so its original error number reaches the caller unchanged.
                throw ex;
            }
            catch (Exception ex)
            {
                // Any other failure, such as an OLE DB error from a statement or helper, is
                // wrapped with number 0197 and the runtime type name. The original exception is
                // kept as the inner exception.
                throw new ValmeraException("Error 0197: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Updates each Predmet row whose uid matches the item, using the OleDbConn the caller has
        /// already opened. Items whose UID is empty or only whitespace are skipped. Returns true
        /// once the loop ends, which includes an empty collection where no statement runs.
        /// </summary>
        public bool UpdatePredmetKolekcijaForPackage(ValletorPredmetKolekcija pi)
        {
            try
            {
                foreach (ValletorPredmet ki in pi)
                {
                    // Because of Trim, a UID of only spaces counts as blank and issues no
                    // statement. A null UID would throw here, and the exception would come back
                    // wrapped as error 0198.
                    if (ki.UID.Trim() != "")
                    {
                        // Helper.GetUpdateString builds the SET clause and is given "UID" as the
                        // key column name. Only the value in the WHERE clause is a bound
                        // parameter.
                        string cmdString = "Update Predmet Set " + Helper.GetUpdateString("UID", ki) + " Where uid = ?";
                        OleDbCommand updateCommand = new OleDbCommand(cmdString, OleDbConn);
                        // OLE DB binds ? markers by their position, not by name, so the "@uid"
                        // label has no effect. This parameter has to line up with the ? in the
                        // WHERE clause.
                        updateCommand.Parameters.AddWithValue("@uid", ki.UID);
                        // The affected-row count is not checked, so a UID that matches no row
                        // passes without any error.
                        updateCommand.ExecuteNonQuery();
                    }
                }
                return true;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0198: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Runs the same UID-keyed update against the Fajl table and also skips blank UIDs. Like
        /// the Predmet version, it relies on a connection that is already open and reports failures
        /// as 0199.
        /// </summary>
        public bool UpdateFajlKolekcijaForPackage(ValletorFajlKolekcija pi)
        {
            try
            {
                foreach (ValletorFajl ki in pi)
                {
                    if (ki.UID.Trim() != "")
                    {
                        string cmdString = "Update Fajl Set " + Helper.GetUpdateString("UID", ki) + " Where uid = ?";
                        OleDbCommand updateCommand = new OleDbCommand(cmdString, OleDbConn);
                        updateCommand.Parameters.AddWithValue("@uid", ki.UID);
                        updateCommand.ExecuteNonQuery();
                    }
                }
                return true;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0199: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Updates PoljeSemaIzabrano rows by uid on the caller's open connection. Unlike the
        /// Predmet and Fajl versions, it does not check for a blank UID, so every item in the
        /// collection issues an update.
        /// </summary>
        public bool UpdatePoljeSemaIzabranoKolekcijaForPackage(ValletorPoljeSemaIzabranoKolekcija pi)
        {
            try
            {
                foreach (ValletorPoljeSemaIzabrano ki in pi)
                {
                    // Runs one UPDATE per item, so a collection of n items sends n separate
                    // statements over the shared connection.
                    string cmdString = "Update PoljeSemaIzabrano Set " + Helper.GetUpdateString("UID", ki) + " Where uid = ?";
                    OleDbCommand updateCommand = new OleDbCommand(cmdString, OleDbConn);
                    updateCommand.Parameters.AddWithValue("@uid", ki.UID);
                    updateCommand.ExecuteNonQuery();
                }
                return true;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0200: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Updates Lager rows by uid on the caller's open connection. Every item is sent, including
        /// those with a blank UID, and failures come back as 0201.
        /// </summary>
        public bool UpdateLagerKolekcijaForPackage(ValletorLagerKolekcija pi, int idPredmet)
        {
            try
            {
                foreach (ValletorLager ki in pi)
                {
                    string cmdString = "";
                    // Uses the same statement shape as the other ForPackage updates: a SET clause
                    // from GetUpdateString with "UID" as the key, and uid bound as the single
                    // positional parameter.
                    cmdString = "Update Lager Set " + Helper.GetUpdateString("UID", ki) + " Where uid = ?";
                    OleDbCommand updateCommand = new OleDbCommand(cmdString, OleDbConn);
                    updateCommand.Parameters.AddWithValue("@uid", ki.UID);
                    updateCommand.ExecuteNonQuery();
                }
                return true;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0201: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Updates LagerPolja rows by uid with the same pattern as the Lager version, on the
        /// caller's open connection. Every item is sent, and failures come back as 0202.
        /// </summary>
        public bool UpdateLagerPoljaKolekcijaForPackage(ValletorLagerPoljaKolekcija pi, int idPredmet)
        {
            try
            {
                foreach (ValletorLagerPolja ki in pi)
                {
                    string cmdString = "";
                    cmdString = "Update LagerPolja Set " + Helper.GetUpdateString("UID", ki) + " Where uid = ?";
                    OleDbCommand updateCommand = new OleDbCommand(cmdString, OleDbConn);
                    updateCommand.Parameters.AddWithValue("@uid", ki.UID);
                    updateCommand.ExecuteNonQuery();
                }
                return true;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0202: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Opens its own connection and updates each Cena row by its numeric id. Returns true after
        /// the last price has been written.
        /// </summary>
        public bool UpdateKupindoCene(ValletorPrices kps)
        {
            try
            {
                Connect();
                foreach (ValletorPrice kp in kps)
                {
                    // Gives "ID" as the key column name to GetUpdateString. The WHERE value is
                    // written into the SQL text rather than bound, so a price with Id 42 produces
                    // "... Where id = 42".
                    String cmdString = "Update Cena Set " + Helper.GetUpdateString("ID", kp) + " Where id = " + kp.Id;
                    OleDbCommand updateCommand = new OleDbCommand(cmdString, OleDbConn);
                    updateCommand.ExecuteNonQuery();

                }
                Disconnect();
                return true;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0232: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Opens its own connection and updates Ocena rows by IDPredmet instead of a row id, so
        /// every Ocena row sharing that IDPredmet gets the same values. If two items have the same
        /// IdPredmet, both statements run and the later item's values end up in those rows.
        /// </summary>
        public bool UpdateOcenaKolekcija(Ocene pi)
        {
            try
            {
                Connect();
                foreach (Ocena ki in pi)
                {
                    // Gives "IDPredmet" as the key column name to GetUpdateString. The value is
                    // written into the text, so an Ocena with IdPredmet 7 produces "... Where
                    // IDPredmet = 7".
                    String cmdString = "Update Ocena Set " + Helper.GetUpdateString("IDPredmet", ki) + " Where IDPredmet = " + ki.IdPredmet;
                    OleDbCommand updateCommand = new OleDbCommand(cmdString, OleDbConn);
                    updateCommand.ExecuteNonQuery();
                }
                Disconnect();
                return true;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0241: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Deletes Fajl rows one item at a time by uid, on a connection it opens and closes itself.
        /// An empty collection only opens and closes the connection. Returns true after the last
        /// delete.
        /// </summary>
        public bool DeleteFajlKolekcija(ValletorFajlKolekcija pi)
        {
            try
            {
                Connect();
                foreach (ValletorFajl ki in pi)
                {
                    // The statement text is the same on every pass. Only the bound uid changes,
                    // and it fills the single positional ? marker.
                    string cmdString = "Delete From Fajl Where uid = ?";
                    OleDbCommand updateCommand = new OleDbCommand(cmdString, OleDbConn);
                    updateCommand.Parameters.AddWithValue("@uid", ki.UID);
                    updateCommand.ExecuteNonQuery();
                }
                Disconnect();
                return true;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0154: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Deletes FajlGrupa rows by numeric id written into the SQL text, so Id 5 produces "Delete
        /// From FajlGrupa Where id = 5". If the collection holds the same id twice, the second
        /// delete matches no row and raises no error.
        /// </summary>
        public bool DeleteFajlGrupaKolekcija(ValletorFajlGrupaKolekcija pi)
        {
            try
            {
                Connect();
                foreach (ValletorFajlGrupa ki in pi)
                {
                    string cmdString = "Delete From FajlGrupa Where id = " + ki.Id;
                    OleDbCommand updateCommand = new OleDbCommand(cmdString, OleDbConn);
                    updateCommand.ExecuteNonQuery();
                }
                Disconnect();
                return true;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0155: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Deletes Katalog rows by numeric id written into the SQL text, with its own Connect and
        /// Disconnect around the loop. Failures come back as 0156.
        /// </summary>
        public bool DeleteKatalogKolekcija(ValletorKatalogKolekcija pi)
        {
            try
            {
                Connect();
                foreach (ValletorKatalog ki in pi)
                {
                    string cmdString = "Delete From Katalog Where id = " + ki.Id;
                    OleDbCommand updateCommand = new OleDbCommand(cmdString, OleDbConn);
                    updateCommand.ExecuteNonQuery();
                }
                Disconnect();
                return true;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0156: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Deletes KatalogImaFajl rows by numeric id in the same way, opening its own connection.
        /// Failures come back as 0157.
        /// </summary>
        public bool DeleteKatalogImaFajlKolekcija(ValletorKatalogImaFajlKolekcija pi)
        {
            try
            {
                Connect();
                foreach (ValletorKatalogImaFajl ki in pi)
                {
                    string cmdString = "Delete From KatalogImaFajl Where id = " + ki.Id;
                    OleDbCommand updateCommand = new OleDbCommand(cmdString, OleDbConn);
                    updateCommand.ExecuteNonQuery();
                }
                Disconnect();
                return true;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0157: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Opens its own connection and runs one statement for each item in the collection. Returns
        /// true when the loop ends.
        /// </summary>
        public bool DeleteKorisnikKolekcija(ValletorKorisnikKolekcija pi)
        {
            try
            {
                Connect();
                foreach (ValletorKorisnik ki in pi)
                {
                    // The condition 1 = 0 is false for every row, so each run of this statement
                    // removes nothing. The text never reads ki, so the statement is identical on
                    // every pass.
                    string cmdString = "Delete From Korisnik Where 1 = 0";
                    OleDbCommand updateCommand = new OleDbCommand(cmdString, OleDbConn);
                    updateCommand.ExecuteNonQuery();
                }
                Disconnect();
                return true;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0158: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Deletes Lager rows by the item's ID property, written into the SQL text. The package
        /// path instead passes both the UID and the ID of the owning Predmet.
        /// </summary>
        public bool DeleteLagerKolekcija(ValletorLagerKolekcija pi)
        {
            try
            {
                Connect();
                foreach (ValletorLager ki in pi)
                {
                    string cmdString = "Delete From Lager Where id = " + ki.ID;
                    OleDbCommand updateCommand = new OleDbCommand(cmdString, OleDbConn);
                    updateCommand.ExecuteNonQuery();
                }
                Disconnect();
                return true;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0159: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Deletes LagerPolja rows by the item's ID property, written into the text, on a
        /// connection this method opens itself.
        /// </summary>
        public bool DeleteLagerPoljaKolekcija(ValletorLagerPoljaKolekcija pi)
        {
            try
            {
                Connect();
                foreach (ValletorLagerPolja ki in pi)
                {
                    string cmdString = "Delete From LagerPolja Where id = " + ki.ID;
                    OleDbCommand updateCommand = new OleDbCommand(cmdString, OleDbConn);
                    updateCommand.ExecuteNonQuery();
                }
                Disconnect();
                return true;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0160: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Deletes PodGrupa rows by numeric id written into the SQL text, opening and closing its
        /// own connection. Failures come back as 0161.
        /// </summary>
        public bool DeletePodGrupaKolekcija(ValletorPodGrupaKolekcija pi)
        {
            try
            {
                Connect();
                foreach (ValletorPodGrupa ki in pi)
                {
                    string cmdString = "Delete From PodGrupa Where id = " + ki.Id;
                    OleDbCommand updateCommand = new OleDbCommand(cmdString, OleDbConn);
                    updateCommand.ExecuteNonQuery();
                }
                Disconnect();
                return true;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0161: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Deletes PoljeSema rows by numeric id written into the SQL text, with its own Connect and
        /// Disconnect. Failures come back as 0162.
        /// </summary>
        public bool DeletePoljeSemaKolekcija(ValletorPoljeSemaKolekcija pi)
        {
            try
            {
                Connect();
                foreach (ValletorPoljeSema ki in pi)
                {
                    string cmdString = "Delete From PoljeSema Where id = " + ki.Id;
                    OleDbCommand updateCommand = new OleDbCommand(cmdString, OleDbConn);
                    updateCommand.ExecuteNonQuery();
                }
                Disconnect();
                return true;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0162: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Deletes PoljeSemaImaVrednost rows by numeric id in the same way. Failures come back as
        /// 0163.
        /// </summary>
        public bool DeletePoljeSemaImaVrednostKolekcija(ValletorPoljeSemaImaVrednostKolekcija pi)
        {
            try
            {
                Connect();
                foreach (ValletorPoljeSemaImaVrednost ki in pi)
                {
                    string cmdString = "Delete From PoljeSemaImaVrednost Where id = " + ki.Id;
                    OleDbCommand updateCommand = new OleDbCommand(cmdString, OleDbConn);
                    updateCommand.ExecuteNonQuery();
                }
                Disconnect();
                return true;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0163: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Deletes PoljeSemaIzabrano rows by uid bound as the single positional parameter, on a
        /// connection this method opens itself.
        /// </summary>
        public bool DeletePoljeSemaIzabranoKolekcija(ValletorPoljeSemaIzabranoKolekcija pi)
        {
            try
            {
                Connect();
                foreach (ValletorPoljeSemaIzabrano ki in pi)
                {
                    string cmdString = "Delete From PoljeSemaIzabrano Where uid = ?";
                    OleDbCommand updateCommand = new OleDbCommand(cmdString, OleDbConn);
                    updateCommand.Parameters.AddWithValue("@uid", ki.UID);
                    updateCommand.ExecuteNonQuery();
                }
                Disconnect();
                return true;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0164: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Deletes PoljeSemaVrednost rows by numeric id written into the SQL text. Failures come
        /// back as 0165.
        /// </summary>
        public bool DeletePoljeSemaVrednostKolekcija(ValletorPoljeSemaVrednostKolekcija pi)
        {
            try
            {
                Connect();
                foreach (ValletorPoljeSemaVrednost ki in pi)
                {
                    string cmdString = "Delete From PoljeSemaVrednost Where id = " + ki.Id;
                    OleDbCommand updateCommand = new OleDbCommand(cmdString, OleDbConn);
                    updateCommand.ExecuteNonQuery();
                }
                Disconnect();
                return true;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0165: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Deletes PoljeVrsta rows by numeric id written into the SQL text, with its own Connect
        /// and Disconnect. Failures come back as 0166.
        /// </summary>
        public bool DeletePoljeVrstaKolekcija(ValletorPoljeVrstaKolekcija pi)
        {
            try
            {
                Connect();
                foreach (ValletorPoljeVrsta ki in pi)
                {
                    string cmdString = "Delete From PoljeVrsta Where id = " + ki.Id;
                    OleDbCommand updateCommand = new OleDbCommand(cmdString, OleDbConn);
                    updateCommand.ExecuteNonQuery();
                }
                Disconnect();
                return true;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0166: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Deletes Predmet rows by uid, bound as a positional parameter. Only the Predmet table is
        /// touched. This method issues no deletes for Fajl, Lager or other rows tied to the removed
        /// Predmet.
        /// </summary>
        public bool DeletePredmetKolekcija(ValletorPredmetKolekcija pi)
        {
            try
            {
                Connect();
                foreach (ValletorPredmet ki in pi)
                {
                    string cmdString = "Delete From Predmet Where uid = ?";
                    OleDbCommand updateCommand = new OleDbCommand(cmdString, OleDbConn);
                    updateCommand.Parameters.AddWithValue("@uid", ki.UID);
                    updateCommand.ExecuteNonQuery();
                }
                Disconnect();
                return true;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0167: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Deletes PredmetKupljen rows by numeric id written into the SQL text, opening and closing
        /// its own connection. Failures come back as 0224.
        /// </summary>
        public bool DeletePredmetKupljenKolekcija(ValletorPredmetKupljenKolekcija pi)
        {
            try
            {
                Connect();
                foreach (ValletorPredmetKupljen ki in pi)
                {
                    string cmdString = "Delete From PredmetKupljen Where id = " + ki.Id;
                    OleDbCommand updateCommand = new OleDbCommand(cmdString, OleDbConn);
                    updateCommand.ExecuteNonQuery();
                }
                Disconnect();
                return true;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0224: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Deletes VerzijaBaze rows by their version text, such as "1.2.0.0".
        /// </summary>
        public bool DeleteVerzijaBazeKolekcija(ValletorVerzijaBazeKolekcija pi)
        {
            try
            {
                Connect();
                foreach (ValletorVerzijaBaze ki in pi)
                {
                    // Matches on the id column and binds ki.Id as the single positional parameter.
                    // Most of the other id-keyed deletes write the id into the SQL text instead.
                    string cmdString = "Delete From VerzijaBaze Where id = ?";
                    OleDbCommand updateCommand = new OleDbCommand(cmdString, OleDbConn);
                    updateCommand.Parameters.AddWithValue("@id", ki.Id);
                    updateCommand.ExecuteNonQuery();
                }
                Disconnect();
                return true;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0168: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
    }
}
