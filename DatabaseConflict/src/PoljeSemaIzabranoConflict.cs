/*
 * Compares two collections of selected schema-field items, local and server, matched by integer
 * Id. Compare fills localID and serverID and lets GlobalMethodes split them into three Id lists.
 * Two of those lists are mapped back to items as newlocal and newserver. For each Id in the third
 * list, the local and server items are compared property by property through reflection. Each
 * local item with at least one differing property goes into edititem, and dict records the names
 * of those properties for it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;
using Shared;

namespace DatabaseConflict
{
  public class PoljeSemaIzabranoConflict
    {
        ValmeraPoljeSemaIzabranoKolekcija localitem;
        ValmeraPoljeSemaIzabranoKolekcija serveritem;
        /// <summary>
        /// Both stay null until Compare runs. newlocal is picked from the local items and newserver
        /// from the server items.
        /// </summary>
        public ValmeraPoljeSemaIzabranoKolekcija newlocal, newserver;
        /// <summary>
        /// edititem and dict are created once and never cleared, so results from earlier Compare
        /// calls remain.
        /// </summary>
        public ValmeraPoljeSemaIzabranoKolekcija edititem = new ValmeraPoljeSemaIzabranoKolekcija();
        /// <summary>
        /// Maps each differing local item to the names of its properties whose values differ from
        /// the server copy.
        /// </summary>
        public Dictionary<ValmeraPoljeSemaIzabrano, Collection<string>> dict = new Dictionary<ValmeraPoljeSemaIzabrano, Collection<string>>();
        Collection<int> localID = new Collection<int>();
        Collection<int> serverID = new Collection<int>();

        GlobalMethodes globalMethodes = new GlobalMethodes();

        public PoljeSemaIzabranoConflict(ValmeraPoljeSemaIzabranoKolekcija local, ValmeraPoljeSemaIzabranoKolekcija server)
        {
            localitem = local;
            serveritem = server;
        }
        public void Compare()
        {
            try
            {
                Collection<int> newlocalID = new Collection<int>();
                Collection<int> newserverID = new Collection<int>();
                Collection<int> sameID = new Collection<int>();
                //1
                FillListID();
                //2
                globalMethodes.NewLocalCollection(localID, serverID, ref newlocalID);
                globalMethodes.NewServerCollection(localID, serverID, ref newserverID);
                globalMethodes.EditCollection(localID, serverID, ref sameID);
                //3
                newlocal = ListToCollection(localitem, newlocalID);
                newserver = ListToCollection(serveritem, newserverID);
                //4
                CompareCommonItems(sameID);


            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)

            {

                throw new ValmeraException("Error 0007: " + GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }

        }

        private void FillListID()
        {
            try
            {
                localID.Clear();
                /// local identifikatori
                foreach (ValmeraPoljeSemaIzabrano w in localitem)
                {
                    localID.Add(w.Id);

                }
                serverID.Clear();
                /// server identifikatori
                foreach (ValmeraPoljeSemaIzabrano w in serveritem)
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

                throw new ValmeraException("Error 0008: " + GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Linear scan of p, keeping the items whose Id is in list, in p's order. An empty list
        /// yields an empty collection.
        /// </summary>
        private ValmeraPoljeSemaIzabranoKolekcija ListToCollection(ValmeraPoljeSemaIzabranoKolekcija p, Collection<int> list)
        {
            try
            {
                ValmeraPoljeSemaIzabranoKolekcija prt = new ValmeraPoljeSemaIzabranoKolekcija();
                foreach (ValmeraPoljeSemaIzabrano w in p)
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

                throw new ValmeraException("Error 0009: " + GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }

        }
        /// <summary>
        /// May return several items when Ids repeat. The caller uses only the first.
        /// </summary>
        private ValmeraPoljeSemaIzabranoKolekcija ListToCollection(ValmeraPoljeSemaIzabranoKolekcija p, int singlelist)
        {
            try
            {
                ValmeraPoljeSemaIzabranoKolekcija prt = new ValmeraPoljeSemaIzabranoKolekcija();
                foreach (ValmeraPoljeSemaIzabrano w in p)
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

                throw new ValmeraException("Error 0010: " + GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }

        }
        private void CompareCommonItems(Collection<int> samelocalID)
        {
            try
            {
                foreach (int w in samelocalID)
                {
                    // An Id absent from either side leaves an empty collection, so [0] throws and
                    // the failure is wrapped as Error 0011.
                    CompareItem(ListToCollection(localitem, w)[0], ListToCollection(serveritem, w)[0]);
                }
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)

            {

                throw new ValmeraException("Error 0011: " + GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        private void CompareItem(ValmeraPoljeSemaIzabrano first, ValmeraPoljeSemaIzabrano second)
        {
            try
            {
                bool boolean = true;
                Collection<string> conflict = new Collection<string>();
                conflict.Clear();
                // Properties come from first's runtime type, and each one is read from both
                // objects.
                foreach (PropertyInfo prop in (first.GetType().GetProperties()))
                {
                    boolean = true;
                    ///int tip
                    if (prop.PropertyType.Name.Contains("Int"))
                        if (Convert.ToInt32(prop.GetValue(first, null)) != Convert.ToInt32(prop.GetValue(second, null)))
                            boolean = false;
                    /// string tip
                    if (prop.PropertyType.Name.Contains("String"))
                        if (Convert.ToString(prop.GetValue(first, null)) != Convert.ToString(prop.GetValue(second, null)))
                            boolean = false;
                    /// bool tip
                    if (prop.PropertyType.Name.Contains("Boolean"))
                        if (Convert.ToBoolean(prop.GetValue(first, null)) != Convert.ToBoolean(prop.GetValue(second, null)))
                            boolean = false;
                    /// decimal tip
                    if (prop.PropertyType.Name.Contains("Decimal"))
                        if (Convert.ToDecimal(prop.GetValue(first, null)) != Convert.ToDecimal(prop.GetValue(second, null)))
                            boolean = false;
                    /// datetime tip
                    if (prop.PropertyType.Name.Contains("DateTime"))
                        if (Convert.ToDateTime(prop.GetValue(first, null)) != Convert.ToDateTime(prop.GetValue(second, null)))
                            boolean = false;
                    // double tip
                    if (prop.PropertyType.Name.Contains("Double"))
                        if (Convert.ToDouble(prop.GetValue(first, null)) != Convert.ToDouble(prop.GetValue(second, null)))
                            boolean = false;


                    // ista polja
                    if (!boolean)
                        conflict.Add(prop.Name);


                }
                // Only local items are recorded. dict.Add throws if the same key is already
                // present, for example on a second Compare call, and that error is wrapped as
                // Error 0012.
                if (conflict.Count > 0)
                {
                    dict.Add(first, conflict);
                    edititem.Add(first);
                }
            }

            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)

            {

                throw new ValmeraException("Error 0012: " + GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
    }
}
