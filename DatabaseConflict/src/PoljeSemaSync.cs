/*
 * Sorts ValmeraPoljeSema records, keyed by integer Id, into three public results. Local records
 * picked by NewLocalCollection's Id list go to deleteserver, and server records picked by
 * NewServerCollection's list go to newserver. Server records whose TimeStampField is later than
 * their local match go to edititem. Compare must run FillListID before the GlobalMethodes calls,
 * because they read the Id lists it fills. The results are read from the public fields after
 * Compare returns.
 */
using System;
using System.Collections.ObjectModel;
using System.Reflection;
using Shared;

namespace DatabaseConflict
{
	public class PoljeSemaSync
	{
		private ValmeraPoljeSemaKolekcija localitem;
		private ValmeraPoljeSemaKolekcija serveritem;
		public ValmeraPoljeSemaKolekcija deleteserver;
		public ValmeraPoljeSemaKolekcija newserver;
		/// <summary>
		/// Never cleared, so each Compare call appends to what an earlier call left.
		/// </summary>
		public ValmeraPoljeSemaKolekcija edititem = new ValmeraPoljeSemaKolekcija();
		private Collection<Int32> localID = new Collection<Int32>();
		private Collection<Int32> serverID = new Collection<Int32>();
        private GlobalMethodes globalMethodes = new GlobalMethodes();

		#region Initialize

		public PoljeSemaSync(ValmeraPoljeSemaKolekcija local, ValmeraPoljeSemaKolekcija server)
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
				// Filled by EditCollection; CompareCommonItems expects each of these Ids to exist
				// on both sides.
				Collection<Int32> samelocalID = new Collection<Int32>();

				FillListID();

				globalMethodes.NewLocalCollection(localID, serverID, ref newlocal);
                globalMethodes.NewServerCollection(localID, serverID, ref newserver);
                globalMethodes.EditCollection(localID, serverID, ref samelocalID);
				deleteserver = ListToCollection(localitem, newlocal);
				// this. picks the field, since the local Id list of the same name hides it here.
				this.newserver = ListToCollection(serveritem, newserver);
				CompareCommonItems(samelocalID);
			}
			catch (ValmeraException ex)
			{
				throw ex;
			}
			catch (Exception ex)
			{
				throw new ValmeraException("Error 0037: " +
					GetType().Name + ": " + ex.Message,
					System.Reflection.Assembly.GetExecutingAssembly(),
					MessageType.Error, ex);
			}
		}

		/// <summary>
		/// Both lists are cleared first, so they reflect only the current collections; repeated Ids
		/// are kept.
		/// </summary>
		private void FillListID()
		{
			try
			{
				localID.Clear();
				foreach (ValmeraPoljeSema item in localitem)
				{
					localID.Add(item.Id);
				}

				serverID.Clear();
				foreach (ValmeraPoljeSema item in serveritem)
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
				throw new ValmeraException("Error 0038: " +
					GetType().Name + ": " + ex.Message,
					System.Reflection.Assembly.GetExecutingAssembly(),
					MessageType.Error, ex);
			}
		}

		/// <summary>
		/// An Id in list that matches nothing in p is ignored; the output follows p's order.
		/// </summary>
		private ValmeraPoljeSemaKolekcija ListToCollection(ValmeraPoljeSemaKolekcija p,
			Collection<Int32> list)
		{
			try
			{
				ValmeraPoljeSemaKolekcija newitem = new ValmeraPoljeSemaKolekcija();
				foreach (ValmeraPoljeSema item in p)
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
				throw new ValmeraException("Error 0039: " +
					GetType().Name + ": " + ex.Message,
					System.Reflection.Assembly.GetExecutingAssembly(),
					MessageType.Error, ex);
			}
		}

		/// <summary>
		/// An empty result means no record in p has this Id.
		/// </summary>
		private ValmeraPoljeSemaKolekcija ListToCollection(ValmeraPoljeSemaKolekcija p,
			Int32 singlelist)
		{
			try
			{
				ValmeraPoljeSemaKolekcija newitem = new ValmeraPoljeSemaKolekcija();
				foreach (ValmeraPoljeSema item in p)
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
				throw new ValmeraException("Error 0040: " +
					GetType().Name + ": " + ex.Message,
					System.Reflection.Assembly.GetExecutingAssembly(),
					MessageType.Error, ex);
			}
		}

		private void CompareCommonItems(Collection<Int32> samelocalID)
		{
			try
			{
				foreach (Int32 item in samelocalID)
				{
					// [0] throws when an Id has no match on one side, and the failure surfaces as
					// Error 0041; only the first match is compared.
					ValmeraPoljeSema firstitem = ListToCollection(localitem, item)[0];
					ValmeraPoljeSema seconditem = ListToCollection(serveritem, item)[0];
					CompareItem(firstitem, seconditem);
				}
			}
			catch (ValmeraException ex)
			{
				throw ex;
			}
			catch (Exception ex)
			{
				throw new ValmeraException("Error 0041: " +
					GetType().Name + ": " + ex.Message,
					System.Reflection.Assembly.GetExecutingAssembly(),
					MessageType.Error, ex);
			}
		}

		/// <summary>
		/// Only a strictly later server stamp counts: a server record stamped 12:30 against a local
		/// 12:00 goes to edititem, while equal stamps leave it out.
		/// </summary>
		private void CompareItem(ValmeraPoljeSema first, ValmeraPoljeSema second)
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
				throw new ValmeraException("Error 0042: " +
					GetType().Name + ": " + ex.Message,
					System.Reflection.Assembly.GetExecutingAssembly(),
					MessageType.Error, ex);
			}
		}

		#endregion
	}
}
