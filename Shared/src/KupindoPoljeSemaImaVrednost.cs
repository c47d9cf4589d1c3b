/*
 * Maps a DataRow into four integer ids, a timestamp and an active flag. The isServer flag only
 * chooses which column holds the timestamp. A missing column or a value that will not convert
 * becomes ValmeraException code 0051, with the original kept as the inner exception.
 */
using System;
using System.Data;
using System.Reflection;

namespace Shared
{
    public class ValletorPoljeSemaImaVrednost
    {
        int id;
        int idPoljeSemaVrednost;
        int idPoljeSema;
        int idPoljeVrsta;
        DateTime timeStampField;
        bool jeAktivan;

        public ValletorPoljeSemaImaVrednost()
        {

        }

        public ValletorPoljeSemaImaVrednost(DataRow row, bool isServer)
        {
            try
            {
                Id = Convert.ToInt32(row["ID"]);
                IdPoljeSemaVrednost = Convert.ToInt32(row["IDPoljeSemaVrednost"]);
                IdPoljeSema = Convert.ToInt32(row["IDPoljeSema"]);
                IdPoljeVrsta = Convert.ToInt32(row["IDPoljeVrsta"]);
                // isServer true reads the TimeStamp column and false reads TimeStampField, so only
                // the chosen column has to exist in the row.
                TimeStampField = Convert.ToDateTime(Common.SetMinDate(isServer ? row["TimeStamp"] : row["TimeStampField"]));

                // The strings "1" and "0" are checked first because Convert.ToBoolean throws
                // FormatException on them. Any other value, such as a bool or an int, goes to
                // Convert.ToBoolean: an int 1 gives true, an int 0 gives false, and DBNull throws
                // and ends as code 0051.
                if (row["JeAktivan"].Equals("1") || row["JeAktivan"].Equals("0"))
                    JeAktivan = row["JeAktivan"].Equals("1") ? true : false;
                else
                    JeAktivan = Convert.ToBoolean(row["JeAktivan"]);
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0051: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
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

        public DateTime TimeStampField
        {
            get { return timeStampField; }
            set { timeStampField = value; }
        }

        public bool JeAktivan
        {
            get { return jeAktivan; }
            set { jeAktivan = value; }
        }
        #endregion
    }
}
