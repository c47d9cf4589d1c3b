/*
 * Reconciles a local and a server collection of ValmeraGrupa items by Id. Compare first copies
 * each side's ids into localID and serverID, then lets GlobalMethodes derive three id sets from
 * them. It maps those ids back to items: one set selects local items into deleteserver, another
 * selects server items into newserver. Ids in the third set are looked up on both sides so their
 * timestamps can be compared, and later server copies are appended to edititem. Each method wraps
 * unexpected exceptions in a ValmeraException with its own numbered code, while ValmeraExceptions
 * from deeper calls pass up unchanged.
 */
#region

using System;
using System.Collections.ObjectModel;
using System.Reflection;
using Shared;

#endregion

namespace DatabaseConflict
{
    public class GrupaSync
    {
        //Local
        private readonly ValmeraGrupaKolekcija localitem;

        //Server
        private readonly ValmeraGrupaKolekcija serveritem;

        /// <summary>
        /// Both are null until Compare runs, and each call replaces them with new collections.
        /// </summary>
        public ValmeraGrupaKolekcija deleteserver, newserver;

        /// <summary>
        /// Created once and never cleared in this class, so each Compare call appends to whatever
        /// earlier calls left here.
        /// </summary>
        public ValmeraGrupaKolekcija edititem = new ValmeraGrupaKolekcija();

        /// <summary>
        /// Rebuilt by FillListID in the order of the source collections, with duplicate ids kept.
        /// </summary>
        private readonly Collection<int> localID = new Collection<int>();
        private readonly Collection<int> serverID = new Collection<int>();

        private readonly GlobalMethodes globalMethodes = new GlobalMethodes();

        /// <summary>
        /// Stores both collections; no comparison happens until Compare is called.
        /// </summary>
        public GrupaSync(ValmeraGrupaKolekcija local, ValmeraGrupaKolekcija server)
        {
            localitem = local;
            serveritem = server;
        }

        public void Compare()
        {
            try
            {
                // The three id collections start empty and are passed by ref, so GlobalMethodes
                // can fill or replace them.
                var newLocal = new Collection<int>();
                var newServer = new Collection<int>();
                var editcommon = new Collection<int>();

                // Must come before the GlobalMethodes calls, because they read localID and
                // serverID.
                FillListID();

                globalMethodes.NewLocalCollection(localID, serverID, ref newLocal);

                globalMethodes.NewServerCollection(localID, serverID, ref newServer);

                globalMethodes.EditCollection(localID, serverID, ref editcommon);

                // deleteserver takes its items from localitem while newserver takes them from
                // serveritem, so each result holds objects from the side its ids are matched
                // against.
                deleteserver = ListToCollection(localitem, newLocal);
                newserver = ListToCollection(serveritem, newServer);

                // Runs last; only ids in editcommon are compared.
                CompareCommonGrupe(editcommon);
            }
            catch (ValmeraException ex)
            {
                // Passed on unchanged so the code set by the inner method that first wrapped the
                // error survives, instead of being wrapped again as 0019.
                throw ex;
            }
            catch (Exception ex)
            {
                // The message becomes "Error 0019: GrupaSync: " plus the original text, and the
                // original exception is kept as the inner exception.
                throw new ValmeraException("Error 0019: " + GetType().Name + ": " + ex.Message,
                                            Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        private void FillListID()
        {
            try
            {
                // Clearing first keeps a repeated Compare from mixing in ids from an earlier run.
                localID.Clear();

                foreach (ValmeraGrupa grupa in localitem)
                    localID.Add(grupa.Id);

                serverID.Clear();

                foreach (ValmeraGrupa grupa in serveritem)
                    serverID.Add(grupa.Id);
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0020: " + GetType().Name + ": " + ex.Message,
                                            Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Keeps the items of p whose Id occurs in list, in the order of p. For example, items with
        /// ids 4, 7 and 9 and a list {9, 4} give items 4 and 9 in that order. list.Contains scans
        /// the list, so the cost grows with the product of both sizes.
        /// </summary>
        private ValmeraGrupaKolekcija ListToCollection(ValmeraGrupaKolekcija p, Collection<int> list)
        {
            try
            {
                var temp = new ValmeraGrupaKolekcija();

                foreach (ValmeraGrupa grupa in p)
                {
                    if (list.Contains(grupa.Id))
                        temp.Add(grupa);
                }
                return temp;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0021: " + GetType().Name + ": " + ex.Message,
                                            Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Same filter for a single id: every matching item is returned, so a duplicated id gives
        /// more than one item and a missing id gives an empty collection.
        /// </summary>
        private ValmeraGrupaKolekcija ListToCollection(ValmeraGrupaKolekcija p, int singlelist)
        {
            try
            {
                var temp = new ValmeraGrupaKolekcija();

                foreach (ValmeraGrupa grupa in p)
                {
                    if (singlelist == grupa.Id)
                        temp.Add(grupa);
                }
                return temp;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0022: " + GetType().Name + ": " + ex.Message,
                                            Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        private void CompareCommonGrupe(Collection<int> samelocalID)
        {
            try
            {
                foreach (var item in samelocalID)
                {
                    // Only the first match on each side is used, and the id is expected to be
                    // present in both collections.
                    CompareGrupe(ListToCollection(localitem, item)[0],
                                  ListToCollection(serveritem, item)[0]);
                }
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0023: " + GetType().Name + ": " + ex.Message,
                                            Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        private void CompareGrupe(ValmeraGrupa first, ValmeraGrupa second)
        {
            try
            {
                // The comparison is strict: local 5 and server 8 queue the server item, while 8
                // and 8, or 9 and 8, add nothing.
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
                throw new ValmeraException("Error 0024: " + GetType().Name + ": " + ex.Message,
                                            Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
    }
}
