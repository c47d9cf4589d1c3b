using System;
using System.Data;
using System.Reflection;

namespace Shared
{
    /// <summary>
    /// Top category of the auction site, one row of table Grupa.
    /// </summary>
    public class ValmeraGrupa
    {
        int id;
        string naziv;
        string opis;
        int redniBroj;
        DateTime timeStampField;

        public ValmeraGrupa()
        {

        }

        /// <summary>
        /// A missing column, or DBNull in an int, bool or date column, is rethrown as
        /// ValmeraException code 0006. DBNull in a string column becomes an empty string.
        /// </summary>
        public ValmeraGrupa(DataRow row)
        {
            try
            {
                Id = Convert.ToInt32(row["id"]);
                Naziv = Convert.ToString(row["naziv"]);
                Opis = Convert.ToString(row["opis"]);
                RedniBroj = Convert.ToInt32(row["redniBroj"]);
                TimeStampField = Convert.ToDateTime(row["timeStampField"]);
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0006: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        #region Properties
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Naziv
        {
            get { return naziv; }
            set { naziv = value; }
        }

        public string Opis
        {
            get { return opis; }
            set { opis = value; }
        }

        public int RedniBroj
        {
            get { return redniBroj; }
            set { redniBroj = value; }
        }

        public DateTime TimeStampField
        {
            get { return timeStampField; }
            set { timeStampField = value; }
        }
        #endregion
    }
}
