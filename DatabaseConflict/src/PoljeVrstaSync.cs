/*
 * Sorts ValmeraPoljeVrsta records from a local and a server collection by Id into three results,
 * which callers read from the public fields after calling Compare. Compare rebuilds the Id lists
 * from both collections and hands them to GlobalMethodes, which fills three Id sets. The first set
 * is turned into local records (deleteserver) and the second into server records (newserver). For
 * each Id in the third set, the first local and first server record with that Id are compared, and
 * the server record goes into edititem when its timestamp is later.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using Shared;

namespace DatabaseConflict
{
    public class PoljeVrstaSync
    {
        #region Variables

        /// <summary>
        /// Both inputs are held by reference and only read; the constructor does not check them, so
        /// a null collection first fails when FillListID enumerates it, which surfaces as Error
        /// 0050.
        /// </summary>
        private ValmeraPoljeVrstaKolekcija localitem;
        private ValmeraPoljeVrstaKolekcija serveritem;
        /// <summary>
        /// Created once per instance and never cleared, so every call to Compare appends further
        /// server records to it, whereas deleteserver and newserver are replaced on each call.
        /// </summary>
        public ValmeraPoljeVrstaKolekcija edititem = new ValmeraPoljeVrstaKolekcija();
        public ValmeraPoljeVrstaKolekcija deleteserver;
        public ValmeraPoljeVrstaKolekcija newserver;
        
        /// <summary>
        /// Id lists rebuilt by FillListID at the start of each Compare and read by the three
        /// GlobalMethodes calls that follow.
        /// </summary>
        private Collection<int> localID = new Collection<int>();
        private Collection<int> serverID = new Collection<int>();
        private GlobalMethodes globalMethodes = new GlobalMethodes();

        #endregion //Variables

        #region constructor

        public PoljeVrstaSync(ValmeraPoljeVrstaKolekcija local, ValmeraPoljeVrstaKolekcija server)
        {
            localitem = local;
            serveritem = server;
        }

        #endregion //constructor

        #region methode

        /// <summary>
        /// Must finish before the result fields are read: deleteserver and newserver stay null
        /// until it has run once.
        /// </summary>
        public void Compare()
        {
            try
            {
                Collection<int> DeleteServer = new Collection<int>();
                Collection<int> NewServer = new Collection<int>();
                Collection<int> EditCollection = new Collection<int>();

                // FillListID has to run first because the three GlobalMethodes calls take localID
                // and serverID as input.
                FillListID();
                globalMethodes.NewLocalCollection(localID, serverID, ref DeleteServer);
                globalMethodes.NewServerCollection(localID, serverID, ref NewServer);
                globalMethodes.EditCollection(localID, serverID, ref EditCollection);

                // The delete set is resolved against the local records and the new set against the
                // server records, so each result holds objects from the side its Ids refer to.
                deleteserver = ListToCollection(localitem,DeleteServer);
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
                // Anything other than ValmeraException is wrapped with a numbered code and the
                // class name, keeping the original as inner exception.
                throw new ValmeraException("Error 0049: " + this.GetType().Name + ": " + ex.Message,
                                             Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Clearing before filling keeps a repeated Compare from doubling the Ids; Ids keep
        /// enumeration order and duplicates are kept.
        /// </summary>
        private void FillListID()
        {
            try
            {
                localID.Clear();
                foreach (ValmeraPoljeVrsta item in localitem)
                {
                    localID.Add(item.Id);
                }
                serverID.Clear();
                foreach (ValmeraPoljeVrsta item in serveritem)
                {
                    serverID.Add(item.Id);
                }
            }
            catch (ValmeraException ex)
            {
                // A ValmeraException is passed on rather than wrapped again, so a failure here
                // reaches the caller as Error 0050 and not as Compare's Error 0049.
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0050: " + this.GetType().Name + ": " + ex.Message,
                                             Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Keeps the items of p whose Id is in list, in p's order; for example, p with Ids 1, 2, 3
        /// and list {3, 1} gives items 1 and 3. An empty list gives an empty collection.
        /// </summary>
        private ValmeraPoljeVrstaKolekcija ListToCollection(ValmeraPoljeVrstaKolekcija p, Collection<int> list)
        {
            try
            {
                ValmeraPoljeVrstaKolekcija NewC = new ValmeraPoljeVrstaKolekcija();
                foreach (ValmeraPoljeVrsta item in p)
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
                throw new ValmeraException("Error 0051: " + this.GetType().Name + ": " + ex.Message,
                                             Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Returns every item of p with the given Id, so duplicate Ids in p all come back, and an
        /// Id absent from p gives an empty collection.
        /// </summary>
        private ValmeraPoljeVrstaKolekcija ListToCollection(ValmeraPoljeVrstaKolekcija p, int singlelist)
        {
            try
            {
                ValmeraPoljeVrstaKolekcija NewC = new ValmeraPoljeVrstaKolekcija();
                foreach (ValmeraPoljeVrsta item in p)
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
                throw new ValmeraException("Error 0052: " + this.GetType().Name + ": " + ex.Message,
                                             Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Each Id is expected to exist in both collections, since only element [0] of each lookup
        /// is used; with duplicate Ids any later matches are not compared.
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
                throw new ValmeraException("Error 0053: " + this.GetType().Name + ": " + ex.Message,
                                             Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Only a strictly later server timestamp records the server item: local 10:00 against
        /// server 10:05 adds it, while equal timestamps or a newer local one add nothing.
        /// </summary>
        private void CompareItem(ValmeraPoljeVrsta first, ValmeraPoljeVrsta second)
        {
            try
            {
                //uspoređuju se datumi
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
                throw new ValmeraException("Error 0054: " + this.GetType().Name + ": " + ex.Message,
                                             Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        
        #endregion //methode
    }
}
