/*
 * Pairs a table name with a latest time, read from the tabela and maxTime columns of a DataRow.
 * The two-argument constructor only delegates to the one-argument one.
 */
using System;
using System.Data;
using System.Reflection;

namespace Shared
{
    public class MaxTableTimeStamp
    {
        string tabela;
        DateTime maxTime;

        public MaxTableTimeStamp()
        {

        }

        public MaxTableTimeStamp(DataRow row)
        {
            try
            {
                Tabela = Convert.ToString(row["tabela"]);
                // maxTime goes straight to Convert.ToDateTime without Common.SetMinDate. A DBNull
                // cell therefore throws InvalidCastException and is reported as code 0027.
                MaxTime = Convert.ToDateTime(row["maxTime"]);
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0027: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// For JSONFormat.GetR, which passes isServer; the columns read are the same either way.
        /// </summary>
        public MaxTableTimeStamp(DataRow row, bool isServer)
            : this(row)
        {
        }

        #region Properties
        public string Tabela
        {
            get { return tabela; }
            set { tabela = value; }
        }

        public DateTime MaxTime
        {
            get { return maxTime; }
            set { maxTime = value; }
        } 
        #endregion
    }
}
