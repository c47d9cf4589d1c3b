/*
 * Holds one subcategory row. The DataRow constructor reads all fourteen columns in order: ints and
 * dates through Convert, strings through Convert.ToString, and the two flag columns through a rule
 * that accepts both "1"/"0" text and real booleans. Any conversion failure or missing column
 * surfaces as one ValmeraException that carries the original as its inner exception.
 */
using System;
using System.Data;
using System.Reflection;

namespace Shared
{
    /// <summary>
    /// Subcategory of the auction site, one row of table PodGrupa. The columns are those of the
    /// older PodGrupa plus BrojDece, the number of child subcategories.
    /// </summary>
    public class ValmeraPodGrupa
    {
        int id;
        int idGrupa;
        int idPodGrupaParent;
        string naziv;
        string opis;
        int redniBroj;
        string uid;
        bool jeObjavljen;
        int brojPredmeta;
        int brojDece;
        string parentNizID;
        string parentNizNaziv;
        DateTime timeStampField;
        bool imaPotvrduAutenticnosti;

        public ValmeraPodGrupa()
        {

        }

        /// <summary>
        /// A missing column, or DBNull in an int, bool or date column, is rethrown as
        /// ValmeraException code 0007. DBNull in a string column becomes an empty string.
        /// </summary>
        public ValmeraPodGrupa(DataRow row)
        {
            try
            {
                Id = Convert.ToInt32(row["id"]);
                IdGrupa = Convert.ToInt32(row["idGrupa"]);
                // Read as a plain int, so a row whose parent column is DBNull fails the whole
                // constructor rather than giving zero.
                IdPodGrupaParent = Convert.ToInt32(row["idPodGrupaParent"]);
                Naziv = Convert.ToString(row["naziv"]);
                Opis = Convert.ToString(row["opis"]);
                RedniBroj = Convert.ToInt32(row["redniBroj"]);
                Uid = Convert.ToString(row["uid"]);
                // The cell is a boxed object, so Equals("1") is true only for the string "1": "1"
                // gives true and "0" gives false. Every other value goes to Convert.ToBoolean,
                // where an int 1 gives true, an int 0 false and "True" true, while "yes" or DBNull
                // throw and become error 0007.
                JeObjavljen = row["jeObjavljen"].Equals("1") || row["jeObjavljen"].Equals("0") ? row["jeObjavljen"].Equals("1") : Convert.ToBoolean(row["jeObjavljen"]);
                BrojPredmeta = Convert.ToInt32(row["brojPredmeta"]);
                // brojDece is not computed here; it is taken as the row supplies it.
                BrojDece = Convert.ToInt32(row["brojDece"]);
                ParentNizID = Convert.ToString(row["parentNizID"]);
                ParentNizNaziv = Convert.ToString(row["parentNizNaziv"]);
                // Convert.ToDateTime parses a text cell with the current culture, so the same date
                // string can succeed or fail depending on the machine's settings.
                TimeStampField = Convert.ToDateTime(row["timeStampField"]);
                // Same rule as JeObjavljen: only the exact strings "1" and "0" are mapped by hand,
                // and everything else relies on Convert.ToBoolean.
                ImaPotvrduAutenticnosti = row["imaPotvrduAutenticnosti"].Equals("1") || row["imaPotvrduAutenticnosti"].Equals("0") ? row["imaPotvrduAutenticnosti"].Equals("1") : Convert.ToBoolean(row["imaPotvrduAutenticnosti"]);
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                // Error 0007 separates this class's row failures from the other row classes'
                // codes; the message ends with the inner exception's text.
                throw new ValmeraException("Error 0007: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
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

        public string Uid
        {
            get { return uid; }
            set { uid = value; }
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

        public int BrojDece
        {
            get { return brojDece; }
            set { brojDece = value; }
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
