/*
 * Compares a local and a server PodGrupe collection by Id and, for items present on both sides,
 * records which properties differ instead of picking a winner. Compare fills the Id lists, lets
 * GlobalMethodes derive deletelocal, addserver and commonlocalid, maps the first two back to items
 * in deleteserver and newserver, and sends each common Id to CompareCommonPodgrupe. That method
 * passes the first local and first server match to ComparePodgrupe. When the two timestamps
 * differ, ComparePodgrupe walks the properties by reflection and stores the local item in dict
 * with the names of the differing properties.
 */
namespace DatabaseConflict
{
    using System;
    using System.Collections.Generic;
    using System.Reflection; 
    using System.Collections.ObjectModel;
    using Shared;

    /// <summary>
    /// Compare at properties level
    /// </summary>
    public class ResolveLocalConflicts
    {
        /// <summary>
        /// localitem and serverItem hold the constructor arguments; deleteserver and newserver stay
        /// null until Compare assigns them.
        /// </summary>
        public PodGrupe localitem, serveritem, deleteserver, newserver;

        /// <summary>
        /// Keyed by the local item, with the names of properties whose values differ from the
        /// server item; nothing here clears it between Compare calls.
        /// </summary>
        public Dictionary<PodGrupa, Collection<string>> dict = new Dictionary<PodGrupa, Collection<string>>();

        Collection<int> localID = new Collection<int>();
        Collection<int> serverID = new Collection<int>();

        private GlobalMethodes globalMethodes = new GlobalMethodes();

        public ResolveLocalConflicts(PodGrupe local, PodGrupe server)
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

                // Must precede the GlobalMethodes calls, which read localID and serverID.
                this.FillListID();

                this.globalMethodes.NewLocalCollection(this.localID, this.serverID, ref deletelocal);
                this.globalMethodes.NewServerCollection(this.localID, this.serverID, ref addserver);
                this.globalMethodes.EditCollection(this.localID, this.serverID, ref commonlocalid);


                this.deleteserver = this.ListToCollection(this.localitem, deletelocal);
                this.newserver = this.ListToCollection(this.serveritem, addserver);
                // Common Ids produce no item collection here, only entries in dict.
                this.CompareCommonPodgrupe(commonlocalid);
            }
            catch (ValmeraException lime)
            {
                throw (lime);
            } 
            catch (Exception e)
            {
                throw new ValmeraException("Error 0055: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e); 
                
            }

        }
        private void FillListID()
        {
            try
            {
                this.localID.Clear();
                foreach (PodGrupa item in this.localitem)
                {
                    this.localID.Add(item.Id);
                }

                this.serverID.Clear();
                foreach (PodGrupa item in this.serveritem)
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
                throw new ValmeraException("Error 0056: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);

            }
        }

      
        /// <summary>
        /// Keeps every item of p whose Id is in list, in p's order; an empty list yields an empty
        /// PodGrupe.
        /// </summary>
        private PodGrupe ListToCollection(PodGrupe p, Collection<int> list)
        {
            try
            {
                PodGrupe col = new PodGrupe();
                foreach (PodGrupa item in p)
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
                throw new ValmeraException("Error 0057: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);

            }

        }

        /// <summary>
        /// Returns all items with exactly this Id: none if absent, several if Ids repeat.
        /// </summary>
        private PodGrupe ListToCollection(PodGrupe p, int singlelist)
        {
            try
            {
                PodGrupe col = new PodGrupe();
                foreach (PodGrupa item in p)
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
                throw new ValmeraException("Error 0058: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);

            }

        }
        private void CompareCommonPodgrupe(Collection<int> samelocalID)
        {
            try
            {

                foreach (int item in samelocalID)
                {
                    // Takes the first match from each side, so each common Id must be present in
                    // both collections.
                    this.ComparePodgrupe(ListToCollection(this.localitem, item)[0], ListToCollection(this.serveritem, item)[0]);
                }


            }
            catch (ValmeraException lime)
            {
                throw (lime);
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0059: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }

        private void ComparePodgrupe(PodGrupa first, PodGrupa second)
        {
            try
            {

                Boolean sameobject = true;
                Collection<string> columnnames;
                // Equal timestamps skip the property walk, so differing values on items with
                // matching stamps are never reported.
                if (first.TimeStampField != second.TimeStampField)
                {
                    columnnames = new Collection<string>();
                    columnnames.Clear();


                    // Properties come from the runtime type of first and are read from second
                    // through the same PropertyInfo, so second must be an instance of each
                    // property's declaring type or GetValue throws.
                    foreach (PropertyInfo i in first.GetType().GetProperties())
                    {
                        // Reset for each property so that one difference does not mark all later
                        // properties.
                        sameobject = true;


                        // Matching is by substring of the type name: "Int" also catches Int16,
                        // Int64 and UInt32, all read through Convert.ToInt32, so a value outside
                        // the Int32 range throws and ends up as Error 0060. Nullable types are
                        // named Nullable`1 and match none of these checks.
                        if (i.PropertyType.Name.Contains("Int"))
                            if (Convert.ToInt32(i.GetValue(first, null)) != Convert.ToInt32(i.GetValue(second, null)))
                                sameobject = false;
                        // Convert.ToString turns null into an empty string, so a null and an empty
                        // string count as equal.
                        if (i.PropertyType.Name.Contains("String"))
                            if (Convert.ToString(i.GetValue(first, null)) != Convert.ToString(i.GetValue(second, null)))
                                sameobject = false;
                        if (i.PropertyType.Name.Contains("Boolean"))
                            if (Convert.ToBoolean(i.GetValue(first, null)) != Convert.ToBoolean(i.GetValue(second, null)))
                                sameobject = false;
                        if (i.PropertyType.Name.Contains("Decimal"))
                            if (Convert.ToDecimal(i.GetValue(first, null)) != Convert.ToDecimal(i.GetValue(second, null)))
                                sameobject = false;
                        if (i.PropertyType.Name.Contains("DateTime"))
                            if (Convert.ToDateTime(i.GetValue(first, null)) != Convert.ToDateTime(i.GetValue(second, null)))
                                sameobject = false;
                        if (i.PropertyType.Name.Contains("Double"))
                            if (Convert.ToDouble(i.GetValue(first, null)) != Convert.ToDouble(i.GetValue(second, null)))
                                sameobject = false;


                        // Example: if only a String property reads "A" locally and "B" on the
                        // server, columnnames ends up holding just that property's name. If
                        // TimeStampField has one of the checked types, it is always listed, since
                        // this block runs only when the stamps differ.
                        if (!sameobject) columnnames.Add(i.Name);
                    }
                    // A pair with differing stamps but no differing checked property adds no
                    // entry; Dictionary.Add throws if the item is already a key, which surfaces as
                    // Error 0060.
                    if (columnnames.Count > 0)
                        this.dict.Add(first, columnnames);  
                }
            }

            catch (ValmeraException lime)
            {
                throw (lime);
            }
            catch (Exception e)
            {
                throw new ValmeraException("Error 0060: " + this.GetType().Name + ": " + e.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e);
            }
        }
    }
}
