/*
 * Matches a local and a server collection of ValletorKatalogImaFajl items by their Id and sorts
 * them into three results. FillListID snapshots the ids of both sides. GlobalMethodes turns the
 * two id lists into three id sets, which ListToCollection converts back into item collections:
 * deleteserver from the local side and newserver from the server side. CompareCommonItems then
 * pairs the items for each id of the third set and lets CompareItem add the server item to
 * edititem when its timestamp is later. Errors are wrapped with codes 0078 to 0083, one per
 * method.
 */
#region

using System;
using System.Collections.ObjectModel;
using System.Reflection;
using Shared;

#endregion

namespace DatabaseConflict
{
    public class KupindoKatalogImaFajlSync
    {
        //Local
        private readonly ValletorKatalogImaFajlKolekcija localitem;

        //Server
        private readonly ValletorKatalogImaFajlKolekcija serveritem;

        /// <summary>
        /// Assigned only by Compare and null before it; every call assigns fresh collections.
        /// </summary>
        public ValletorKatalogImaFajlKolekcija deleteserver, newserver;

        /// <summary>
        /// Initialized once with the object; Compare adds to it but never empties it, so results
        /// from repeated calls pile up.
        /// </summary>
        public ValletorKatalogImaFajlKolekcija edititem = new ValletorKatalogImaFajlKolekcija();

        /// <summary>
        /// Working id lists shared by FillListID and the GlobalMethodes calls in Compare; they keep
        /// source order and duplicates.
        /// </summary>
        private readonly Collection<int> localID = new Collection<int>();
        private readonly Collection<int> serverID = new Collection<int>();

        private readonly GlobalMethodes globalMethodes = new GlobalMethodes();

        /// <summary>
        /// Only keeps the two collections; call Compare to produce deleteserver, newserver and
        /// edititem.
        /// </summary>
        public KupindoKatalogImaFajlSync(ValletorKatalogImaFajlKolekcija local,
                                          ValletorKatalogImaFajlKolekcija server)
        {
            localitem = local;
            serveritem = server;
        }

        public void Compare()
        {
            try
            {
                // Local, empty id holders handed to GlobalMethodes by ref so it can fill or
                // replace them.
                var newLocal = new Collection<int>();
                var newServer = new Collection<int>();
                var editcommon = new Collection<int>();

                // Fills localID and serverID, which the next three calls depend on; moving it
                // later would give them stale or empty lists.
                FillListID();

                globalMethodes.NewLocalCollection(localID, serverID, ref newLocal);

                globalMethodes.NewServerCollection(localID, serverID, ref newServer);

                globalMethodes.EditCollection(localID, serverID, ref editcommon);

                // The id set from newLocal is matched against localitem and the one from newServer
                // against serveritem, so the two results come from different sides.
                deleteserver = ListToCollection(localitem, newLocal);
                newserver = ListToCollection(serveritem, newServer);

                // Last step, limited to the ids in editcommon.
                CompareCommonItems(editcommon);
            }
            catch (ValmeraException ex)
            {
                // A ValmeraException already carries the code of the method that raised it, so it
                // is thrown again rather than rewrapped as 0078.
                throw ex;
            }
            catch (Exception ex)
            {
                // Builds "Error 0078: " plus the runtime type name and the original message, and
                // keeps the caught exception as the inner one.
                throw new ValmeraException("Error 0078: " + GetType().Name + ": " + ex.Message,
                                            Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        private void FillListID()
        {
            try
            {
                // Emptied before refilling so each Compare starts from the current contents of
                // both collections.
                localID.Clear();

                foreach (ValletorKatalogImaFajl item in localitem)
                    localID.Add(item.Id);

                serverID.Clear();

                foreach (ValletorKatalogImaFajl item in serveritem)
                    serverID.Add(item.Id);
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0079: " + GetType().Name + ": " + ex.Message,
                                            Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Returns a new collection with the items of p whose Id is in list, in the order of p.
        /// With items 3, 5, 8 and list {8, 3}, the result is items 3 then 8. Each item costs a
        /// linear search of list.
        /// </summary>
        private ValletorKatalogImaFajlKolekcija ListToCollection(ValletorKatalogImaFajlKolekcija p,
                                                                 Collection<int> list)
        {
            try
            {
                var temp = new ValletorKatalogImaFajlKolekcija();

                foreach (ValletorKatalogImaFajl item in p)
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
                throw new ValmeraException("Error 0080: " + GetType().Name + ": " + ex.Message,
                                            Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Returns every item of p whose Id equals singlelist: none if the id is absent, several if
        /// it repeats.
        /// </summary>
        private ValletorKatalogImaFajlKolekcija ListToCollection(ValletorKatalogImaFajlKolekcija p,
                                                                 int singlelist)
        {
            try
            {
                var temp = new ValletorKatalogImaFajlKolekcija();

                foreach (ValletorKatalogImaFajl item in p)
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
                throw new ValmeraException("Error 0081: " + GetType().Name + ": " + ex.Message,
                                            Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        private void CompareCommonItems(Collection<int> samelocalID)
        {
            try
            {
                // Each id is expected on both sides; the first match from each side forms the pair
                // that is compared.
                foreach (var item in samelocalID)
                {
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
                throw new ValmeraException("Error 0082: " + GetType().Name + ": " + ex.Message,
                                            Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        private void CompareItem(ValletorKatalogImaFajl first, ValletorKatalogImaFajl second)
        {
            try
            {
                // Strict less-than: local 5 and server 8 add the server item, while equal
                // timestamps or a later local one leave edititem unchanged.
                if (first.TimeStampField < second.TimeStampField)
                    edititem.Add(second);
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0083: " + GetType().Name + ": " + ex.Message,
                                            Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
    }
}
