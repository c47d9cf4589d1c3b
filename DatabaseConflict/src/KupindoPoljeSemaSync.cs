/*
 * Reconciles a local and a server collection of ValletorPoljeSema items by Id. FillListID gathers
 * the Ids of both sides, and GlobalMethodes turns the two Id lists into deletelocal, addserver and
 * commonlocalid. The first two are mapped back to items: local ones into deleteserver and server
 * ones into newserver. For every common Id, the first local and the first server item are compared
 * by timestamp, and the server item is appended to edititem when it is newer. All results are left
 * in the three public fields for the caller. Each step catches foreign exceptions and rethrows
 * them as ValmeraException with its own error code.
 */
namespace DatabaseConflict
{
    using System;
    using System.Collections.ObjectModel;
    using System.Reflection;
    using Shared;

    public class KupindoPoljeSemaSync
    {
        /// <summary>
        /// Starts empty when the object is built and only grows; Compare does not reset it, so
        /// reusing an instance accumulates edits across calls.
        /// </summary>
        public ValletorPoljeSemaKolekcija edititem = new ValletorPoljeSemaKolekcija();
        private ValletorPoljeSemaKolekcija localitem;
        private ValletorPoljeSemaKolekcija serveritem;
        /// <summary>
        /// Assigned fresh on each Compare, so the values read after a call reflect only that call's
        /// deletelocal Ids.
        /// </summary>
        public ValletorPoljeSemaKolekcija deleteserver;
        public ValletorPoljeSemaKolekcija newserver;
        /// <summary>
        /// Working Id lists filled by FillListID in the order of the source collections and read by
        /// the GlobalMethodes calls.
        /// </summary>
        private Collection<int> localID = new Collection<int>();
        private Collection<int> serverID = new Collection<int>();
        private GlobalMethodes globalMethodes = new GlobalMethodes();

        public KupindoPoljeSemaSync(ValletorPoljeSemaKolekcija local, ValletorPoljeSemaKolekcija server)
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

                // Ordering matters here: the Id lists must be filled before GlobalMethodes reads
                // them.
                this.FillListID();   
                this.globalMethodes.NewLocalCollection(this.localID,this.serverID, ref deletelocal);
                this.globalMethodes.NewServerCollection(this.localID, this.serverID, ref addserver);
                this.globalMethodes.EditCollection(this.localID, this.serverID, ref commonlocalid);


                // Local items are taken for deletelocal and server items for addserver; an Id that
                // the source collection lacks adds nothing.
                this.deleteserver = this.ListToCollection(this.localitem, deletelocal);
                this.newserver = this.ListToCollection(this.serveritem, addserver);
                this.CompareCommonItems(commonlocalid);
            }
            catch (ValmeraException lime)
            {
                // Exceptions that are already ValmeraException pass through unchanged; any other
                // exception is wrapped once with this class's error code.
                throw (lime);
            } 
            catch (Exception e)
            {
                throw new ValmeraException("Error 0090: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e); 
                
            }
        }
        private void FillListID()
        {
            try
            {
                this.localID.Clear();
                foreach (ValletorPoljeSema item in this.localitem)
                {
                    this.localID.Add(item.Id);
                }

                this.serverID.Clear();
                foreach (ValletorPoljeSema item in this.serveritem)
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
                // A failure while enumerating either collection or reading an Id surfaces as Error
                // 0091.
                throw new ValmeraException("Error 0091: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);

            }
        }

        /// <summary>
        /// Filters p by membership in list and keeps p's order; each item costs one linear scan of
        /// list, and an empty list returns an empty collection.
        /// </summary>
        private ValletorPoljeSemaKolekcija ListToCollection(ValletorPoljeSemaKolekcija p, Collection<int> list)
        {
            try
            {
                ValletorPoljeSemaKolekcija col = new ValletorPoljeSemaKolekcija();
                foreach (ValletorPoljeSema item in p)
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
                throw new ValmeraException("Error 0092: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);

            }

        }

        /// <summary>
        /// Collects every item whose Id equals singlelist, giving zero items when none match and
        /// more than one when Ids are duplicated.
        /// </summary>
        private ValletorPoljeSemaKolekcija ListToCollection(ValletorPoljeSemaKolekcija p, int singlelist)
        {
            try
            {
                ValletorPoljeSemaKolekcija col = new ValletorPoljeSemaKolekcija();
                foreach (ValletorPoljeSema item in p)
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
                throw new ValmeraException("Error 0093: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);

            }

        }
        private void CompareCommonItems(Collection<int> samelocalID)
        {
            try
            {

                foreach (int item in samelocalID)
                {
                    // Index [0] takes the first match on each side, so this expects each common Id
                    // to resolve on both sides; duplicate Ids beyond the first are skipped.
                    this.CompareItem(ListToCollection(this.localitem, item)[0], ListToCollection(this.serveritem, item)[0]);
                }


            }
            catch (ValmeraException lime)
            {
                throw (lime);
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0094: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        private void CompareItem(ValletorPoljeSema first, ValletorPoljeSema second)
        {
            try
            {
                // Example: local stamp 3 against server stamp 8 adds the server item, while 8
                // against 8 or 10 against 8 adds nothing; a local item is never added here.
                if (first.TimeStampField < second.TimeStampField) this.edititem.Add(second);
            }

            catch (ValmeraException lime)
            {
                throw (lime);
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0095: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }
    }
}
