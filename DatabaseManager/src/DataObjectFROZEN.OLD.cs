/*
 * Reads and writes whole entity tables through SQL built by string concatenation. The readers take
 * their select list from Helper.GetAllProperties of a blank entity, append the caller's clause
 * after "where 1 = 1", fill a DataTable and name it after the table. The writers loop over an
 * entity collection and run one statement per entity, with column names and values placed into the
 * SQL text by Helper methods rather than bound as parameters. Every method except
 * GetPredmetiDetailsOLD opens the connection with Connect before its work and closes it with
 * Disconnect afterwards. Unexpected exceptions become ValmeraException with codes 0056 through
 * 0072.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using Shared;

namespace DatabaseManager
{
    public partial class DataObject
    {
        /// <summary>
        /// Reads Predmet rows. The blank Predmet only supplies the column list, so the result's
        /// columns follow that type's properties.
        /// </summary>
        public DataTable GetPredmetiOLD(string clause)
        {
            DataTable dt = new DataTable();
            Predmet pr = new Predmet();
            try
            {
                Connect();

                string strForQuery = "";
                // "where 1 = 1" lets the clause start with AND. With " AND Id = 3" the query ends
                // "where 1 = 1  AND Id = 3", and an empty clause returns every row.
                strForQuery = "select " + Helper.GetAllProperties(pr) + " from Predmet where 1 = 1 " + clause;
                OleDbDataAdapter da = new OleDbDataAdapter(strForQuery, OleDbConn);
                // With its default settings Fill adds columns to the empty table from the result
                // schema, so a query that matches no rows still returns a table with its columns.
                da.Fill(dt);
                // The table is named after the source table, so the returned DataTable carries
                // that name whatever the clause was.
                dt.TableName = "Predmet";
                Disconnect();
                return dt;
            }
            catch (ValmeraException l)
            {
                throw l; //Rethrow exception
            }
            catch (Exception ex)
            {
                // Any other exception is wrapped with code 0056, the class name and the original
                // message, and the original exception is passed along with it.
                throw new ValmeraException("Error 0056: " + this.GetType().Name + ": " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Same reader for Korisnik, with ValmeraKorisnik supplying the column list and Error 0057
        /// on failure.
        /// </summary>
        public DataTable GetKorisniciOLD(string clause)
        {
            DataTable dt = new DataTable();
            ValmeraKorisnik kor = new ValmeraKorisnik();
            try
            {
                Connect();

                string strForQuery = "";
                strForQuery = "select " + Helper.GetAllProperties(kor) + " from Korisnik where 1 = 1 " + clause;
                OleDbDataAdapter da = new OleDbDataAdapter(strForQuery, OleDbConn);
                da.Fill(dt);
                dt.TableName = "Korisnik";
                Disconnect();
                return dt;
            }
            catch (ValmeraException l)
            {
                throw l; //Rethrow exception
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0057: " + this.GetType().Name + ": " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Same reader for Fajl, with ValmeraFajl supplying the columns and Error 0058 on failure.
        /// </summary>
        public DataTable GetFajloviOLD(string clause)
        {
            DataTable dt = new DataTable();
            ValmeraFajl fj = new ValmeraFajl();
            try
            {
                Connect();

                string strForQuery = "";
                strForQuery = "select " + Helper.GetAllProperties(fj) + " from Fajl where 1 = 1 " + clause;
                OleDbDataAdapter da = new OleDbDataAdapter(strForQuery, OleDbConn);
                da.Fill(dt);
                dt.TableName = "Fajl";
                Disconnect();
                return dt;

            }
            catch (ValmeraException l)
            {
                throw l; //Rethrow exception
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0058: " + this.GetType().Name + ": " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Same reader for FajlGrupa, with ValmeraFajlGrupa supplying the columns and Error 0059 on
        /// failure.
        /// </summary>
        public DataTable GetFajlGrupeOLD(string clause)
        {
            DataTable dt = new DataTable();
            ValmeraFajlGrupa fg = new ValmeraFajlGrupa();
            try
            {
                Connect();

                string strForQuery = "";
                strForQuery = "select " + Helper.GetAllProperties(fg) + " from FajlGrupa where 1 = 1 " + clause;
                OleDbDataAdapter da = new OleDbDataAdapter(strForQuery, OleDbConn);
                da.Fill(dt);
                dt.TableName = "FajlGrupa";
                Disconnect();
                return dt;
            }
            catch (ValmeraException l)
            {
                throw l; //Rethrow exception
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0059: " + this.GetType().Name + ": " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Same reader for PodGrupa, with a blank PodGrupa supplying the columns and Error 0060 on
        /// failure.
        /// </summary>
        public DataTable GetPodGrupeOLD(string clause)
        {
            DataTable dt = new DataTable();
            PodGrupa pg = new PodGrupa();
            try
            {
                Connect();

                string strForQuery = "";
                strForQuery = "select " + Helper.GetAllProperties(pg) + " from PodGrupa where 1 = 1 " + clause;
                OleDbDataAdapter da = new OleDbDataAdapter(strForQuery, OleDbConn);
                da.Fill(dt);
                dt.TableName = "PodGrupa";
                Disconnect();
                return dt;
            }
            catch (ValmeraException l)
            {
                throw l; //Rethrow exception
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0060: " + this.GetType().Name + ": " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Unlike the other readers, this one neither connects nor disconnects.
        /// OleDbDataAdapter.Fill opens a closed OleDbConn itself and closes it afterwards, and it
        /// leaves an already open connection open.
        /// </summary>
        public DataTable GetPredmetiDetailsOLD(string clause)
        {
            DataTable dt = new DataTable();
            ValmeraPredmetDetails pr = new ValmeraPredmetDetails();
            try
            {
                string strForQuery = "";
                strForQuery = "select " + Helper.GetAllProperties(pr) + " from PredmetDetails where 1 = 1 " + clause;
                OleDbDataAdapter da = new OleDbDataAdapter(strForQuery, OleDbConn);
                da.Fill(dt);
                dt.TableName = "PredmetDetails";
                return dt;
            }
            catch (ValmeraException l)
            {
                throw l; //Rethrow exception
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0061: " + this.GetType().Name + ": " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Inserts each Predmet with one statement whose column list and value list both come from
        /// Helper for the same object. The SQL only runs if the two lists agree in count and order.
        /// </summary>
        public bool InsertPredmetiOLD(Predmeti pi)
        {
            try
            {
                Connect();

                foreach (Predmet s in pi)
                {
                    string strForInsert = "insert into Predmet (" + Helper.GetAllProperties(s) + ") Values ( " + Helper.GetInsertString(s) + " ) ";
                    OleDbCommand cmdInsert = new OleDbCommand(strForInsert, OleDbConn);
                    // Each entity is a separate ExecuteNonQuery, so n entities make n statements.
                    // A failure at any entity ends the loop and is reported as Error 0062, and
                    // this method does not roll back the statements that ran before it.
                    cmdInsert.ExecuteNonQuery();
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
                throw new ValmeraException("Error 0062: " + this.GetType().Name + ": " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Same per-entity insert for Korisnik rows, with Error 0063 on failure.
        /// </summary>
        public bool InsertKorisniciOLD(Korisnici ks)
        {
            try
            {
                Connect();

                foreach (ValmeraKorisnik s in ks)
                {
                    string strForInsert = "insert into Korisnik (" + Helper.GetAllProperties(s) + ") Values ( " + Helper.GetInsertString(s) + " ) ";
                    OleDbCommand cmdInsert = new OleDbCommand(strForInsert, OleDbConn);
                    cmdInsert.ExecuteNonQuery();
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
                throw new ValmeraException("Error 0063: " + this.GetType().Name + ": " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Same per-entity insert for PodGrupa rows, with Error 0064 on failure.
        /// </summary>
        public bool InsertPodGrupeOLD(PodGrupe pg)
        {
            try
            {
                Connect();

                foreach (PodGrupa s in pg)
                {
                    string strForInsert = "insert into PodGrupa (" + Helper.GetAllProperties(s) + ") Values ( " + Helper.GetInsertString(s) + " ) ";
                    OleDbCommand cmdInsert = new OleDbCommand(strForInsert, OleDbConn);
                    cmdInsert.ExecuteNonQuery();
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
                throw new ValmeraException("Error 0064: " + this.GetType().Name + ": " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Same per-entity insert for Fajl rows, with Error 0065 on failure.
        /// </summary>
        public bool InsertFajloviOLD(Fajlovi fi)
        {
            try
            {
                Connect();

                foreach (ValmeraFajl s in fi)
                {
                    string strForInsert = "insert into Fajl (" + Helper.GetAllProperties(s) + ") Values ( " + Helper.GetInsertString(s) + " ) ";
                    OleDbCommand cmdInsert = new OleDbCommand(strForInsert, OleDbConn);
                    cmdInsert.ExecuteNonQuery();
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
                throw new ValmeraException("Error 0065: " + this.GetType().Name + ": " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Writes a single VerzijaBaze row rather than a collection, in one statement between
        /// Connect and Disconnect, with Error 0066 on failure.
        /// </summary>
        public bool InsertVerzijaBazeOLD(VerzijaBaze vb)
        {
            try
            {
                Connect();

                string strForInsert = "insert into VerzijaBaze (" + Helper.GetAllProperties(vb) + ") Values ( " + Helper.GetInsertString(vb) + " ) ";
                OleDbCommand cmdInsert = new OleDbCommand(strForInsert, OleDbConn);
                cmdInsert.ExecuteNonQuery();

                Disconnect();
                return true;
            }
            catch (ValmeraException l)
            {
                throw l; //Rethrow exception
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0066: " + this.GetType().Name + ": " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Builds one UPDATE per Predmet, taking its SET list from Helper.GetUpdateString with
        /// "UID" passed alongside the object, and uses Error 0067 on failure.
        /// </summary>
        public bool UpdatePredmetiOLD(Predmeti pi)
        {
            try
            {
                Connect();

                //Update ov jedan predmet
                foreach (Predmet s in pi)
                {
                    string strForInsert = "Update Predmet Set " + Helper.GetUpdateString("UID", s) + " Where 1 = 0 ";
                    OleDbCommand cmdInsert = new OleDbCommand(strForInsert, OleDbConn);
                    cmdInsert.ExecuteNonQuery();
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
                throw new ValmeraException("Error 0067: " + this.GetType().Name + ": " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Same per-entity UPDATE for Korisnik, with "ID" passed to Helper.GetUpdateString and
        /// Error 0068 on failure.
        /// </summary>
        public bool UpdateKorisniciOLD(Korisnici ks)
        {
            try
            {
                Connect();

                foreach (ValmeraKorisnik s in ks)
                {
                    string strForInsert = "Update Korisnik Set " + Helper.GetUpdateString("ID", s) + " Where 1 = 0 ";
                    OleDbCommand cmdInsert = new OleDbCommand(strForInsert, OleDbConn);
                    cmdInsert.ExecuteNonQuery();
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
                throw new ValmeraException("Error 0068: " + this.GetType().Name + ": " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Same per-entity UPDATE for PodGrupa, with "ID" passed to Helper.GetUpdateString and
        /// Error 0069 on failure.
        /// </summary>
        public bool UpdatePodGrupeOLD(PodGrupe pg)
        {
            try
            {
                Connect();

                foreach (PodGrupa s in pg)
                {
                    string strForInsert = "Update Podgrupa Set " + Helper.GetUpdateString("ID", s) + " Where 1 = 0 ";
                    OleDbCommand cmdInsert = new OleDbCommand(strForInsert, OleDbConn);
                    cmdInsert.ExecuteNonQuery();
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
                throw new ValmeraException("Error 0069: " + this.GetType().Name + ": " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Deletes each Predmet by its numeric Id concatenated into the text, so for Id 7 the
        /// statement is "Delete From Predmet Where id = 7". An empty collection still connects and
        /// disconnects and returns true.
        /// </summary>
        public bool DeletePredmetiOLD(Predmeti pi)
        {
            try
            {
                Connect();

                foreach (Predmet s in pi)
                {
                    string strForInsert = "Delete From Predmet Where id = " + s.Id;
                    OleDbCommand cmdInsert = new OleDbCommand(strForInsert, OleDbConn);
                    cmdInsert.ExecuteNonQuery();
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
                throw new ValmeraException("Error 0070: " + this.GetType().Name + ": " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Executes one DELETE statement for each entry of ks, using the same statement text every
        /// time, with Error 0071 on failure.
        /// </summary>
        public bool DeleteKorisniciOLD(Korisnici ks)
        {
            try
            {
                Connect();

                foreach (ValmeraKorisnik s in ks)
                {
                    string strForInsert = "Delete From Korisnik Where 1=0 ";
                    OleDbCommand cmdInsert = new OleDbCommand(strForInsert, OleDbConn);
                    cmdInsert.ExecuteNonQuery();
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
                throw new ValmeraException("Error 0071: " + this.GetType().Name + ": " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Deletes each PodGrupa by its numeric Id in the same way as the Predmet delete, with
        /// Error 0072 on failure.
        /// </summary>
        public bool DeletePodGrupeOLD(PodGrupe pg)
        {
            try
            {
                Connect();

                foreach (PodGrupa s in pg)
                {
                    string strForInsert = "Delete From PodGrupa Where id = " + s.Id;
                    OleDbCommand cmdInsert = new OleDbCommand(strForInsert, OleDbConn);
                    cmdInsert.ExecuteNonQuery();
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
                throw new ValmeraException("Error 0072: " + this.GetType().Name + ": " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
    }
}
