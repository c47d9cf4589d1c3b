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

        public DataTable GetKupindoPSVJoinPSIVDodatnaPolja(string clause)
        {
            DataTable dt = new DataTable();
            ValmeraPoljeSemaVrednost ps = new ValmeraPoljeSemaVrednost();
            try
            {
                Connect();

                string sql = "";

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
            catch (Exception ex) { throw new ValmeraException("Error 0226: " + this.GetType().Name + ": " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly(),
                                                                                MessageType.Error,
                                                                                ex);
            }
        }

        public DataTable GetKupindoPSVJoinPSIVLagerPolja(string clause)
        {
            DataTable dt = new DataTable();
            ValmeraPoljeSemaVrednost ps = new ValmeraPoljeSemaVrednost();
            try
            {
                Connect();

                string sql = "";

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
                throw new ValmeraException("Error 0227: " + this.GetType().Name + ": " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        #endregion

        # region Insert logika

        public bool InsertConfigTableKolekcija(KupindoConfigTableKolekcija pi)
        {
            try
            {
                Connect();

                foreach (KupindoConfigTable cfg in pi)
                {
                    string sql = "insert into ConfigTable (" + Helper.GetAllProperties(cfg) + ") Values ( " + Helper.GetInsertString(cfg) + " ) ";
                    OleDbCommand cmd = new OleDbCommand(sql, OleDbConn);
                    cmd.ExecuteNonQuery();
                }

                Disconnect();
                return true;
            }
            catch (ValmeraException ex) { throw ex; }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0122: " + this.GetType().Name + ": " + ex.Message,
                                                                              System.Reflection.Assembly.GetExecutingAssembly(),
                                                                              MessageType.Error,
                                                                              ex);
            }
        }

        public bool InsertFajlKolekcija(KupindoFajlKolekcija pi)
        {
            try
            {
                Connect();

                foreach (KupindoFajl TP in pi)
                {
                    if (TP.UID.Trim() != String.Empty)
                    {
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

        public bool InsertFajlGrupaKolekcija(KupindoFajlGrupaKolekcija pi)
        {
            try
            {
                Connect();

                foreach (KupindoFajlGrupa TP in pi)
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

        public bool InsertKatalogKolekcija(KupindoKatalogKolekcija pi)
        {
            try
            {
                Connect();

                foreach (KupindoKatalog TP in pi)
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

        public bool InsertKatalogImaFajlKolekcija(KupindoKatalogImaFajlKolekcija pi)
        {
            try
            {
                Connect();

                foreach (KupindoKatalogImaFajl TP in pi)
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

        public bool InsertKorisnikKolekcija(KupindoKorisnikKolekcija pi)
        {
            try
            {
                Connect();

                foreach (KupindoKorisnik TP in pi)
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

        public bool InsertLagerKolekcija(KupindoLagerKolekcija pi)
        {
            try
            {
                Connect();

                foreach (KupindoLager TP in pi)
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

        public bool InsertLagerPoljaKolekcija(KupindoLagerPoljaKolekcija pi)
        {
            try
            {
                Connect();

                foreach (KupindoLagerPolja TP in pi)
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

        public bool InsertPodGrupaKolekcija(KupindoPodGrupaKolekcija pi)
        {
            try
            {
                Connect();

                foreach (KupindoPodGrupa TP in pi)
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

        public bool InsertPoljeSemaKolekcija(KupindoPoljeSemaKolekcija pi)
        {
            try
            {
                Connect();

                foreach (KupindoPoljeSema TP in pi)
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

        public bool InsertPoljeSemaImaVrednostKolekcija(KupindoPoljeSemaImaVrednostKolekcija pi)
        {
            try
            {
                Connect();

                foreach (KupindoPoljeSemaImaVrednost TP in pi)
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

        public bool InsertPoljeSemaIzabranoKolekcija(KupindoPoljeSemaIzabranoKolekcija pi)
        {
            try
            {
                Connect();

                foreach (KupindoPoljeSemaIzabrano TP in pi)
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

        public bool InsertPoljeSemaVrednostKolekcija(KupindoPoljeSemaVrednostKolekcija pi)
        {
            try
            {
                Connect();

                foreach (KupindoPoljeSemaVrednost TP in pi)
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

        public bool InsertPoljeVrstaKolekcija(KupindoPoljeVrstaKolekcija pi)
        {
            try
            {
                Connect();

                foreach (KupindoPoljeVrsta TP in pi)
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

        public bool InsertPredmetKolekcija(KupindoPredmetKolekcija pi)
        {
            try
            {
                Connect();

                foreach (KupindoPredmet TP in pi)
                {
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

        public bool InsertPredmetKupljenKolekcija(KupindoPredmetKupljenKolekcija pi)
        {
            try
            {
                Connect();

                foreach (KupindoPredmetKupljen TP in pi)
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

        public bool InsertVerzijaBazeKolekcija(KupindoVerzijaBazeKolekcija pi)
        {
            try
            {
                Connect();

                foreach (KupindoVerzijaBaze TP in pi)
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
        public bool InsertWebPackages(KupindoWebPackages kwp)
        {
            KupindoPredmetKolekcija kpkPackage = new KupindoPredmetKolekcija();
            try
            {
                Connect();

                foreach (KupindoWebPackage kwt in kwp)
                {
                    kpkPackage.Add(kwt.KupindoPredmet);
                    InsertPredmetKolekcijaForPackage(kpkPackage);
                    InsertFajlKolekcijaForPackage(kwt.KupindoFajlKolekcija);
                    InsertPoljeSemaIzabranoKolekcijaForPackage(kwt.KupindoPoljeSemaIzabranoKolekcija);
                    InsertLagerKolekcijaForPackage(kwt.KupindoLagerKolekcija);
                    InsertLagerPoljaKolekcijaForPackage(kwt.KupindoLagerPoljaKolekcija);
                    kpkPackage.Clear();
                }

                Disconnect();
                return true;

            }
            catch (ValmeraException ex) { throw ex; }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0191: " + this.GetType().Name + ": " + ex.Message,
                                                                              System.Reflection.Assembly.GetExecutingAssembly(),
                                                                              MessageType.Error,
                                                                              ex);
            }
        }


        public bool InsertPredmetKolekcijaForPackage(KupindoPredmetKolekcija pi)
        {
            try
            {
                foreach (KupindoPredmet TP in pi)
                {
                    if (TP.UID.Trim() != String.Empty)
                    {
                        string sql = "insert into Predmet (" + Helper.GetAllProperties(TP) + ") Values ( " + Helper.GetInsertString(TP) + " ) ";

                        OleDbCommand cmd = new OleDbCommand(sql, OleDbConn);

                        cmd.ExecuteNonQuery();
                    }
                }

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

        public bool InsertFajlKolekcijaForPackage(KupindoFajlKolekcija pi)
        {
            try
            {
                foreach (KupindoFajl TP in pi)
                {
                    if (TP.UID.Trim() != String.Empty)
                    {
                        string sql = "insert into Fajl (" + Helper.GetAllProperties(TP) + ") Values ( " + Helper.GetInsertString(TP) + " ) ";
                        OleDbCommand cmd = new OleDbCommand(sql, OleDbConn);
                        cmd.ExecuteNonQuery();
                    }
                }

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
