using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Reflection;
using Shared;

namespace DatabaseManager
{
	////////////////////////////////////////////////////////////
	/// <summary>
	///	Data Object Class for Microsoft Access.
	/// </summary>
	////////////////////////////////////////////////////////////
	public partial class DataObject
	{

		////////////////////////////////////////////////////////////
		// Methods

		/// <summary>
		/// Insert a collection of "PoljeSemaIzabrano" class instances into the database.
		/// </summary>
		/// <param name="pi">"PoljeSemaIzabranoCollection" instance will be saved to the database.</param>
		/// <returns>True if no errors occurred.</returns>
		public bool InsertPoljeSemaIzabranoKolekcijaForPackage(ValletorPoljeSemaIzabranoKolekcija pi)
		{

			string valuesString = "";

			try
			{

				//Use the Insert statement to insert each
				//PoljeSemaIzabrano

				ValletorPoljeSemaIzabrano di = null;

				foreach (ValletorPoljeSemaIzabrano itemLoopVariable in pi)
				{
					di = itemLoopVariable;
					valuesString = "insert into PoljeSemaIzabrano (" + Helper.GetAllProperties(di) + ") Values ( " + Helper.GetInsertString(di) + " ) ";
					OleDbCommand command = new OleDbCommand(valuesString, OleDbConn);
					command.ExecuteNonQuery();
				}

				return true;
			}
			catch (ValmeraException e)
			{
				throw e;
			}
			catch (Exception e)
			{
				throw new ValmeraException("Error 0194: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
			}

		}

		/// <summary>
		/// Insert a collection of "Lager" class instances into the database.
		/// </summary>
		/// <param name="pi">"LagerCollection" instance will be saved to the database.</param>
		/// <returns>True if no errors occurred.</returns>
		public bool InsertLagerKolekcijaForPackage(ValletorLagerKolekcija pi)
		{

			string valuesString = "";

			try
			{

				//Use the Insert statement to insert each
				//Lager

				ValletorLager di = null;

				foreach (ValletorLager itemLoopVariable in pi)
				{
					di = itemLoopVariable;
					valuesString = "insert into Lager (" + Helper.GetAllProperties(di) + ") Values ( " + Helper.GetInsertString(di) + " ) ";
					OleDbCommand command = new OleDbCommand(valuesString, OleDbConn);
					command.ExecuteNonQuery();
				}

				return true;
			}
			catch (ValmeraException e)
			{
				throw e;
			}
			catch (Exception e)
			{
				throw new ValmeraException("Error 0195: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
			}

		}

		/// <summary>
		/// Insert a collection of "LagerPolja" class instances into the database.
		/// </summary>
		/// <param name="pi">"LagerPoljaCollection" instance will be saved to the database.</param>
		/// <returns>True if no errors occurred.</returns>
		public bool InsertLagerPoljaKolekcijaForPackage(ValletorLagerPoljaKolekcija pi)
		{

			string valuesString = "";

			try
			{

				//Use the Insert statement to insert each
				//LagerPolja

				ValletorLagerPolja di = null;

				foreach (ValletorLagerPolja itemLoopVariable in pi)
				{
					di = itemLoopVariable;
					valuesString = "insert into LagerPolja (" + Helper.GetAllProperties(di) + ") Values ( " + Helper.GetInsertString(di) + " ) ";
					OleDbCommand command = new OleDbCommand(valuesString, OleDbConn);
					command.ExecuteNonQuery();
				}

				return true;
			}
			catch (ValmeraException e)
			{
				throw e;
			}
			catch (Exception e)
			{
				throw new ValmeraException("Error 0196: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
			}

		}


		/// <summary>
		/// Insert a collection of "Ocena" class instances into the database.
		/// </summary>
		/// <param name="pi">"Ocene" instance will be saved to the database.</param>
		/// <returns>True if no errors occurred.</returns>
		public bool InsertOcenaKolekcija(Ocene pi)
		{

			string valuesString = "";

			try
			{

				Connect();

				//Use the Insert statement to insert each
				//Ocena

				Ocena di = null;

				foreach (Ocena itemLoopVariable in pi)
				{
					di = itemLoopVariable;

					valuesString = "insert into Ocena (" + Helper.GetAllProperties(di) + ") Values ( " + Helper.GetInsertString(di) + " ) ";
					OleDbCommand command = new OleDbCommand(valuesString, OleDbConn);
					command.ExecuteNonQuery();
				}

				Disconnect();
				return true;
			}
			catch (ValmeraException e)
			{
				throw e;
			}
			catch (Exception e)
			{
				throw new ValmeraException("Error 0240: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
			}

		}


		/// <summary>
		/// Clear the IsDirty flag on every "Predmet" row in the database.
		/// </summary>
		/// <returns>True if no errors occurred.</returns>
		public bool UpdateKupindoPredmetIsDirty()
		{

			DataTable dtbl = new DataTable();

			string valuesString = "";

			try
			{

				Connect();

				valuesString = "";
				valuesString = valuesString + "UPDATE Predmet SET IsDirty = false; ";
				OleDbCommand command = new OleDbCommand(valuesString, OleDbConn);
				command.ExecuteNonQuery();

				Disconnect();
				return true;
			}
			catch (ValmeraException e)
			{
				throw e;
			}
			catch (Exception e)
			{
				throw new ValmeraException("Error 0234: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
			}

		}

		/// <summary>
		/// Update a "ConfigTable" class instance into the database.
		/// </summary>
		/// <param name="pi">"ConfigTable" instance will be update to the database.</param>
		/// <returns>True if no errors occurred.</returns>
		public bool UpdateConfigTableKolekcija(ValletorConfigTableKolekcija pi)
		{

			string valuesString = "";

			try
			{

				Connect();

				//Use the Update statement to update each row in the collection.

				ConfigTable di = null;

				foreach (ConfigTable itemLoopVariable in pi)
				{
					di = itemLoopVariable;

					valuesString = "Update ConfigTable Set LastSync = ?";
					OleDbCommand command = new OleDbCommand(valuesString, OleDbConn);
					command.Parameters.Add("?", OleDbType.Date).Value = di.LastSync;
					command.ExecuteNonQuery();
				}

				Disconnect();
				return true;
			}
			catch (ValmeraException e)
			{
				throw e;
			}
			catch (Exception e)
			{
				throw new ValmeraException("Error 0138: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
			}

		}

		/// <summary>
		/// Update a "Fajl" class instance into the database.
		/// </summary>
		/// <param name="pi">"Fajl" instance will be update to the database.</param>
		/// <returns>True if no errors occurred.</returns>
		public bool UpdateFajlKolekcija(ValletorFajlKolekcija pi)
		{

			string valuesString = "";

			try
			{

				Connect();

				//Use the Update statement to update each row in the collection.

				ValletorFajl di = null;

				foreach (ValletorFajl itemLoopVariable in pi)
				{
					di = itemLoopVariable;
					if (di.UID.Trim() != "")
					{
						valuesString = "Update Fajl Set " + Helper.GetUpdateString("UID", di) + " Where uid = ?";
						OleDbCommand command = new OleDbCommand(valuesString, OleDbConn);
						command.Parameters.AddWithValue("@uid", di.UID);
						command.ExecuteNonQuery();
					}
				}

				Disconnect();
				return true;
			}
			catch (ValmeraException e)
			{
				throw e;
			}
			catch (Exception e)
			{
				throw new ValmeraException("Error 0139: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
			}

		}

		/// <summary>
		/// Update a "FajlGrupa" class instance into the database.
		/// </summary>
		/// <param name="pi">"FajlGrupa" instance will be update to the database.</param>
		/// <returns>True if no errors occurred.</returns>
		public bool UpdateFajlGrupaKolekcija(ValletorFajlGrupaKolekcija pi)
		{

			string valuesString = "";

			try
			{

				Connect();

				//Use the Update statement to update each row in the collection.

				ValletorFajlGrupa di = null;

				foreach (ValletorFajlGrupa itemLoopVariable in pi)
				{
					di = itemLoopVariable;
					valuesString = "Update FajlGrupa Set " + Helper.GetUpdateString("ID", di) + " Where id = " + di.Id;
					OleDbCommand command = new OleDbCommand(valuesString, OleDbConn);
					command.ExecuteNonQuery();
				}

				Disconnect();
				return true;
			}
			catch (ValmeraException e)
			{
				throw e;
			}
			catch (Exception e)
			{
				throw new ValmeraException("Error 0140: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
			}

		}

		/// <summary>
		/// Update a "Katalog" class instance into the database.
		/// </summary>
		/// <param name="pi">"Katalog" instance will be update to the database.</param>
		/// <returns>True if no errors occurred.</returns>
		public bool UpdateKatalogKolekcija(ValletorKatalogKolekcija pi)
		{

			string valuesString = "";

			try
			{

				Connect();

				//Use the Update statement to update each row in the collection.

				ValletorKatalog di = null;

				foreach (ValletorKatalog itemLoopVariable in pi)
				{
					di = itemLoopVariable;
					valuesString = "Update Katalog Set " + Helper.GetUpdateString("ID", di) + " Where id = " + di.Id;
					OleDbCommand command = new OleDbCommand(valuesString, OleDbConn);
					command.ExecuteNonQuery();
				}

				Disconnect();
				return true;
			}
			catch (ValmeraException e)
			{
				throw e;
			}
			catch (Exception e)
			{
				throw new ValmeraException("Error 0141: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
			}

		}

		/// <summary>
		/// Update a "KatalogImaFajl" class instance into the database.
		/// </summary>
		/// <param name="pi">"KatalogImaFajl" instance will be update to the database.</param>
		/// <returns>True if no errors occurred.</returns>
		public bool UpdateKatalogImaFajlKolekcija(ValletorKatalogImaFajlKolekcija pi)
		{

			string valuesString = "";

			try
			{

				Connect();

				//Use the Update statement to update each row in the collection.

				ValletorKatalogImaFajl di = null;

				foreach (ValletorKatalogImaFajl itemLoopVariable in pi)
				{
					di = itemLoopVariable;
					valuesString = "Update KatalogImaFajl Set " + Helper.GetUpdateString("ID", di) + " Where id = " + di.Id;
					OleDbCommand command = new OleDbCommand(valuesString, OleDbConn);
					command.ExecuteNonQuery();
				}

				Disconnect();
				return true;
			}
			catch (ValmeraException e)
			{
				throw e;
			}
			catch (Exception e)
			{
				throw new ValmeraException("Error 0142: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
			}

		}

		/// <summary>
		/// Update a "Korisnik" class instance into the database.
		/// </summary>
		/// <param name="pi">"Korisnik" instance will be update to the database.</param>
		/// <returns>True if no errors occurred.</returns>
		public bool UpdateKorisnikKolekcija(ValletorKorisnikKolekcija pi)
		{

			string valuesString = "";

			try
			{

				Connect();

				//Use the Update statement to update each row in the collection.

				ValletorKorisnik di = null;

				foreach (ValletorKorisnik itemLoopVariable in pi)
				{
					di = itemLoopVariable;
					valuesString = "Update Korisnik Set " + Helper.GetUpdateString("UID", di) + " Where uid = ?";
					OleDbCommand command = new OleDbCommand(valuesString, OleDbConn);
					command.Parameters.AddWithValue("@uid", di.UID ?? "");
					command.ExecuteNonQuery();
				}

				Disconnect();
				return true;
			}
			catch (ValmeraException e)
			{
				throw e;
			}
			catch (Exception e)
			{
				throw new ValmeraException("Error 0143: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
			}

		}

		/// <summary>
		/// Update a "Lager" class instance into the database.
		/// </summary>
		/// <param name="pi">"Lager" instance will be update to the database.</param>
		/// <returns>True if no errors occurred.</returns>
		public bool UpdateLagerKolekcija(ValletorLagerKolekcija pi)
		{

			string valuesString = "";

			try
			{

				Connect();

				//Use the Update statement to update each row in the collection.

				ValletorLager di = null;

				foreach (ValletorLager itemLoopVariable in pi)
				{
					di = itemLoopVariable;
					valuesString = "Update Lager Set " + Helper.GetUpdateString("ID", di) + " Where id = " + di.ID;
					OleDbCommand command = new OleDbCommand(valuesString, OleDbConn);
					command.ExecuteNonQuery();
				}

				Disconnect();
				return true;
			}
			catch (ValmeraException e)
			{
				throw e;
			}
			catch (Exception e)
			{
				throw new ValmeraException("Error 0144: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
			}

		}

		/// <summary>
		/// Update a "LagerPolja" class instance into the database.
		/// </summary>
		/// <param name="pi">"LagerPolja" instance will be update to the database.</param>
		/// <returns>True if no errors occurred.</returns>
		public bool UpdateLagerPoljaKolekcija(ValletorLagerPoljaKolekcija pi)
		{

			string valuesString = "";

			try
			{

				Connect();

				//Use the Update statement to update each row in the collection.

				ValletorLagerPolja di = null;

				foreach (ValletorLagerPolja itemLoopVariable in pi)
				{
					di = itemLoopVariable;
					valuesString = "Update LagerPolja Set " + Helper.GetUpdateString("ID", di) + " Where id = " + di.ID;
					OleDbCommand command = new OleDbCommand(valuesString, OleDbConn);
					command.ExecuteNonQuery();
				}

				Disconnect();
				return true;
			}
			catch (ValmeraException e)
			{
				throw e;
			}
			catch (Exception e)
			{
				throw new ValmeraException("Error 0145: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
			}

		}

		/// <summary>
		/// Update a "PodGrupa" class instance into the database.
		/// </summary>
		/// <param name="pi">"PodGrupa" instance will be update to the database.</param>
		/// <returns>True if no errors occurred.</returns>
		public bool UpdatePodGrupaKolekcija(ValletorPodGrupaKolekcija pi)
		{

			string valuesString = "";

			try
			{

				Connect();

				//Use the Update statement to update each row in the collection.

				ValletorPodGrupa di = null;

				foreach (ValletorPodGrupa itemLoopVariable in pi)
				{
					di = itemLoopVariable;
					valuesString = "Update PodGrupa Set " + Helper.GetUpdateString("ID", di) + " Where id = " + di.Id;
					OleDbCommand command = new OleDbCommand(valuesString, OleDbConn);
					command.ExecuteNonQuery();
				}

				Disconnect();
				return true;
			}
			catch (ValmeraException e)
			{
				throw e;
			}
			catch (Exception e)
			{
				throw new ValmeraException("Error 0146: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
			}

		}

		/// <summary>
		/// Update a "PoljeSema" class instance into the database.
		/// </summary>
		/// <param name="pi">"PoljeSema" instance will be update to the database.</param>
		/// <returns>True if no errors occurred.</returns>
		public bool UpdatePoljeSemaKolekcija(ValletorPoljeSemaKolekcija pi)
		{

			string valuesString = "";

			try
			{

				Connect();

				//Use the Update statement to update each row in the collection.

				ValletorPoljeSema di = null;

				foreach (ValletorPoljeSema itemLoopVariable in pi)
				{
					di = itemLoopVariable;
					valuesString = "Update PoljeSema Set " + Helper.GetUpdateString("ID", di) + " Where id = " + di.Id;
					OleDbCommand command = new OleDbCommand(valuesString, OleDbConn);
					command.ExecuteNonQuery();
				}

				Disconnect();
				return true;
			}
			catch (ValmeraException e)
			{
				throw e;
			}
			catch (Exception e)
			{
				throw new ValmeraException("Error 0147: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
			}

		}

		/// <summary>
		/// Update a "PoljeSemaImaVrednost" class instance into the database.
		/// </summary>
		/// <param name="pi">"PoljeSemaImaVrednost" instance will be update to the database.</param>
		/// <returns>True if no errors occurred.</returns>
		public bool UpdatePoljeSemaImaVrednostKolekcija(ValletorPoljeSemaImaVrednostKolekcija pi)
		{

			string valuesString = "";

			try
			{

				Connect();

				//Use the Update statement to update each row in the collection.

				ValletorPoljeSemaImaVrednost di = null;

				foreach (ValletorPoljeSemaImaVrednost itemLoopVariable in pi)
				{
					di = itemLoopVariable;
					valuesString = "Update PoljeSemaImaVrednost Set " + Helper.GetUpdateString("ID", di) + " Where id = " + di.Id;
					OleDbCommand command = new OleDbCommand(valuesString, OleDbConn);
					command.ExecuteNonQuery();
				}

				Disconnect();
				return true;
			}
			catch (ValmeraException e)
			{
				throw e;
			}
			catch (Exception e)
			{
				throw new ValmeraException("Error 0148: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
			}

		}

		/// <summary>
		/// Update a "PoljeSemaIzabrano" class instance into the database.
		/// </summary>
		/// <param name="pi">"PoljeSemaIzabrano" instance will be update to the database.</param>
		/// <returns>True if no errors occurred.</returns>
		public bool UpdatePoljeSemaIzabranoKolekcija(ValletorPoljeSemaIzabranoKolekcija pi)
		{

			string valuesString = "";

			try
			{

				Connect();

				//Use the Update statement to update each row in the collection.

				ValletorPoljeSemaIzabrano di = null;

				foreach (ValletorPoljeSemaIzabrano itemLoopVariable in pi)
				{
					di = itemLoopVariable;
					valuesString = "Update PoljeSemaIzabrano Set " + Helper.GetUpdateString("UID", di) + " Where uid = ?";
					OleDbCommand command = new OleDbCommand(valuesString, OleDbConn);
					command.Parameters.AddWithValue("@uid", di.UID ?? "");
					command.ExecuteNonQuery();
				}

				Disconnect();
				return true;
			}
			catch (ValmeraException e)
			{
				throw e;
			}
			catch (Exception e)
			{
				throw new ValmeraException("Error 0149: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
			}

		}

		/// <summary>
		/// Update a "PoljeSemaVrednost" class instance into the database.
		/// </summary>
		/// <param name="pi">"PoljeSemaVrednost" instance will be update to the database.</param>
		/// <returns>True if no errors occurred.</returns>
		public bool UpdatePoljeSemaVrednostKolekcija(ValletorPoljeSemaVrednostKolekcija pi)
		{

			string valuesString = "";

			try
			{

				Connect();

				//Use the Update statement to update each row in the collection.

				ValletorPoljeSemaVrednost di = null;

				foreach (ValletorPoljeSemaVrednost itemLoopVariable in pi)
				{
					di = itemLoopVariable;
					valuesString = "Update PoljeSemaVrednost Set " + Helper.GetUpdateString("ID", di) + " Where id = " + di.Id;
					OleDbCommand command = new OleDbCommand(valuesString, OleDbConn);
					command.ExecuteNonQuery();
				}

				Disconnect();
				return true;
			}
			catch (ValmeraException e)
			{
				throw e;
			}
			catch (Exception e)
			{
				throw new ValmeraException("Error 0150: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
			}

		}

		/// <summary>
		/// Update a "PoljeVrsta" class instance into the database.
		/// </summary>
		/// <param name="pi">"PoljeVrsta" instance will be update to the database.</param>
		/// <returns>True if no errors occurred.</returns>
		public bool UpdatePoljeVrstaKolekcija(ValletorPoljeVrstaKolekcija pi)
		{

			string valuesString = "";

			try
			{

				Connect();

				//Use the Update statement to update each row in the collection.

				ValletorPoljeVrsta di = null;

				foreach (ValletorPoljeVrsta itemLoopVariable in pi)
				{
					di = itemLoopVariable;
					valuesString = "Update PoljeVrsta Set " + Helper.GetUpdateString("ID", di) + " Where id = " + di.Id;
					OleDbCommand command = new OleDbCommand(valuesString, OleDbConn);
					command.ExecuteNonQuery();
				}

				Disconnect();
				return true;
			}
			catch (ValmeraException e)
			{
				throw e;
			}
			catch (Exception e)
			{
				throw new ValmeraException("Error 0151: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
			}

		}

		/// <summary>
		/// Update a "Predmet" class instance into the database.
		/// </summary>
		/// <param name="pi">"Predmet" instance will be update to the database.</param>
		/// <returns>True if no errors occurred.</returns>
		public bool UpdatePredmetKolekcija(ValletorPredmetKolekcija pi)
		{

			string valuesString = "";

			try
			{

				Connect();

				//Use the Update statement to update each row in the collection.

				ValletorPredmet di = null;

				foreach (ValletorPredmet itemLoopVariable in pi)
				{
					di = itemLoopVariable;
					if (di.UID.Trim() != "")
					{
						valuesString = "Update Predmet Set " + Helper.GetUpdateString("UID", di) + " Where uid = ?";
						OleDbCommand command = new OleDbCommand(valuesString, OleDbConn);
						command.Parameters.AddWithValue("@uid", di.UID);
						command.ExecuteNonQuery();
					}
				}

				Disconnect();
				return true;
			}
			catch (ValmeraException e)
			{
				throw e;
			}
			catch (Exception e)
			{
				throw new ValmeraException("Error 0152: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
			}

		}

		/// <summary>
		/// Update a "PredmetKupljen" class instance into the database.
		/// </summary>
		/// <param name="pi">"PredmetKupljen" instance will be update to the database.</param>
		/// <returns>True if no errors occurred.</returns>
		public bool UpdatePredmetKupljenKolekcija(ValletorPredmetKupljenKolekcija pi)
		{

			string valuesString = "";

			try
			{

				Connect();

				//Use the Update statement to update each row in the collection.

				ValletorPredmetKupljen di = null;

				foreach (ValletorPredmetKupljen itemLoopVariable in pi)
				{
					di = itemLoopVariable;
					valuesString = "Update PredmetKupljen Set " + Helper.GetUpdateString("ID", di) + " Where id = " + di.Id;
					OleDbCommand command = new OleDbCommand(valuesString, OleDbConn);
					command.ExecuteNonQuery();
				}

				Disconnect();
				return true;
			}
			catch (ValmeraException e)
			{
				throw e;
			}
			catch (Exception e)
			{
				throw new ValmeraException("Error 0223: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
			}

		}

		/// <summary>
		/// Update a "VerzijaBaze" class instance into the database.
		/// </summary>
		/// <param name="pi">"VerzijaBaze" instance will be update to the database.</param>
		/// <returns>True if no errors occurred.</returns>
		public bool UpdateVerzijaBazeKolekcija(ValletorVerzijaBazeKolekcija pi)
		{

			string valuesString = "";

			try
			{

				Connect();

				//Use the Update statement to update each row in the collection.

				ValletorVerzijaBaze di = null;

				foreach (ValletorVerzijaBaze itemLoopVariable in pi)
				{
					di = itemLoopVariable;
					valuesString = "Update VerzijaBaze Set id = '" + di.Id + "'";
					OleDbCommand command = new OleDbCommand(valuesString, OleDbConn);
					command.ExecuteNonQuery();
				}

				Disconnect();
				return true;
			}
			catch (ValmeraException e)
			{
				throw e;
			}
			catch (Exception e)
			{
				throw new ValmeraException("Error 0153: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, e);
			}

		}

	}
}
