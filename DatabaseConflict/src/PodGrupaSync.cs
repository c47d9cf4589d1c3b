/*
 * Matches local and server ValmeraPodGrupa records by Id and fills three public results.
 * deleteserver gets the local records picked by the Id list from NewLocalCollection, and newserver
 * gets the server records picked by the list from NewServerCollection. edititem gets the server
 * copy of each shared record whose TimeStampField is later than the local one. Compare builds
 * these in that order, after FillListID has rebuilt the two Id lists. Only timestamps decide an
 * edit; no other property is compared.
 */
using System;
using System.Collections.ObjectModel;
using System.Reflection;
using Shared;

namespace DatabaseConflict
{
	public class PodGrupaSync
	{
		private ValmeraPodGrupaKolekcija localitem;
		private ValmeraPodGrupaKolekcija serveritem;
		public ValmeraPodGrupaKolekcija deleteserver;
		public ValmeraPodGrupaKolekcija newserver;
		/// <summary>
		/// Server records newer than their local match; it is never cleared, so each Compare call
		/// adds to it.
		/// </summary>
		public ValmeraPodGrupaKolekcija edititem = new ValmeraPodGrupaKolekcija();
		private Collection<Int32> localID = new Collection<Int32>();
		private Collection<Int32> serverID = new Collection<Int32>();
        private GlobalMethodes globalMethodes = new GlobalMethodes();

		#region Initialize

		public PodGrupaSync(ValmeraPodGrupaKolekcija local,
			ValmeraPodGrupaKolekcija server)
		{
			localitem = local;
			serveritem = server;
		}

		#endregion

		#region work

		public void Compare()
		{
			try
			{
                Collection<Int32> newlocal = new Collection<Int32>();
                Collection<Int32> newserver = new Collection<Int32>();
                // Filled by EditCollection and handed to CompareCommonPodgrupe, which looks each
                // Id up on both sides.
                Collection<Int32> samelocalID = new Collection<Int32>();

                FillListID();
				
				globalMethodes.NewLocalCollection(localID, serverID, ref newlocal);
                globalMethodes.NewServerCollection(localID, serverID, ref newserver);
                globalMethodes.EditCollection(localID, serverID, ref samelocalID);
                
				deleteserver = ListToCollection(localitem, newlocal);
				// The local Id list named newserver hides the field, so this. is required; without
				// it the code would not compile, since the types differ.
				this.newserver = ListToCollection(serveritem, newserver);
				CompareCommonPodgrupe(samelocalID);
			}
			catch (ValmeraException ex)
			{
				// Already numbered, so it passes through unwrapped.
				throw ex;
			}
			catch (Exception ex)
			{
				throw new ValmeraException("Error 0025: " +
					GetType().Name + ": " + ex.Message,
					System.Reflection.Assembly.GetExecutingAssembly(),
					MessageType.Error, ex);
			}
		}


		/// <summary>
		/// Clears before refilling so a repeated Compare does not keep Ids from an earlier run.
		/// </summary>
		private void FillListID()
		{
			try
			{
				localID.Clear();
				foreach (ValmeraPodGrupa item in localitem)
				{
					localID.Add(item.Id);
				}

				serverID.Clear();
				foreach (ValmeraPodGrupa item in serveritem)
				{
					serverID.Add(item.Id);
				}
			}
			catch (ValmeraException ex)
			{
				throw ex;
			}
			catch (Exception ex)
			{
				throw new ValmeraException("Error 0026: " +
					GetType().Name + ": " + ex.Message,
					System.Reflection.Assembly.GetExecutingAssembly(),
					MessageType.Error, ex);
			}
		}

		/// <summary>
		/// Keeps p's order and returns an empty collection, not null, for an empty list.
		/// </summary>
		private ValmeraPodGrupaKolekcija ListToCollection(ValmeraPodGrupaKolekcija p,
			Collection<Int32> list)
		{
			try
			{
				ValmeraPodGrupaKolekcija newitem = new ValmeraPodGrupaKolekcija();
				foreach (ValmeraPodGrupa item in p)
				{
					if (list.Contains(item.Id))
						newitem.Add(item);
				}
				return newitem;
			}
			catch (ValmeraException ex)
			{
				throw ex;
			}
			catch (Exception ex)
			{
				throw new ValmeraException("Error 0027: " +
					GetType().Name + ": " + ex.Message,
					System.Reflection.Assembly.GetExecutingAssembly(),
					MessageType.Error, ex);
			}
		}

		/// <summary>
		/// Returns every record with this Id; the result is empty if none match.
		/// </summary>
		private ValmeraPodGrupaKolekcija ListToCollection(ValmeraPodGrupaKolekcija p,
			Int32 singlelist)
		{
			try
			{
				ValmeraPodGrupaKolekcija newitem = new ValmeraPodGrupaKolekcija();
				foreach (ValmeraPodGrupa item in p)
				{
					if (singlelist == item.Id)
						newitem.Add(item);
				}
				return newitem;
			}
			catch (ValmeraException ex)
			{
				throw ex;
			}
			catch (Exception ex)
			{
				throw new ValmeraException("Error 0028: " +
					GetType().Name + ": " + ex.Message,
					System.Reflection.Assembly.GetExecutingAssembly(),
					MessageType.Error, ex);
			}
		}

		private void CompareCommonPodgrupe(Collection<Int32> samelocalID)
		{
			try
			{
				foreach (Int32 item in samelocalID)
				{
					// Each Id must exist on both sides: an empty lookup makes [0] throw, reported
					// as Error 0029. With duplicate Ids, only the first match is used.
					ValmeraPodGrupa firstitem = ListToCollection(localitem, item)[0];
					ValmeraPodGrupa seconditem = ListToCollection(serveritem, item)[0];
					ComparePodgrupe(firstitem, seconditem);
				}
			}
			catch (ValmeraException ex)
			{
				throw ex;
			}
			catch (Exception ex)
			{
				throw new ValmeraException("Error 0029: " +
					GetType().Name + ": " + ex.Message,
					System.Reflection.Assembly.GetExecutingAssembly(),
					MessageType.Error, ex);
			}
		}

		/// <summary>
		/// A strictly newer server stamp decides: local 10:00 against server 10:05 adds the server
		/// record, while equal stamps or a newer local stamp add nothing.
		/// </summary>
		private void ComparePodgrupe(ValmeraPodGrupa first, ValmeraPodGrupa second)
		{
			try
			{
				if (first.TimeStampField < second.TimeStampField)
				{
					edititem.Add(second);
				}
			}
			catch (ValmeraException ex)
			{
				throw ex;
			}
			catch (Exception ex)
			{
				throw new ValmeraException("Error 0030: " +
					GetType().Name + ": " + ex.Message,
					System.Reflection.Assembly.GetExecutingAssembly(),
					MessageType.Error, ex);
			}
		}

		#endregion
	}
}
