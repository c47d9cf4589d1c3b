/*
 * Holds three ints, Id, BrojPoseta and IdPredmet, each read from a DataRow with Convert.ToInt32.
 */
using System;
using System.Data;
using System.Reflection;

namespace Shared
{
    public class ValmeraPredmetDetails
    {
        int id;
        int brojPoseta;
        int idPredmet;

        public ValmeraPredmetDetails()
        {

        }

        /// <summary>
        /// A missing column, DBNull or non-numeric string in any of the three columns is rethrown
        /// as ValmeraException code 0019.
        /// </summary>
        public ValmeraPredmetDetails(DataRow row)
        {
            try
            {
                // A string cell such as "42" is parsed, and a fractional number rounds to even. A
                // value beyond the int range, such as 3000000000, throws OverflowException and
                // also ends as code 0019.
                Id = Convert.ToInt32(row["id"]);
                BrojPoseta = Convert.ToInt32(row["brojPoseta"]);
                IdPredmet = Convert.ToInt32(row["idPredmet"]);
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0019: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        #region Properties

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public int BrojPoseta
        {
            get { return brojPoseta; }
            set { brojPoseta = value; }
        }

        public int IdPredmet
        {
            get { return idPredmet; }
            set { idPredmet= value; }
        } 
        #endregion
    }
}
