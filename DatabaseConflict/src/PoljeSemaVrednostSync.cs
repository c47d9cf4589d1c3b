/*
 * Determines, by Id, how a local and a server collection of ValmeraPoljeSemaVrednost items differ.
 * FillListID captures the ids of both collections, and GlobalMethodes splits them into three id
 * sets. ListToCollection turns the first set into local items for deleteserver and the second into
 * server items for newserver. For every id in the third set, CompareCommonItems passes the first
 * local and first server match to CompareItem, which queues the server item in edititem when its
 * timestamp is later. Each method has its own error code from 0043 to 0048.
 */
#region

using System;
using System.Collections.ObjectModel;
using System.Reflection;
using Shared;

#endregion

namespace DatabaseConflict
{
    public class PoljeSemaVrednostSync
    {
        //Local
        private readonly ValmeraPoljeSemaVrednostKolekcija localitem;

        //Server
        private readonly ValmeraPoljeSemaVrednostKolekcija serveritem;

        /// <summary>
        /// Null before Compare, then reassigned with new collections by each call.
        /// </summary>
        public ValmeraPoljeSemaVrednostKolekcija deleteserver, newserver;

        /// <summary>
        /// Never reset by this class; repeated Compare calls add to the same collection.
        /// </summary>
        public ValmeraPoljeSemaVrednostKolekcija edititem = new ValmeraPoljeSemaVrednostKolekcija();

        /// <summary>
        /// Id snapshots of the two inputs in enumeration order, duplicates kept; FillListID
        /// rebuilds them on every Compare.
        /// </summary>
        private readonly Collection<int> localID = new Collection<int>();
        private readonly Collection<int> serverID = new Collection<int>();

        private readonly GlobalMethodes globalMethodes = new GlobalMethodes();

        /// <summary>
        /// Only records the two inputs; Compare does the actual matching.
        /// </summary>
        public PoljeSemaVrednostSync(ValmeraPoljeSemaVrednostKolekcija local,
                                      ValmeraPoljeSemaVrednostKolekcija server)
        {
            localitem = local;
            serveritem = server;
        }

        public void Compare()
        {
            try
            {
                // Start empty and are passed by ref, so GlobalMethodes can fill them or substitute
                // new ones.
                var newLocal = new Collection<int>();
                var newServer = new Collection<int>();
                var editcommon = new Collection<int>();

                // Needed first: the GlobalMethodes calls below work only on localID and serverID.
                FillListID();

                globalMethodes.NewLocalCollection(localID, serverID, ref newLocal);

                globalMethodes.NewServerCollection(localID, serverID, ref newServer);

                globalMethodes.EditCollection(localID, serverID, ref editcommon);

                // newLocal is resolved against localitem and newServer against serveritem, so each
                // result contains objects from that side.
                deleteserver = ListToCollection(localitem, newLocal);
                newserver = ListToCollection(serveritem, newServer);

                // Compared last, using only the ids in editcommon.
                CompareCommonItems(editcommon);
            }
            catch (ValmeraException ex)
            {
                // Thrown again without wrapping, so the caller sees the code from the method that
                // first raised it.
                throw ex;
            }
            catch (Exception ex)
            {
                // Message format is "Error 0043: " followed by the runtime type name and the
                // original message; the caught exception becomes the inner exception.
                throw new ValmeraException("Error 0043: " + GetType().Name + ": " + ex.Message,
                                            Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        private void FillListID()
        {
            try
            {
                // Resetting both lists makes each Compare reflect only the current collections.
                localID.Clear();

                foreach (ValmeraPoljeSemaVrednost item in localitem)
                    localID.Add(item.Id);

                serverID.Clear();

                foreach (ValmeraPoljeSemaVrednost item in serveritem)
                    serverID.Add(item.Id);
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0044: " + GetType().Name + ": " + ex.Message,
                                            Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Builds a new collection from the items of p whose Id is in list, keeping p's order. For
        /// example, ids 1, 4, 9 in p and list {9, 1} give items 1 and 9. Each item needs a linear
        /// Contains over list.
        /// </summary>
        private ValmeraPoljeSemaVrednostKolekcija ListToCollection(ValmeraPoljeSemaVrednostKolekcija p,
                                                                    Collection<int> list)
        {
            try
            {
                var temp = new ValmeraPoljeSemaVrednostKolekcija();

                foreach (ValmeraPoljeSemaVrednost item in p)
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
                throw new ValmeraException("Error 0045: " + GetType().Name + ": " + ex.Message,
                                            Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Gathers all items of p with Id equal to singlelist: an empty collection if none match,
        /// several if the id repeats.
        /// </summary>
        private ValmeraPoljeSemaVrednostKolekcija ListToCollection(ValmeraPoljeSemaVrednostKolekcija p,
                                                                    int singlelist)
        {
            try
            {
                var temp = new ValmeraPoljeSemaVrednostKolekcija();

                foreach (ValmeraPoljeSemaVrednost item in p)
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
                throw new ValmeraException("Error 0046: " + GetType().Name + ": " + ex.Message,
                                            Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        private void CompareCommonItems(Collection<int> samelocalID)
        {
            try
            {
                foreach (var item in samelocalID)
                {
                    // The first local and the first server item for each id are paired; the id is
                    // expected to be present in both collections.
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
                throw new ValmeraException("Error 0047: " + GetType().Name + ": " + ex.Message,
                                            Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        private void CompareItem(ValmeraPoljeSemaVrednost first, ValmeraPoljeSemaVrednost second)
        {
            try
            {
                // Strict comparison: local 5 and server 8 add the server item, while equal
                // timestamps or a later local one leave edititem as it is.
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
                throw new ValmeraException("Error 0048: " + GetType().Name + ": " + ex.Message,
                                            Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
    }
}
