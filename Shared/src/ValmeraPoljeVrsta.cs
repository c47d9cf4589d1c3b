using System;
using System.Data;
using System.Reflection;

namespace Shared
{
    /// <summary>
    /// Kind of an extra field (1 text, 2 single choice, 3 multiple choice, other a title), one
    /// row of table PoljeVrsta.
    /// </summary>
    public class ValmeraPoljeVrsta
    {
        int id;
        string naziv;
        string opis;
        DateTime timeStampField;

        public ValmeraPoljeVrsta()
        {

        }

        /// <summary>
        /// A missing column, or DBNull in an int, bool or date column, is rethrown as
        /// ValmeraException code 0008. DBNull in a string column becomes an empty string.
        /// </summary>
        public ValmeraPoljeVrsta(DataRow row)
        {
            try
            {
                Id = Convert.ToInt32(row["id"]);
                Naziv = Convert.ToString(row["naziv"]);
                Opis = Convert.ToString(row["opis"]);
                TimeStampField = Convert.ToDateTime(row["timeStampField"]);
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0008: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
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

        public DateTime TimeStampField
        {
            get { return timeStampField; }
            set { timeStampField = value; }
        }
        #endregion
    }
}
