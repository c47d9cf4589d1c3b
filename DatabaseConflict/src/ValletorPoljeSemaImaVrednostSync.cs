/*
 * Reconciles a local and a server collection of ValletorPoljeSemaImaVrednost records by Id and
 * leaves three results in public fields for the caller. Compare collects the Ids of both sides and
 * passes them to GlobalMethodes, which fills three Id sets by ref. It maps the first set onto
 * local records (deleteserver) and the second onto server records (newserver). It then pairs the
 * local and server record of each Id in the third set and adds the server record to edititem when
 * it is newer. Each method turns unexpected exceptions into a ValmeraException with its own code,
 * from 0108 to 0113.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using Shared;

namespace DatabaseConflict
{
    public class ValletorPoljeSemaImaVrednostSync
    {
        #region Variables

        /// <summary>
        /// References to the caller's collections; they are only enumerated here, never changed.
        /// </summary>
        private ValletorPoljeSemaImaVrednostKolekcija localitem;
        private ValletorPoljeSemaImaVrednostKolekcija serveritem;
        /// <summary>
        /// Built with the instance and only ever added to, so calling Compare twice on the same
        /// object lists newer server records twice.
        /// </summary>
        public ValletorPoljeSemaImaVrednostKolekcija edititem = new ValletorPoljeSemaImaVrednostKolekcija();
        public ValletorPoljeSemaImaVrednostKolekcija deleteserver;
        public ValletorPoljeSemaImaVrednostKolekcija newserver;

        /// <summary>
        /// Filled from scratch by FillListID on each Compare; the GlobalMethodes calls read them
        /// but the results come back through the ref arguments.
        /// </summary>
        private Collection<int> localID = new Collection<int>();
        private Collection<int> serverID = new Collection<int>();
        private GlobalMethodes globalMethodes = new GlobalMethodes();

        #endregion //Variables

        #region constructor

        public ValletorPoljeSemaImaVrednostSync(ValletorPoljeSemaImaVrednostKolekcija local, ValletorPoljeSemaImaVrednostKolekcija server)
        {
            localitem = local;
            serveritem = server;
        }

        #endregion //constructor

        #region methode

        /// <summary>
        /// Callers read deleteserver, newserver and edititem only after this returns; until then
        /// the first two are null.
        /// </summary>
        public void Compare()
        {
            try
            {
                Collection<int> DeleteServer = new Collection<int>();
                Collection<int> NewServer = new Collection<int>();
                Collection<int> EditCollection = new Collection<int>();

                // Ordering matters: the Id lists must be current before GlobalMethodes derives the
                // three Id sets from them.
                FillListID();
                globalMethodes.NewLocalCollection(localID, serverID, ref DeleteServer);
                globalMethodes.NewServerCollection(localID, serverID, ref NewServer);
                globalMethodes.EditCollection(localID, serverID, ref EditCollection);

                // deleteserver is drawn from local records and newserver from server records,
                // matching the side each Id set was built for.
                deleteserver = ListToCollection(localitem, DeleteServer);
                newserver = ListToCollection(serveritem, NewServer);
                CompareCommonItems(EditCollection);

            }
            catch (ValmeraException ex)
            {
                //mora se uhvatiti radi gresaka sa SQL
                throw ex;
            }
            catch (Exception ex)
            {
                // Any non-Valmera exception is wrapped as a Program_error with its message and
                // the original as inner exception.
                throw new ValmeraException("Error 0108: " + this.GetType().Name + ": " + ex.Message,
                                             Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Ids are added in enumeration order with duplicates kept; the Clear calls make the method
        /// repeatable within one instance.
        /// </summary>
        private void FillListID()
        {
            try
            {
                localID.Clear();
                foreach (ValletorPoljeSemaImaVrednost item in localitem)
                {
                    localID.Add(item.Id);
                }
                serverID.Clear();
                foreach (ValletorPoljeSemaImaVrednost item in serveritem)
                {
                    serverID.Add(item.Id);
                }
            }
            catch (ValmeraException ex)
            {
                // Rethrowing a ValmeraException unwrapped lets the innermost code survive, so a
                // failure while reading Ids reaches the caller as Error 0109 rather than Error
                // 0108.
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0109: " + this.GetType().Name + ": " + ex.Message,
                                             Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Walks p once and keeps the items whose Id list contains; for example, p with Ids 4, 7, 9
        /// and list {9, 4} yields the items with Id 4 and 9 in that order. Every item does a linear
        /// Contains scan over list.
        /// </summary>
        private ValletorPoljeSemaImaVrednostKolekcija ListToCollection(ValletorPoljeSemaImaVrednostKolekcija p, Collection<int> list)
        {
            try
            {
                ValletorPoljeSemaImaVrednostKolekcija NewC = new ValletorPoljeSemaImaVrednostKolekcija();
                foreach (ValletorPoljeSemaImaVrednost item in p)
                {
                    if (list.Contains(item.Id)) NewC.Add(item);
                }
                return NewC;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0110: " + this.GetType().Name + ": " + ex.Message,
                                             Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Collects all items of p carrying the given Id; no match gives an empty collection, and
        /// several matches are all returned.
        /// </summary>
        private ValletorPoljeSemaImaVrednostKolekcija ListToCollection(ValletorPoljeSemaImaVrednostKolekcija p, int singlelist)
        {
            try
            {
                ValletorPoljeSemaImaVrednostKolekcija NewC = new ValletorPoljeSemaImaVrednostKolekcija();
                foreach (ValletorPoljeSemaImaVrednost item in p)
                {
                    if (singlelist == item.Id) NewC.Add(item);
                }
                return NewC;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0111: " + this.GetType().Name + ": " + ex.Message,
                                             Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Each Id is looked up separately on both sides and only the first match on each side,
        /// element [0], is compared; an Id is therefore expected to be present in both collections.
        /// </summary>
        private void CompareCommonItems(Collection<int> samelocalID)
        {
            try
            {
                foreach (int item in samelocalID)
                {
                    //uzmi zapise iste ID1 i usporedi datume i zapise u Edit collection
                    CompareItem(ListToCollection(localitem, item)[0], ListToCollection(serveritem, item)[0]);
                }
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0112: " + this.GetType().Name + ": " + ex.Message,
                                             Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// The server item is recorded only when the local timestamp is strictly older: local 08:00
        /// against server 08:30 adds it, while equal timestamps or a newer local record leave
        /// edititem unchanged.
        /// </summary>
        private void CompareItem(ValletorPoljeSemaImaVrednost first, ValletorPoljeSemaImaVrednost second)
        {
            try
            {
                //uspoređuju se datumi
                if (first.TimeStampField < second.TimeStampField) edititem.Add(second);
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0113: " + this.GetType().Name + ": " + ex.Message,
                                             Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        #endregion //methode
    }
}
