/*
 * Holds a single value, the last sync time, and can be built empty or from a DataRow. The row
 * constructor passes the LastSync column through Common.SetMinDate and then Convert.ToDateTime.
 * Any failure other than a ValmeraException is wrapped as code 0041.
 */
using System;
using System.Data;
using System.Reflection;

namespace Shared
{
    public class ConfigTable
    {
        DateTime lastSync;

        public ConfigTable()
        {

        }

        public ConfigTable(DataRow row)
        {
            try
            {
                LastSync = Convert.ToDateTime(Common.SetMinDate(row["LastSync"]));
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0041: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        #region Properties
        public DateTime LastSync
        {
            get { return lastSync; }
            set { lastSync = value; }
        } 
        #endregion
    }
}
