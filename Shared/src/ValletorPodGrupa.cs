/*
 * Holds one subcategory row read from a local or server DataRow, with every column converted in
 * the constructor. Numbers go through Convert.ToInt32 and text through Convert.ToString. The two
 * flags accept either the strings "1"/"0" or anything Convert.ToBoolean takes. Any conversion
 * failure is wrapped as a ValmeraException with code 0040. After construction the properties can
 * be set freely, with no checks.
 */
using System;
using System.Data;
using System.Reflection;

namespace Shared
{
    /// <summary>
    /// Subcategory of the shop site, one row of table PodGrupa. The columns follow the older
    /// PodGrupa.
    /// </summary>
    public class ValletorPodGrupa
    {
        int id;
        int idGrupa;
        int idPodGrupaParent;
        string naziv;
        string opis;
        int redniBroj;
        string uID;
        bool jeObjavljen;
        int brojPredmeta;
        string parentNizID;
        string parentNizNaziv;
        DateTime timeStampField;
        bool imaPotvrduAutenticnosti;

        public ValletorPodGrupa()
        {

        }

        /// <summary>
        /// isServer picks the timestamp column: TimeStamp for server rows and TimeStampField
        /// otherwise. The value passes through Common.SetMinDate first. Failures surface as code
        /// 0040.
        /// </summary>
        public ValletorPodGrupa(DataRow row, bool isServer)
        {
            try
            {
                // Convert.ToInt32 throws on DBNull, so a null ID, IDGrupa, IDPodGrupaParent,
                // RedniBroj or BrojPredmeta ends in code 0040. Convert.ToString turns DBNull in
                // the text columns into an empty string.
                Id = Convert.ToInt32(row["ID"]);
                IdGrupa = Convert.ToInt32(row["IDGrupa"]);
                IdPodGrupaParent = Convert.ToInt32(row["IDPodGrupaParent"]);
                Naziv = Convert.ToString(row["Naziv"]);
                Opis = Convert.ToString(row["Opis"]);
                RedniBroj = Convert.ToInt32(row["RedniBroj"]);
                UID = Convert.ToString(row["UID"]);
                // Equals compares objects, so only the strings "1" and "0" take the first branch.
                // A boxed int 1, a bool or the string "True" goes to Convert.ToBoolean, which
                // gives true for non-zero numbers and for "True"/"true". It throws for DBNull or
                // for text like "yes", and that surfaces as 0040.
                JeObjavljen = row["JeObjavljen"].Equals("1") || row["JeObjavljen"].Equals("0") ? row["JeObjavljen"].Equals("1") : Convert.ToBoolean(row["JeObjavljen"]);
                BrojPredmeta = Convert.ToInt32(row["BrojPredmeta"]);
                ParentNizID = Convert.ToString(row["ParentNizID"]);
                ParentNizNaziv = Convert.ToString(row["ParentNizNaziv"]);
                TimeStampField = Convert.ToDateTime(Common.SetMinDate(isServer ? row["TimeStamp"] : row["TimeStampField"]));
                // Parsed the same way as JeObjavljen: the string "0" gives false, and the number 7
                // gives true.
                ImaPotvrduAutenticnosti = row["ImaPotvrduAutenticnosti"].Equals("1") || row["ImaPotvrduAutenticnosti"].Equals("0") ? row["ImaPotvrduAutenticnosti"].Equals("1") : Convert.ToBoolean(row["ImaPotvrduAutenticnosti"]);
            }
            catch (ValmeraException ex)
            {
                // A ValmeraException raised inside the block is passed on as it is, so it keeps
                // its own code instead of becoming 0040.
                throw ex;
            }
            catch (Exception ex)
            {
                // The message reads "Error 0040: ValletorPodGrupa: " followed by the inner
                // message, and the original exception is kept as the inner exception.
                throw new ValmeraException("Error 0040: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        #region Properties
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public int IdGrupa
        {
            get { return idGrupa; }
            set { idGrupa = value; }
        }

        public int IdPodGrupaParent
        {
            get { return idPodGrupaParent; }
            set { idPodGrupaParent = value; }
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

        public string UID
        {
            get { return uID; }
            set { uID = value; }
        }

        public bool JeObjavljen
        {
            get { return jeObjavljen; }
            set { jeObjavljen = value; }
        }

        public int BrojPredmeta
        {
            get { return brojPredmeta; }
            set { brojPredmeta = value; }
        }

        public string ParentNizID
        {
            get { return parentNizID; }
            set { parentNizID = value; }
        }

        public string ParentNizNaziv
        {
            get { return parentNizNaziv; }
            set { parentNizNaziv = value; }
        }

        public DateTime TimeStampField
        {
            get { return timeStampField; }
            set { timeStampField = value; }
        }

        public bool ImaPotvrduAutenticnosti
        {
            get { return imaPotvrduAutenticnosti; }
            set { imaPotvrduAutenticnosti = value; }
        }
        #endregion
    }
}
