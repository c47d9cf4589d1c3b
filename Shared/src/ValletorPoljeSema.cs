/*
 * Holds one PoljeSema row read from a local or server DataRow, with each column converted in the
 * constructor in the same way as ValletorPodGrupa. Integers use Convert.ToInt32 and throw on
 * DBNull, while Label becomes an empty string for DBNull. Any failure that is not already a
 * ValmeraException is wrapped with code 0045.
 */
using System;
using System.Data;
using System.Reflection;

namespace Shared
{
    /// <summary>
    /// Extra field offered for a subcategory of the shop site, one row of table PoljeSema.
    /// </summary>
    public class ValletorPoljeSema
    {
        int id;
        int idPoljeVrsta;
        int idGrupa;
        int idPodGrupa;
        string label;
        bool jeObaveznoPolje;
        int redniBroj;
        DateTime timeStampField;

        public ValletorPoljeSema()
        {

        }

        /// <summary>
        /// isServer picks the timestamp column: TimeStamp for server rows and TimeStampField
        /// otherwise. The value passes through Common.SetMinDate first. Failures surface as code
        /// 0045.
        /// </summary>
        public ValletorPoljeSema(DataRow row, bool isServer)
        {
            try
            {
                Id = Convert.ToInt32(row["ID"]);
                IdPoljeVrsta = Convert.ToInt32(row["IDPoljeVrsta"]);
                IdGrupa = Convert.ToInt32(row["IDGrupa"]);
                IdPodGrupa = Convert.ToInt32(row["IDPodGrupa"]);
                Label = Convert.ToString(row["Label"]);
                // Only the strings "1" and "0" are read directly. Any other value, such as a boxed
                // 0 or the string "False", goes through Convert.ToBoolean, and text it cannot read
                // fails as 0045.
                JeObaveznoPolje = row["JeObaveznoPolje"].Equals("1") || row["JeObaveznoPolje"].Equals("0") ? row["JeObaveznoPolje"].Equals("1") : Convert.ToBoolean(row["JeObaveznoPolje"]);
                RedniBroj = Convert.ToInt32(row["RedniBroj"]);
                // Both sides store the moment in one property; only the source column name changes
                // with isServer. A row passed as a server row that has no TimeStamp column throws
                // and fails as 0045.
                TimeStampField = Convert.ToDateTime(Common.SetMinDate(isServer ? row["TimeStamp"] : row["TimeStampField"]));
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                // Example message: "Error 0045: ValletorPoljeSema: " followed by the inner
                // message.
                throw new ValmeraException("Error 0045: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        #region Properties
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public int IdPoljeVrsta
        {
            get { return idPoljeVrsta; }
            set { idPoljeVrsta = value; }
        }

        public int IdGrupa
        {
            get { return idGrupa; }
            set { idGrupa = value; }
        }

        public int IdPodGrupa
        {
            get { return idPodGrupa; }
            set { idPodGrupa = value; }
        }

        public string Label
        {
            get { return label; }
            set { label = value; }
        }

        public bool JeObaveznoPolje
        {
            get { return jeObaveznoPolje; }
            set { jeObaveznoPolje = value; }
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
