/*
 * Deletes rows from the Ocena table with one statement per entry, each matched by its numeric Id,
 * between its own Connect and Disconnect calls, and reports unexpected errors as Error 0242.
 */
using System;
using System.Data.OleDb;
using Shared;

namespace DatabaseManager
{
    public partial class DataObject
    {
        public bool DeleteOcenaKolekcija(Ocene pi)
        {
            try
            {
                Connect();

                foreach (Ocena s in pi)
                {
                    // For an entry with Id 9 the statement text is "Delete From Ocena Where id =
                    // 9".
                    string strForInsert = "Delete From Ocena Where id = " + s.Id;
                    OleDbCommand cmdInsert = new OleDbCommand(strForInsert, OleDbConn);
                    cmdInsert.ExecuteNonQuery();
                }

                Disconnect();
                return true;
            }
            catch (ValmeraException l)
            {
                throw l; //Rethrow exception
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0242: " + this.GetType().Name + ": " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
    }
}
