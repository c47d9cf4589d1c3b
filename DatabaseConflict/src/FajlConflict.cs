/*
 * Splits a local and a server set of ValmeraFajl items, matched by Id, into the items picked out
 * for each side and the items present on both, then compares each shared pair property by
 * property. Compare drives the work: FillListID rebuilds the two Id lists, three GlobalMethodes
 * calls hand back Id lists by ref, ListToCollection turns those Ids back into items, and
 * CompareCommonItems passes each shared pair to CompareItem. Results land in the public fields
 * newlocal, newserver, edititem and dict, so callers read them after Compare returns.
 */
using System;
using System.Reflection;
using System.Collections.ObjectModel;
using System.Linq;
using System.Collections.Generic;
using Shared;

namespace DatabaseConflict
{
    public class FajlConflict
    {
        private ValmeraFajlKolekcija localitem;
        private ValmeraFajlKolekcija serveritem;
        /// <summary>
        /// Local items whose Id is in the list NewLocalCollection hands back, with the server
        /// counterpart in newserver; both stay null until Compare runs.
        /// </summary>
        public ValmeraFajlKolekcija newlocal;
        public ValmeraFajlKolekcija newserver;
        /// <summary>
        /// Local copies of shared items found to differ in at least one compared property; it is
        /// never cleared, so each Compare call adds to what an earlier call left.
        /// </summary>
        public ValmeraFajlKolekcija edititem = new ValmeraFajlKolekcija();
        /// <summary>
        /// Maps each differing local item to the names of its differing properties; dict.Add throws
        /// on a key already present, and that failure surfaces as Error 0006.
        /// </summary>
        public Dictionary<ValmeraFajl, Collection<String>> dict = new Dictionary<ValmeraFajl, Collection<String>>();
        /// <summary>
        /// Ids in collection order, rebuilt by FillListID on every Compare; an Id that occurs twice
        /// in a collection is listed twice.
        /// </summary>
        private Collection<Int32> localID = new Collection<Int32>();
        private Collection<Int32> serverID = new Collection<Int32>();
        private GlobalMethodes globalMethodes = new GlobalMethodes();

        #region Initialize

        public FajlConflict(ValmeraFajlKolekcija local, ValmeraFajlKolekcija server)
        {
            localitem = local;
            serveritem = server;
        }

        #endregion

        #region work

        /// <summary>
        /// The Id lists must be filled before GlobalMethodes reads them. newlocal and newserver are
        /// assigned before the shared Ids are compared, so if that last step throws, they keep
        /// their new values.
        /// </summary>
        public void Compare()
        {
            try
            {
                Collection<Int32> localnew = new Collection<Int32>();
                Collection<Int32> servernew = new Collection<Int32>();
                Collection<Int32> localsame = new Collection<Int32>();

                FillListID();

                globalMethodes.NewLocalCollection(localID, serverID, ref localnew);
                globalMethodes.NewServerCollection(localID, serverID, ref servernew);
				globalMethodes.EditCollection(localID, serverID, ref localsame);
                newlocal = ListToCollection(localitem, localnew);
                newserver = ListToCollection(serveritem, servernew);
                CompareCommonItems(localsame);
            }
            catch (ValmeraException ex)
            {
                // Already carries an error number, so it passes through without being wrapped
                // again.
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0001: " +
                    GetType().Name + ": " + ex.Message,
                    System.Reflection.Assembly.GetExecutingAssembly(),
                    MessageType.Error, ex);
            }
        }


