/*
 * Compares a local and a server collection of ValletorPoljeSemaVrednost items by Id and sorts the
 * results into output collections. Compare first copies each side's Ids into localID and serverID.
 * It hands those lists to three GlobalMethodes calls, and each call fills an Id collection by ref.
 * The Ids are then mapped back to items, and items whose Ids appear in the third collection are
 * compared by timestamp. Unexpected exceptions are rewrapped as ValmeraException with a numbered
 * error code and the class name.
 */
using System;
using System.Data.SqlClient;
using System.Collections.ObjectModel;
using System.Reflection;
using Shared;

namespace DatabaseConflict
{
    public class KupindoPoljeSemaVrednostSync
    {
        #region -------------------------------- Local & Server Collection --------------------------------
        /// <summary>
        /// References to the caller's collections, stored without null checks; a null one fails
        /// only when Compare enumerates it.
        /// </summary>
        private ValletorPoljeSemaVrednostKolekcija localitem = null;
        private ValletorPoljeSemaVrednostKolekcija serveritem = null;
        /// <summary>
        /// These stay null until Compare runs.
        /// </summary>
        public ValletorPoljeSemaVrednostKolekcija deleteserver = null;
        public ValletorPoljeSemaVrednostKolekcija newserver = null;
        /// <summary>
        /// Created once and never cleared, so each call to Compare appends to whatever earlier
        /// calls added.
        /// </summary>
        public ValletorPoljeSemaVrednostKolekcija edititem = new ValletorPoljeSemaVrednostKolekcija();
        #endregion

        #region ----------------------------------- Local Variables -----------------------------------
        /// <summary>
        /// Rebuilt from scratch on every Compare by FillListID.
        /// </summary>
        private Collection<int> localID = new Collection<int>();
        private Collection<int> serverID = new Collection<int>();
        #endregion

        #region -------------------------------- Global Method Object ---------------------------------
        private GlobalMethodes globalMethodes = new GlobalMethodes();
        #endregion
        
        public KupindoPoljeSemaVrednostSync(ValletorPoljeSemaVrednostKolekcija local, ValletorPoljeSemaVrednostKolekcija server)
        {
            localitem = local;
            serveritem = server;
        }

        /// <summary>
        /// FillListID must run before the GlobalMethodes calls, because they read the Id lists it
        /// fills.
        /// </summary>
        public void Compare()
        {
            try
            {
                Collection<int> DeleteCollection = new Collection<int>();
                Collection<int> NewCollection = new Collection<int>();
                Collection<int> EditCollection = new Collection<int>();

                FillListID();
                // The local and server Id lists are passed in the same order to all three calls.
                globalMethodes.NewLocalCollection(localID, serverID, ref DeleteCollection);
                globalMethodes.NewServerCollection(localID, serverID, ref NewCollection);
                globalMethodes.EditCollection(localID, serverID, ref EditCollection);

                // Delete Ids are resolved against the local items and new Ids against the server
                // items.
                deleteserver = ListToCollection(localitem, DeleteCollection);
                newserver = ListToCollection(serveritem, NewCollection);

                CompareCommonItems(EditCollection);
            }
            catch (ValmeraException ex) { throw ex; }
            catch (Exception ex) { throw new ValmeraException("Error 0102: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex); }
        }

        private void FillListID()
        {
            try
            {
                // Clearing keeps a second Compare call from reusing Ids left over from the first.
                localID.Clear();
                foreach (ValletorPoljeSemaVrednost item in localitem)
                    localID.Add(item.Id);

                serverID.Clear();
                foreach (ValletorPoljeSemaVrednost item in serveritem)
                    serverID.Add(item.Id);
            }
            catch (ValmeraException ex) { throw ex; }
            catch (Exception ex) { throw new ValmeraException("Error 0103: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex); }
        }

        /// <summary>
        /// Keeps the items of p whose Id is in list, in p's order; duplicate Ids in p are all kept.
        /// </summary>
        private ValletorPoljeSemaVrednostKolekcija ListToCollection(ValletorPoljeSemaVrednostKolekcija p, Collection<int> list)
        {
            try
            {
                ValletorPoljeSemaVrednostKolekcija returnitem = new ValletorPoljeSemaVrednostKolekcija();
                foreach (ValletorPoljeSemaVrednost item in p)
                    if (list.Contains(item.Id))
                        returnitem.Add(item);

                return returnitem;
            }
            catch (ValmeraException ex) { throw ex; }
            catch (Exception ex) { throw new ValmeraException("Error 0104: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex); }
        }

        /// <summary>
        /// Returns every item of p with exactly this Id, so the result may be empty or hold more
        /// than one item.
        /// </summary>
        private ValletorPoljeSemaVrednostKolekcija ListToCollection(ValletorPoljeSemaVrednostKolekcija p, int singlelist)
        {
            try
            {
                ValletorPoljeSemaVrednostKolekcija returnitem = new ValletorPoljeSemaVrednostKolekcija();
                foreach (ValletorPoljeSemaVrednost item in p)
                    if (singlelist == item.Id)
                        returnitem.Add(item);

                return returnitem;
            }
            catch (ValmeraException ex) { throw ex; }
            catch (Exception ex) { throw new ValmeraException("Error 0105: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex); }
        }

        private void CompareCommonItems(Collection<int> samelocalID)
        {
            try
            {
                // Expects each Id to exist on both sides; only the first match on each side is
                // compared, and an empty result fails and is reported as Error 0106.
                foreach (int item in samelocalID)
                    CompareItem(ListToCollection(localitem, item)[0], ListToCollection(serveritem, item)[0]);
            }
            catch (ValmeraException ex) { throw ex; }
            catch (Exception ex) { throw new ValmeraException("Error 0106: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex); }
        }

        private void CompareItem(ValletorPoljeSemaVrednost first, ValletorPoljeSemaVrednost second)
        {
            try
            {
                // Only a strictly newer server timestamp adds the server item: local 5 and server
                // 7 adds it, while 7 and 7, or 9 and 7, add nothing.
                if (first.TimeStampField < second.TimeStampField) edititem.Add(second);
            }
            catch (ValmeraException ex) { throw ex; }
            catch (Exception ex) { throw new ValmeraException("Error 0107: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex); }
        }
    }
}
