using System;
using System.Data;
using System.Reflection;

namespace Shared
{
    /// <summary>
    /// Value chosen or typed for an extra field of one item, one row of table PoljeSemaIzabrano.
    /// Local rows are kept by Uid; UidPredmet links the row to an item that has no Id yet.
    /// </summary>
    public class ValmeraPoljeSemaIzabrano
    {
        int id;
        int idPredmet;
        int idPoljeSemaVrednost;
        int idGrupaPredmet;
        int idPodGrupaPredmet;
        bool jeAktivan;
        string vrednost;
        string uid;
        string uidPredmet;

        public ValmeraPoljeSemaIzabrano()
        {

        }

        /// <summary>
        /// A missing column, or DBNull in an int, bool or date column, is rethrown as
        /// ValmeraException code 0011. DBNull in a string column becomes an empty string.
        /// </summary>
        public ValmeraPoljeSemaIzabrano(DataRow row)
        {
            try
            {
                Id = Convert.ToInt32(row["id"]);
                IdPredmet = Convert.ToInt32(row["idPredmet"]);
                IdPoljeSemaVrednost = Convert.ToInt32(row["idPoljeSemaVrednost"]);
                IdGrupaPredmet = Convert.ToInt32(row["idGrupaPredmet"]);
                IdPodGrupaPredmet = Convert.ToInt32(row["idPodGrupaPredmet"]);
                JeAktivan = row["jeAktivan"].Equals("1") || row["jeAktivan"].Equals("0") ? row["jeAktivan"].Equals("1") : Convert.ToBoolean(row["jeAktivan"]);
                Vrednost = Convert.ToString(row["vrednost"]);
                Uid = Convert.ToString(row["uid"]);
                UidPredmet = Convert.ToString(row["uidPredmet"]);
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0011: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        #region Properties
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public int IdPredmet
        {
            get { return idPredmet; }
            set { idPredmet = value; }
        }

        public int IdPoljeSemaVrednost
        {
            get { return idPoljeSemaVrednost; }
            set { idPoljeSemaVrednost = value; }
        }

        public int IdGrupaPredmet
        {
            get { return idGrupaPredmet; }
            set { idGrupaPredmet = value; }
        }

        public int IdPodGrupaPredmet
        {
            get { return idPodGrupaPredmet; }
            set { idPodGrupaPredmet = value; }
        }

        public bool JeAktivan
        {
            get { return jeAktivan; }
            set { jeAktivan = value; }
        }

        public string Vrednost
        {
            get { return vrednost; }
            set { vrednost = value; }
        }

        public string Uid
        {
            get { return uid; }
            set { uid = value; }
        }

        public string UidPredmet
        {
            get { return uidPredmet; }
            set { uidPredmet = value; }
        }
        #endregion
    }
}
