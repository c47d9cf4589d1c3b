using System;
using System.Data;
using System.Reflection;

namespace Shared
{
    /// <summary>
    /// Links a catalogue entry (Katalog) to a file (Fajl), one row of table KatalogImaFajl.
    /// </summary>
    public class ValletorKatalogImaFajl
    {
        int id;
        int idKatalog;
        int idFajl;
        DateTime timeStampField;

        public ValletorKatalogImaFajl()
        {

        }

        /// <summary>
        /// Reads a row of either side: a row with a TimeStamp column is a server row.
        /// </summary>
        public ValletorKatalogImaFajl(DataRow row)
            : this(row, row.Table.Columns.Contains("TimeStamp"))
        {
        }

        /// <summary>
        /// isServer picks the timestamp column: TimeStamp for server rows and TimeStampField
        /// otherwise. The value passes through Common.SetMinDate first. Failures surface as code
        /// 0050.
        /// </summary>
        public ValletorKatalogImaFajl(DataRow row, bool isServer)
        {
            try
            {
                Id = Convert.ToInt32(row["ID"]);
                IdKatalog = Convert.ToInt32(row["IDKatalog"]);
                IdFajl = Convert.ToInt32(row["IDFajl"]);
                TimeStampField = Convert.ToDateTime(Common.SetMinDate(isServer ? row["TimeStamp"] : row["TimeStampField"]));
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0050: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        #region Properties
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public int IdKatalog
        {
            get { return idKatalog; }
            set { idKatalog = value; }
        }

        public int IdFajl
        {
            get { return idFajl; }
            set { idFajl = value; }
        }

        public DateTime TimeStampField
        {
            get { return timeStampField; }
            set { timeStampField = value; }
        }
        #endregion
    }
}
