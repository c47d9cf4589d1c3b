using System;
using System.Data;
using System.Reflection;

namespace Shared
{
    /// <summary>
    /// Version of the shop site database, the single row of table VerzijaBaze. Id is text.
    /// </summary>
    public class ValletorVerzijaBaze
    {
        string id;

        public ValletorVerzijaBaze()
        {

        }

        public ValletorVerzijaBaze(DataRow row)
            : this(row, false)
        {
        }

        /// <summary>
        /// Server and local rows have the same single column, so isServer changes nothing. DBNull
        /// becomes an empty string; a missing column surfaces as code 0056.
        /// </summary>
        public ValletorVerzijaBaze(DataRow row, bool isServer)
        {
            try
            {
                Id = Convert.ToString(row["ID"]);
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0056: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        #region Properties
        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        #endregion
    }
}
