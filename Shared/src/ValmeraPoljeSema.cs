/*
 * Holds one extra-field row: ids tying it to a field kind, a group and a subcategory, plus a
 * label, a required flag and an order number. The DataRow constructor fills these column by column
 * and reports any failure as a single ValmeraException.
 */
using System;
using System.Data;
using System.Reflection;

namespace Shared
{
    /// <summary>
    /// Extra field offered for a subcategory, one row of table PoljeSema.
    /// </summary>
    public class ValmeraPoljeSema
    {
        int id;
        int idPoljeVrsta;
        int idGrupa;
        int idPodGrupa;
        string label;
        bool jeObaveznoPolje;
        int redniBroj;
        DateTime timeStampField;

        /// <summary>
        /// Leaves all fields at their defaults, so JeObaveznoPolje starts false and Label starts
        /// null.
        /// </summary>
        public ValmeraPoljeSema()
        {

        }

        /// <summary>
        /// A missing column, or DBNull in an int, bool or date column, is rethrown as
        /// ValmeraException code 0009. DBNull in a string column becomes an empty string.
        /// </summary>
        public ValmeraPoljeSema(DataRow row)
        {
            try
            {
                Id = Convert.ToInt32(row["id"]);
                IdPoljeVrsta = Convert.ToInt32(row["idPoljeVrsta"]);
                IdGrupa = Convert.ToInt32(row["idGrupa"]);
                // Both group ids are plain ints, so each column must hold a number; DBNull in
                // either fails the row.
                IdPodGrupa = Convert.ToInt32(row["idPodGrupa"]);
                Label = Convert.ToString(row["label"]);
                // Exact text "1" or "0" is mapped directly. Any other cell, such as a bit column's
                // true, goes through Convert.ToBoolean, and text like "Y" throws and becomes error
                // 0009.
                JeObaveznoPolje = row["jeObaveznoPolje"].Equals("1") || row["jeObaveznoPolje"].Equals("0") ? row["jeObaveznoPolje"].Equals("1") : Convert.ToBoolean(row["jeObaveznoPolje"]);
                // redniBroj is stored as given; no ordering or uniqueness among fields is checked
                // here.
                RedniBroj = Convert.ToInt32(row["redniBroj"]);
                TimeStampField = Convert.ToDateTime(row["timeStampField"]);
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                // The message is "Error 0009: ValmeraPoljeSema: " plus the inner message, with the
                // original exception attached as the inner exception.
                throw new ValmeraException("Error 0009: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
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
