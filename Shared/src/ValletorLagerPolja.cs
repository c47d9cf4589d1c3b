/*
 * Holds one record of five integer ids, a timestamp and four UID strings, built either from a
 * DataRow or from a string dictionary. The row constructor reads one of two column layouts, chosen
 * by isServer. The server layout has a TimeStamp column and no UIDs, which are set to empty
 * strings; the other layout reads TimeStampField and the four UID columns. The dictionary
 * constructor follows the server layout, and every field is then exposed through unchecked get/set
 * properties.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Shared
{
    public class ValletorLagerPolja
    {

        #region Private Members
        private int id;
        private int idPoljeSemaIzabrano;
        private int idPoljeSemaVrednost;
        private int idLager;
        private int idPredmet;
        /// <summary>
        /// Read from the TimeStamp column in the server layout and from the TimeStamp key in the
        /// dictionary, but from TimeStampField otherwise. Either way the value passes through
        /// Shared.Common.SetMinDate before Convert.ToDateTime.
        /// </summary>
        private DateTime timeStampField;
        /// <summary>
        /// Empty, never null, after the server-layout or dictionary constructors. The non-server
        /// row constructor also turns a NULL UID column into an empty string.
        /// </summary>
        private string uID;
        private string uIDPredmet;
        private string uIDLager;
        private string uIDPoljeSemaIzabrano;
        #endregion

        #region Constructors

        public ValletorLagerPolja()
        {

        }

        /// <summary>
        /// Every column read below must exist and convert. Any failure aborts construction with a
        /// ValmeraException that holds the original as inner exception. isServer decides which
        /// column set the row is expected to have.
        /// </summary>
        public ValletorLagerPolja(DataRow row, bool isServer)
        {
            try
            {
                // The five ids are read the same way in both layouts, so these columns must exist
                // whatever isServer is.
                this.id = Convert.ToInt32(row["ID"]);
                this.idPoljeSemaIzabrano = Convert.ToInt32(row["IDPoljeSemaIzabrano"]);
                this.idPoljeSemaVrednost = Convert.ToInt32(row["IDPoljeSemaVrednost"]);
                this.idLager = Convert.ToInt32(row["IDLager"]);
                this.idPredmet = Convert.ToInt32(row["IDPredmet"]);
                // With isServer true the UID columns are not read at all, so a server row need not
                // have them.
                if (isServer)
                {

                    this.timeStampField = Convert.ToDateTime(Shared.Common.SetMinDate(row["TimeStamp"]));
                    // The four UIDs are set to empty strings rather than left null.
                    this.uID = "";
                    this.uIDPredmet = "";
                    this.uIDLager = "";
                    this.uIDPoljeSemaIzabrano = "";

                }
                else
                {

                    // The non-server layout names the timestamp column TimeStampField, matching
                    // the property name, rather than TimeStamp.
                    this.timeStampField = Convert.ToDateTime(Shared.Common.SetMinDate(row["TimeStampField"]));
                    this.uID = Convert.ToString(row["UID"]);
                    this.uIDPredmet = Convert.ToString(row["UIDPredmet"]);
                    this.uIDLager = Convert.ToString(row["UIDLager"]);
                    this.uIDPoljeSemaIzabrano = Convert.ToString(row["UIDPoljeSemaIzabrano"]);

                }
            }
            catch (ValmeraException ex)
            {
                // Passed on without wrapping, so such an exception from any call inside keeps its
                // own code instead of Error 0048.
                throw ex;
            }
            catch (Exception ex)
            {
                // Error 0048 marks failure in the DataRow constructor, while the dictionary
                // constructor uses Error 0073, so the code tells which path failed.
                throw new ValmeraException("Error 0048: " + this.GetType().Name + ": " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }


        /// <summary>
        /// Reads only the server-style keys ID, IDPoljeSemaIzabrano, IDPoljeSemaVrednost, IDLager,
        /// IDPredmet and TimeStamp. The default Dictionary comparer is case-sensitive, so a key
        /// "id" would not match "ID".
        /// </summary>
        public ValletorLagerPolja(Dictionary<string, string> val)
        {
            try
            {
                // A missing key throws KeyNotFoundException. A null value converts to 0, and empty
                // or non-numeric text fails; every failure ends as a ValmeraException.
                this.id = Convert.ToInt32(val["ID"]);
                this.idPoljeSemaIzabrano = Convert.ToInt32(val["IDPoljeSemaIzabrano"]);
                this.idPoljeSemaVrednost = Convert.ToInt32(val["IDPoljeSemaVrednost"]);
                this.idLager = Convert.ToInt32(val["IDLager"]);
                this.idPredmet = Convert.ToInt32(val["IDPredmet"]);

                // The key is TimeStamp, as in the server row layout, not TimeStampField.
                this.timeStampField = Convert.ToDateTime(Shared.Common.SetMinDate(val["TimeStamp"]));
                this.uID = "";
                this.uIDPredmet = "";
                this.uIDLager = "";
                this.uIDPoljeSemaIzabrano = "";

            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0073: " + this.GetType().Name + ": " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        // Properties
        public int ID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        public int IDPoljeSemaIzabrano
        {
            get
            {
                return idPoljeSemaIzabrano;
            }
            set
            {
                idPoljeSemaIzabrano = value;
            }
        }

        public int IDPoljeSemaVrednost
        {
            get
            {
                return idPoljeSemaVrednost;
            }
            set
            {
                idPoljeSemaVrednost = value;
            }
        }

        public int IDLager
        {
            get
            {
                return idLager;
            }
            set
            {
                idLager = value;
            }
        }

        public int IDPredmet
        {
            get
            {
                return idPredmet;
            }
            set
            {
                idPredmet = value;
            }
        }

        public DateTime TimeStampField
        {
            get
            {
                return timeStampField;
            }
            set
            {
                timeStampField = value;
            }
        }

        public string UID
        {
            get
            {
                return uID;
            }
            set
            {
                uID = value;
            }
        }

        public string UIDPredmet
        {
            get
            {
                return uIDPredmet;
            }
            set
            {
                uIDPredmet = value;
            }
        }

        public string UIDLager
        {
            get
            {
                return uIDLager;
            }
            set
            {
                uIDLager = value;
            }
        }

        public string UIDPoljeSemaIzabrano
        {
            get
            {
                return uIDPoljeSemaIzabrano;
            }
            set
            {
                uIDPoljeSemaIzabrano = value;
            }
        }
        #endregion
    }

}
