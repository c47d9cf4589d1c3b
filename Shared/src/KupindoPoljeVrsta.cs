/*
 * Maps a DataRow holding an int ID, the two text columns Naziv and Opis, and a timestamp into
 * typed properties. isServer chooses the TimeStamp column over TimeStampField. A missing column or
 * a bad value, other than a ValmeraException, surfaces as code 0054.
 */
using System;
using System.Data;
using System.Reflection;

namespace Shared
{
    public class ValletorPoljeVrsta
    {
        int id;
        string naziv;
        string opis;
        DateTime timeStampField;

        public ValletorPoljeVrsta()
        {

        }

        public ValletorPoljeVrsta(DataRow row, bool isServer)
        {
            try
            {
                Id = Convert.ToInt32(row["ID"]);
                Naziv = Convert.ToString(row["Naziv"]);
                // A DBNull Naziv or Opis is stored as an empty string, so callers see "" rather
                // than null for rows read here.
                Opis = Convert.ToString(row["Opis"]);
                TimeStampField = Convert.ToDateTime(Common.SetMinDate(isServer ? row["TimeStamp"] : row["TimeStampField"]));
               
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0054: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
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
