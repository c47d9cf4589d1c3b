/*
 * Compares a local and a server collection of Predmet items matched by their string Uid. Compare
 * builds the Uid lists and lets GlobalMethodes split them into three lists. Two of those lists
 * become newlocal and newserver. For each Uid in the third list, the first local and server
 * matches are compared by reflection over their public properties. The names of differing
 * properties are stored in dict under the local item. Unlike the sibling comparers, nothing is
 * collected into an edit list here.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;
using Shared;

namespace DatabaseConflict
{
    public class ResolvePredmetConflict
    {
        /// <summary>
        /// Public and settable, but read only when Compare runs.
        /// </summary>
        public Predmeti localitem;
        public Predmeti serveritem;
        public Predmeti newlocal, newserver;
        /// <summary>
        /// Keyed by the local Predmet and created once, so a later Compare call adds to it, and
        /// dict.Add throws for a key that is already there.
        /// </summary>
        public Dictionary<Predmet, Collection<string>> dict = new Dictionary<Predmet, Collection<string>>();
        /// <summary>
        /// Uids are compared as plain strings, case-sensitively, both in Contains and in ==.
        /// </summary>
        Collection<string> localUID = new Collection<string>();
        Collection<string> serverUID = new Collection<string>();

        GlobalMethodes globalMethodes = new GlobalMethodes();

        public ResolvePredmetConflict(Predmeti local, Predmeti server)
        {
            localitem = local;
            serveritem = server;
        }
        public void Compare()
        {
            try
            {
                Collection<string> newlocalUID = new Collection<string>();
                Collection<string> newserverUID = new Collection<string>();
                Collection<string> sameUID = new Collection<string>();
                //1
                FillListUID();
                //2
                globalMethodes.NewLocalCollection(localUID, serverUID, ref newlocalUID);
                globalMethodes.NewServerCollection(localUID, serverUID, ref newserverUID);
                globalMethodes.EditCollection(localUID, serverUID, ref sameUID);
                //3
                newlocal = ListToCollection(localitem, newlocalUID);
                newserver = ListToCollection(serveritem, newserverUID);
                //4
                CompareCommonPredmet(sameUID);


            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)

            {

                throw new ValmeraException("Error 0061: " + GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }

        }

        private void FillListUID()
        {
            try
            {
                // Cleared here so the lists reflect only the current contents of localitem and
                // serveritem.
                localUID.Clear();
                /// local identifikatori
                foreach (Predmet w in localitem)
                {
                    localUID.Add(w.Uid);

                }
                serverUID.Clear();
                /// server identifikatori
                foreach (Predmet w in serveritem)
                {
                    serverUID.Add(w.Uid);

                }
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)

            {

                throw new ValmeraException("Error 0062: " + GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Keeps the items whose Uid is in list, preserving p's order. A Uid of null matches a null
        /// entry in list.
        /// </summary>
        private Predmeti ListToCollection(Predmeti p, Collection<string> list)
        {
            try
            {
                Predmeti prt = new Predmeti();
                foreach (Predmet w in p)
                {
                    if (list.Contains(w.Uid))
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

                throw new ValmeraException("Error 0063: " + GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }

        }
        /// <summary>
        /// Returns all items with this Uid. Callers use only element 0.
        /// </summary>
        private Predmeti ListToCollection(Predmeti p, string singlelist)
        {
            try
            {
                Predmeti prt = new Predmeti();
                foreach (Predmet w in p)
                {
                    if (singlelist == w.Uid)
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

                throw new ValmeraException("Error 0064: " + GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }

        }
        private void CompareCommonPredmet(Collection<string> samelocalUID)
        {
            try
            {
                foreach (string w in samelocalUID)
                {
                    // A Uid present on only one side leaves an empty result, so [0] throws and the
                    // failure is reported as Error 0065.
                    ComparePredmet(ListToCollection(localitem, w)[0], ListToCollection(serveritem, w)[0]);
                }
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)

            {

                throw new ValmeraException("Error 0065: " + GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        private void ComparePredmet(Predmet first, Predmet second)
        {
            try
            {
                bool boolean = true;
                Collection<string> conflict = new Collection<string>();
                conflict.Clear();
                // Each property is read through first's PropertyInfo from both objects. Convert
                // maps null to 0 or an empty string, so null and a default value compare equal.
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
                // Items whose properties all match add nothing. Properties of unmatched types,
                // such as Nullable`1, are never reported as conflicts.
                if (conflict.Count > 0)
                    dict.Add(first, conflict);
            }

            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)

            {

                throw new ValmeraException("Error 0066: " + GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }



    }
}