        /// <summary>
        /// Clearing first keeps Ids from an earlier Compare on the same instance from piling up.
        /// </summary>
        private void FillListID()
        {
            try
            {
                localID.Clear();
				foreach (ValmeraFajl item in localitem)
				{
					localID.Add(item.Id);
				}

				serverID.Clear();
				foreach (ValmeraFajl item in serveritem)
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
                throw new ValmeraException("Error 0002: " +
                    GetType().Name + ": " + ex.Message,
                    System.Reflection.Assembly.GetExecutingAssembly(),
                    MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Keeps the items of p whose Id is in list, in p's order; an empty list gives an empty
        /// collection rather than null.
        /// </summary>
        private ValmeraFajlKolekcija ListToCollection(ValmeraFajlKolekcija p,
            Collection<Int32> list)
        {
            try
            {
                ValmeraFajlKolekcija newitem = new ValmeraFajlKolekcija();
                foreach (ValmeraFajl item in p)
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
                throw new ValmeraException("Error 0003: " +
                    GetType().Name + ": " + ex.Message,
                    System.Reflection.Assembly.GetExecutingAssembly(),
                    MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Returns every item of p with this Id: empty when the Id is absent, and more than one
        /// item when Ids repeat.
        /// </summary>
        private ValmeraFajlKolekcija ListToCollection(ValmeraFajlKolekcija p,
            Int32 singlelist)
        {
            try
            {
                ValmeraFajlKolekcija newitem = new ValmeraFajlKolekcija();
                foreach (ValmeraFajl item in p)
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
                throw new ValmeraException("Error 0004: " +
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
                    // Only the first match on each side is compared; an Id missing from either
                    // collection makes the [0] index throw, reported as Error 0005.
                    ValmeraFajl firstitem = ListToCollection(localitem, item)[0];
                    ValmeraFajl seconditem = ListToCollection(serveritem, item)[0];
                    CompareItem(firstitem, seconditem);
                }
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0005: " +
                    GetType().Name + ": " + ex.Message,
                    System.Reflection.Assembly.GetExecutingAssembly(),
                    MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Walks the public properties of first's runtime type and picks a comparison by the type's
        /// name, so Int16, Int32, Int64 and UInt32 all go through Convert.ToInt32, and a type
        /// matching no check, such as Nullable`1, is not compared. Example: a String property
        /// holding "a" locally and "b" on the server puts its name in list, and first is then
        /// recorded in dict and edititem.
        /// </summary>
        private void CompareItem(ValmeraFajl first, ValmeraFajl second)
        {
            try
            {
                Boolean flag;
                Collection<String> list = new Collection<String>();
                list.Clear();
                PropertyInfo[] properties = first.GetType().GetProperties();
                foreach (PropertyInfo pi in properties)
                {
                    flag = true;
                    // A value outside the Int32 range makes Convert.ToInt32 throw
                    // OverflowException, which surfaces as Error 0006.
                    if (pi.PropertyType.Name.Contains("Int"))
                    {
                        if (Convert.ToInt32(pi.GetValue(first, null)) !=
                            Convert.ToInt32(pi.GetValue(second, null)))
                            flag = false;
                    }
                    if (pi.PropertyType.Name.Contains("String"))
                    {
                        // Convert.ToString turns null into an empty string, so null and empty
                        // count as equal.
                        if (Convert.ToString(pi.GetValue(first, null)) !=
                            Convert.ToString(pi.GetValue(second, null)))
                            flag = false;
                    }
                    if (pi.PropertyType.Name.Contains("Boolean"))
                    {
                        if (Convert.ToBoolean(pi.GetValue(first, null)) !=
                                    Convert.ToBoolean(pi.GetValue(second, null)))
                            flag = false;
                    }
                    if (pi.PropertyType.Name.Contains("Decimal"))
                    {
                        if (Convert.ToDecimal(pi.GetValue(first, null)) !=
                            Convert.ToDecimal(pi.GetValue(second, null)))
                            flag = false;
                    }
                    if (pi.PropertyType.Name.Contains("DateTime"))
                    {
                        if (Convert.ToDateTime(pi.GetValue(first, null)) !=
                               Convert.ToDateTime(pi.GetValue(second, null)))
                            flag = false;
                    }
                    if (pi.PropertyType.Name.Contains("Double"))
                    {
                        if (Convert.ToDouble(pi.GetValue(first, null)) !=
                            Convert.ToDouble(pi.GetValue(second, null)))
                            flag = false;
                    }

                    if (flag == false)
                        list.Add(pi.Name);
                }
                // An item with no differing property is left out of both dict and edititem; the
                // local copy, not the server one, is recorded.
                if (list.Count > 0)
                {
                    dict.Add(first, list);
                    edititem.Add(first);
                }
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0006: " +
                    GetType().Name + ": " + ex.Message,
                    System.Reflection.Assembly.GetExecutingAssembly(),
                    MessageType.Error, ex);
            }
        }

        #endregion
    }
}
