/*
 * Sorts a local and a server collection of ValletorKatalog items by Id into items for deletion,
 * new items and edited items. Compare copies each side's Ids into localID and serverID. It then
 * has GlobalMethodes derive three Id lists from them, maps deletelocal back to local items in
 * deleteserver and maps addserver to server items in newserver. Each Id in commonlocalid is looked
 * up on both sides and handed to CompareItem, which keeps the server item in edititem when its
 * timestamp is later. Callers read deleteserver, newserver and edititem after Compare returns.
 */
namespace DatabaseConflict
{
    using System;
    using System.Collections.ObjectModel;
    using System.Reflection;
    using Shared;

    public class KupindoKatalogSync
    {
        /// <summary>
        /// Created empty with the instance; CompareItem appends to it and nothing here clears it,
        /// so it gathers results from every Compare call on this object.
        /// </summary>
        public ValletorKatalogKolekcija edititem = new ValletorKatalogKolekcija();
        private ValletorKatalogKolekcija localitem;
        private ValletorKatalogKolekcija serveritem;
        /// <summary>
        /// Null until Compare runs; unlike edititem, deleteserver and newserver are replaced with
        /// fresh collections on each call.
        /// </summary>
        public ValletorKatalogKolekcija deleteserver;
        public ValletorKatalogKolekcija newserver;
        private Collection<int> localID = new Collection<int>();
        private Collection<int> serverID = new Collection<int>();
        private GlobalMethodes globalMethodes = new GlobalMethodes();

        public KupindoKatalogSync(ValletorKatalogKolekcija local, ValletorKatalogKolekcija server)
        {
            this.localitem = local;
            this.serveritem = server;
        }

        public void Compare()
        {
            try
            {
                Collection<int> deletelocal = new Collection<int>();
                Collection<int> addserver = new Collection<int>();
                Collection<int> commonlocalid = new Collection<int>();

                // Must run before the GlobalMethodes calls, because they read localID and serverID
                // and would otherwise see empty or stale lists.
                this.FillListID();   
                this.globalMethodes.NewLocalCollection(this.localID,this.serverID, ref deletelocal);
                this.globalMethodes.NewServerCollection(this.localID, this.serverID, ref addserver);
                this.globalMethodes.EditCollection(this.localID, this.serverID, ref commonlocalid);


                // deletelocal Ids are resolved against the local side and addserver Ids against
                // the server side; an Id not present on that side simply yields no item.
                this.deleteserver = this.ListToCollection(this.localitem, deletelocal);
                this.newserver = this.ListToCollection(this.serveritem, addserver);
                this.CompareCommonItems(commonlocalid);
            }
            catch (ValmeraException lime)
            {
                throw (lime);
            } 
            catch (Exception e)
            {
                // Non-Valmera errors are wrapped once here; errors from inner methods arrive
                // already wrapped and pass the catch above, so the code that reaches the caller
                // names the innermost failing method.
                throw new ValmeraException("Error 0072: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e); 
                
            }
        }
        private void FillListID()
        {
            try
            {
                // Clearing first keeps Ids from a previous Compare out of this run.
                this.localID.Clear();
                foreach (ValletorKatalog item in this.localitem)
                {
                    this.localID.Add(item.Id);
                }

                this.serverID.Clear();
                foreach (ValletorKatalog item in this.serveritem)
                {
                    this.serverID.Add(item.Id);
                }
            }
            catch (ValmeraException lime)
            {
                throw (lime);
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0073: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);

            }
        }

        /// <summary>
        /// Keeps every item of p whose Id appears in list, in p's order; Contains scans list once
        /// per item, and an empty list gives an empty collection.
        /// </summary>
        private ValletorKatalogKolekcija ListToCollection(ValletorKatalogKolekcija p, Collection<int> list)
        {
            try
            {
                ValletorKatalogKolekcija col = new ValletorKatalogKolekcija();
                foreach (ValletorKatalog item in p)
                {
                    if (list.Contains(item.Id))
                    {
                        col.Add(item);
                    }
                }
                return col;
            }
            catch (ValmeraException lime)
            {
                throw (lime);
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0074: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);

            }

        }

        /// <summary>
        /// Returns every item of p with exactly this Id: an empty collection if it is absent,
        /// several items if Ids repeat.
        /// </summary>
        private ValletorKatalogKolekcija ListToCollection(ValletorKatalogKolekcija p, int singlelist)
        {
            try
            {
                ValletorKatalogKolekcija col = new ValletorKatalogKolekcija();
                foreach (ValletorKatalog item in p)
                {
                    if (singlelist == item.Id)
                    {
                        col.Add(item);
                    }
                }
                return col;
            }
            catch (ValmeraException lime)
            {
                throw (lime);
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0075: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);

            }

        }
        private void CompareCommonItems(Collection<int> samelocalID)
        {
            try
            {

                foreach (int item in samelocalID)
                {
                    // Reads only the first match on each side, so each Id here is expected to
                    // exist in both collections; with repeated Ids the later matches are never
                    // compared.
                    this.CompareItem(ListToCollection(this.localitem, item)[0], ListToCollection(this.serveritem, item)[0]);
                }


            }
            catch (ValmeraException lime)
            {
                throw (lime);
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0076: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        private void CompareItem(ValletorKatalog first, ValletorKatalog second)
        {
            try
            {
                // Example: a local stamp of 5 and a server stamp of 7 add the server item; 7 and
                // 7, or 9 and 7, add nothing, so only a strictly later server stamp counts as an
                // edit.
                if (first.TimeStampField < second.TimeStampField) this.edititem.Add(second);
            }

            catch (ValmeraException lime)
            {
                throw (lime);
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0077: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }
    }
}
