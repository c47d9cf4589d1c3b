/*
 * Compares a local and a server collection of ValletorPredmetKupljen items by Id and splits them
 * into three result collections. Compare refills localID and serverID from both sides and passes
 * them to GlobalMethodes, which produces deletelocal, addserver and commonlocalid.
 * ListToCollection turns deletelocal into local items for deleteserver and addserver into server
 * items for newserver. CompareCommonItems resolves each common Id to one local and one server
 * item, and CompareItem adds the server item to edititem when its timestamp is later. Failures are
 * wrapped in ValmeraException with error codes 0114 to 0119, one per method.
 */
namespace DatabaseConflict
{
    using System;
    using System.Collections.ObjectModel;
    using System.Reflection;
    using Shared;

    public class KupindoPredmetKupljenSync
    {
        /// <summary>
        /// Begins empty per instance and is appended to by CompareItem only; Compare leaves
        /// existing entries in place.
        /// </summary>
        public ValletorPredmetKupljenKolekcija edititem = new ValletorPredmetKupljenKolekcija();
        private ValletorPredmetKupljenKolekcija localitem;
        private ValletorPredmetKupljenKolekcija serveritem;
        /// <summary>
        /// Stays null until Compare assigns it; each call builds a new collection rather than
        /// adding to the old one.
        /// </summary>
        public ValletorPredmetKupljenKolekcija deleteserver;
        public ValletorPredmetKupljenKolekcija newserver;
        /// <summary>
        /// Scratch lists of Ids rebuilt by FillListID and consumed by the GlobalMethodes calls.
        /// </summary>
        private Collection<int> localID = new Collection<int>();
        private Collection<int> serverID = new Collection<int>();
        private GlobalMethodes globalMethodes = new GlobalMethodes();

        public KupindoPredmetKupljenSync(ValletorPredmetKupljenKolekcija local, ValletorPredmetKupljenKolekcija server)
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

                // FillListID has to come first, since the following calls read localID and
                // serverID.
                this.FillListID();   
                this.globalMethodes.NewLocalCollection(this.localID,this.serverID, ref deletelocal);
                this.globalMethodes.NewServerCollection(this.localID, this.serverID, ref addserver);
                this.globalMethodes.EditCollection(this.localID, this.serverID, ref commonlocalid);


                // Ids in deletelocal are looked up among local items and Ids in addserver among
                // server items; unmatched Ids contribute nothing.
                this.deleteserver = this.ListToCollection(this.localitem, deletelocal);
                this.newserver = this.ListToCollection(this.serveritem, addserver);
                this.CompareCommonItems(commonlocalid);
            }
            catch (ValmeraException lime)
            {
                // Already-wrapped errors from inner methods keep their own code; only foreign
                // exceptions get the 0114 wrapper below.
                throw (lime);
            } 
            catch (Exception e)
            {
                throw new ValmeraException("Error 0114: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e); 
                
            }
        }
        private void FillListID()
        {
            try
            {
                // Clearing before refilling keeps Ids from an earlier Compare out of this run.
                this.localID.Clear();
                foreach (ValletorPredmetKupljen item in this.localitem)
                {
                    this.localID.Add(item.Id);
                }

                this.serverID.Clear();
                foreach (ValletorPredmetKupljen item in this.serveritem)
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
                throw new ValmeraException("Error 0115: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);

            }
        }

        /// <summary>
        /// Returns the items of p whose Id is in list, in p's order; Contains is a linear scan, so
        /// the cost grows with both sizes, and an empty list gives an empty result.
        /// </summary>
        private ValletorPredmetKupljenKolekcija ListToCollection(ValletorPredmetKupljenKolekcija p, Collection<int> list)
        {
            try
            {
                ValletorPredmetKupljenKolekcija col = new ValletorPredmetKupljenKolekcija();
                foreach (ValletorPredmetKupljen item in p)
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
                throw new ValmeraException("Error 0116: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);

            }

        }

        /// <summary>
        /// Gathers all items of p whose Id equals singlelist; the result is empty when none match
        /// and holds several items when Ids repeat.
        /// </summary>
        private ValletorPredmetKupljenKolekcija ListToCollection(ValletorPredmetKupljenKolekcija p, int singlelist)
        {
            try
            {
                ValletorPredmetKupljenKolekcija col = new ValletorPredmetKupljenKolekcija();
                foreach (ValletorPredmetKupljen item in p)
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
                throw new ValmeraException("Error 0117: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);

            }

        }
        private void CompareCommonItems(Collection<int> samelocalID)
        {
            try
            {

                foreach (int item in samelocalID)
                {
                    // Only the first match from each side is compared, so every common Id must be
                    // present on both sides; extra items sharing an Id are ignored.
                    this.CompareItem(ListToCollection(this.localitem, item)[0], ListToCollection(this.serveritem, item)[0]);
                }


            }
            catch (ValmeraException lime)
            {
                throw (lime);
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0118: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        private void CompareItem(ValletorPredmetKupljen first, ValletorPredmetKupljen second)
        {
            try
            {
                // Example: local stamp 4 and server stamp 6 add the server item; 6 and 6, or 7 and
                // 6, add nothing, because only a strictly later server stamp counts.
                if (first.TimeStampField < second.TimeStampField) this.edititem.Add(second);
            }

            catch (ValmeraException lime)
            {
                throw (lime);
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0119: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }
    }
}
