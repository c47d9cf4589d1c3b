/*
 * Holds an int IdPredmet, a UID and a timestamp read from a DataRow. isServer picks TimeStamp or
 * TimeStampField for the timestamp, and other failures become code 0039.
 */
using System;
using System.Data;
using System.Reflection;

namespace Shared
{
    public class ValletorSyncServer
    {
        int idPredmet;
        string uid;
        DateTime timeStampField;

        public ValletorSyncServer()
        {

        }

        public ValletorSyncServer(DataRow row, bool isServer)
        {
            try
            {
                IdPredmet = Convert.ToInt32(row["IDPredmet"]);
                // Uid is filled from the UIDPredmet column, not from a column named UID, so a row
                // shaped for ValletorSyncLocal does not fit this constructor.
                Uid = Convert.ToString(row["UIDPredmet"]);
                TimeStampField = Convert.ToDateTime(Common.SetMinDate(isServer ? row["TimeStamp"] : row["TimeStampField"]));
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0039: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        #region Properties
        public int IdPredmet
        {
            get { return idPredmet; }
            set { idPredmet = value; }
        }

        public string Uid
        {
            get { return uid; }
            set { uid = value; }
        }

        public DateTime TimeStampField
        {
            get { return timeStampField; }
            set { timeStampField = value; }
        }
        #endregion
    }
}
