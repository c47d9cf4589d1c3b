/*
 * Writes in-memory Valmera collections back to an OLE DB database. It inserts rows for the
 * PoljeSema family of tables, updates and deletes rows keyed by a text Uid or a numeric id,
 * rewrites VerzijaBaze and ConfigTable with single statements, and upserts Cena. Each method calls
 * Connect, runs its SQL on the shared OleDbConn, then calls Disconnect and returns true.
 * Collection methods build one command per element, with column and value text from the Helper
 * builders. Any exception that is not already a ValmeraException is wrapped in one carrying a
 * numbered error code and the class name, so callers see failure as an exception rather than as a
 * false result.
 */
namespace DatabaseManager
{
    #region Using Directives
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.Data.OleDb;
    using System.Data.SqlClient;
    using Shared;
    #endregion

    public partial class DataObject
    {
        #region PoljeSema

        /// <summary>
        /// Inserts each element of the collection into PoljeSema, one INSERT per element. An empty
        /// collection only opens and closes the connection and returns true. Column names come from
        /// Helper.GetAllProperties and values from Helper.GetInsertString, so both must list the
        /// same properties in the same order for each value to land in its column.
        /// </summary>
        public bool InsertValmeraPoljeSeme(Shared.ValmeraPoljeSemaKolekcija ps)
        {
            try
            {
                // The connection is opened once before the loop, so every command built below runs
                // on the same OleDbConn until Disconnect after the loop.
                Connect();
                foreach (ValmeraPoljeSema pse in ps)
                {
                    string insertQuery = @"insert into PoljeSema (";
                    // Together with the next line this yields text of the form "insert into
                    // PoljeSema (<columns>) Values ( <values> ) ".
                    insertQuery += Helper.GetAllProperties(pse) + ") Values ( ";
                    insertQuery += Helper.GetInsertString(pse) + " ) ";
                    OleDbCommand olecom = new OleDbCommand(insertQuery, OleDbConn);
                    // No parameters are added: the values are already part of the statement text
                    // produced by GetInsertString.
                    olecom.ExecuteNonQuery();
                }
                Disconnect();
                // Success is reported only as true; every failure path leaves the method as an
                // exception, never as false.
                return true;
            }
            catch (ValmeraException le)
            {
                // An exception that is already a ValmeraException passes through unchanged, so its
                // own error code is kept rather than being nested under 0030.
                throw le;
            }
            catch (Exception e)
            {
                // Any other failure, such as an OleDbException from the provider, becomes a
                // ValmeraException tagged Error 0030, with the class name, the original message
                // and the original exception as inner exception.
                throw new ValmeraException("Error 0030: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }
        /// <summary>
        /// Same insert pattern as InsertValmeraPoljeSeme, targeting PoljeSemaImaVrednost; wrapped
        /// failures carry Error 0031.
        /// </summary>
        public bool InsertValmeraPoljeSemaImaVrednosti(Shared.ValmeraPoljeSemaImaVrednostKolekcija psiv)
        {
            try
            {
                Connect();
                foreach (ValmeraPoljeSemaImaVrednost psive in psiv)
                {
                    string insertQuery = @"insert into PoljeSemaImaVrednost (";
                    insertQuery += Helper.GetAllProperties(psive) + ") Values ( ";
                    insertQuery += Helper.GetInsertString(psive) + " ) ";
                    OleDbCommand olecom = new OleDbCommand(insertQuery, OleDbConn);
                    olecom.ExecuteNonQuery();
                }
                Disconnect();
                return true;
            }
            catch (ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0031: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }
        /// <summary>
        /// Same insert pattern as InsertValmeraPoljeSeme, targeting PoljeSemaVrednost; wrapped
        /// failures carry Error 0032.
        /// </summary>
        public bool InsertValmeraPoljeSemaVrednosti(Shared.ValmeraPoljeSemaVrednostKolekcija psv)
        {
            try
            {
                Connect();
                foreach (ValmeraPoljeSemaVrednost psvs in psv)
                {
                    string insertQuery = @"insert into PoljeSemaVrednost (";
                    insertQuery += Helper.GetAllProperties(psvs) + ") Values ( ";
                    insertQuery += Helper.GetInsertString(psvs) + " ) ";
                    OleDbCommand olecom = new OleDbCommand(insertQuery, OleDbConn);
                    olecom.ExecuteNonQuery();
                }
                Disconnect();
                return true;
            }
            catch (ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0032: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }
        /// <summary>
        /// Inserts into PoljeSemaIzabrano like the other PoljeSema inserts, except that an element
        /// is written only when its Uid has non-whitespace content.
        /// </summary>
        public bool InsertValmeraPoljeSemaIzabrano(Shared.ValmeraPoljeSemaIzabranoKolekcija psi)
        {
            try
            {
                Connect();
                foreach (ValmeraPoljeSemaIzabrano psives in psi)
                {
                    // A Uid such as "  " trims to "" and the element is skipped silently: no row
                    // is written and no error is raised.
                    if (psives.Uid.Trim() != "")
                    {
                        string insertQuery = @"insert into PoljeSemaIzabrano (";
                        insertQuery += Helper.GetAllProperties(psives) + ") Values ( ";
                        insertQuery += Helper.GetInsertString(psives) + " ) ";
                        OleDbCommand olecom = new OleDbCommand(insertQuery, OleDbConn);
                        olecom.ExecuteNonQuery();
                    }
                }
                Disconnect();
                return true;
            }
            catch (ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0033: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        #endregion
        #region Predmet

        /// <summary>
        /// Updates Predmet rows matched by Uid and skips elements whose Uid is blank after
        /// trimming. Before building its SET clause, it stamps each element it updates with the
        /// current local time.
        /// </summary>
        public bool UpdateValmeraPredmeti(Shared.ValmeraPredmetKolekcija pi)
        {
            try
            {
                Connect();
                foreach (ValmeraPredmet predmet in pi)
                {
                    if (predmet.Uid.Trim() != "")
                    {
                        // Assigned before GetUpdateString is called, so the SET text is built
                        // after the element holds the new time. The caller's object keeps this
                        // value after the method returns.
                        predmet.TimeStampLocal = DateTime.Now;
                        // "UID" is passed to GetUpdateString as the key column name; the row
                        // itself is selected by the Where clause appended next.
                        string updateQuery = "Update Predmet Set " + Helper.GetUpdateString("UID", predmet);
                        // OleDb binds '?' placeholders by position, not by name, so the single
                        // parameter added below fills this one slot.
                        updateQuery += " Where Uid = ?";
                        OleDbCommand olecom = new OleDbCommand(updateQuery, OleDbConn);
                        olecom.Parameters.AddWithValue("?", predmet.Uid);
                        olecom.ExecuteNonQuery();
                    }
                }
                Disconnect();
                return true;
            }
            catch (ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0034: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        #endregion
        #region Korisnik

        /// <summary>
        /// Updates Korisnik rows by UID. Unlike the Predmet update there is no blank-Uid check, so
        /// every element issues an UPDATE.
        /// </summary>
        public bool UpdateValmeraKorisnici(Shared.ValmeraKorisnikKolekcija ks)
        {
            try
            {
                Connect();
                foreach (ValmeraKorisnik korisnik in ks)
                {
                    string updateQuery = "Update Korisnik Set " + Helper.GetUpdateString("UID", korisnik);
                    updateQuery += " Where UID = ?";
                    OleDbCommand olecom = new OleDbCommand(updateQuery, OleDbConn);
                    // A null Uid is sent as an empty string, so the Where clause then matches only
                    // rows whose UID is literally empty.
                    olecom.Parameters.AddWithValue("?", korisnik.Uid ?? "");
                    olecom.ExecuteNonQuery();
                }
                Disconnect();
                return true;
            }
            catch (ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0035: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }
        #endregion
        #region Fajlovi

        /// <summary>
        /// Updates Fajl rows by Uid, skipping elements whose Uid is blank after trimming, and binds
        /// the Uid as a positional parameter.
        /// </summary>
        public bool UpdateValmeraFajlovi(Shared.ValmeraFajlKolekcija fi)
        {
            try
            {
                Connect();
                foreach (ValmeraFajl fajl in fi)
                {
                    if (fajl.Uid.Trim() != "")
                    {
                        string updateQuery = "Update Fajl Set " + Helper.GetUpdateString("UID", fajl);
                        updateQuery += " Where Uid = ?";
                        OleDbCommand olecom = new OleDbCommand(updateQuery, OleDbConn);
                        olecom.Parameters.AddWithValue("?", fajl.Uid);
                        olecom.ExecuteNonQuery();
                    }
                }
                Disconnect();
                return true;
            }
            catch (ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0036: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }
        #endregion
        #region Grupe

        /// <summary>
        /// Updates Grupa rows keyed by numeric id, passing "ID" to GetUpdateString as the key
        /// column name.
        /// </summary>
        public bool UpdateValmeraGrupe(Shared.ValmeraGrupaKolekcija pg)
        {
            try
            {
                Connect();
                foreach (ValmeraGrupa grupa in pg)
                {
                    string updateQuery = "Update Grupa Set " + Helper.GetUpdateString("ID", grupa);
                    // The text form of Id is appended straight into the SQL; for example, Id 12
                    // gives "... Where id = 12".
                    updateQuery += " Where id = " + grupa.Id;
                    OleDbCommand olecom = new OleDbCommand(updateQuery, OleDbConn);
                    olecom.ExecuteNonQuery();
                }
                Disconnect();
                return true;
            }
            catch (ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0037: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }
        #endregion
        #region PodGrupe

        /// <summary>
        /// Same pattern as UpdateValmeraGrupe, applied to PodGrupa; wrapped failures carry Error
        /// 0038.
        /// </summary>
        public bool UpdateValmeraPodGrupe(Shared.ValmeraPodGrupaKolekcija pg)
        {
            try
            {
                Connect();
                foreach (ValmeraPodGrupa podgrupa in pg)
                {
                    string updateQuery = "Update PodGrupa Set " + Helper.GetUpdateString("ID", podgrupa);
                    updateQuery += " Where id = " + podgrupa.Id;
                    OleDbCommand olecom = new OleDbCommand(updateQuery, OleDbConn);
                    olecom.ExecuteNonQuery();
                }
                Disconnect();
                return true;
            }
            catch (ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0038: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }
        #endregion
        #region VerzijaBaze

        /// <summary>
        /// Writes one version value into VerzijaBaze. The statement has no Where clause, so every
        /// row in the table receives this id.
        /// </summary>
        public bool UpdateValmeraVerzijaBaze(Shared.ValmeraVerzijaBaze vb)
        {
            try
            {
                Connect();
                string updateQuery = "Update VerzijaBaze Set id = ?";
                OleDbCommand olecom = new OleDbCommand(updateQuery, OleDbConn);
                // The id is converted to a string before binding, so the provider receives a text
                // value for this placeholder.
                olecom.Parameters.AddWithValue("?", Convert.ToString(vb.Id));
                olecom.ExecuteNonQuery();
                Disconnect();
                return true;
            }
            catch (ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0039: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }
        #endregion
        #region PoljeVrste

        /// <summary>
        /// Updates PoljeVrsta rows by numeric id, appended into the Where text the same way as in
        /// UpdateValmeraGrupe.
        /// </summary>
        public bool UpdateValmeraPoljeVrste(Shared.ValmeraPoljeVrstaKolekcija pv)
        {
            try
            {
                Connect();
                foreach (ValmeraPoljeVrsta poljevrsta in pv)
                {
                    string updateQuery = "Update PoljeVrsta Set " + Helper.GetUpdateString("ID", poljevrsta);
                    updateQuery += " Where id = " + poljevrsta.Id;
                    OleDbCommand olecom = new OleDbCommand(updateQuery, OleDbConn);
                    olecom.ExecuteNonQuery();
                }
                Disconnect();
                return true;
            }
            catch (ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0040: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }
        #endregion
        #region PoljeSema

        /// <summary>
        /// Updates PoljeSema rows by numeric id, one UPDATE per element, with "ID" as the key
        /// column name.
        /// </summary>
        public bool UpdateValmeraPoljeSeme(Shared.ValmeraPoljeSemaKolekcija ps)
        {
            try
            {
                Connect();
                foreach (ValmeraPoljeSema poljesema in ps)
                {
                    string updateQuery = "Update PoljeSema Set " + Helper.GetUpdateString("ID", poljesema);
                    updateQuery += " Where id = " + poljesema.Id;
                    OleDbCommand olecom = new OleDbCommand(updateQuery, OleDbConn);
                    olecom.ExecuteNonQuery();
                }
                Disconnect();
                return true;
            }
            catch (ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0041: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }
        /// <summary>
        /// Updates PoljeSemaImaVrednost rows by numeric id; wrapped failures carry Error 0042.
        /// </summary>
        public bool UpdateValmeraPoljeSemaImaVrednosti(Shared.ValmeraPoljeSemaImaVrednostKolekcija psiv)
        {
            try
            {
                Connect();
                foreach (ValmeraPoljeSemaImaVrednost poljesemaimavrednost in psiv)
                {
                    string updateQuery = "Update PoljeSemaImaVrednost Set " + Helper.GetUpdateString("ID", poljesemaimavrednost);
                    updateQuery += " Where id = " + poljesemaimavrednost.Id;
                    OleDbCommand olecom = new OleDbCommand(updateQuery, OleDbConn);
                    olecom.ExecuteNonQuery();
                }
                Disconnect();
                return true;
            }
            catch (ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0042: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }
        /// <summary>
        /// Updates PoljeSemaVrednost rows by numeric id; wrapped failures carry Error 0043.
        /// </summary>
        public bool UpdateValmeraPoljeSemaVrednosti(Shared.ValmeraPoljeSemaVrednostKolekcija psv)
        {
            try
            {
                Connect();
                foreach (ValmeraPoljeSemaVrednost poljesemavrednost in psv)
                {
                    string updateQuery = "Update PoljeSemaVrednost Set " + Helper.GetUpdateString("ID", poljesemavrednost);
                    updateQuery += " Where id = " + poljesemavrednost.Id;
                    OleDbCommand olecom = new OleDbCommand(updateQuery, OleDbConn);
                    olecom.ExecuteNonQuery();
                }
                Disconnect();
                return true;
            }
            catch (ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0043: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }
        /// <summary>
        /// Updates PoljeSemaIzabrano by Uid. Like InsertValmeraPoljeSemaIzabrano, it skips elements
        /// whose Uid is blank after trimming, and it binds the Uid as a positional parameter.
        /// </summary>
        public bool UpdateValmeraPoljeSemaIzabrano(Shared.ValmeraPoljeSemaIzabranoKolekcija psi)
        {
            try
            {
                Connect();
                foreach (ValmeraPoljeSemaIzabrano poljesemaizabrano in psi)
                {
                    if (poljesemaizabrano.Uid.Trim() != "")
                    {
                        string updateQuery = "Update PoljeSemaIzabrano Set " + Helper.GetUpdateString("UID", poljesemaizabrano);
                        updateQuery += " Where Uid = ?";
                        OleDbCommand olecom = new OleDbCommand(updateQuery, OleDbConn);
                        olecom.Parameters.AddWithValue("?", poljesemaizabrano.Uid);
                        olecom.ExecuteNonQuery();
                    }
                }
                Disconnect();
                return true;
            }
            catch (ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0044: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        #endregion

        #region ConfigTable

        /// <summary>
        /// Stores ct.LastSync in ConfigTable. With no Where clause, every row of the table receives
        /// the same value.
        /// </summary>
        public bool UpdateConfigTable(Shared.ConfigTable ct)
        {
            try
            {
                Connect();
                string updateQuery = "Update ConfigTable Set LastSync = ?";
                OleDbCommand olecom = new OleDbCommand(updateQuery, OleDbConn);
                // Declared explicitly as OleDbType.Date instead of using AddWithValue, so the
                // parameter's type is fixed rather than inferred from the value.
                olecom.Parameters.Add("?", OleDbType.Date).Value = ct.LastSync;
                olecom.ExecuteNonQuery();
                Disconnect();
                return true;
            }
            catch (ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0096: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        #endregion

        #region Delete

        /// <summary>
        /// Deletes the Predmet rows matching each element's Uid. An element whose Uid matches
        /// nothing affects zero rows and raises no error.
        /// </summary>
        public bool DeleteValmeraPredmeti(Shared.ValmeraPredmetKolekcija pi)
        {
            try
            {
                Connect();
                foreach (ValmeraPredmet predmet in pi)
                {
                    string updateQuery = "Delete From Predmet Where Uid = ?";
                    OleDbCommand olecom = new OleDbCommand(updateQuery, OleDbConn);
                    // A null Uid is sent as "", so only rows with an empty Uid would match.
                    olecom.Parameters.AddWithValue("?", predmet.Uid ?? "");
                    olecom.ExecuteNonQuery();
                }
                Disconnect();
                return true;
            }
            catch (ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0045: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }
        public bool DeleteValmeraKorisnici(Shared.ValmeraKorisnikKolekcija ks)
        {
            try
            {
                Connect();
                foreach (ValmeraKorisnik korisnik in ks)
                {
                    string updateQuery = "Delete From Korisnik Where 1=0 ";
                    OleDbCommand olecom = new OleDbCommand(updateQuery, OleDbConn);
                    olecom.ExecuteNonQuery();
                }
                Disconnect();
                return true;
            }
            catch (ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0046: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }
        /// <summary>
        /// Deletes Fajl rows by Uid, one DELETE per element; a null Uid is sent as "".
        /// </summary>
        public bool DeleteValmeraFajlovi(Shared.ValmeraFajlKolekcija fi)
        {
            try
            {
                Connect();
                foreach (ValmeraFajl fajl in fi)
                {
                    string updateQuery = "Delete From Fajl Where Uid = ?";
                    OleDbCommand olecom = new OleDbCommand(updateQuery, OleDbConn);
                    olecom.Parameters.AddWithValue("?", fajl.Uid ?? "");
                    olecom.ExecuteNonQuery();
                }
                Disconnect();
                return true;
            }
            catch (ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0047: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }
        /// <summary>
        /// Deletes Grupa rows by numeric id written into the SQL text; for example, Id 5 gives
        /// "Delete From Grupa Where id = 5".
        /// </summary>
        public bool DeleteValmeraGrupe(Shared.ValmeraGrupaKolekcija pg)
        {
            try
            {
                Connect();
                foreach (ValmeraGrupa grupa in pg)
                {
                    string updateQuery = "Delete From Grupa Where id = " + grupa.Id;
                    OleDbCommand olecom = new OleDbCommand(updateQuery, OleDbConn);
                    olecom.ExecuteNonQuery();
                }
                Disconnect();
                return true;
            }
            catch (ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0048: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }
        /// <summary>
        /// Deletes PodGrupa rows by numeric id, in the same way as DeleteValmeraGrupe; wrapped
        /// failures carry Error 0049.
        /// </summary>
        public bool DeleteValmeraPodGrupe(Shared.ValmeraPodGrupaKolekcija pg)
        {
            try
            {
                Connect();
                foreach (ValmeraPodGrupa podgrupa in pg)
                {
                    string updateQuery = "Delete From PodGrupa Where id = " + podgrupa.Id;
                    OleDbCommand olecom = new OleDbCommand(updateQuery, OleDbConn);
                    olecom.ExecuteNonQuery();
                }
                Disconnect();
                return true;
            }
            catch (ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0049: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }
        /// <summary>
        /// Takes no input and removes every row of VerzijaBaze.
        /// </summary>
        public bool DeleteValmeraVerzijaBaze()
        {
            try
            {
                Connect();
                string updateQuery = "Delete From VerzijaBaze ";
                OleDbCommand olecom = new OleDbCommand(updateQuery, OleDbConn);
                olecom.ExecuteNonQuery();
                Disconnect();
                return true;
            }
            catch (ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0050: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }
        /// <summary>
        /// Deletes PoljeVrsta rows by numeric id written into the SQL text; wrapped failures carry
        /// Error 0051.
        /// </summary>
        public bool DeleteValmeraPoljeVrste(Shared.ValmeraPoljeVrstaKolekcija pv)
        {
            try
            {
                Connect();
                foreach (ValmeraPoljeVrsta poljevrsta in pv)
                {
                    string updateQuery = "Delete From PoljeVrsta Where id = " + poljevrsta.Id;
                    OleDbCommand olecom = new OleDbCommand(updateQuery, OleDbConn);
                    olecom.ExecuteNonQuery();
                }
                Disconnect();
                return true;
            }
            catch (ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0051: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        #endregion

        #region Cene

        /// <summary>
        /// Upserts prices into Cena. For each element it counts the rows with that id, then updates
        /// when at least one exists and inserts otherwise.
        /// </summary>
        public bool UpdateValmeraCene(Shared.ValmeraPrices lps)
        {
            try
            {
                Connect();
                string query = "";
                // One DataTable is reused for every element; after the Clear below, it holds only
                // the single count row of the current query.
                DataTable dt = new DataTable();
                foreach (ValmeraPrice lp in lps)
                {
                    // Fill appends rows. Without Clear, the first element's count would stay at
                    // Rows[0], and every later element would be judged by that first count.
                    dt.Clear();
                    query = "select count(*) from Cena where id = " + lp.Id;
                    OleDbDataAdapter oleda = new OleDbDataAdapter(query, OleDbConn);
                    oleda.Fill(dt);
                    // Rows[0][0] holds the count(*) result. For example, an Id 7 already stored
                    // gives 1 > 0 and takes the UPDATE branch, while a new Id 9 gives 0 and takes
                    // the INSERT branch.
                    if (Convert.ToInt32(dt.Rows[0][0]) > 0)
                    {
                        query = "Update Cena Set " + Helper.GetUpdateString("ID", lp);
                        query += " Where id = " + lp.Id;
                        OleDbCommand olecom = new OleDbCommand(query, OleDbConn);
                        olecom.ExecuteNonQuery();
                    }
                    else
                    {
                        // The insert branch uses the same Helper column and value builders as the
                        // PoljeSema inserts, so both must agree on property order here as well.
                        query = @"insert into Cena (";
                        query += Helper.GetAllProperties(lp) + ") Values ( ";
                        query += Helper.GetInsertString(lp) + " ) ";
                        OleDbCommand olecom = new OleDbCommand(query, OleDbConn);
                        olecom.ExecuteNonQuery();
                    }
                }
                Disconnect();
                return true;
            }
            catch (ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                // Error 0104 covers a failure in the count query, the update or the insert, for
                // any element of the collection.
                throw new ValmeraException("Error 0104: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        #endregion
    }
}
