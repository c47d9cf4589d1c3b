/*
 * Reads thirteen columns of a DataRow into typed properties. Five ints go through Convert.ToInt32,
 * five strings through Convert.ToString, two flags through a string-or-bool check, and a timestamp
 * through Convert.ToDateTime. Reading stops at the first failing column, and every failure except
 * a ValmeraException is wrapped as code 0017. Because the constructor throws, a half-filled object
 * is never returned.
 */
using System;
using System.Data;
using System.Reflection;

namespace Shared
{
    public class PodGrupa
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
        string parentNizID;
        string parentNizNaziv;
        DateTime timeStampField;
        bool imaPotvrduAutenticnosti;

        public PodGrupa()
        {

        }

        /// <summary>
        /// A missing column, or DBNull in an int, bool or date column, is rethrown as
        /// ValmeraException with code 0017. DBNull in a string column becomes an empty string.
        /// </summary>
        public PodGrupa(DataRow row)
        {
            try
            {
                // Convert.ToInt32 parses string cells and rounds fractional numbers to even: a
                // decimal 2.5 gives 2 and 3.5 gives 4.
                Id = Convert.ToInt32(row["id"]);
                IdGrupa = Convert.ToInt32(row["idGrupa"]);
                IdPodGrupaParent = Convert.ToInt32(row["idPodGrupaParent"]);
                Naziv = Convert.ToString(row["naziv"]);
                Opis = Convert.ToString(row["opis"]);
                RedniBroj = Convert.ToInt32(row["redniBroj"]);
                Uid = Convert.ToString(row["uid"]);

                // A string "1" or "0" is mapped directly, because Convert.ToBoolean throws on
                // those strings. Other cells, such as a bool or an int, go through
                // Convert.ToBoolean, where an int 0 is false and any other int is true.
                if (row["jeObjavljen"].Equals("1") || row["jeObjavljen"].Equals("0"))
                    JeObjavljen = row["jeObjavljen"].Equals("1") ? true : false;
                else
                    JeObjavljen = Convert.ToBoolean(row["jeObjavljen"]);

                // BrojPredmeta is read from the column named brojPredmenta, so the source row must
                // carry that name for this constructor to succeed.
                BrojPredmeta = Convert.ToInt32(row["brojPredmenta"]);
                // ParentNizID and ParentNizNaziv are kept as plain strings; their content is not
                // split or parsed here.
                ParentNizID = Convert.ToString(row["parentNizID"]);
                ParentNizNaziv = Convert.ToString(row["parentNizNaziv"]);
                // The column here is timeStamp, read without Common.SetMinDate. A string cell is
                // parsed with the current culture, and one that does not parse fails the whole
                // row.
                TimeStampField = Convert.ToDateTime(row["timeStamp"]);

                // Same string-or-bool rule as jeObjavljen: "1" gives true, "0" gives false, and
                // anything else goes to Convert.ToBoolean.
                if (row["imaPotvrduAutenticnosti"].Equals("1") || row["imaPotvrduAutenticnosti"].Equals("0"))
                    ImaPotvrduAutenticnosti = row["imaPotvrduAutenticnosti"].Equals("1") ? true : false;
                else
                    ImaPotvrduAutenticnosti = Convert.ToBoolean(row["imaPotvrduAutenticnosti"]);
            }
            catch (ValmeraException ex)
            {
                // An exception that is already a ValmeraException is passed on as it is, so it is
                // not wrapped a second time.
                throw ex;
            }
            catch (Exception ex)
            {
                // For example, a missing idGrupa column makes the DataRow indexer throw
                // ArgumentException. It is reported as "Error 0017: PodGrupa: " plus its message,
                // with the original as InnerException.
                throw new ValmeraException("Error 0017: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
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
