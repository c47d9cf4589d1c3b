using System;
using System.Data.OleDb;
using System.Reflection;

using Shared;

namespace DatabaseManager
{
	public partial class DataObject
	{
		/// <summary>
		/// Runs one DELETE per item over a single open connection; returns true or throws, never
		/// false.
		/// </summary>
		public bool DeleteFajloviOLD( Fajlovi fi ) 
		{
			try
			{
				Connect();

				foreach(ValmeraFajl f in fi )
				{
					string dbsql = "Delete From Fajl Where Uid = ?";
					OleDbCommand cm = new OleDbCommand(dbsql, OleDbConn);
					// OLE DB binds parameters by position, not by name, so the "?" name here is
					// only a placeholder.
					cm.Parameters.AddWithValue("?", Convert.ToString(f.Uid) ?? "");
					cm.ExecuteNonQuery();
				}

				Disconnect();
				return true;
			}
			catch (Shared.ValmeraException poe)
			{
				// Rethrown as is, so application errors are not wrapped a second time.
				throw poe;
			}
			catch (Exception ex)
			{
				throw new ValmeraException("Error 0073: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
			}
		}

		public bool DeleteVerzijaBazeOLD() 
		{
			try
			{
				Connect();

				// No WHERE clause, so every row in the table is removed.
				string dbsql = "Delete From VerzijaBaze ";
				OleDbCommand cm = new OleDbCommand(dbsql, OleDbConn);
				cm.ExecuteNonQuery();

				Disconnect();
				return true;
			}
			catch (Shared.ValmeraException poe)
			{
				throw poe;
			}
			catch (Exception ex)
			{
				throw new ValmeraException("Error 0074: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
			}
		}

	} //DataObject
} //DatabaseManager
