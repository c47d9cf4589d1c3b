/*
 * Compares local and server copies of records and collects the differences, either field by field
 * for display or as groups of items sorted by ID and timestamp. ValletorFullSync pairs local and
 * server packages whose ValletorPredmet UID matches. For each pair it compares chosen properties
 * by reflection, then the file counts, the extra-field values and the lager data, and stores any
 * mismatches as ConflictField entries. ValletorPoljeVrstaSync collects the IDs on each side, lets
 * GlobalMethodes split them into groups, then fills deleteserver, newserver and edititem. Both
 * classes take their collections in the constructor, and Compare must run before their public
 * results are read.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Shared;
using System.Reflection;

namespace DatabaseConflict
{
    public class ValletorFullSync 
    {
        /// <summary>
        /// Both collections are only read by Compare and its helpers, never changed.
        /// </summary>
        ValletorWebPackages localitem;
        ValletorWebPackages serveritem;
        /// <summary>
        /// Filled only for pairs with at least one difference, keyed by UID; conflictFieldsPredmet
        /// holds the same ConflictFields instance keyed by the local object. Because Dictionary.Add
        /// is used, two local packages with the same UID, or a second Compare on the same instance,
        /// raise an exception.
        /// </summary>
        public Dictionary<string, ConflictFields> conflictFields = new Dictionary<string, ConflictFields>();
        public Dictionary<ValletorPredmet, ConflictFields> conflictFieldsPredmet = new Dictionary<ValletorPredmet, ConflictFields>();
        public ValletorFullSync(ValletorWebPackages local, ValletorWebPackages server)
        {
            localitem = local;
            serveritem = server;
        }
        /// <summary>
        /// Every local package is checked against every server package, so the cost grows with the
        /// product of their sizes. A local package with no server match produces no entry, and one
        /// matching several server packages is compared with each of them.
        /// </summary>
        public void Compare()
        {
            try
            {
                foreach (var localPackage in localitem)
                {
                    foreach (var serverPackage in serveritem)
                    {
                        if (localPackage.ValletorPredmet.UID == serverPackage.ValletorPredmet.UID) ComparePackages(localPackage, serverPackage);
                    }
                }
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                // Unexpected exceptions are wrapped with the class name and code 0067; a
                // ValmeraException is rethrown as it is.
                throw new ValmeraException("Error 0067: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Builds one ConflictFields list for a single local/server pair and records it only if it
        /// is non-empty.
        /// </summary>
        private void ComparePackages(ValletorWebPackage local, ValletorWebPackage server)
        {
            try
            {
                bool equal = true;
                ConflictFields collectCoflict = new ConflictFields();
                // Properties come from the runtime type of the local object, and the same
                // PropertyInfo reads the server object, so both must expose those properties.
                foreach(PropertyInfo pi in local.ValletorPredmet.GetType().GetProperties())
                {
                    // Only properties listed in Common.ValletorPredmetConflictFields are compared,
                    // and that map also supplies the readable field name.
                    if (!Common.ValletorPredmetConflictFields.ContainsKey(pi.Name)) continue;
                    // Reset for each property, so every property adds at most one ConflictField.
                    equal = true;
                    ConflictField c = new ConflictField();
                    // The branch is chosen by a substring of the type name, so Int16, Int32, Int64
                    // and the UInt types all land here and are compared after Convert.ToInt32. A
                    // nullable type is named Nullable`1 and matches no branch.
                    if (pi.PropertyType.Name.Contains("Int"))
                    {
                        if (Convert.ToInt32(pi.GetValue(local.ValletorPredmet, null)) != Convert.ToInt32(pi.GetValue(server.ValletorPredmet, null)))
                        {
                            equal = false;
                            c.Field = Common.ValletorPredmetConflictFields[pi.Name];
                            if (pi.Name == "TipPonistavanja")
                            {
                                // 0 reads "nije poništen", 999 reads "korisnik poništio" and any
                                // other value reads "Valmera tim poništio"; e.g. local 0 against
                                // server 3 shows "nije poništen" against "Valmera tim poništio".
                                c.LokalnaVrednost = Convert.ToInt32(pi.GetValue(local.ValletorPredmet, null)) == 0 ? "nije poništen" : Convert.ToInt32(pi.GetValue(local.ValletorPredmet, null)) == 999 ? "korisnik poništio" : "Valmera tim poništio";
                                c.ServerskaVrednost = Convert.ToInt32(pi.GetValue(server.ValletorPredmet, null)) == 0 ? "nije poništen" : Convert.ToInt32(pi.GetValue(server.ValletorPredmet, null)) == 999 ? "korisnik poništio" : "Valmera tim poništio";
                            }
                            else if (pi.Name == "JeNov")
                            {
                                // Codes 2 through 7 get text labels, and any other value, e.g. 0
                                // or 1, is shown as its plain number.
                                switch (Convert.ToInt32(pi.GetValue(local.ValletorPredmet, null)))
                                {
                                    case 2: c.LokalnaVrednost = "Nekorišćen"; break;
                                    case 3: c.LokalnaVrednost = "Nekorišćen sa felerom"; break;
                                    case 4: c.LokalnaVrednost = "Polovan bez oštećenja"; break;
                                    case 5: c.LokalnaVrednost = "Polovan sa vidljivim znacima korišćenja"; break;
                                    case 6: c.LokalnaVrednost = "Neispravno"; break;
                                    case 7: c.LokalnaVrednost = "Kolekcionarski primerak"; break;
                                    default: c.LokalnaVrednost = Convert.ToInt32(pi.GetValue(local.ValletorPredmet, null)).ToString(); break;
                                }
                                switch (Convert.ToInt32(pi.GetValue(server.ValletorPredmet, null)))
                                {
                                    case 2: c.ServerskaVrednost = "Nekorišćen"; break;
                                    case 3: c.ServerskaVrednost = "Nekorišćen sa felerom"; break;
                                    case 4: c.ServerskaVrednost = "Polovan bez oštećenja"; break;
                                    case 5: c.ServerskaVrednost = "Polovan sa vidljivim znacima korišćenja"; break;
                                    case 6: c.ServerskaVrednost = "Neispravno"; break;
                                    case 7: c.ServerskaVrednost = "Kolekcionarski primerak"; break;
                                    default: c.ServerskaVrednost = Convert.ToInt32(pi.GetValue(server.ValletorPredmet, null)).ToString(); break;
                                }
                            }
                            else if (pi.Name == "JeVazecaGarancija")
                            {
                                // Only 1 reads "označeno". Local 0 against server 2 still counts
                                // as a conflict, but both sides then show "neoznačeno".
                                c.LokalnaVrednost = Convert.ToInt32(pi.GetValue(local.ValletorPredmet, null)) == 1 ? "označeno" : "neoznačeno";
                                c.ServerskaVrednost = Convert.ToInt32(pi.GetValue(server.ValletorPredmet, null)) == 1 ? "označeno" : "neoznačeno";
                            }
                            else
                            {
                                // Any other integer property is shown as its decimal number.
                                c.LokalnaVrednost = Convert.ToInt32(pi.GetValue(local.ValletorPredmet, null)).ToString();
                                c.ServerskaVrednost = Convert.ToInt32(pi.GetValue(server.ValletorPredmet, null)).ToString();
                            }
                        }
                    }
                    if (pi.PropertyType.Name.Contains("String"))
                    {
                        // Convert.ToString turns a null object into an empty string, and both
                        // sides are trimmed, so null, "" and "  " compare equal and surrounding
                        // spaces never cause a conflict; the shown values are trimmed too.
                        if (Convert.ToString(pi.GetValue(local.ValletorPredmet, null)).Trim() != Convert.ToString(pi.GetValue(server.ValletorPredmet, null)).Trim())
                        {
                            equal = false;
                            c.Field = Common.ValletorPredmetConflictFields[pi.Name];
                            c.LokalnaVrednost = Convert.ToString(pi.GetValue(local.ValletorPredmet, null)).Trim();
                            c.ServerskaVrednost = Convert.ToString(pi.GetValue(server.ValletorPredmet, null)).Trim();
                        }
                    }
                    if (pi.PropertyType.Name.Contains("Boolean"))
                    {
                        // Booleans are shown with the same checked/unchecked labels as
                        // JeVazecaGarancija.
                        if (Convert.ToBoolean(pi.GetValue(local.ValletorPredmet, null)) != Convert.ToBoolean(pi.GetValue(server.ValletorPredmet, null)))
                        {
                            equal = false;
                            c.Field = Common.ValletorPredmetConflictFields[pi.Name];
                            c.LokalnaVrednost = Convert.ToBoolean(pi.GetValue(local.ValletorPredmet, null)) ? "označeno" : "neoznačeno";
                            c.ServerskaVrednost = Convert.ToBoolean(pi.GetValue(server.ValletorPredmet, null)) ? "označeno" : "neoznačeno";
                        }
                    }
                    if (pi.PropertyType.Name.Contains("Decimal"))
                    {
                        // Decimal equality ignores scale, so 1.0 and 1.00 produce no entry.
                        if (Convert.ToDecimal(pi.GetValue(local.ValletorPredmet, null)) != Convert.ToDecimal(pi.GetValue(server.ValletorPredmet, null)))
                        {
                            equal = false;
                            c.Field = Common.ValletorPredmetConflictFields[pi.Name];
                            c.LokalnaVrednost = Convert.ToDecimal(pi.GetValue(local.ValletorPredmet, null)).ToString();
                            c.ServerskaVrednost = Convert.ToDecimal(pi.GetValue(server.ValletorPredmet, null)).ToString();
                        }
                    }
                    if (pi.PropertyType.Name.Contains("DateTime"))
                    {
                        DateTime localTime = Convert.ToDateTime(pi.GetValue(local.ValletorPredmet, null));
                        DateTime serverTime = Convert.ToDateTime(pi.GetValue(server.ValletorPredmet, null));
                        // Seconds and anything smaller are ignored: 10:15:02 against 10:15:59 is
                        // equal, while 10:15:59 against 10:16:00 is a conflict. The values shown
                        // use the full ToString of the current culture.
                        if (localTime.Year != serverTime.Year || localTime.Month != serverTime.Month || localTime.Day != serverTime.Day || localTime.Hour != serverTime.Hour || localTime.Minute != serverTime.Minute)
                        {
                            equal = false;
                            c.Field = Common.ValletorPredmetConflictFields[pi.Name];
                            c.LokalnaVrednost = Convert.ToDateTime(pi.GetValue(local.ValletorPredmet, null)).ToString();
                            c.ServerskaVrednost = Convert.ToDateTime(pi.GetValue(server.ValletorPredmet, null)).ToString();
                        }
                    }
                    if (pi.PropertyType.Name.Contains("Double"))
                    {
                        // Doubles are compared exactly, with no tolerance.
                        if (Convert.ToDouble(pi.GetValue(local.ValletorPredmet, null)) != Convert.ToDouble(pi.GetValue(server.ValletorPredmet, null)))
                        {
                            equal = false;
                            c.Field = Common.ValletorPredmetConflictFields[pi.Name];
                            c.LokalnaVrednost = Convert.ToDouble(pi.GetValue(local.ValletorPredmet, null)).ToString();
                            c.ServerskaVrednost = Convert.ToDouble(pi.GetValue(server.ValletorPredmet, null)).ToString();
                        }
                    }
                    // Only a property that differed adds its entry.
                    if(!equal) collectCoflict.Add(c);
                }
                // Only the counts are compared, so two file lists of the same length but with
                // different files add no entry.
                if (local.ValletorFajlKolekcija.Count != server.ValletorFajlKolekcija.Count)
                {
                    ConflictField d = new ConflictField();
                    d.Field = "Broj fajlova";
                    d.LokalnaVrednost = local.ValletorFajlKolekcija.Count.ToString();
                    d.ServerskaVrednost = server.ValletorFajlKolekcija.Count.ToString();
                    collectCoflict.Add(d);
                    equal = false;
                }

                // Prepared before the comparison, but added only when the values differ.
                ConflictField f = new ConflictField();
                f.Field = "Dodatna polja";
                List<int> localPolja = new List<int>();
                List<int> serverPolja = new List<int>();
                foreach (var item in local.ValletorPoljeSemaIzabranoKolekcija)
                {
                    // Only entries with IDPoljeVrsta below 5 contribute their IDPoljeSemaVrednost.
                    // The rest still count in the totals used at the line below ListEquals.
                    if (item.IDPoljeVrsta < 5) localPolja.Add(item.IDPoljeSemaVrednost);
                }
                foreach (var item in server.ValletorPoljeSemaIzabranoKolekcija)
                {
                    if (item.IDPoljeVrsta < 5) serverPolja.Add(item.IDPoljeSemaVrednost);
                }
                
                // The comparison depends on order: [3,7] against [7,3] counts as different. When
                // equal, f receives the total counts but is not added.
                if (ListEquals(localPolja, serverPolja))
                {
                    f.LokalnaVrednost = local.ValletorPoljeSemaIzabranoKolekcija.Count.ToString();
                    f.ServerskaVrednost = server.ValletorPoljeSemaIzabranoKolekcija.Count.ToString();
                }
                else
                {
                    // No per-value detail is given; the server side stays empty.
                    f.LokalnaVrednost = "razlikuju se vrednosti";
                    f.ServerskaVrednost = "";
                    collectCoflict.Add(f);
                    equal = false;
                }

                // The lager comparison is handed to ValletorLagerPoljaResolve, and each entry it
                // reports is appended to this pair's list.
                ValletorLagerPoljaResolve lager = new ValletorLagerPoljaResolve(local.ValletorLagerPoljaKolekcija, server.ValletorLagerPoljaKolekcija, local.ValletorLagerKolekcija, server.ValletorLagerKolekcija);
                lager.Compare();
                if(lager.conflictFields.Count>0)
                {
                    foreach (var item in lager.conflictFields)
                    {
                        collectCoflict.Add(item);
                    }
                    equal = false;
                }
                // A pair with no differences leaves no entry in either dictionary.
                if (collectCoflict.Count > 0)
                {
                    conflictFields.Add(local.ValletorPredmet.UID, collectCoflict);
                    conflictFieldsPredmet.Add(local.ValletorPredmet, collectCoflict);
                }
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0068: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Lists are equal when they have the same length and the same values at each index, so two
        /// empty lists are equal and [1,2] differs from [2,1].
        /// </summary>
        private bool ListEquals(List<int> list1, List<int> list2)
        {
            if (list1.Count != list2.Count) return false;
            for (int i = 0; i < list1.Count; i++)
            {
                if (!list1[i].Equals(list2[i])) return false;
            }
            return true;
        }

        /// <summary>
        /// Sorts lists of IDs into three groups by whole-list equality. Local lists with no equal
        /// server list go to newLocalLager, server lists with no equal local list go to
        /// newServerLager, and local lists with an equal server list go to editLager. The ref lists
        /// are appended to and never cleared. A local [1,2] is added to editLager once per equal
        /// server list, so twice if the server holds [1,2] twice.
        /// </summary>
        private void ListCompare(List<List<int>> localLager, List<List<int>> serverLager, ref List<List<int>> newLocalLager, ref List<List<int>> newServerLager, ref List<List<int>> editLager)
        {
            foreach (var item in localLager)
            {
                bool equal = false;
                foreach (var item1 in serverLager)
                {
                    if (ListEquals(item, item1)) equal = true;
                }
                if (!equal) newLocalLager.Add(item);
            }
            foreach (var item in serverLager)
            {
                bool equal = false;
                foreach (var item1 in localLager)
                {
                    if (ListEquals(item,item1)) equal = true;
                }
                if (!equal) newServerLager.Add(item);
            }
            foreach (var item in localLager)
            {
                foreach (var item1 in serverLager)
                {
                    if (ListEquals(item, item1)) editLager.Add(item);
                }
            }
        }
    }

    /// <summary>
    /// Sorts items of the two collections by Id. The sorted results go to deleteserver and
    /// newserver, and edititem collects server items that have a newer timestamp than their local
    /// match.
    /// </summary>
    public class ValletorPoljeVrstaSync
    {
        ValletorPoljeVrstaKolekcija localitem;
        ValletorPoljeVrstaKolekcija serveritem;
        /// <summary>
        /// deleteserver and newserver stay null until Compare runs and are replaced on each call,
        /// while edititem is created once and only appended to.
        /// </summary>
        public ValletorPoljeVrstaKolekcija deleteserver;
        public ValletorPoljeVrstaKolekcija newserver;
        public ValletorPoljeVrstaKolekcija edititem = new ValletorPoljeVrstaKolekcija();
        /// <summary>
        /// Rebuilt by FillListID at the start of each Compare.
        /// </summary>
        Collection<int> localID = new Collection<int>();
        Collection<int> serverID = new Collection<int>();
        GlobalMethodes globalMethodes = new GlobalMethodes();
        public ValletorPoljeVrstaSync(ValletorPoljeVrstaKolekcija local, ValletorPoljeVrstaKolekcija server)
        {
            localitem = local;
            serveritem = server;
        }

        public void Compare()
        {
            try
            {
                Collection<int> newlocalList = new Collection<int>();
                Collection<int> newserverList = new Collection<int>();
                Collection<int> samelocalID = new Collection<int>();
                // Must run before the GlobalMethodes calls, which read localID and serverID.
                FillListID();

                globalMethodes.NewLocalCollection(localID, serverID, ref newlocalList);
                globalMethodes.NewServerCollection(localID, serverID, ref newserverList);
                globalMethodes.EditCollection(localID, serverID, ref samelocalID);

                // deleteserver takes local items whose Id is in newlocalList, and newserver takes
                // server items whose Id is in newserverList. Items that share an Id within one
                // collection are all included.
                deleteserver = ListToCollection(localitem, newlocalList);
                newserver = ListToCollection(serveritem, newserverList);

                CompareCommonItems(samelocalID);
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0096: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        private void FillListID()
        {
            try
            {
                localID.Clear();
                foreach (var item in localitem)
                {
                    localID.Add(item.Id);
                }
                serverID.Clear();
                foreach (var item in serveritem)
                {
                    serverID.Add(item.Id);
                }
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0097: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        
        /// <summary>
        /// Keeps the items of p whose Id appears in list, in p's order; Contains makes this a
        /// linear scan per item.
        /// </summary>
        private ValletorPoljeVrstaKolekcija ListToCollection(ValletorPoljeVrstaKolekcija p, Collection<int> list)
        {
            try
            {
                ValletorPoljeVrstaKolekcija valletorPoljeVrsta = new ValletorPoljeVrstaKolekcija();
                foreach (var item in p)
                {
                    if (list.Contains(item.Id)) valletorPoljeVrsta.Add(item);
                }
                return valletorPoljeVrsta;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0098: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Returns every item with the given Id, or an empty collection if none has it.
        /// </summary>
        private ValletorPoljeVrstaKolekcija ListToCollection(ValletorPoljeVrstaKolekcija p, int singlelist)
        {
            try
            {
                ValletorPoljeVrstaKolekcija valletorPoljeVrsta = new ValletorPoljeVrstaKolekcija();
                foreach (var item in p)
                {
                    if (singlelist == item.Id) valletorPoljeVrsta.Add(item);
                }
                return valletorPoljeVrsta;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0099: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        private void CompareCommonItems(Collection<int> samelocalID)
        {
            try
            {
                foreach (int item in samelocalID)
                {
                    // Only the first item with the ID on each side is compared, so each ID here
                    // must have a match in both collections.
                    CompareItem(ListToCollection(localitem, item)[0], ListToCollection(serveritem, item)[0]);
                }
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0100: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        private void CompareItem(ValletorPoljeVrsta first, ValletorPoljeVrsta second)
        {
            try
            {
                // Only a strictly newer server timestamp puts the server item in edititem. Equal
                // timestamps, or a newer local item, add nothing.
                if (first.TimeStampField < second.TimeStampField) edititem.Add(second);

            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0101: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
    }
}
