/*
 * Holds one OleDb connection with a shared command and adapter, and builds the connection string
 * from a UDL file, from an ODBC data source, or from Helper.DataSource for the Jet engine. Callers
 * set DBType, User and Password, call ReadFromUDL or ReadFromODBC for MSSQL or Oracle, then
 * Connect, and run transactions on the opened connection. Each public method catches any exception
 * and returns false instead of throwing.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;

using System.IO;

namespace DatabaseManager
{
    public class Primary
    {
        public OleDbConnection OleDbConn;
        OleDbCommand OleDbCommand = null;
        OleDbDataAdapter OleDbAdapter = null;
        OleDbTransaction OleDbTran = null;

        /// <summary>
        /// In Connect, only MSSQL and Oracle use ConnectionString; every other value, including
        /// this default, opens DataSource through the Jet provider.
        /// </summary>
        public DBType DBType = DBType.MSAccess;
        public string User = "";
        public string Password = "";         
        String DataSource = "";
        /// <summary>
        /// Set only by ReadFromUDL or ReadFromODBC, and only when DBType is MSSQL or Oracle.
        /// </summary>
        String ConnectionString = "";
        public Primary()
        {
            // DBType still holds its initializer value MSAccess here, so the OleDb branch is the
            // one that runs.
            InicijalizacijaObjekataBaze();
            DataSource = Helper.DataSource;
        }
        public bool InicijalizacijaObjekataBaze()
        {
            try
            {
                if (DBType == DBType.Oracle)
                {
                }
                else
                {
                    OleDbCommand = new OleDbCommand();
                    OleDbAdapter = new OleDbDataAdapter();
                    // Binds the command to whatever OleDbConn holds at this moment.
                    OleDbCommand.Connection = OleDbConn;
                    OleDbAdapter.SelectCommand = OleDbCommand;                    
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Reads the file line by line; a later line containing "Provider=" overwrites earlier
        /// values. An empty file makes ReadLine return null, so IndexOf throws and the method
        /// returns false.
        /// </summary>
        public bool ReadFromUDL(String FullUDLFilePath)
        {

            StreamReader UDLFile;
            string rdline, Provider, DatabaseSource;
            String[] sep;

            try
            {
                UDLFile = File.OpenText(FullUDLFilePath);
                rdline = ""; Provider = ""; DatabaseSource = "";

                while (true)
                {

                    rdline = UDLFile.ReadLine();

                    if (rdline.IndexOf("Provider=") > -1)
                    {
                        // Segments are kept whole, e.g. "Provider=SQLOLEDB.1;Data Source=srv"
                        // gives Provider "Provider=SQLOLEDB.1" and DatabaseSource "Data
                        // Source=srv".
                        sep = rdline.Split(';');
                        foreach (string s in sep)
                        {
                            if (s.StartsWith("Provider"))
                                Provider = s;

                            if (s.StartsWith("Data Source"))
                                DatabaseSource = s;

                        }
                    }

                    // Checked after the line is processed, so the last line is still examined.
                    if (UDLFile.EndOfStream)
                        break;

                }
                UDLFile.Close();

                // For any other DBType the file is read but ConnectionString is left unchanged,
                // and the method still returns true.
                if (this.DBType == DBType.MSSQL)
                    this.ConnectionString = "Pooling = False;" + Provider + ";user id=" + this.User + ";" + DatabaseSource + ";password=" + Password;

                // The Oracle string leaves out the Provider segment read from the file.
                if (this.DBType == DBType.Oracle)
                    this.ConnectionString = "Pooling = False;user id=" + this.User +";" + DatabaseSource + ";password=" + Password;

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public bool ReadFromODBC(String ODBCName)
        {
            OdbcConnection odbcConnection = null;
            try
            {
                // Opens the DSN only to learn its server name through DataSource; a failed open
                // returns false.
                odbcConnection = new OdbcConnection("DSN=" + ODBCName + "; UID=" + this.User + "; PWD=" + this.Password);
                odbcConnection.Open();

                // MSSQL always gets the fixed SQLOLEDB.1 provider, whatever the DSN uses.
                if (this.DBType == DBType.MSSQL)
                    this.ConnectionString = "Pooling = False;Provider=SQLOLEDB.1;user id=" + this.User + ";Data Source=" + odbcConnection.DataSource + ";password=" + Password;

                if (this.DBType == DBType.Oracle)
                    this.ConnectionString = "Pooling = False;user id=" + this.User + ";Data Source=" + odbcConnection.DataSource + ";password=" + Password;

                return true;

            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
               if (odbcConnection != null && odbcConnection.State == ConnectionState.Open)
                {
                    odbcConnection.Close();
                    odbcConnection.Dispose();
                }
            }
        }
        public Boolean Connect()
        {
            try
            {
                // With DBType MSAccess and DataSource "db.mdb", this gives
                // "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=db.mdb".
                String szKonekcija = (DBType == DBType.MSSQL || DBType == DBType.Oracle) ? ConnectionString : "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + DataSource;
                // A new connection object replaces the previous one without closing it, so call
                // Disconnect first when reconnecting.
                OleDbConn = new OleDbConnection(szKonekcija);
                OleDbConn.ConnectionString = szKonekcija;
                OleDbConn.Open();
                return true;
            }
            catch (Exception)
            {
                return false;
            }        
        }
        public Boolean Disconnect()
        {
            try
            {
                if (OleDbConn != null) 
                    if (OleDbConn.State == ConnectionState.Open)
                        OleDbConn.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }          
        }
        /// <summary>
        /// Needs a successful Connect; if OleDbConn is null, the call throws and the method returns
        /// false.
        /// </summary>
        public bool BeginTransaction()
        {
            try
            {
                OleDbTran = OleDbConn.BeginTransaction();
                OleDbCommand.Transaction = OleDbTran;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public bool CommitTransaction()
        {
            try
            {
                // With no transaction started, nothing happens and the method still reports
                // success.
                if (OleDbTran != null)
                    OleDbTran.Commit();

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public bool RollbackTransaction()
        {
            try
            {
                if (OleDbTran != null)
                    OleDbTran.Rollback();

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
