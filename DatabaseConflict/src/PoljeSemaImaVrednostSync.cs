/*
 * Compares a local and a server collection of ValmeraPoljeSemaImaVrednost items by Id. Compare
 * collects both id lists and asks GlobalMethodes for three id sets. The first set picks local
 * items into deleteserver and the second picks server items into newserver. For each id in the
 * third set, the first local item and the first server item with that id are compared by
 * timestamp, and the server item goes into edititem when it is later. The other methods wrap
 * unexpected exceptions with codes 0032 to 0036, and ValmeraExceptions from inner calls reach the
 * caller unchanged.
 */
#region

using System;
using System.Collections.ObjectModel;
using System.Reflection;
using Shared;

#endregion

namespace DatabaseConflict
{
    public class PoljeSemaImaVrednostSync
    {
        //Local
        private readonly ValmeraPoljeSemaImaVrednostKolekcija localitem;

        //Server
        private readonly ValmeraPoljeSemaImaVrednostKolekcija serveritem;

        /// <summary>
        /// Remain null until Compare assigns them, and each Compare call replaces them.
        /// </summary>
        public ValmeraPoljeSemaImaVrednostKolekcija deleteserver, newserver;

        /// <summary>
        /// Built once per object and only added to, so a second Compare keeps the edits found by
        /// the first.
        /// </summary>
        public ValmeraPoljeSemaImaVrednostKolekcija edititem = new ValmeraPoljeSemaImaVrednostKolekcija();

        /// <summary>
        /// Filled by FillListID from the current collections; read by all three GlobalMethodes
        /// calls.
        /// </summary>
        private readonly Collection<int> localID = new Collection<int>();
        private readonly Collection<int> serverID = new Collection<int>();

        /// <summary>
        /// Each sync object has its own GlobalMethodes instance; it is used only for the three
        /// id-set calls in Compare.
        /// </summary>
        private readonly GlobalMethodes globalMethodes = new GlobalMethodes();

        /// <summary>
        /// Holds on to both inputs; all the work is deferred to Compare.
        /// </summary>
        public PoljeSemaImaVrednostSync(ValmeraPoljeSemaImaVrednostKolekcija local,
                                         ValmeraPoljeSemaImaVrednostKolekcija server)
        {
            localitem = local;
            serveritem = server;
        }

        /// <summary>
        /// FillListID must run first, because the three GlobalMethodes calls read localID and
        /// serverID. Any failure is rethrown as a ValmeraException; other exceptions are wrapped
        /// with code 0031.
        /// </summary>
        public void Compare()
        {
            try
            {
                // Empty holders for the three id sets; the ref arguments let GlobalMethodes either
                // fill them or replace them.
                var newLocal = new Collection<int>();
                var newServer = new Collection<int>();
                var editcommon = new Collection<int>();

                FillListID();

                globalMethodes.NewLocalCollection(localID, serverID, ref newLocal);

                globalMethodes.NewServerCollection(localID, serverID, ref newServer);

                globalMethodes.EditCollection(localID, serverID, ref editcommon);

                // Local items become deleteserver and server items become newserver, each chosen
                // by the id set computed for that side.
                deleteserver = ListToCollection(localitem, newLocal);
                newserver = ListToCollection(serveritem, newServer);

                // Only ids from editcommon reach the timestamp comparison, and they do so after
                // both result collections are set.
                CompareCommonItems(editcommon);
            }
            catch (ValmeraException ex)
            {
                // Passing the exception on unchanged keeps the error code of the inner method that
                // first wrapped it.
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0031: " + GetType().Name + ": " + ex.Message,
                                            Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        private void FillListID()
        {
            try
            {
                // Cleared so ids from a previous Compare do not remain alongside the new ones.
                localID.Clear();

                // Order follows the collection's enumeration, and repeated ids are added once per
                // item.
                foreach (ValmeraPoljeSemaImaVrednost item in localitem)
                    localID.Add(item.Id);

                serverID.Clear();

                foreach (ValmeraPoljeSemaImaVrednost item in serveritem)
                    serverID.Add(item.Id);
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0032: " + GetType().Name + ": " + ex.Message,
                                            Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Selects from p each item whose Id appears in list, in p's order. For instance, p holding
        /// ids 2, 6, 11 with list {11, 2} yields items 2 and 11. Every item triggers a linear
        /// Contains over list.
        /// </summary>
        private ValmeraPoljeSemaImaVrednostKolekcija ListToCollection(ValmeraPoljeSemaImaVrednostKolekcija p,
                                                                       Collection<int> list)
        {
            try
            {
                var temp = new ValmeraPoljeSemaImaVrednostKolekcija();

                foreach (ValmeraPoljeSemaImaVrednost item in p)
                {
                    if (list.Contains(item.Id))
                        temp.Add(item);
                }
                return temp;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0033: " + GetType().Name + ": " + ex.Message,
                                            Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Single-id variant: collects all items whose Id equals singlelist, returning an empty
        /// collection when none match.
        /// </summary>
        private ValmeraPoljeSemaImaVrednostKolekcija ListToCollection(ValmeraPoljeSemaImaVrednostKolekcija p,
                                                                       int singlelist)
        {
            try
            {
                var temp = new ValmeraPoljeSemaImaVrednostKolekcija();

                foreach (ValmeraPoljeSemaImaVrednost item in p)
                {
                    if (singlelist == item.Id)
                        temp.Add(item);
                }
                return temp;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0034: " + GetType().Name + ": " + ex.Message,
                                            Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        private void CompareCommonItems(Collection<int> samelocalID)
        {
            try
            {
                foreach (var item in samelocalID)
                {
                    // Takes index 0 from both lookups, so duplicates beyond the first are ignored,
                    // and the code expects each id to exist on both sides.
                    CompareItem(ListToCollection(localitem, item)[0],
                                 ListToCollection(serveritem, item)[0]);
                }
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0035: " + GetType().Name + ": " + ex.Message,
                                            Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        private void CompareItem(ValmeraPoljeSemaImaVrednost first, ValmeraPoljeSemaImaVrednost second)
        {
            try
            {
                // Only a strictly later server timestamp counts: local 5 and server 8 add the
                // server item, while 8 and 8 do not.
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
                throw new ValmeraException("Error 0036: " + GetType().Name + ": " + ex.Message,
                                            Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
    }
}
