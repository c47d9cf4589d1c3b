using System;
using System.Data;
using System.Reflection;

namespace Shared
{
    /// <summary>
    /// Group of files, one row of table FajlGrupa.
    /// </summary>
    public class ValmeraFajlGrupa
    {
        int id;
        string naziv;
        string opis;

        public ValmeraFajlGrupa()
        {

        }

        /// <summary>
        /// A missing column, or DBNull in an int, bool or date column, is rethrown as
        /// ValmeraException code 0013. DBNull in a string column becomes an empty string.
        /// </summary>
        public ValmeraFajlGrupa(DataRow row)
        {
            try
            {
                Id = Convert.ToInt32(row["id"]);
                Naziv = Convert.ToString(row["naziv"]);
                Opis = Convert.ToString(row["opis"]);
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0013: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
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
        #endregion
    }
}
