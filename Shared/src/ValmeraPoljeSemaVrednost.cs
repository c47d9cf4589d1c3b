/*
 * Maps a DataRow with lower-case column names into seven typed values: id, naziv, opis, a flag,
 * uid, redniBroj and a timestamp. Any failure other than a ValmeraException stops construction and
 * is reported as code 0012, with the cause as the inner exception.
 */
using System;
using System.Data;
using System.Reflection;

namespace Shared
{
    public class ValmeraPoljeSemaVrednost
    {
        int id;
        string naziv;
        string opis;
        bool jeDozvoljenUnosVrednost;
        string uid;
        int redniBroj;

        DateTime timeStampField;

        public ValmeraPoljeSemaVrednost()
        {

        }

        /// <summary>
        /// A missing column, or DBNull in id, redniBroj or timeStampField, is rethrown as
        /// ValmeraException code 0012. DBNull in naziv, opis or uid becomes an empty string.
        /// </summary>
        public ValmeraPoljeSemaVrednost(DataRow row)
        {
            try
            {

                Id = Convert.ToInt32(row["id"]);
                Naziv = Convert.ToString(row["naziv"]);
                Opis = Convert.ToString(row["opis"]);

                // The strings "1" and "0" become true and false directly, because
                // Convert.ToBoolean cannot parse them. A bool cell passes through and an int 1
                // gives true, while DBNull or another string such as "yes" throws and is reported
                // as code 0012.
                if (row["jeDozvoljenUnosVrednost"].Equals("1") || row["jeDozvoljenUnosVrednost"].Equals("0"))
                    JeDozvoljenUnosVrednost = row["jeDozvoljenUnosVrednost"].Equals("1") ? true : false;
                else
                    JeDozvoljenUnosVrednost = Convert.ToBoolean(row["jeDozvoljenUnosVrednost"]);

                Uid = Convert.ToString(row["uid"]);
                RedniBroj = Convert.ToInt32(row["redniBroj"]);
                // The timestamp comes from timeStampField without Common.SetMinDate. A string cell
                // is parsed with the current culture, and a date that does not parse fails the
                // whole row.
                TimeStampField = Convert.ToDateTime(row["timeStampField"]);

            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0012: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        #region Properties
        // Id
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        // Naziv
        public string Naziv
        {
            get { return naziv; }
            set { naziv = value; }
        }

        // Opis
        public string Opis
        {
            get { return opis; }
            set { opis = value; }
        }

        // JeDozvoljenUnosVrednost
        public bool JeDozvoljenUnosVrednost
        {
            get { return jeDozvoljenUnosVrednost; }
            set { jeDozvoljenUnosVrednost = value; }
        }

        // Uid
        public string Uid
        {
            get { return uid; }
            set { uid = value; }
        }

        // RedniBroj
        public int RedniBroj
        {
            get { return redniBroj; }
            set { redniBroj = value; }
        }
        // TimeStampField

        public DateTime TimeStampField
        {
            get { return timeStampField; }
            set { timeStampField = value; }
        }

        #endregion
    }
}
