using System;
using System.Data;
using System.Reflection;

namespace Shared
{
    /// <summary>
    /// Links an extra field (PoljeSema) to one of its values (PoljeSemaVrednost), one row of table
    /// PoljeSemaImaVrednost.
    /// </summary>
    public class ValmeraPoljeSemaImaVrednost
    {
        int id;
        int idPoljeSemaVrednost;
        int idPoljeSema;
        int idPoljeVrsta;
        bool jeAktivan;
        DateTime timeStampField;

        public ValmeraPoljeSemaImaVrednost()
        {

        }

        /// <summary>
        /// A missing column, or DBNull in an int, bool or date column, is rethrown as
        /// ValmeraException code 0010. DBNull in a string column becomes an empty string.
        /// </summary>
        public ValmeraPoljeSemaImaVrednost(DataRow row)
        {
            try
            {
                Id = Convert.ToInt32(row["id"]);
                IdPoljeSemaVrednost = Convert.ToInt32(row["idPoljeSemaVrednost"]);
                IdPoljeSema = Convert.ToInt32(row["idPoljeSema"]);
                IdPoljeVrsta = Convert.ToInt32(row["idPoljeVrsta"]);
                JeAktivan = row["jeAktivan"].Equals("1") || row["jeAktivan"].Equals("0") ? row["jeAktivan"].Equals("1") : Convert.ToBoolean(row["jeAktivan"]);
                TimeStampField = Convert.ToDateTime(row["timeStampField"]);
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0010: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        #region Properties
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public int IdPoljeSemaVrednost
        {
            get { return idPoljeSemaVrednost; }
            set { idPoljeSemaVrednost = value; }
        }

        public int IdPoljeSema
        {
            get { return idPoljeSema; }
            set { idPoljeSema = value; }
        }

        public int IdPoljeVrsta
        {
            get { return idPoljeVrsta; }
            set { idPoljeVrsta = value; }
        }

        public bool JeAktivan
        {
            get { return jeAktivan; }
            set { jeAktivan = value; }
        }

        public DateTime TimeStampField
        {
            get { return timeStampField; }
            set { timeStampField = value; }
        }
        #endregion
    }
}
