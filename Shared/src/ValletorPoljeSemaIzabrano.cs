/*
 * Holds one chosen or typed extra-field value and fills it either from a DataRow or from a
 * dictionary of column name to text. The DataRow constructor reads server or local rows depending
 * on isServer. The dictionary constructor always reads the server layout, taking TimeStamp and
 * blanking both UIDs. Both turn any failure except ValmeraException into one ValmeraException with
 * their own code, 0049 or 0071. The parameterless constructor leaves the ints at 0, the date at
 * DateTime.MinValue and the strings null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace Shared
{
    /// <summary>
    /// Value chosen or typed for an extra field of one shop item, one row of table
    /// PoljeSemaIzabrano. Local rows are kept by UID; the server does not send the UIDs.
    /// </summary>
    public class ValletorPoljeSemaIzabrano
    {
        int id;
        int idPredmet;
        int idPoljeSemaVrednost;
        int idPoljeVrsta;
        string vrednost;
        DateTime timeStampField;
        string uID;
        string uIDPredmet;

        public ValletorPoljeSemaIzabrano()
        {

        }

        /// <summary>
        /// Server rows have a TimeStamp column and no UID columns, so the UIDs are set to empty
        /// strings. Local rows use TimeStampField and carry both UIDs. Failures surface as code
        /// 0049.
        /// </summary>
        public ValletorPoljeSemaIzabrano(DataRow row, bool isServer)
        {
            try
            {
                // A missing column throws ArgumentException and DBNull in an int column throws
                // InvalidCastException; the general catch turns both into 0049.
                ID = Convert.ToInt32(row["ID"]);
                IDPredmet = Convert.ToInt32(row["IDPredmet"]);
                IDPoljeSemaVrednost = Convert.ToInt32(row["IDPoljeSemaVrednost"]);
                IDPoljeVrsta = Convert.ToInt32(row["IDPoljeVrsta"]);
                Vrednost = Convert.ToString(row["Vrednost"]);
                // The ternary picks the column name before indexing, so only the chosen column has
                // to exist in the row.
                TimeStampField = Convert.ToDateTime(Common.SetMinDate(isServer ? row["TimeStamp"] : row["TimeStampField"]));
                if (isServer)
                {
                    UID = "";
                    UIDPredmet = "";
                }
                else
                {
                    // Convert.ToString turns DBNull into an empty string, so a local row with no
                    // UIDs ends up looking like a server row.
                    UID = Convert.ToString(row["UID"]);
                    UIDPredmet = Convert.ToString(row["UIDPredmet"]);
                }
            }
            catch (ValmeraException ex)
            {
                // A ValmeraException raised within the block leaves unchanged instead of being
                // wrapped as 0049.
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0049: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// A missing key throws KeyNotFoundException, reported as 0071. Convert.ToInt32 on a null
        /// string gives 0, so a null "ID" yields ID 0, while "abc" throws FormatException, also
        /// reported as 0071. A null Vrednost stays null rather than becoming an empty string.
        /// </summary>
        public ValletorPoljeSemaIzabrano(Dictionary<string, string> val)
        {
            try
            {
                ID = Convert.ToInt32(val["ID"]);
                IDPredmet = Convert.ToInt32(val["IDPredmet"]);
                IDPoljeSemaVrednost = Convert.ToInt32(val["IDPoljeSemaVrednost"]);
                IDPoljeVrsta = Convert.ToInt32(val["IDPoljeVrsta"]);
                Vrednost = Convert.ToString(val["Vrednost"]);
                // Only the key TimeStamp is read here, never TimeStampField.
                TimeStampField = Convert.ToDateTime(Common.SetMinDate(val["TimeStamp"]));
                UID = "";
                UIDPredmet = "";
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0071: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        #region Properties
        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        public int IDPredmet
        {
            get { return idPredmet; }
            set { idPredmet = value; }
        }

        public int IDPoljeSemaVrednost
        {
            get { return idPoljeSemaVrednost; }
            set { idPoljeSemaVrednost = value; }
        }

        public int IDPoljeVrsta
        {
            get { return idPoljeVrsta; }
            set { idPoljeVrsta = value; }
        }

        public string Vrednost
        {
            get { return vrednost; }
            set { vrednost = value; }
        }

        public DateTime TimeStampField
        {
            get { return timeStampField; }
            set { timeStampField = value; }
        }

        public string UID
        {
            get { return uID; }
            set { uID = value; }
        }

        public string UIDPredmet
        {
            get { return uIDPredmet; }
            set { uIDPredmet = value; }
        }
        #endregion
    }
}
