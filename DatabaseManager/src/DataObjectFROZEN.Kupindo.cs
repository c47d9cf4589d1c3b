/*
 * Deletes web packages and the rows that belong to them from an OLE DB database. DeleteWebPackages
 * walks the packages. For each one it calls the collection helpers to remove the item row, its
 * files, its chosen schema fields, its stock rows and its stock field rows, and then it loads and
 * removes the purchase records tied to the item's numeric ID. The helpers share the OleDbConn
 * field and never open or close it, so the caller decides the connection state. Overloads taking a
 * string remove the same child rows by the owning item's UID instead of by each child's own key.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Shared;

namespace DatabaseManager
{
    public partial class DataObject
    {
        /// <summary>
        /// Returns true when every package has been processed. There is no false path, because any
        /// failure comes out as a ValmeraException, with Error 0203 for unexpected ones.
        /// </summary>
        public bool DeleteWebPackages(ValletorWebPackages kwp)
        {
            // kp is a one-item collection reused for each package: the package's item is added,
            // passed to DeletePredmetKolekcijaForPackage, and cleared before the next package so
            // earlier items are not deleted again.
            ValletorPredmetKolekcija kp = new ValletorPredmetKolekcija();
            try
            {
                // The helpers called in the loop run on OleDbConn without opening it, so it has to
                // be open before the first package.
                Connect();
                foreach (ValletorWebPackage pi in kwp)
                {
                    kp.Add(pi.ValletorPredmet);
                    DeletePredmetKolekcijaForPackage(kp);
                    DeleteFajlKolekcijaForPackage(pi.ValletorFajlKolekcija);
                    DeletePoljeSemaIzabranoKolekcijaForPackage(pi.ValletorPoljeSemaIzabranoKolekcija);
                    // Passing the item's ID makes the stock helpers delete each row by its own
                    // numeric id. An item whose ID is zero or negative makes them match each row
                    // by UID instead.
                    DeleteLagerKolekcijaForPackage(pi.ValletorLagerKolekcija, pi.ValletorPredmet.ID);
                    DeleteLagerPoljaKolekcijaForPackage(pi.ValletorLagerPoljaKolekcija, pi.ValletorPredmet.ID);
                    kp.Clear();

                    // The read and the delete below open and close a connection of their own, so
                    // this one is closed first and opened again for the next package.
                    Disconnect();
                    DataTable dt = new DataTable();
                    // The filter is appended to the purchase query. For an item with ID 42 it
                    // reads " AND IdPredmet = 42", so only that item's purchase rows come back.
                    dt = GetPredmetKupljenKolekcija(" AND IdPredmet = " + pi.ValletorPredmet.ID.ToString());
                    ValletorPredmetKupljenKolekcija kpk = new ValletorPredmetKupljenKolekcija();
                    // Each returned row becomes a purchase record so the whole set can go to
                    // DeletePredmetKupljenKolekcija in one call. An empty table gives an empty
                    // collection.
                    foreach (DataRow dr in dt.Rows)
                        kpk.Add(new ValletorPredmetKupljen(dr, false));

                    DeletePredmetKupljenKolekcija(kpk);
                    // Reopened so the next package's helpers find OleDbConn open again. After the
                    // last package the connection is closed below the loop.
                    Connect();
                }
                Disconnect();
                return true;
            }
            catch (ValmeraException l)
            {
                throw l; //Rethrow exception
            }
            catch (Exception ex)
            {
                // Any other exception is wrapped with code 0203, the class name and the original
                // message, and the original exception is passed along with it.
                throw new ValmeraException("Error 0203: " + this.GetType().Name + ": " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Deletes each item in the collection by UID. OleDbConn must already be open, as
        /// DeleteWebPackages arranges, or ExecuteNonQuery throws and the failure comes back as
        /// Error 0204.
        /// </summary>
        public bool DeletePredmetKolekcijaForPackage(ValletorPredmetKolekcija pi)
        {
            try
            {
                foreach (ValletorPredmet s in pi)
                {
                    string strForInsert = "Delete From Predmet Where uid = ?";
                    OleDbCommand cmdInsert = new OleDbCommand(strForInsert, OleDbConn);
                    // OLE DB binds '?' placeholders by position, so the "@uid" name is only a
                    // label. A null UID is sent as an empty string rather than as DBNull.
                    cmdInsert.Parameters.AddWithValue("@uid", s.UID ?? "");
                    cmdInsert.ExecuteNonQuery();
                }

                return true;
            }
            catch (ValmeraException l)
            {
                throw l; //Rethrow exception
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0204: " + this.GetType().Name + ": " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Same per-row UID delete for file rows, one statement per file, with Error 0205 on
        /// unexpected failures.
        /// </summary>
        public bool DeleteFajlKolekcijaForPackage(ValletorFajlKolekcija pi)
        {
            try
            {
                foreach (ValletorFajl s in pi)
                {
                    string strForInsert = "Delete From Fajl Where uid = ?";
                    OleDbCommand cmdInsert = new OleDbCommand(strForInsert, OleDbConn);
                    cmdInsert.Parameters.AddWithValue("@uid", s.UID ?? "");
                    cmdInsert.ExecuteNonQuery();
                }

                return true;
            }
            catch (ValmeraException l)
            {
                throw l; //Rethrow exception
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0205: " + this.GetType().Name + ": " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Same per-row UID delete for chosen schema field rows, with Error 0206.
        /// </summary>
        public bool DeletePoljeSemaIzabranoKolekcijaForPackage(ValletorPoljeSemaIzabranoKolekcija pi)
        {
            try
            {
                foreach (ValletorPoljeSemaIzabrano s in pi)
                {
                    string strForInsert = "Delete From PoljeSemaIzabrano Where uid = ?";
                    OleDbCommand cmdInsert = new OleDbCommand(strForInsert, OleDbConn);
                    cmdInsert.Parameters.AddWithValue("@uid", s.UID ?? "");
                    cmdInsert.ExecuteNonQuery();
                }

                return true;
            }
            catch (ValmeraException l)
            {
                throw l; //Rethrow exception
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0206: " + this.GetType().Name + ": " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Chooses the key for every row from idPredmet: a positive value deletes each stock row by
        /// its numeric id, and a zero or negative value deletes it by its UID parameter.
        /// </summary>
        public bool DeleteLagerKolekcijaForPackage(ValletorLagerKolekcija pi, int idPredmet)
        {
            try
            {
                foreach (ValletorLager s in pi)
                {
                    string strForInsert = "";
                    if (idPredmet > 0)
                        strForInsert = "Delete From Lager Where id = " + s.ID;
                    else
                        strForInsert = "Delete From Lager Where uid = ?";

                    OleDbCommand cmdInsert = new OleDbCommand(strForInsert, OleDbConn);
                    // The parameter is added only in the UID branch, because only that branch's
                    // SQL has a placeholder to bind.
                    if (idPredmet <= 0)
                        cmdInsert.Parameters.AddWithValue("@uid", s.UID ?? "");
                    cmdInsert.ExecuteNonQuery();
                }

                return true;
            }
            catch (ValmeraException l)
            {
                throw l; //Rethrow exception
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0207: " + this.GetType().Name + ": " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Mirrors the stock delete for stock field rows, with the same idPredmet switch and Error
        /// 0208.
        /// </summary>
        public bool DeleteLagerPoljaKolekcijaForPackage(ValletorLagerPoljaKolekcija pi, int idPredmet)
        {
            try
            {
                foreach (ValletorLagerPolja s in pi)
                {
                    string strForInsert = "";
                    if (idPredmet > 0)
                        strForInsert = "Delete From LagerPolja Where id = " + s.ID;
                    else
                        strForInsert = "Delete From LagerPolja Where uid = ?";

                    OleDbCommand cmdInsert = new OleDbCommand(strForInsert, OleDbConn);
                    if (idPredmet <= 0)
                        cmdInsert.Parameters.AddWithValue("@uid", s.UID ?? "");
                    cmdInsert.ExecuteNonQuery();
                }

                return true;
            }
            catch (ValmeraException l)
            {
                throw l; //Rethrow exception
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0208: " + this.GetType().Name + ": " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Removes every file row whose uidpredmet equals the given item UID in a single statement,
        /// rather than one statement per file. A null UID is sent as an empty string.
        /// </summary>
        public bool DeleteFajlKolekcijaForPackage(string uidpredmet)
        {
            try
            {
                string strForInsert = "Delete From Fajl Where uidpredmet = ?";
                OleDbCommand cmdInsert = new OleDbCommand(strForInsert, OleDbConn);
                cmdInsert.Parameters.AddWithValue("@uidpredmet", uidpredmet ?? "");
                cmdInsert.ExecuteNonQuery();

                return true;
            }
            catch (ValmeraException l)
            {
                throw l; //Rethrow exception
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0217: " + this.GetType().Name + ": " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Same whole-item delete by uidpredmet for chosen schema field rows, with Error 0218.
        /// </summary>
        public bool DeletePoljeSemaIzabranoKolekcijaForPackage(string uidpredmet)
        {
            try
            {
                string strForInsert = "Delete From PoljeSemaIzabrano Where uidpredmet = ?";
                OleDbCommand cmdInsert = new OleDbCommand(strForInsert, OleDbConn);
                cmdInsert.Parameters.AddWithValue("@uidpredmet", uidpredmet ?? "");
                cmdInsert.ExecuteNonQuery();

                return true;
            }
            catch (ValmeraException l)
            {
                throw l; //Rethrow exception
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0218: " + this.GetType().Name + ": " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Deletes all stock rows of the item by uidpredmet in one statement. Unlike the collection
        /// overload, it always matches by UID.
        /// </summary>
        public bool DeleteLagerKolekcijaForPackage(string uidpredmet, int idPredmet)
        {
            try
            {
                string strForInsert = "";
                strForInsert = "Delete From Lager Where uidpredmet = ?";

                OleDbCommand cmdInsert = new OleDbCommand(strForInsert, OleDbConn);
                cmdInsert.Parameters.AddWithValue("@uidpredmet", uidpredmet ?? "");
                cmdInsert.ExecuteNonQuery();

                return true;
            }
            catch (ValmeraException l)
            {
                throw l; //Rethrow exception
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0219: " + this.GetType().Name + ": " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Same whole-item delete by uidpredmet for stock field rows, with Error 0220.
        /// </summary>
        public bool DeleteLagerPoljaKolekcijaForPackage(string uidpredmet, int idPredmet)
        {
            try
            {
                string strForInsert = "";
                strForInsert = "Delete From LagerPolja Where uidpredmet = ?";

                OleDbCommand cmdInsert = new OleDbCommand(strForInsert, OleDbConn);
                cmdInsert.Parameters.AddWithValue("@uidpredmet", uidpredmet ?? "");
                cmdInsert.ExecuteNonQuery();

                return true;
            }
            catch (ValmeraException l)
            {
                throw l; //Rethrow exception
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0220: " + this.GetType().Name + ": " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
    }
}
