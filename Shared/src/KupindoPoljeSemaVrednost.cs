/*
 * Reads ten values from a DataRow into typed properties. Ints go through Convert.ToInt32, strings
 * through Convert.ToString, the two flags through a string-or-bool check, and the timestamp
 * through Common.SetMinDate. isServer only picks the timestamp column. Any failure other than a
 * ValmeraException is wrapped as code 0053, with the original kept as the inner exception.
 */
using System;
using System.Data;
using System.Reflection;

namespace Shared
{
    /// <summary>
    /// Same shape as ValmeraPoljeSemaVrednost, plus JeAktivan and the two IdKatalog ids. The
    /// columns here are capitalised, and the uid column is "UID".
    /// </summary>
    public class ValletorPoljeSemaVrednost
    {
        int id;
        string naziv;
        string opis;
        bool jeDozvoljenUnosVrednost;
        string uID;
        int redniBroj;
        bool jeAktivan;

        int idKatalogIzvor;
        int idKatalogStatusOdobravanja;
        
        DateTime timeStampField;

        public ValletorPoljeSemaVrednost()
        {

        }

        public ValletorPoljeSemaVrednost(DataRow row, bool isServer)
        {
            try
            {

                Id = Convert.ToInt32(row["ID"]);
                Naziv = Convert.ToString(row["Naziv"]);
                Opis = Convert.ToString(row["Opis"]);
                // Only a cell holding the string "1" or "0" is mapped directly, to true or false.
                // Anything else goes to Convert.ToBoolean, so a bool cell works, an int 0 gives
                // false and a string "True" gives true. DBNull, or a string such as "yes", throws
                // and ends as code 0053.
                JeDozvoljenUnosVrednost = row["JeDozvoljenUnosVrednost"].Equals("1") || row["JeDozvoljenUnosVrednost"].Equals("0") ? (row["JeDozvoljenUnosVrednost"].Equals("1") ? true : false) : Convert.ToBoolean(row["JeDozvoljenUnosVrednost"]);
                // A DBNull UID is stored as an empty string rather than null, because
                // Convert.ToString maps DBNull to empty.
                UID = Convert.ToString(row["UID"]);
                RedniBroj = Convert.ToInt32(row["RedniBroj"]);
                // Same rule as JeDozvoljenUnosVrednost: "1" gives true, "0" gives false, and other
                // values go through Convert.ToBoolean.
                JeAktivan = row["JeAktivan"].Equals("1") || row["JeAktivan"].Equals("0") ? (row["JeAktivan"].Equals("1") ? true : false) : Convert.ToBoolean(row["JeAktivan"]);

                IdKatalogIzvor = Convert.ToInt32(row["IDKatalogIzvor"]);
                IdKatalogStatusOdobravanja = Convert.ToInt32(row["IDKatalogStatusOdobravanja"]);

                // With isServer true the value comes from the TimeStamp column, otherwise from
                // TimeStampField. Whatever Common.SetMinDate returns must be convertible by
                // Convert.ToDateTime, or the row fails with code 0053.
                TimeStampField = Convert.ToDateTime(Common.SetMinDate(isServer ? row["TimeStamp"] : row["TimeStampField"]));

            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                // The message includes GetType().Name, so a failure reads "Error 0053:
                // ValletorPoljeSemaVrednost: " followed by the inner message.
                throw new ValmeraException("Error 0053: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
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
        // UID
        public string UID
        {
            get { return uID; }
            set { uID = value; }
        }
        // RedniBroj
        public int RedniBroj
        {
            get { return redniBroj; }
            set { redniBroj = value; }
        }
        // JeAktivan
        public bool JeAktivan
        {
            get { return jeAktivan; }
            set { jeAktivan = value; }
        }
        // IdKatalogIzvor
        public int IdKatalogIzvor
        {
            get { return idKatalogIzvor; }
            set { idKatalogIzvor = value; }
        }
        // IdKatalogStatusOdobravanja
        public int IdKatalogStatusOdobravanja
        {
            get { return idKatalogStatusOdobravanja; }
            set { idKatalogStatusOdobravanja = value; }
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
