/*
 * Holds a UID string and a dirty flag read from a DataRow. Failures other than a ValmeraException
 * are wrapped as code 0038.
 */
using System;
using System.Data;
using System.Reflection;

namespace Shared
{
    public class ValletorSyncLocal
    {
        string uid;
        bool isDirty;

        public ValletorSyncLocal()
        {

        }

        public ValletorSyncLocal(DataRow row)
        {
            try
            {
                Uid = Convert.ToString(row["UID"]);
                // Convert.ToBoolean accepts a bool or a numeric cell, where 0 is false and any
                // other number true. A string cell must be "True" or "False"; a string "1" throws
                // FormatException and becomes code 0038.
                IsDirty = Convert.ToBoolean(row["IsDirty"]);
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0038: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        #region Properties
        public string Uid
        {
            get { return uid; }
            set { uid = value; }
        }


        public bool IsDirty
        {
            get { return isDirty; }
            set { isDirty = value; }
        } 
        #endregion
    }
}
