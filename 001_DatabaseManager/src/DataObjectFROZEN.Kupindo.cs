using System;
using System.Data;
using System.Data.OleDb;
using Shared;

namespace DatabaseManager
{
    public partial class DataObject
    {
        public bool DeleteWebPackages(KupindoWebPackages kwp)
        {
            KupindoPredmetKolekcija kp = new KupindoPredmetKolekcija();
            try
            {
                Connect();
                foreach (KupindoWebPackage pi in kwp)
                {
                    kp.Add(pi.KupindoPredmet);
                    DeletePredmetKolekcijaForPackage(kp);
                    DeleteFajlKolekcijaForPackage(pi.KupindoFajlKolekcija);
                    DeletePoljeSemaIzabranoKolekcijaForPackage(pi.KupindoPoljeSemaIzabranoKolekcija);
                    DeleteLagerKolekcijaForPackage(pi.KupindoLagerKolekcija, pi.KupindoPredmet.ID);
                    DeleteLagerPoljaKolekcijaForPackage(pi.KupindoLagerPoljaKolekcija, pi.KupindoPredmet.ID);
                    kp.Clear();

                    DataTable dt = new DataTable();
                    dt = GetPredmetKupljenKolekcija(" AND IdPredmet = " + pi.KupindoPredmet.ID.ToString());
                    KupindoPredmetKupljenKolekcija kpk = new KupindoPredmetKupljenKolekcija();
                    foreach (DataRow dr in dt.Rows)
                        kpk.Add(new KupindoPredmetKupljen(dr, false));

                    DeletePredmetKupljenKolekcija(kpk);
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
                throw new ValmeraException("Error 0203: " + this.GetType().Name + ": " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        public bool DeletePredmetKolekcijaForPackage(KupindoPredmetKolekcija pi)
        {
            try
            {
                foreach (KupindoPredmet s in pi)
                {
                    string strForInsert = "Delete From Predmet Where uid = ?";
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
                throw new ValmeraException("Error 0204: " + this.GetType().Name + ": " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        public bool DeleteFajlKolekcijaForPackage(KupindoFajlKolekcija pi)
        {
            try
            {
                foreach (KupindoFajl s in pi)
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
        public bool DeletePoljeSemaIzabranoKolekcijaForPackage(KupindoPoljeSemaIzabranoKolekcija pi)
        {
            try
            {
                foreach (KupindoPoljeSemaIzabrano s in pi)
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
        public bool DeleteLagerKolekcijaForPackage(KupindoLagerKolekcija pi, int idPredmet)
        {
            try
            {
                foreach (KupindoLager s in pi)
                {
                    string strForInsert = "";
                    if (idPredmet > 0)
                        strForInsert = "Delete From Lager Where id = " + s.ID;
                    else
                        strForInsert = "Delete From Lager Where uid = ?";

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
                throw new ValmeraException("Error 0207: " + this.GetType().Name + ": " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        public bool DeleteLagerPoljaKolekcijaForPackage(KupindoLagerPoljaKolekcija pi, int idPredmet)
        {
            try
            {
                foreach (KupindoLagerPolja s in pi)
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
