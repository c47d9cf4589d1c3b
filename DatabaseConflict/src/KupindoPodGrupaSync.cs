/*
 * Finds which sub-group items differ between a local and a server collection, matching them by
 * integer Id. Compare must run before the public result fields are read. FillListID copies the Ids
 * of both inputs into localID and serverID, and GlobalMethodes splits those Ids into three lists.
 * ListToCollection turns two of those lists back into items for deleteserver and newserver. Ids in
 * the third list are paired across both sides, and a pair whose server timestamp is later puts its
 * server item into edititem.
 */
using System;
using System.Collections.ObjectModel;
using System.Reflection;
using Shared;
namespace DatabaseConflict
{
    public class KupindoPodGrupaSync
    {
        /// <summary>
        /// These hold the constructor arguments by reference and are read only when Compare runs,
        /// so changes made to the collections before then are seen.
        /// </summary>
        ValletorPodGrupaKolekcija localitem;
        ValletorPodGrupaKolekcija serveritem;
        /// <summary>
        /// Both stay null until Compare runs, and each call replaces them with newly built
        /// collections.
        /// </summary>
        public ValletorPodGrupaKolekcija deleteserver;
        public ValletorPodGrupaKolekcija newserver;
        /// <summary>
        /// Created once and never cleared, so a second Compare call adds the same newer server
        /// items again.
        /// </summary>
        public ValletorPodGrupaKolekcija edititem = new ValletorPodGrupaKolekcija();
        Collection<int> localID = new Collection<int>();
        Collection<int> serverID = new Collection<int>();

        GlobalMethodes globalMethodes = new GlobalMethodes();

        public KupindoPodGrupaSync(ValletorPodGrupaKolekcija local, ValletorPodGrupaKolekcija server)
        {
            localitem = local;
            serveritem = server;
        }
        public void Compare()
        {
            try
            {
                Collection<int> del = new Collection<int>();
                Collection<int> na = new Collection<int>();
                Collection<int> ed = new Collection<int>();
                //1
                FillListID();

                ///2
                globalMethodes.NewLocalCollection(localID, serverID, ref del);
                globalMethodes.NewServerCollection(localID, serverID, ref na);
                globalMethodes.EditCollection(localID, serverID, ref ed);

                //3
                deleteserver = ListToCollection(localitem, del);
                newserver = ListToCollection(serveritem, na);
                //4
                CompareCommonPodgrupe(ed);
            }

            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)

            {

                // Any non-ValmeraException is wrapped with this class's error code. The rethrow
                // above keeps already wrapped errors from being wrapped twice.
                throw new ValmeraException("Error 0084: " + GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }

        }
        private void FillListID()
        {
            try
            {
                // Clearing first keeps Ids from an earlier Compare call out of this run.
                localID.Clear();
                /// local identifikatori
                foreach (ValletorPodGrupa w in localitem)
                {
                    localID.Add(w.Id);

                }
                serverID.Clear();
                /// server identifikatori
                foreach (ValletorPodGrupa w in serveritem)
                {
                    serverID.Add(w.Id);

                }
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)

            {

                throw new ValmeraException("Error 0085: " + GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Keeps the items of p whose Id appears in list, in p's order. An empty list gives an
        /// empty collection, and items in p with duplicate Ids all pass.
        /// </summary>
        private ValletorPodGrupaKolekcija ListToCollection(ValletorPodGrupaKolekcija p, Collection<int> list)
        {
            try
            {
                ValletorPodGrupaKolekcija prt = new ValletorPodGrupaKolekcija();
                foreach (ValletorPodGrupa w in p)
                {
                    if (list.Contains(w.Id))
                        prt.Add(w);
                }
                return prt;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {

                throw new ValmeraException("Error 0086: " + GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }

        }
        /// <summary>
        /// Returns every item of p with this Id, not just one. Callers take index 0, which is the
        /// first match in p's enumeration order.
        /// </summary>
        private ValletorPodGrupaKolekcija ListToCollection(ValletorPodGrupaKolekcija p, int singlelist)
        {
            try
            {
                ValletorPodGrupaKolekcija prt = new ValletorPodGrupaKolekcija();
                foreach (ValletorPodGrupa w in p)
                {
                    if (singlelist == w.Id)
                        prt.Add(w);
                }
                return prt;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)

            {

                throw new ValmeraException("Error 0087: " + GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }

        }
        private void CompareCommonPodgrupe(Collection<int> samelocalID)
        {
            try
            {
                foreach (int w in samelocalID)
                {
                    // If w is missing on either side, the empty result makes [0] throw, and the
                    // catch below wraps that as Error 0088. With duplicate Ids, only the first
                    // match on each side is compared.
                    ComparePodgrupe(ListToCollection(localitem, w)[0], ListToCollection(serveritem, w)[0]);
                }
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)

            {

                throw new ValmeraException("Error 0088: " + GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        private void ComparePodgrupe(ValletorPodGrupa first, ValletorPodGrupa second)
        {
            try
            {
                // Only a strictly older local timestamp counts. Local 5 against server 7 adds the
                // server item, while equal stamps, or local 7 against server 5, add nothing.
                if (first.TimeStampField < second.TimeStampField)
                    edititem.Add(second);


            }

            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)

            {

                throw new ValmeraException("Error 0089: " + GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
    }
}
