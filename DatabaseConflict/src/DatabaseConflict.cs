/*
 * Compares a local and a server set of records and collects where they disagree, in two
 * independent classes. PredmetConflict gathers the UIDs on each side and passes them to
 * GlobalMethodes helpers that fill three UID lists. It then turns two of those lists back into
 * item collections and compares each pair of items sharing a UID, property by property and by
 * attached files. Differing items land in four public result fields. ValletorLagerPoljaResolve
 * groups field-value ids per lager entry on each side, forms the distinct union of those id lists,
 * and keeps each combination whose quantity differs between local and server. Each class is
 * constructed with its inputs and then Compare is called once, after which its public fields hold
 * the results.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;

using Shared;
using DatabaseManager;

namespace DatabaseConflict
{
    /// <summary>
    /// The result collections are filled by Compare and never cleared, so an instance is meant for
    /// a single Compare call; a second run would call Dictionary.Add with keys already present and
    /// fail with Error 0018.
    /// </summary>
    public class PredmetConflict
    {
        private ValmeraPredmetKolekcija localitem;
        private ValmeraPredmetKolekcija serveritem;
        private ValmeraFajlKolekcija localitemFile;
        private ValmeraFajlKolekcija serveritemFile;
        /// <summary>
        /// Both UID lists are rebuilt from the item collections by FillListUID at the start of
        /// every Compare.
        /// </summary>
        private Collection<string> localUID = new Collection<string>();
        private Collection<string> serverUID = new Collection<string>();

        GlobalMethodes globalMethodes = new GlobalMethodes();

        /// <summary>
        /// Holds the local item of every pair with at least one difference, so it has the same
        /// items as the keys of dict and conflictFields.
        /// </summary>
        public ValmeraPredmetKolekcija edititem = new ValmeraPredmetKolekcija();
        public ValmeraPredmetKolekcija newlocal;
        public ValmeraPredmetKolekcija newserver;

        /// <summary>
        /// For each conflicting local item, the names of the differing properties, plus "Fajlovi"
        /// when the attached files disagree.
        /// </summary>
        public Dictionary<ValmeraPredmet, Collection<string>> dict = new Dictionary<ValmeraPredmet, Collection<string>>();
        public Dictionary<ValmeraPredmet, ConflictFields> conflictFields = new Dictionary<ValmeraPredmet, ConflictFields>();
        /// <summary>
        /// Keyed by the server item's UID, holding that item's DatumZaDeltu, and filled only for
        /// pairs that have a conflict.
        /// </summary>
        public Dictionary<string, DateTime> datumZaDeltu = new Dictionary<string, DateTime>();

        /// <summary>
        /// Only stores the references; the collections are read later by Compare and
        /// ComparePredmet.
        /// </summary>
        public PredmetConflict(ValmeraPredmetKolekcija local, ValmeraPredmetKolekcija server, ValmeraFajlKolekcija localFile, ValmeraFajlKolekcija serverFile)
        {
            localitem = local;
            serveritem = server;
            localitemFile = localFile;
            serveritemFile = serverFile;
        }

        /// <summary>
        /// Runs FillListUID, the three GlobalMethodes calls, the two ListToCollection filters and
        /// then the pairwise comparison, in that order, because each step reads lists the previous
        /// one filled.
        /// </summary>
        public void Compare()
        {
            try
            {
                Collection<string> samelocalUID = new Collection<string>();
                Collection<string> localUIDList = new Collection<string>();
                Collection<string> serverUIDList = new Collection<string>();

                FillListUID();

                globalMethodes.NewLocalCollection(localUID, serverUID, ref localUIDList);       // Get new local UID
                globalMethodes.NewServerCollection(localUID, serverUID, ref serverUIDList);     // Get new server UID
                globalMethodes.EditCollection(localUID, serverUID, ref samelocalUID);           // Get same UID

                // newlocal and newserver keep the items in their original collection order,
                // filtered by the UID lists from the calls above.
                newlocal = ListToCollection(localitem, localUIDList);
                newserver = ListToCollection(serveritem, serverUIDList);

                CompareCommonPredmet(samelocalUID);
            }
            catch (ValmeraException LexLast)
            {
                throw LexLast;
            }
            catch (Exception ex)
            {
                // Any other exception is wrapped with its own code (0013 here, 0014 to 0018 in the
                // methods below) and kept as the inner exception.
                throw new ValmeraException("Error 0013: " + GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        private void FillListUID()
        {
            try
            {
                // Clearing first keeps repeated calls from appending a second copy of the UIDs.
                localUID.Clear();
                foreach (var predmet in localitem)
                    localUID.Add(predmet.Uid);

                serverUID.Clear();
                foreach (var predmet in serveritem)
                    serverUID.Add(predmet.Uid);
            }
            catch (ValmeraException LexLast)
            {
                throw LexLast;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0014: " + GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Keeps every item of p whose Uid is in list, in p's order; list.Contains is a linear
        /// scan, so the cost grows with the product of both sizes.
        /// </summary>
        private ValmeraPredmetKolekcija ListToCollection(ValmeraPredmetKolekcija p, Collection<string> list)
        {
            try
            {
                ValmeraPredmetKolekcija col = new ValmeraPredmetKolekcija();

                foreach (ValmeraPredmet item in p)
                {
                    if (list.Contains(item.Uid))
                        col.Add(item);
                }
                return col;
            }
            catch (ValmeraException LexLast)
            {
                throw LexLast;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0015: " + GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Same filter for a single UID; returns an empty collection when nothing matches and
        /// several items when the UID repeats.
        /// </summary>
        private ValmeraPredmetKolekcija ListToCollection(ValmeraPredmetKolekcija p, string singlelist)
        {
            try
            {
                ValmeraPredmetKolekcija col = new ValmeraPredmetKolekcija();

                foreach (ValmeraPredmet item in p)
                {
                    if (singlelist == item.Uid)
                        col.Add(item);
                }
                return col;
            }
            catch (ValmeraException LexLast)
            {
                throw LexLast;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0016: " + GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        private void CompareCommonPredmet(Collection<string> samelocalUID)
        {
            try
            {
                foreach (string item in samelocalUID)
                {
                    // Only the first item with the UID on each side is compared; any further items
                    // with that UID are ignored.
                    ComparePredmet(ListToCollection(localitem, item)[0],
                                    ListToCollection(serveritem, item)[0]);
                }
            }
            catch (ValmeraException LexLast)
            {
                throw LexLast;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0017: " + GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// The first argument is the local item and the second the server item; local values go to
        /// LokalnaVrednost and server values to ServerskaVrednost.
        /// </summary>
        private void ComparePredmet(ValmeraPredmet first, ValmeraPredmet second)
        {
            try
            {
                // flag is reset to true for each property and set false as soon as that property
                // differs; false means a row is recorded.
                bool flag = true;
                Collection<string> temp = new Collection<string>();
                temp.Clear();
                ConflictFields cf = new ConflictFields();

                // Properties come from the runtime type of first and are read from second with the
                // same PropertyInfo, so both items must be of that type.
                foreach (PropertyInfo item in (first).GetType().GetProperties())
                {
                    // Only properties listed in Common.ValmeraPredmetConflictFields are compared.
                    // Their mapped value is the display name stored in Field.
                    if (!Common.ValmeraPredmetConflictFields.ContainsKey(item.Name))
                        continue;

                    flag = true;
                    ConflictField c = new ConflictField();

                    // Types are chosen by substring of the type name, so Int16, Int32, Int64 and
                    // the UInt types all take this branch; a property whose type name matches none
                    // of the checks below is never compared.
                    if (item.PropertyType.Name.Contains("Int"))
                    {
                        // Values are converted with Convert.ToInt32, so a 64-bit value outside the
                        // Int32 range throws OverflowException, which surfaces as Error 0018.
                        if (Convert.ToInt32(item.GetValue(first, null)) != Convert.ToInt32(item.GetValue(second, null)))
                        {
                            flag = false;
                            c.Field = Common.ValmeraPredmetConflictFields[item.Name];
                            if (item.Name == "TipPonistavanja")
                            {
                                // Code 0 and code 999 each have their own label, and every other
                                // value, e.g. 5, gets the third label.
                                c.LokalnaVrednost = Convert.ToInt32(item.GetValue(first, null)) == 0 ? "nije poništen" : Convert.ToInt32(item.GetValue(first, null)) == 999 ? "korisnik poništio" : "Valmera tim poništio";
                                c.ServerskaVrednost = Convert.ToInt32(item.GetValue(second, null)) == 0 ? "nije poništen" : Convert.ToInt32(item.GetValue(second, null)) == 999 ? "korisnik poništio" : "Valmera tim poništio";
                            }
                            else if (item.Name == "Stanje")
                            {
                                // Codes 0 to 3 get text labels; any other code, e.g. 7, is shown
                                // as its number "7".
                                switch (Convert.ToInt32(item.GetValue(first, null)))
                                {
                                    case (0): { c.LokalnaVrednost = "Nekorišćeno"; break; }
                                    case (1): { c.LokalnaVrednost = "Polovno"; break; }
                                    case (2): { c.LokalnaVrednost = "Neispravno"; break; }
                                    case (3): { c.LokalnaVrednost = "Kolekcionarski primerak"; break; }
                                    default: { c.LokalnaVrednost = Convert.ToInt32(item.GetValue(first, null)).ToString(); break; }
                                }

                                switch (Convert.ToInt32(item.GetValue(second, null)))
                                {
                                    case (0): { c.ServerskaVrednost = "Nekorišćeno"; break; }
                                    case (1): { c.ServerskaVrednost = "Polovno"; break; }
                                    case (2): { c.ServerskaVrednost = "Neispravno"; break; }
                                    case (3): { c.ServerskaVrednost = "Kolekcionarski primerak"; break; }
                                    default: { c.ServerskaVrednost = Convert.ToInt32(item.GetValue(second, null)).ToString(); break; }
                                }
                            }
                            else if (item.Name == "JeVazecaGarancija")
                            {
                                // Only 1 counts as marked; 0, 2 or any other value shows the
                                // unmarked label.
                                c.LokalnaVrednost = Convert.ToInt32(item.GetValue(first, null)) == 1 ? "označeno" : "neoznačeno";
                                c.ServerskaVrednost = Convert.ToInt32(item.GetValue(second, null)) == 1 ? "označeno" : "neoznačeno";
                            }
                            else if (item.Name == "Prodat")
                            {
                                c.LokalnaVrednost = Convert.ToInt32(item.GetValue(first, null)) == 1 ? "prodat" : "neprodat";
                                c.ServerskaVrednost = Convert.ToInt32(item.GetValue(second, null)) == 1 ? "prodat" : "neprodat";
                            }
                            else if (item.Name == "JeHumanitarnaAkcija")
                            {
                                c.LokalnaVrednost = Convert.ToInt32(item.GetValue(first, null)) == 1 ? "označeno" : "neoznačeno";
                                c.ServerskaVrednost = Convert.ToInt32(item.GetValue(second, null)) == 1 ? "označeno" : "neoznačeno";
                            }
                            else if (item.Name == "Lager")
                            {
                                // The comparison above uses the raw values, but the display
                                // subtracts one, so stored 3 against 5 shows "2" against "4".
                                c.LokalnaVrednost = (Convert.ToInt32(item.GetValue(first, null)) - 1).ToString();
                                c.ServerskaVrednost = (Convert.ToInt32(item.GetValue(second, null)) - 1).ToString();
                            }
                            else
                            {
                                c.LokalnaVrednost = Convert.ToInt32(item.GetValue(first, null)).ToString();
                                c.ServerskaVrednost = Convert.ToInt32(item.GetValue(second, null)).ToString();
                            }
                        }
                    }

                    if (item.PropertyType.Name.Contains("String"))
                    {
                        // Values are trimmed before comparing, and Convert.ToString turns null
                        // into an empty string, so null, "" and "  " all count as equal, as do
                        // "abc" and "abc ".
                        if (Convert.ToString(item.GetValue(first, null)).Trim() !=
                            Convert.ToString(item.GetValue(second, null)).Trim())
                        {
                            flag = false;
                            c.Field = Common.ValmeraPredmetConflictFields[item.Name];
                            c.LokalnaVrednost = Convert.ToString(item.GetValue(first, null)).Trim();
                            c.ServerskaVrednost = Convert.ToString(item.GetValue(second, null)).Trim();
                        }
                    }

                    if (item.PropertyType.Name.Contains("Boolean"))
                    {
                        if (Convert.ToBoolean(item.GetValue(first, null)) != Convert.ToBoolean(item.GetValue(second, null)))
                        {
                            flag = false;
                            c.Field = Common.ValmeraPredmetConflictFields[item.Name];
                            // A Boolean difference is shown with the same marked/unmarked labels
                            // used for the integer flags.
                            c.LokalnaVrednost = Convert.ToBoolean(item.GetValue(first, null)) ? "označeno" : "neoznačeno";
                            c.ServerskaVrednost = Convert.ToBoolean(item.GetValue(second, null)) ? "označeno" : "neoznačeno";
                        }
                    }

                    if (item.PropertyType.Name.Contains("Decimal"))
                    {
                        if (Convert.ToDecimal(item.GetValue(first, null)) !=
                            Convert.ToDecimal(item.GetValue(second, null)))
                        {
                            flag = false;
                            c.Field = Common.ValmeraPredmetConflictFields[item.Name];
                            c.LokalnaVrednost = Convert.ToDecimal(item.GetValue(first, null)).ToString();
                            c.ServerskaVrednost = Convert.ToDecimal(item.GetValue(second, null)).ToString();
                        }
                    }

                    if (item.PropertyType.Name.Contains("DateTime"))
                    {
                        DateTime d1 = Convert.ToDateTime(item.GetValue(first, null));
                        DateTime d2 = Convert.ToDateTime(item.GetValue(second, null));

                        // Only year through minute are compared: 10:15:05 and 10:15:59 match,
                        // while 10:15 and 10:16 conflict; seconds and DateTimeKind are ignored.
                        if (!(d1.Year == d2.Year && d1.Month == d2.Month && d1.Day == d2.Day && d1.Hour == d2.Hour && d1.Minute == d2.Minute))
                        {
                            flag = false;
                            c.Field = Common.ValmeraPredmetConflictFields[item.Name];
                            c.LokalnaVrednost = Convert.ToDateTime(item.GetValue(first, null)).ToString();
                            c.ServerskaVrednost = Convert.ToDateTime(item.GetValue(second, null)).ToString();
                        }
                    }

                    if (item.PropertyType.Name.Contains("Double"))
                    {
                        // Doubles are compared exactly, so values that differ only in the last
                        // bits still count as a conflict.
                        if (Convert.ToDouble(item.GetValue(first, null)) !=
                            Convert.ToDouble(item.GetValue(second, null)))
                        {
                            flag = false;
                            c.Field = Common.ValmeraPredmetConflictFields[item.Name];
                            c.LokalnaVrednost = Convert.ToDouble(item.GetValue(first, null)).ToString();
                            c.ServerskaVrednost = Convert.ToDouble(item.GetValue(second, null)).ToString();
                        }
                    }

                    // One row per differing property; Field holds the display name from the map,
                    // temp holds the property name.
                    if(!flag)
                    {
                        temp.Add(item.Name);
                        cf.Add(c);
                    }
                }

                // Files are matched by each side's own Id rather than by UID, so the two items may
                // have different Ids.
                ValmeraFajlKolekcija local = new ValmeraFajlKolekcija();
                ValmeraFajlKolekcija remote = new ValmeraFajlKolekcija();

                foreach (ValmeraFajl item in localitemFile)
                {
                    if (item.IdPredmet == first.Id)
                        local.Add(item);
                }

                foreach (ValmeraFajl item in serveritemFile)
                {
                    if (item.IdPredmet == second.Id)
                        remote.Add(item);
                }

                // Only the counts of fc.newlocal and fc.newserver are read here.
                FajlConflict fc = new FajlConflict(local, remote);
                fc.Compare();

                if (fc.newserver.Count > 0 || fc.newlocal.Count > 0)
                {
                    ConflictField c = new ConflictField();
                   
                    // The files row shows the total number of files linked to the item on each
                    // side.
                    c.Field = "Fajlovi";
                    c.LokalnaVrednost = local.Count.ToString();
                    c.ServerskaVrednost = remote.Count.ToString();
                    
                    temp.Add("Fajlovi");
                    cf.Add(c);
                }

                // Items with no differing property and no file conflict leave no trace in any
                // result field.
                if (temp.Count > 0)
                {
                    dict.Add(first, temp);
                    edititem.Add(first);
                    conflictFields.Add(first, cf);
                    datumZaDeltu.Add(second.Uid, second.DatumZaDeltu);
                }

            }
            catch (ValmeraException LexLast)
            {
                throw LexLast;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0018: " + GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
    }

    /// <summary>
    /// Compares stock entries by the combination of field-value ids attached to each one, and
    /// reports the combinations whose quantity differs between local and server.
    /// </summary>
    public class ValletorLagerPoljaResolve
    {
        private ValletorLagerPoljaKolekcija localitem;
        private ValletorLagerPoljaKolekcija serveritem;
        private ValletorLagerKolekcija localLager;
        private ValletorLagerKolekcija serverLager;
        /// <summary>
        /// Each inner list holds the IDPoljeSemaVrednost values of one lager entry, in the order
        /// they appear in the field collection.
        /// </summary>
        private List<List<int>> localLagerPolja = new List<List<int>>();
        private List<List<int>> serverLagerPolja = new List<List<int>>();
        /// <summary>
        /// Distinct union of the local and server lists, local ones first; equality is element by
        /// element, so [1,2] and [2,1] are kept as separate combinations.
        /// </summary>
        private List<List<int>> allLagerPolja = new List<List<int>>();
        /// <summary>
        /// Replaced by Compare with the filtered rows, one per combination whose quantities differ.
        /// </summary>
        public ConflictFields conflictFields = new ConflictFields();

        public ValletorLagerPoljaResolve(ValletorLagerPoljaKolekcija local, ValletorLagerPoljaKolekcija server, ValletorLagerKolekcija lLager, ValletorLagerKolekcija sLager)
        {
            localitem = local;
            serveritem = server;
            localLager = lLager;
            serverLager = sLager;
        }

        public void Compare()
        {
            // A lager with no matching field rows still adds an empty list, which then takes part
            // in the union like any other combination.
            foreach (ValletorLager l in localLager)
            {
                List<int> values = new List<int>();
                foreach (ValletorLagerPolja p in localitem)
                {
                    if (l.UID == p.UIDLager)
                        values.Add(p.IDPoljeSemaVrednost);
                }
                localLagerPolja.Add(values);
            }

            foreach (ValletorLager l in serverLager)
            {
                List<int> values = new List<int>();
                foreach (ValletorLagerPolja p in serveritem)
                {
                    if (l.UID == p.UIDLager)
                        values.Add(p.IDPoljeSemaVrednost);
                }
                serverLagerPolja.Add(values);
            }

            // ContainList checks against allLagerPolja as it grows, so duplicates within one side
            // are dropped too.
            foreach (List<int> l in localLagerPolja)
            {
                if (!this.ContainList(l))
                    this.allLagerPolja.Add(l);
            }

            foreach (List<int> l in serverLagerPolja)
            {
                if (!this.ContainList(l))
                    this.allLagerPolja.Add(l);
            }

            this.CompareExtended();
        }

        /// <summary>
        /// For each combination the id lists are rebuilt for every lager; a side with no lager for
        /// that combination keeps quantity "0", and if several lagers on a side share the
        /// combination the last one wins.
        /// </summary>
        private void CompareExtended()
        {
            ConflictFields cfs = new ConflictFields();
            foreach (List<int> l in allLagerPolja)
            {
                ConflictField cf = new ConflictField();
                cf.Field = GetStringForLager(l);
                cf.LokalnaVrednost = "0";
                cf.ServerskaVrednost = "0";
                foreach (ValletorLager local in localLager)
                {
                    List<int> values = new List<int>();
                    foreach (ValletorLagerPolja p in localitem)
                    {
                        if (local.UID == p.UIDLager)
                            values.Add(p.IDPoljeSemaVrednost);
                    }
                    if (ListEquals(l, values))
                        cf.LokalnaVrednost = local.Kolicina.ToString();
                }
                foreach (ValletorLager local in serverLager)
                {
                    List<int> values = new List<int>();
                    foreach (ValletorLagerPolja p in serveritem)
                    {
                        if (local.UID == p.UIDLager)
                            values.Add(p.IDPoljeSemaVrednost);
                    }
                    if (ListEquals(l, values))
                        cf.ServerskaVrednost = local.Kolicina.ToString();
                }
                cfs.Add(cf);
            }

            // The unfiltered rows are discarded; only the rows with unequal quantities become the
            // public result.
            this.conflictFields = this.FilterConflictFields(cfs);
        }

        /// <summary>
        /// Order-sensitive, element-by-element equality; two empty lists are equal.
        /// </summary>
        private bool ListEquals(List<int> list1, List<int> list2)
        {
            if (list1.Count != list2.Count)
                return false;
            for (int i = 0; i < list1.Count; i++)
			{
			    if (!list1[i].Equals(list2[i]))
					return false;
			}
            return true;
        }

        /// <summary>
        /// Creates a new MainClass for each call, rooted under the user's ApplicationData folder,
        /// and looks up each id's Naziv; ids that do not resolve to exactly one record are skipped.
        /// </summary>
        private string GetStringForLager(List<int> ids)
        {
            string s = "Lager polja: ";
            MainClass mc = new MainClass(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\KupindoLister\\");
            foreach (int id in ids)
            {
                // The id is an int, so the appended filter contains only its digits.
                ValletorPoljeSemaVrednostKolekcija temp = mc.GetKupindoPoljeSemaVrednostKolekcija(" AND ID = " + id);
                if (temp.Count == 1)
                    s += temp[0].Naziv + ", ";
            }
            // Removes the trailing ", ". If no name was found, the prefix "Lager polja: " loses
            // its last two characters and "Lager polja" is returned.
            s = s.Remove(s.Length - 2);
            return s;
        }

        /// <summary>
        /// The three cases in the expression together mean the two strings differ, so a row is kept
        /// exactly when the quantities are unequal: "0" against "3" is kept, while "5" against "5"
        /// and "0" against "0" are dropped.
        /// </summary>
        private ConflictFields FilterConflictFields(ConflictFields cfs)
        {
            ConflictFields retVal = new ConflictFields();
            foreach (ConflictField c in cfs)
            {
                bool valuesEq = !((c.LokalnaVrednost == "0" && c.ServerskaVrednost != "0")
                                || (c.LokalnaVrednost != "0" && c.ServerskaVrednost == "0")
                                || (c.LokalnaVrednost != "0" && c.ServerskaVrednost != "0" && c.LokalnaVrednost != c.ServerskaVrednost));
                if (!valuesEq)
                    retVal.Add(c);
            }
            return retVal;
        }

        /// <summary>
        /// Linear scan using ListEquals, so the check is order-sensitive, and building the union is
        /// quadratic in the number of combinations.
        /// </summary>
        private bool ContainList(List<int> list)
        {
            foreach (List<int> l in allLagerPolja)
                if (ListEquals(l, list))
                    return true;
            return false;
        }
    }
}
