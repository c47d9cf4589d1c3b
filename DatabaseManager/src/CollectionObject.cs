/*
 * Sits between callers and a DataObject: it turns the DataTables that object returns into typed
 * Shared collections, and passes typed collections back to it for insert, update and delete. Every
 * getter follows one path: it asks dObject for a table by a clause string, builds one item per
 * DataRow in row order, and returns the filled collection, or an empty one when no rows come back.
 * Writes, counts and upgrades call dObject directly and return its value unchanged. Getter
 * failures surface as ValmeraException: one that is already wrapped passes through, and any other
 * exception is wrapped with a numbered code. GetWebPackages strings several getters together
 * between dObject.Connect and dObject.Disconnect.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;

namespace DatabaseManager
{
    /// <summary>
    /// Methods are grouped by data set: the Valmera tables, the Kupindo tables (whose data-layer
    /// calls and Shared types mostly carry Valletor names), and the OLD tables. Apart from the
    /// shared dObject field, no method here keeps anything between calls, so one call's result
    /// never depends on another call made earlier on this object.
    /// </summary>
    public class CollectionObject
    {
        #region Upgrade

        OleDbConnection conn;
        /// <summary>
        /// Forwards both version numbers to dObject and returns its result. Nothing here compares
        /// them, so any decision about whether an upgrade step runs is made in the data layer.
        /// </summary>
        public bool UpgradeDB(int mdbVersion, int appVersion)
        {
            return dObject.UpgradeDB(mdbVersion, appVersion);
        }

        #endregion

        #region Valmera

        #region Metods for select data
        /// <summary>
        /// Builds one ValmeraPredmet per row and keeps the row order dObject returns. An empty
        /// table gives an empty collection, not null, so callers can loop over the result without a
        /// null check. The clause string goes to dObject unchanged; this class neither checks nor
        /// escapes it.
        /// </summary>
        public Shared.ValmeraPredmetKolekcija GetValmeraPredmetKolekcija(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetValmeraPredmetKolekcija(clause);
                Shared.ValmeraPredmetKolekcija p = new Shared.ValmeraPredmetKolekcija();
                // If any row fails in the ValmeraPredmet constructor, the loop stops and no
                // partial collection is returned; the error leaves through the catch blocks below.
                foreach (DataRow dr in dt.Rows)
                {
                    p.Add(new Shared.ValmeraPredmet(dr));
                }
                return p;
            }
            catch (Shared.ValmeraException le)
            {
                // A ValmeraException that is already wrapped is rethrown as is, so it keeps its
                // own error code instead of getting this method's code.
                throw le;
            }
            catch (Exception e)
            {
                // Any other exception becomes a ValmeraException whose text starts with this
                // method's own code, then the runtime type name and the original message, for
                // example "Error 0075: CollectionObject: <message>". The original exception is
                // passed along as the inner exception. GetType() is used, so a derived class would
                // put its own name in the text.
                throw new Shared.ValmeraException("Error 0075: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// Returns the count straight from dObject. There is no try/catch here, so a failure
        /// reaches the caller as whatever exception the data layer throws, not as a numbered
        /// ValmeraException.
        /// </summary>
        public int GetValmeraPredmetCount(string clause)
        {
            return dObject.GetValmeraPredmetCount(clause);
        }

        /// <summary>
        /// Same row-to-item mapping as the item getter, producing ValmeraKorisnik objects. Code
        /// 0076 marks failures that come from this method.
        /// </summary>
        public Shared.ValmeraKorisnikKolekcija GetValmeraKorisnikKolekcija(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetValmeraKorisnikKolekcija(clause);
                Shared.ValmeraKorisnikKolekcija p = new Shared.ValmeraKorisnikKolekcija();
                foreach (DataRow dr in dt.Rows)
                {
                    p.Add(new Shared.ValmeraKorisnik(dr));
                }
                return p;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0076: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// Maps each row to a ValmeraFajl, in table order. Each getter in this file has its own
        /// error code, here 0077, so a logged message points to exactly one method.
        /// </summary>
        public Shared.ValmeraFajlKolekcija GetValmeraFajlKolekcija(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetValmeraFajlKolekcija(clause);
                Shared.ValmeraFajlKolekcija p = new Shared.ValmeraFajlKolekcija();
                foreach (DataRow dr in dt.Rows)
                {
                    p.Add(new Shared.ValmeraFajl(dr));
                }
                return p;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0077: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }


        /// <summary>
        /// Like the item count, this one is unwrapped: exceptions from dObject reach the caller
        /// unchanged.
        /// </summary>
        public int GetValmeraFajlCount(string clause)
        {
            return dObject.GetValmeraFajlCount(clause);
        }

        /// <summary>
        /// Builds ValmeraFajlGrupa items; failures other than ValmeraException carry code 0078.
        /// </summary>
        public Shared.ValmeraFajlGrupaKolekcija GetValmeraFajlGrupaKolekcija(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetValmeraFajlGrupaKolekcija(clause);
                Shared.ValmeraFajlGrupaKolekcija p = new Shared.ValmeraFajlGrupaKolekcija();
                foreach (DataRow dr in dt.Rows)
                {
                    p.Add(new Shared.ValmeraFajlGrupa(dr));
                }
                return p;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0078: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// Builds ValmeraGrupa items, one per row; code 0079 identifies failures here.
        /// </summary>
        public Shared.ValmeraGrupaKolekcija GetValmeraGrupaKolekcija(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetValmeraGrupaKolekcija(clause);
                Shared.ValmeraGrupaKolekcija p = new Shared.ValmeraGrupaKolekcija();
                foreach (DataRow dr in dt.Rows)
                {
                    p.Add(new Shared.ValmeraGrupa(dr));
                }
                return p;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0079: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// Builds ValmeraPodGrupa items, one per row; code 0080 identifies failures here.
        /// </summary>
        public Shared.ValmeraPodGrupaKolekcija GetValmeraPodGrupaKolekcija(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetValmeraPodGrupaKolekcija(clause);
                Shared.ValmeraPodGrupaKolekcija p = new Shared.ValmeraPodGrupaKolekcija();
                foreach (DataRow dr in dt.Rows)
                {
                    p.Add(new Shared.ValmeraPodGrupa(dr));
                }
                return p;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0080: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// Builds ValmeraPredmetDetails items from whatever columns the details query returns; code
        /// 0081.
        /// </summary>
        public Shared.ValmeraPredmetDetailsKolekcija GetValmeraPredmetDetailsKolekcija(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetValmeraPredmetDetailsKolekcija(clause);
                Shared.ValmeraPredmetDetailsKolekcija p = new Shared.ValmeraPredmetDetailsKolekcija();
                foreach (DataRow dr in dt.Rows)
                {
                    p.Add(new Shared.ValmeraPredmetDetails(dr));
                }
                return p;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0081: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// Returns a single ValmeraVerzijaBaze, not a collection. Each row replaces the previous
        /// object, so with three matching rows the result is built from the third. With no rows the
        /// caller gets the object from the parameterless constructor rather than null. The row
        /// order from dObject therefore decides which version is returned.
        /// </summary>
        public Shared.ValmeraVerzijaBaze GetValmeraVerzijaBaze(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetValmeraVerzijaBaze(clause);
                Shared.ValmeraVerzijaBaze p = new Shared.ValmeraVerzijaBaze();
                foreach (DataRow dr in dt.Rows)
                {
                    p = new Shared.ValmeraVerzijaBaze(dr);
                }
                return p;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0082: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// Builds ValmeraPoljeVrsta items, one per row; code 0083.
        /// </summary>
        public Shared.ValmeraPoljeVrstaKolekcija GetValmeraPoljeVrstaKolekcija(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetValmeraPoljeVrstaKolekcija(clause);
                Shared.ValmeraPoljeVrstaKolekcija p = new Shared.ValmeraPoljeVrstaKolekcija();
                foreach (DataRow dr in dt.Rows)
                {
                    p.Add(new Shared.ValmeraPoljeVrsta(dr));
                }
                return p;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0083: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }
        /// <summary>
        /// Builds ValmeraPoljeSema items; the local is named differently from the other getters but
        /// the flow is the same. Code 0084.
        /// </summary>
        public Shared.ValmeraPoljeSemaKolekcija GetValmeraPoljeSemaKolekcija(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetValmeraPoljeSemaKolekcija(clause);
                Shared.ValmeraPoljeSemaKolekcija tDModels = new Shared.ValmeraPoljeSemaKolekcija();
                foreach (DataRow dr in dt.Rows)
                {
                    tDModels.Add(new Shared.ValmeraPoljeSema(dr));
                }
                return tDModels;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0084: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// Builds ValmeraPoljeSemaImaVrednost items, one per row; code 0085.
        /// </summary>
        public Shared.ValmeraPoljeSemaImaVrednostKolekcija GetValmeraPoljeSemaImaVrednostKolekcija(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetValmeraPoljeSemaImaVrednostKolekcija(clause);
                Shared.ValmeraPoljeSemaImaVrednostKolekcija tDModels = new Shared.ValmeraPoljeSemaImaVrednostKolekcija();
                foreach (DataRow dr in dt.Rows)
                {
                    tDModels.Add(new Shared.ValmeraPoljeSemaImaVrednost(dr));
                }
                return tDModels;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0085: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// Builds ValmeraPoljeSemaVrednost items from the plain value table. The join variant
        /// further down uses the same item type but a different query and code.
        /// </summary>
        public Shared.ValmeraPoljeSemaVrednostKolekcija GetValmeraPoljeSemaVrednostKolekcija(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetValmeraPoljeSemaVrednostKolekcija(clause);
                Shared.ValmeraPoljeSemaVrednostKolekcija tDModels = new Shared.ValmeraPoljeSemaVrednostKolekcija();
                foreach (DataRow dr in dt.Rows)
                {
                    tDModels.Add(new Shared.ValmeraPoljeSemaVrednost(dr));
                }
                return tDModels;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0086: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// Builds ValmeraPoljeSemaIzabrano items, one per row; code 0087.
        /// </summary>
        public Shared.ValmeraPoljeSemaIzabranoKolekcija GetValmeraPoljeSemaIzabranoKolekcija(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetValmeraPoljeSemaIzabranoKolekcija(clause);
                Shared.ValmeraPoljeSemaIzabranoKolekcija tDModels = new Shared.ValmeraPoljeSemaIzabranoKolekcija();
                foreach (DataRow dr in dt.Rows)
                {
                    tDModels.Add(new Shared.ValmeraPoljeSemaIzabrano(dr));
                }
                return tDModels;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0087: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// Returns one ConfigTable, not a collection. As with the version getter, every row
        /// overwrites the previous object, so the last row wins, and an empty result gives a
        /// ConfigTable from the parameterless constructor.
        /// </summary>
        public Shared.ConfigTable GetValmeraConfigTable(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetValmeraConfigTable(clause);
                Shared.ConfigTable eT = new Shared.ConfigTable();

                foreach (DataRow dr in dt.Rows)
                {
                    // Only the object built in the final pass survives; objects from earlier rows
                    // are dropped.
                    eT = new Shared.ConfigTable(dr);
                }
                return eT;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0095: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// Prices are read through GetValmeraCeneTable. Each row becomes one ValmeraPrice.
        /// </summary>
        public Shared.ValmeraPrices GetValmeraPricesTable(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                // The data-layer method is named GetValmeraCeneTable. Its columns must match what
                // the ValmeraPrice constructor reads, because every row goes through that
                // constructor.
                dt = dObject.GetValmeraCeneTable(clause);
                Shared.ValmeraPrices eT = new Shared.ValmeraPrices();

                foreach (DataRow dr in dt.Rows)
                {
                    eT.Add(new Shared.ValmeraPrice(dr));
                }
                return eT;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0103: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// Returns the integer dObject computes for the clause. There is no wrapping, so a failure
        /// is not turned into a ValmeraException.
        /// </summary>
        public int GetMaxIDOcena(string clause)
        {
            return dObject.GetMaxIDOcena(clause);
        }

        /// <summary>
        /// Rows come from a join, but each row is still read as a plain ValmeraPoljeSemaVrednost.
        /// The joined rows must therefore carry the columns that constructor reads.
        /// </summary>
        public Shared.ValmeraPoljeSemaVrednostKolekcija GetValmeraPoljeSemaVrednostJoinPoljeSemaImaVrednost(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetValmeraPoljeSemaVrednostJoinPoljeSemaImaVrednost(clause);
                Shared.ValmeraPoljeSemaVrednostKolekcija tDModels = new Shared.ValmeraPoljeSemaVrednostKolekcija();
                foreach (DataRow dr in dt.Rows)
                {
                    tDModels.Add(new Shared.ValmeraPoljeSemaVrednost(dr));
                }
                return tDModels;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                // Code 0098 differs from 0086, which the plain value getter uses, so a logged
                // error shows which of the two queries failed.
                throw new Shared.ValmeraException("Error 0098: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }
        #endregion

        #region Metods for insert data
        /// <summary>
        /// Each insert hands the whole collection to dObject in one call and returns its bool
        /// unchanged. Nothing here catches exceptions, so they pass through exactly as the data
        /// layer throws them.
        /// </summary>
        public bool InsertValmeraPredmeti(Shared.ValmeraPredmetKolekcija p)
        {
            return dObject.InsertValmeraPredmeti(p);
        }
        public bool InsertValmeraKorisnici(Shared.ValmeraKorisnikKolekcija k)
        {
            return dObject.InsertValmeraKorisnici(k);
        }
        public bool InsertValmeraFajlovi(Shared.ValmeraFajlKolekcija fi)
        {
            return dObject.InsertValmeraFajlovi(fi);
        }
        public bool InsertValmeraGrupe(Shared.ValmeraGrupaKolekcija pg)
        {
            return dObject.InsertValmeraGrupe(pg);
        }
        public bool InsertValmeraPodGrupe(Shared.ValmeraPodGrupaKolekcija pg)
        {
            return dObject.InsertValmeraPodGrupe(pg);
        }
        /// <summary>
        /// Unlike the other Valmera inserts, this one takes a single version object, matching the
        /// single object GetValmeraVerzijaBaze returns.
        /// </summary>
        public bool InsertValmeraVerzijaBaze(Shared.ValmeraVerzijaBaze vb)
        {
            return dObject.InsertValmeraVerzijaBaze(vb);
        }
        public bool InsertValmeraPoljeVrste(Shared.ValmeraPoljeVrstaKolekcija pv)
        {
            return dObject.InsertValmeraPoljeVrste(pv);
        }
        public bool InsertValmeraPoljeSeme(Shared.ValmeraPoljeSemaKolekcija ps)
        {
            return dObject.InsertValmeraPoljeSeme(ps);
        }

        public bool InsertValmeraPoljeSemaImaVrednosti(Shared.ValmeraPoljeSemaImaVrednostKolekcija psiv)
        {
            return dObject.InsertValmeraPoljeSemaImaVrednosti(psiv);
        }

        public bool InsertValmeraPoljeSemaVrednosti(Shared.ValmeraPoljeSemaVrednostKolekcija psv)
        {
            return dObject.InsertValmeraPoljeSemaVrednosti(psv);
        }
        public bool InsertValmeraPoljeSemaIzabrano(Shared.ValmeraPoljeSemaIzabranoKolekcija psi)
        {
            return dObject.InsertValmeraPoljeSemaIzabrano(psi);
        }
        #endregion

        #region Metods for update data
        /// <summary>
        /// Updates mirror the inserts: one call per collection, the result passed through, no
        /// exception handling at this level.
        /// </summary>
        public bool UpdateValmeraPredmeti(Shared.ValmeraPredmetKolekcija pi)
        {
            return dObject.UpdateValmeraPredmeti(pi);
        }
        public bool UpdateValmeraKorisnici(Shared.ValmeraKorisnikKolekcija ks)
        {
            return dObject.UpdateValmeraKorisnici(ks);
        }
        public bool UpdateValmeraFajlovi(Shared.ValmeraFajlKolekcija fi)
        {
            return dObject.UpdateValmeraFajlovi(fi);
        }
        public bool UpdateValmeraGrupe(Shared.ValmeraGrupaKolekcija pg)
        {
            return dObject.UpdateValmeraGrupe(pg);
        }
        public bool UpdateValmeraPodGrupe(Shared.ValmeraPodGrupaKolekcija pg)
        {
            return dObject.UpdateValmeraPodGrupe(pg);
        }
        public bool UpdateValmeraVerzijaBaze(Shared.ValmeraVerzijaBaze vb)
        {
            return dObject.UpdateValmeraVerzijaBaze(vb);
        }
        public bool UpdateValmeraPoljeVrste(Shared.ValmeraPoljeVrstaKolekcija pv)
        {
            return dObject.UpdateValmeraPoljeVrste(pv);
        }
        public bool UpdateValmeraPoljeSeme(Shared.ValmeraPoljeSemaKolekcija ps)
        {
            return dObject.UpdateValmeraPoljeSeme(ps);
        }
        public bool UpdateValmeraPoljeSemaImaVrednosti(Shared.ValmeraPoljeSemaImaVrednostKolekcija psiv)
        {
            return dObject.UpdateValmeraPoljeSemaImaVrednosti(psiv);
        }
        public bool UpdateValmeraPoljeSemaVrednosti(Shared.ValmeraPoljeSemaVrednostKolekcija psv)
        {
            return dObject.UpdateValmeraPoljeSemaVrednosti(psv);
        }
        public bool UpdateValmeraPoljeSemaIzabrano(Shared.ValmeraPoljeSemaIzabranoKolekcija psi)
        {
            return dObject.UpdateValmeraPoljeSemaIzabrano(psi);
        }
        /// <summary>
        /// Takes the single ConfigTable that GetValmeraConfigTable returns, so a read-change-write
        /// cycle uses the same object.
        /// </summary>
        public bool UpdateConfigTable(Shared.ConfigTable ct)
        {
            return dObject.UpdateConfigTable(ct);
        }
        /// <summary>
        /// Accepts the ValmeraPrices collection that GetValmeraPricesTable builds. The data-layer
        /// method keeps the Cene name.
        /// </summary>
        public bool UpdateValmeraCene(Shared.ValmeraPrices lps)
        {
            return dObject.UpdateValmeraCene(lps);
        }
        #endregion

        #region Metods for delete data
        /// <summary>
        /// Deletes also pass the whole collection to dObject and return its bool. Which rows are
        /// removed, and how they are matched, is decided there.
        /// </summary>
        public bool DeleteValmeraPredmeti(Shared.ValmeraPredmetKolekcija pi)
        {
            return dObject.DeleteValmeraPredmeti(pi);
        }
        public bool DeleteValmeraKorisnici(Shared.ValmeraKorisnikKolekcija ks)
        {
            return dObject.DeleteValmeraKorisnici(ks);
        }
        public bool DeleteValmeraFajlovi(Shared.ValmeraFajlKolekcija fi)
        {
            return dObject.DeleteValmeraFajlovi(fi);
        }
        public bool DeleteValmeraGrupe(Shared.ValmeraGrupaKolekcija pg)
        {
            return dObject.DeleteValmeraGrupe(pg);
        }
        public bool DeleteValmeraPodGrupe(Shared.ValmeraPodGrupaKolekcija pg)
        {
            return dObject.DeleteValmeraPodGrupe(pg);
        }
        /// <summary>
        /// Takes no argument, so the rows it affects are decided entirely by dObject; it does not
        /// use a version object from the caller.
        /// </summary>
        public bool DeleteValmeraVerzijaBaze()
        {
            return dObject.DeleteValmeraVerzijaBaze();
        }
        public bool DeleteValmeraPoljeVrste(Shared.ValmeraPoljeVrstaKolekcija pv)
        {
            return dObject.DeleteValmeraPoljeVrste(pv);
        }
        public bool DeleteValmeraPoljeSeme(Shared.ValmeraPoljeSemaKolekcija ps)
        {
            return dObject.DeleteValmeraPoljeSeme(ps);
        }
        public bool DeleteValmeraPoljeSemaImaVrednosti(Shared.ValmeraPoljeSemaImaVrednostKolekcija psiv)
        {
            return dObject.DeleteValmeraPoljeSemaImaVrednosti(psiv);
        }
        public bool DeleteValmeraPoljeSemaVrednosti(Shared.ValmeraPoljeSemaVrednostKolekcija psv)
        {
            return dObject.DeleteValmeraPoljeSemaVrednosti(psv);
        }
        public bool DeleteValmeraPoljeSemaIzabrano(Shared.ValmeraPoljeSemaIzabranoKolekcija psi)
        {
            return dObject.DeleteValmeraPoljeSemaIzabrano(psi);
        }
        #endregion

        #endregion

        #region Kupindo

        #region Upgrade

        /// <summary>
        /// The Kupindo upgrade calls the data layer's UpgradeValletorDB with the same two version
        /// numbers. It is separate from UpgradeDB, which goes through dObject.UpgradeDB.
        /// </summary>
        public bool UpgradeKupindoDB(int mdbVersion, int appVersion)
        {
            return dObject.UpgradeValletorDB(mdbVersion, appVersion);
        }

        #endregion

        #region GET DATA

        /// <summary>
        /// Returns every matching config row as a collection. The Valmera config getter keeps only
        /// one.
        /// </summary>
        public Shared.ValletorConfigTableKolekcija GetConfigTableKolekcija(string clause)
        {
            // Each row becomes a Shared.ConfigTable, the same item type the single-row Valmera
            // getter returns, gathered here in a ValletorConfigTableKolekcija.
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetConfigTableKolekcija(clause);
                Shared.ValletorConfigTableKolekcija p = new Shared.ValletorConfigTableKolekcija();
                foreach (DataRow dr in dt.Rows)
                {
                    p.Add(new Shared.ConfigTable(dr));
                }
                return p;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0169: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// The public name says Kupindo but the call goes to GetValletorPredmetCount. Like the
        /// other counts, it is not wrapped in try/catch.
        /// </summary>
        public int GetKupindoPredmetCount(string clause)
        {
            return dObject.GetValletorPredmetCount(clause);
        }

        /// <summary>
        /// Counts purchased items through GetValletorPredmetKupljenCount; exceptions pass through
        /// unwrapped.
        /// </summary>
        public int GetKupindoPredmetKupljenCount(string clause)
        {
            return dObject.GetValletorPredmetKupljenCount(clause);
        }

        /// <summary>
        /// Builds ValletorFajl items. The file, stock, stock-field, subgroup, field, item and
        /// purchase getters pass false as the second constructor argument. Catalogue, file group,
        /// user, sync and version items take only the row, and GetKupindoPricesTable passes true.
        /// </summary>
        public Shared.ValletorFajlKolekcija GetFajlKolekcija(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetFajlKolekcija(clause);
                Shared.ValletorFajlKolekcija p = new Shared.ValletorFajlKolekcija();
                foreach (DataRow dr in dt.Rows)
                {
                    p.Add(new Shared.ValletorFajl(dr, false));
                }
                return p;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0170: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// Builds ValletorFajlGrupa items from the row alone; code 0171.
        /// </summary>
        public Shared.ValletorFajlGrupaKolekcija GetFajlGrupaKolekcija(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetFajlGrupaKolekcija(clause);
                Shared.ValletorFajlGrupaKolekcija p = new Shared.ValletorFajlGrupaKolekcija();
                foreach (DataRow dr in dt.Rows)
                {
                    p.Add(new Shared.ValletorFajlGrupa(dr));
                }
                return p;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0171: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// Builds ValletorKatalog items, one per row; code 0172.
        /// </summary>
        public Shared.ValletorKatalogKolekcija GetKatalogKolekcija(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetKatalogKolekcija(clause);
                Shared.ValletorKatalogKolekcija p = new Shared.ValletorKatalogKolekcija();
                foreach (DataRow dr in dt.Rows)
                {
                    p.Add(new Shared.ValletorKatalog(dr));
                }
                return p;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0172: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// Builds ValletorKatalogImaFajl items, one per row; code 0173.
        /// </summary>
        public Shared.ValletorKatalogImaFajlKolekcija GetKatalogImaFajlKolekcija(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetKatalogImaFajlKolekcija(clause);
                Shared.ValletorKatalogImaFajlKolekcija p = new Shared.ValletorKatalogImaFajlKolekcija();
                foreach (DataRow dr in dt.Rows)
                {
                    p.Add(new Shared.ValletorKatalogImaFajl(dr));
                }
                return p;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0173: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// Builds ValletorKorisnik items from the row alone; code 0174.
        /// </summary>
        public Shared.ValletorKorisnikKolekcija GetKorisnikKolekcija(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetKorisnikKolekcija(clause);
                Shared.ValletorKorisnikKolekcija p = new Shared.ValletorKorisnikKolekcija();
                foreach (DataRow dr in dt.Rows)
                {
                    p.Add(new Shared.ValletorKorisnik(dr));
                }
                return p;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0174: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// Builds ValletorLager items with the false flag. GetLagerKolekcijaForPackage builds the
        /// same items through a separate data-layer query.
        /// </summary>
        public Shared.ValletorLagerKolekcija GetLagerKolekcija(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetLagerKolekcija(clause);
                Shared.ValletorLagerKolekcija p = new Shared.ValletorLagerKolekcija();
                foreach (DataRow dr in dt.Rows)
                {
                    p.Add(new Shared.ValletorLager(dr, false));
                }
                return p;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0175: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// Builds ValletorLagerPolja items with the false flag; code 0176.
        /// </summary>
        public Shared.ValletorLagerPoljaKolekcija GetLagerPoljaKolekcija(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetLagerPoljaKolekcija(clause);
                Shared.ValletorLagerPoljaKolekcija p = new Shared.ValletorLagerPoljaKolekcija();
                foreach (DataRow dr in dt.Rows)
                {
                    p.Add(new Shared.ValletorLagerPolja(dr, false));
                }
                return p;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0176: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// Builds ValletorPodGrupa items with the false flag; code 0177.
        /// </summary>
        public Shared.ValletorPodGrupaKolekcija GetPodGrupaKolekcija(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetPodGrupaKolekcija(clause);
                Shared.ValletorPodGrupaKolekcija p = new Shared.ValletorPodGrupaKolekcija();
                foreach (DataRow dr in dt.Rows)
                {
                    p.Add(new Shared.ValletorPodGrupa(dr, false));
                }
                return p;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0177: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// Builds ValletorPoljeSema items with the false flag; code 0178.
        /// </summary>
        public Shared.ValletorPoljeSemaKolekcija GetPoljeSemaKolekcija(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetPoljeSemaKolekcija(clause);
                Shared.ValletorPoljeSemaKolekcija p = new Shared.ValletorPoljeSemaKolekcija();
                foreach (DataRow dr in dt.Rows)
                {
                    p.Add(new Shared.ValletorPoljeSema(dr, false));
                }
                return p;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0178: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// Builds ValletorPoljeSemaImaVrednost items with the false flag; code 0179.
        /// </summary>
        public Shared.ValletorPoljeSemaImaVrednostKolekcija GetPoljeSemaImaVrednostKolekcija(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetPoljeSemaImaVrednostKolekcija(clause);
                Shared.ValletorPoljeSemaImaVrednostKolekcija p = new Shared.ValletorPoljeSemaImaVrednostKolekcija();
                foreach (DataRow dr in dt.Rows)
                {
                    p.Add(new Shared.ValletorPoljeSemaImaVrednost(dr, false));
                }
                return p;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0179: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// Builds ValletorPoljeSemaIzabrano items through the general query. The package path uses
        /// GetPoljeSemaIzabranoKolekcijaForPackage instead.
        /// </summary>
        public Shared.ValletorPoljeSemaIzabranoKolekcija GetPoljeSemaIzabranoKolekcija(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetPoljeSemaIzabranoKolekcija(clause);
                Shared.ValletorPoljeSemaIzabranoKolekcija p = new Shared.ValletorPoljeSemaIzabranoKolekcija();
                foreach (DataRow dr in dt.Rows)
                {
                    p.Add(new Shared.ValletorPoljeSemaIzabrano(dr, false));
                }
                return p;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0180: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// Builds ValletorPoljeSemaVrednost items from the plain value table. The two join getters
        /// near the end produce the same item type.
        /// </summary>
        public Shared.ValletorPoljeSemaVrednostKolekcija GetPoljeSemaVrednostKolekcija(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetPoljeSemaVrednostKolekcija(clause);
                Shared.ValletorPoljeSemaVrednostKolekcija p = new Shared.ValletorPoljeSemaVrednostKolekcija();
                foreach (DataRow dr in dt.Rows)
                {
                    p.Add(new Shared.ValletorPoljeSemaVrednost(dr, false));
                }
                return p;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0181: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// Builds ValletorPoljeVrsta items with the false flag; code 0182.
        /// </summary>
        public Shared.ValletorPoljeVrstaKolekcija GetPoljeVrstaKolekcija(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetPoljeVrstaKolekcija(clause);
                Shared.ValletorPoljeVrstaKolekcija p = new Shared.ValletorPoljeVrstaKolekcija();
                foreach (DataRow dr in dt.Rows)
                {
                    p.Add(new Shared.ValletorPoljeVrsta(dr, false));
                }
                return p;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0182: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// The data-layer method is GetSyncLocalKolekcija, while this wrapper and its collection
        /// type put Local last. Rows become ValletorSyncLocal items, and failures carry code 0216.
        /// </summary>
        public Shared.ValletorSyncKolekcijaLocal GetSyncKolekcijaLocal(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetSyncLocalKolekcija(clause);
                Shared.ValletorSyncKolekcijaLocal p = new Shared.ValletorSyncKolekcijaLocal();
                foreach (DataRow dr in dt.Rows)
                {
                    p.Add(new Shared.ValletorSyncLocal(dr));
                }
                return p;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0216: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// General item lookup. GetWebPackages does not use it; it uses
        /// GetPredmetKolekcijaForPackage.
        /// </summary>
        public Shared.ValletorPredmetKolekcija GetPredmetKolekcija(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetPredmetKolekcija(clause);
                Shared.ValletorPredmetKolekcija p = new Shared.ValletorPredmetKolekcija();
                foreach (DataRow dr in dt.Rows)
                {
                    p.Add(new Shared.ValletorPredmet(dr, false));
                }
                return p;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0183: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// Builds ValletorPredmetKupljen items with the false flag; code 0225.
        /// </summary>
        public Shared.ValletorPredmetKupljenKolekcija GetPredmetKupljenKolekcija(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetPredmetKupljenKolekcija(clause);
                Shared.ValletorPredmetKupljenKolekcija p = new Shared.ValletorPredmetKupljenKolekcija();
                foreach (DataRow dr in dt.Rows)
                {
                    p.Add(new Shared.ValletorPredmetKupljen(dr, false));
                }
                return p;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0225: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// Unlike the Valmera version lookup, this returns every matching row as a collection
        /// instead of keeping only the last one.
        /// </summary>
        public Shared.ValletorVerzijaBazeKolekcija GetVerzijaBazeKolekcija(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetVerzijaBazeKolekcija(clause);
                Shared.ValletorVerzijaBazeKolekcija p = new Shared.ValletorVerzijaBazeKolekcija();
                // An empty table still gives an empty collection, so callers check Count rather
                // than null.
                foreach (DataRow dr in dt.Rows)
                {
                    p.Add(new Shared.ValletorVerzijaBaze(dr));
                }
                return p;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0184: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// Builds one ValletorWebPackage per UID, in input order. Each package holds the matching
        /// item plus its files, selected field values, stock rows and stock fields, and each part
        /// is fetched with a clause on that UID. The uids list itself must not be null. A null
        /// entry is not escaped and goes on as null.
        /// </summary>
        public Shared.ValletorWebPackages GetWebPackages(List<string> uids)
        {
            Shared.ValletorWebPackages kupindoWebPackages = new Shared.ValletorWebPackages();
            Shared.ValletorWebPackage kupindoWebPackage;
            Shared.ValletorPredmetKolekcija kupindoPredmetKolekcija = new Shared.ValletorPredmetKolekcija();
            Shared.ValletorPredmet kupindoPredmet = new Shared.ValletorPredmet();
            try
            {
                foreach (string s in uids)
                {
                    // Doubles every single quote so the UID stays inside the quoted SQL literal
                    // built below. For example, the UID ab'c becomes ab''c, which gives the clause
                    // AND UID = 'ab''c'.
                    string uid = s == null ? null : s.Replace("'", "''");
                    kupindoWebPackage = new Shared.ValletorWebPackage();
                    // Connect is called before the five lookups for this UID and Disconnect after
                    // them, so each UID gets its own pair of calls on the shared dObject.
                    dObject.Connect();
                    // The item is matched on its own UID column, while the related rows below are
                    // matched on UIDPredmet; both use the same escaped value.
                    kupindoPredmetKolekcija = GetPredmetKolekcijaForPackage("AND UID = '" + uid + "'");
                    // When a UID matches no item, the method returns at once with the packages
                    // built so far, and later UIDs are not looked up. For [u1, u2, u3] with u2
                    // missing, only u1's package comes back.
                    if (kupindoPredmetKolekcija.Count == 0)
                        return kupindoWebPackages;
                    // Only the first matching item is used; if several rows share the UID, the
                    // others are ignored.
                    kupindoWebPackage.ValletorPredmet = kupindoPredmetKolekcija[0];
                    kupindoWebPackage.ValletorFajlKolekcija = GetFajlKolekcijaForPackage("AND UIDPredmet = '" + uid + "'");
                    kupindoWebPackage.ValletorPoljeSemaIzabranoKolekcija = GetPoljeSemaIzabranoKolekcijaForPackage("AND UIDPredmet = '" + uid + "'");
                    kupindoWebPackage.ValletorLagerKolekcija = GetLagerKolekcijaForPackage("AND UIDPredmet = '" + uid + "'");
                    kupindoWebPackage.ValletorLagerPoljaKolekcija = GetLagerPoljaKolekcijaForPackage("AND UIDPredmet = '" + uid + "'");
                    dObject.Disconnect();
                    kupindoWebPackages.Add(kupindoWebPackage);
                    kupindoWebPackage = null;
                }
                // Reached only when every UID matched an item. An empty uids list returns an empty
                // collection without calling Connect.
                return kupindoWebPackages;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                // Failures inside the ForPackage getters already arrive as ValmeraException with
                // their own codes (0210 to 0214) and pass through unchanged. Code 0209 covers any
                // other exception raised in this method, such as one from Connect or Disconnect.
                throw new Shared.ValmeraException("Error 0209: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// Reads items through the data layer's package query. GetWebPackages relies on it to
        /// return the item row for an AND UID clause.
        /// </summary>
        public Shared.ValletorPredmetKolekcija GetPredmetKolekcijaForPackage(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetPredmetKolekcijaForPackage(clause);
                Shared.ValletorPredmetKolekcija p = new Shared.ValletorPredmetKolekcija();
                foreach (DataRow dr in dt.Rows)
                {
                    p.Add(new Shared.ValletorPredmet(dr, false));
                }
                return p;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0210: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// Files for a package, matched by the UIDPredmet clause from GetWebPackages; code 0211.
        /// </summary>
        public Shared.ValletorFajlKolekcija GetFajlKolekcijaForPackage(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetFajlKolekcijaForPackage(clause);
                Shared.ValletorFajlKolekcija p = new Shared.ValletorFajlKolekcija();
                foreach (DataRow dr in dt.Rows)
                {
                    p.Add(new Shared.ValletorFajl(dr, false));
                }
                return p;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0211: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// Selected field values for a package, through the package-specific query; code 0212.
        /// </summary>
        public Shared.ValletorPoljeSemaIzabranoKolekcija GetPoljeSemaIzabranoKolekcijaForPackage(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetPoljeSemaIzabranoKolekcijaForPackage(clause);
                Shared.ValletorPoljeSemaIzabranoKolekcija p = new Shared.ValletorPoljeSemaIzabranoKolekcija();
                foreach (DataRow dr in dt.Rows)
                {
                    p.Add(new Shared.ValletorPoljeSemaIzabrano(dr, false));
                }
                return p;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0212: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// Stock rows for a package, with the same false flag as the general stock getter; code
        /// 0213.
        /// </summary>
        public Shared.ValletorLagerKolekcija GetLagerKolekcijaForPackage(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetLagerKolekcijaForPackage(clause);
                Shared.ValletorLagerKolekcija p = new Shared.ValletorLagerKolekcija();
                foreach (DataRow dr in dt.Rows)
                {
                    p.Add(new Shared.ValletorLager(dr, false));
                }
                return p;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0213: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// Stock field rows for a package; code 0214.
        /// </summary>
        public Shared.ValletorLagerPoljaKolekcija GetLagerPoljaKolekcijaForPackage(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetLagerPoljaKolekcijaForPackage(clause);
                Shared.ValletorLagerPoljaKolekcija p = new Shared.ValletorLagerPoljaKolekcija();
                foreach (DataRow dr in dt.Rows)
                {
                    p.Add(new Shared.ValletorLagerPolja(dr, false));
                }
                return p;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0214: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// The only Valletor getter here that passes true to the item constructor. The data-layer
        /// method is GetValletorCeneTable; failures carry code 0233.
        /// </summary>
        public Shared.ValletorPrices GetKupindoPricesTable(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetValletorCeneTable(clause);
                Shared.ValletorPrices eT = new Shared.ValletorPrices();

                foreach (DataRow dr in dt.Rows)
                {
                    eT.Add(new Shared.ValletorPrice(dr, true));
                }
                return eT;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0233: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// Returns the data layer's DataTable as is, with no mapping to Shared items and no
        /// exception wrapping.
        /// </summary>
        public DataTable GetKupindoNacinPlacanja(string clause)
        {
            return dObject.GetValletorNacinPlacanja("");
        }

        /// <summary>
        /// Like the payment-method getter, this returns a raw DataTable straight from dObject.
        /// </summary>
        public DataTable GetKupindoNacinSlanja(string clause)
        {
            return dObject.GetValletorNacinSlanja("");
        }

        /// <summary>
        /// Builds one Ocena per row into Shared.Ocene; code 0243.
        /// </summary>
        public Shared.Ocene GetOcenaKolekcija(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetOcenaKolekcija(clause);
                Shared.Ocene eT = new Shared.Ocene();

                foreach (DataRow dr in dt.Rows)
                {
                    eT.Add(new Shared.Ocena(dr));
                }
                return eT;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0243: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// Joins field schema values with the value-holding fields for the additional fields. Each
        /// row is read as a ValletorPoljeSemaVrednost.
        /// </summary>
        public Shared.ValletorPoljeSemaVrednostKolekcija GetKupindoPSVJoinPSIVDodatnaPolja(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetKupindoPSVJoinPSIVDodatnaPolja(clause);
                Shared.ValletorPoljeSemaVrednostKolekcija p = new Shared.ValletorPoljeSemaVrednostKolekcija();
                foreach (DataRow dr in dt.Rows)
                {
                    p.Add(new Shared.ValletorPoljeSemaVrednost(dr, false));
                }
                return p;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                // Code 0228 separates this join from the stock-field join below, which uses 0230.
                throw new Shared.ValmeraException("Error 0228: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// Produces the same ValletorPoljeSemaVrednost items as the additional-fields join; the two
        /// differ only in the data-layer query they call.
        /// </summary>
        public Shared.ValletorPoljeSemaVrednostKolekcija GetKupindoPSVJoinPSIVLagerPolja(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetKupindoPSVJoinPSIVLagerPolja(clause);
                Shared.ValletorPoljeSemaVrednostKolekcija p = new Shared.ValletorPoljeSemaVrednostKolekcija();
                foreach (DataRow dr in dt.Rows)
                {
                    p.Add(new Shared.ValletorPoljeSemaVrednost(dr, false));
                }
                return p;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0230: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        #endregion

        #region INSERT DATA

        /// <summary>
        /// Kupindo inserts pass each collection to dObject in one call and return its bool; no
        /// exceptions are caught here.
        /// </summary>
        public bool InsertConfigTableKolekcija(Shared.ValletorConfigTableKolekcija p)
        {
            return dObject.InsertConfigTableKolekcija(p);
        }

        public bool InsertFajlKolekcija(Shared.ValletorFajlKolekcija p)
        {
            return dObject.InsertFajlKolekcija(p);
        }

        public bool InsertFajlGrupaKolekcija(Shared.ValletorFajlGrupaKolekcija p)
        {
            return dObject.InsertFajlGrupaKolekcija(p);
        }

        public bool InsertKatalogKolekcija(Shared.ValletorKatalogKolekcija p)
        {
            return dObject.InsertKatalogKolekcija(p);
        }

        public bool InsertKatalogImaFajlKolekcija(Shared.ValletorKatalogImaFajlKolekcija p)
        {
            return dObject.InsertKatalogImaFajlKolekcija(p);
        }

        public bool InsertKorisnikKolekcija(Shared.ValletorKorisnikKolekcija p)
        {
            return dObject.InsertKorisnikKolekcija(p);
        }

        public bool InsertLagerKolekcija(Shared.ValletorLagerKolekcija p)
        {
            return dObject.InsertLagerKolekcija(p);
        }

        public bool InsertLagerPoljaKolekcija(Shared.ValletorLagerPoljaKolekcija p)
        {
            return dObject.InsertLagerPoljaKolekcija(p);
        }

        public bool InsertPodGrupaKolekcija(Shared.ValletorPodGrupaKolekcija p)
        {
            return dObject.InsertPodGrupaKolekcija(p);
        }

        public bool InsertPoljeSemaKolekcija(Shared.ValletorPoljeSemaKolekcija p)
        {
            return dObject.InsertPoljeSemaKolekcija(p);
        }

        public bool InsertPoljeSemaImaVrednostKolekcija(Shared.ValletorPoljeSemaImaVrednostKolekcija p)
        {
            return dObject.InsertPoljeSemaImaVrednostKolekcija(p);
        }

        public bool InsertPoljeSemaIzabranoKolekcija(Shared.ValletorPoljeSemaIzabranoKolekcija p)
        {
            return dObject.InsertPoljeSemaIzabranoKolekcija(p);
        }

        public bool InsertPoljeSemaVrednostKolekcija(Shared.ValletorPoljeSemaVrednostKolekcija p)
        {
            return dObject.InsertPoljeSemaVrednostKolekcija(p);
        }

        public bool InsertPoljeVrstaKolekcija(Shared.ValletorPoljeVrstaKolekcija p)
        {
            return dObject.InsertPoljeVrstaKolekcija(p);
        }

        public bool InsertPredmetKolekcija(Shared.ValletorPredmetKolekcija p)
        {
            return dObject.InsertPredmetKolekcija(p);
        }

        public bool InsertPredmetKupljenKolekcija(Shared.ValletorPredmetKupljenKolekcija p)
        {
            return dObject.InsertPredmetKupljenKolekcija(p);
        }

        public bool InsertVerzijaBazeKolekcija(Shared.ValletorVerzijaBazeKolekcija p)
        {
            return dObject.InsertVerzijaBazeKolekcija(p);
        }

        /// <summary>
        /// Takes the same ValletorWebPackages type that GetWebPackages builds, handing the whole
        /// set to dObject in one call.
        /// </summary>
        public bool InsertWebPackages(Shared.ValletorWebPackages kwp)
        {
            return dObject.InsertWebPackages(kwp);
        }

        public bool InsertOcenaKolekcija(Shared.Ocene p)
        {
            return dObject.InsertOcenaKolekcija(p);
        }

        #endregion

        #region UPDATE DATA

        /// <summary>
        /// Takes no argument, so which items it marks is decided entirely by dObject.
        /// </summary>
        public bool UpdateKupindoPredmetIsDirty()
        {
            return dObject.UpdateKupindoPredmetIsDirty();
        }

        /// <summary>
        /// Kupindo updates follow the same pattern as the inserts: one data-layer call per
        /// collection, with the bool passed through.
        /// </summary>
        public bool UpdateConfigTableKolekcija(Shared.ValletorConfigTableKolekcija p)
        {
            return dObject.UpdateConfigTableKolekcija(p);
        }

        public bool UpdateFajlKolekcija(Shared.ValletorFajlKolekcija p)
        {
            return dObject.UpdateFajlKolekcija(p);
        }

        public bool UpdateFajlGrupaKolekcija(Shared.ValletorFajlGrupaKolekcija p)
        {
            return dObject.UpdateFajlGrupaKolekcija(p);
        }

        public bool UpdateKatalogKolekcija(Shared.ValletorKatalogKolekcija p)
        {
            return dObject.UpdateKatalogKolekcija(p);
        }

        public bool UpdateKatalogImaFajlKolekcija(Shared.ValletorKatalogImaFajlKolekcija p)
        {
            return dObject.UpdateKatalogImaFajlKolekcija(p);
        }

        public bool UpdateKorisnikKolekcija(Shared.ValletorKorisnikKolekcija p)
        {
            return dObject.UpdateKorisnikKolekcija(p);
        }

        public bool UpdateLagerKolekcija(Shared.ValletorLagerKolekcija p)
        {
            return dObject.UpdateLagerKolekcija(p);
        }

        public bool UpdateLagerPoljaKolekcija(Shared.ValletorLagerPoljaKolekcija p)
        {
            return dObject.UpdateLagerPoljaKolekcija(p);
        }

        public bool UpdatePodGrupaKolekcija(Shared.ValletorPodGrupaKolekcija p)
        {
            return dObject.UpdatePodGrupaKolekcija(p);
        }

        public bool UpdatePoljeSemaKolekcija(Shared.ValletorPoljeSemaKolekcija p)
        {
            return dObject.UpdatePoljeSemaKolekcija(p);
        }

        public bool UpdatePoljeSemaImaVrednostKolekcija(Shared.ValletorPoljeSemaImaVrednostKolekcija p)
        {
            return dObject.UpdatePoljeSemaImaVrednostKolekcija(p);
        }

        public bool UpdatePoljeSemaIzabranoKolekcija(Shared.ValletorPoljeSemaIzabranoKolekcija p)
        {
            return dObject.UpdatePoljeSemaIzabranoKolekcija(p);
        }

        public bool UpdatePoljeSemaVrednostKolekcija(Shared.ValletorPoljeSemaVrednostKolekcija p)
        {
            return dObject.UpdatePoljeSemaVrednostKolekcija(p);
        }

        public bool UpdatePoljeVrstaKolekcija(Shared.ValletorPoljeVrstaKolekcija p)
        {
            return dObject.UpdatePoljeVrstaKolekcija(p);
        }

        public bool UpdatePredmetKolekcija(Shared.ValletorPredmetKolekcija p)
        {
            return dObject.UpdatePredmetKolekcija(p);
        }

        public bool UpdatePredmetKupljenKolekcija(Shared.ValletorPredmetKupljenKolekcija p)
        {
            return dObject.UpdatePredmetKupljenKolekcija(p);
        }

        public bool UpdateVerzijaBazeKolekcija(Shared.ValletorVerzijaBazeKolekcija p)
        {
            return dObject.UpdateVerzijaBazeKolekcija(p);
        }

        /// <summary>
        /// Updates a whole set of web packages in one data-layer call.
        /// </summary>
        public bool UpdateWebPackages(Shared.ValletorWebPackages kwp)
        {
            return dObject.UpdateWebPackages(kwp);
        }

        /// <summary>
        /// Accepts the ValletorPrices collection that GetKupindoPricesTable returns.
        /// </summary>
        public bool UpdateKupindoCene(Shared.ValletorPrices lps)
        {
            return dObject.UpdateKupindoCene(lps);
        }

        public bool UpdateOcenaKolekcija(Shared.Ocene p)
        {
            return dObject.UpdateOcenaKolekcija(p);
        }

        #endregion

        #region Delete DATA

        /// <summary>
        /// Kupindo deletes pass each collection to dObject; which rows are matched is decided
        /// there.
        /// </summary>
        public bool DeleteFajlKolekcija(Shared.ValletorFajlKolekcija p)
        {
            return dObject.DeleteFajlKolekcija(p);
        }

        public bool DeleteFajlGrupaKolekcija(Shared.ValletorFajlGrupaKolekcija p)
        {
            return dObject.DeleteFajlGrupaKolekcija(p);
        }

        public bool DeleteKatalogKolekcija(Shared.ValletorKatalogKolekcija p)
        {
            return dObject.DeleteKatalogKolekcija(p);
        }

        public bool DeleteKatalogImaFajlKolekcija(Shared.ValletorKatalogImaFajlKolekcija p)
        {
            return dObject.DeleteKatalogImaFajlKolekcija(p);
        }

        public bool DeleteKorisnikKolekcija(Shared.ValletorKorisnikKolekcija p)
        {
            return dObject.DeleteKorisnikKolekcija(p);
        }

        public bool DeleteLagerKolekcija(Shared.ValletorLagerKolekcija p)
        {
            return dObject.DeleteLagerKolekcija(p);
        }

        public bool DeleteLagerPoljaKolekcija(Shared.ValletorLagerPoljaKolekcija p)
        {
            return dObject.DeleteLagerPoljaKolekcija(p);
        }

        public bool DeletePodGrupaKolekcija(Shared.ValletorPodGrupaKolekcija p)
        {
            return dObject.DeletePodGrupaKolekcija(p);
        }

        public bool DeletePoljeSemaKolekcija(Shared.ValletorPoljeSemaKolekcija p)
        {
            return dObject.DeletePoljeSemaKolekcija(p);
        }

        public bool DeletePoljeSemaImaVrednostKolekcija(Shared.ValletorPoljeSemaImaVrednostKolekcija p)
        {
            return dObject.DeletePoljeSemaImaVrednostKolekcija(p);
        }

        public bool DeletePoljeSemaIzabranoKolekcija(Shared.ValletorPoljeSemaIzabranoKolekcija p)
        {
            return dObject.DeletePoljeSemaIzabranoKolekcija(p);
        }

        public bool DeletePoljeSemaVrednostKolekcija(Shared.ValletorPoljeSemaVrednostKolekcija p)
        {
            return dObject.DeletePoljeSemaVrednostKolekcija(p);
        }

        public bool DeletePoljeVrstaKolekcija(Shared.ValletorPoljeVrstaKolekcija p)
        {
            return dObject.DeletePoljeVrstaKolekcija(p);
        }

        public bool DeletePredmetKolekcija(Shared.ValletorPredmetKolekcija p)
        {
            return dObject.DeletePredmetKolekcija(p);
        }

        public bool DeletePredmetKupljenKolekcija(Shared.ValletorPredmetKupljenKolekcija p)
        {
            return dObject.DeletePredmetKupljenKolekcija(p);
        }

        public bool DeleteVerzijaBazeKolekcija(Shared.ValletorVerzijaBazeKolekcija p)
        {
            return dObject.DeleteVerzijaBazeKolekcija(p);
        }

        /// <summary>
        /// Deletes a set of web packages in one data-layer call, with the same type GetWebPackages
        /// returns.
        /// </summary>
        public bool DeleteWebPackages(Shared.ValletorWebPackages kwp)
        {
            return dObject.DeleteWebPackages(kwp);
        }

        public bool DeleteOcenaKolekcija(Shared.Ocene p)
        {
            return dObject.DeleteOcenaKolekcija(p);
        }

        #endregion

        #endregion

        #region OLD Table
        #region Metods for select data
        /// <summary>
        /// OLD getters read the older tables with the same row-to-item loop and their own codes,
        /// 0088 to 0093. Here each row becomes a Shared.Predmet, not a ValmeraPredmet.
        /// </summary>
        public Shared.Predmeti GetPredmetiOLD(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetPredmetiOLD(clause);
                Shared.Predmeti p = new Shared.Predmeti();
                foreach (DataRow dr in dt.Rows)
                {
                    p.Add(new Shared.Predmet(dr));
                }
                return p;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0088: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// The older user collection is filled with current ValmeraKorisnik items, so both user
        /// tables must give rows that constructor can read.
        /// </summary>
        public Shared.Korisnici GetKorisniciOLD(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetKorisniciOLD(clause);
                Shared.Korisnici k = new Shared.Korisnici();
                foreach (DataRow dr in dt.Rows)
                {
                    k.Add(new Shared.ValmeraKorisnik(dr));
                }
                return k;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0089: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// Older file rows are also read as ValmeraFajl items, collected in Shared.Fajlovi.
        /// </summary>
        public Shared.Fajlovi GetFajloviOLD(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetFajloviOLD(clause);
                Shared.Fajlovi f = new Shared.Fajlovi();
                foreach (DataRow dr in dt.Rows)
                {
                    f.Add(new Shared.ValmeraFajl(dr));
                }
                return f;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0090: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// Older file group rows become ValmeraFajlGrupa items in a FajlGrupe collection.
        /// </summary>
        public Shared.FajlGrupe GetFajlGrupeOLD(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetFajlGrupeOLD(clause);
                Shared.FajlGrupe fg = new Shared.FajlGrupe();
                foreach (DataRow dr in dt.Rows)
                {
                    fg.Add(new Shared.ValmeraFajlGrupa(dr));
                }
                return fg;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0091: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// Older subgroup rows use the PodGrupa type rather than ValmeraPodGrupa.
        /// </summary>
        public Shared.PodGrupe GetPodGrupeOLD(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetPodGrupeOLD(clause);
                Shared.PodGrupe fg = new Shared.PodGrupe();
                foreach (DataRow dr in dt.Rows)
                {
                    fg.Add(new Shared.PodGrupa(dr));
                }
                return fg;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0092: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        /// <summary>
        /// Older detail rows are read as ValmeraPredmetDetails, the same type as the current
        /// details getter.
        /// </summary>
        public Shared.PredmetiDetails GetPredmetiDetailsOLD(string clause)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = dObject.GetPredmetiDetailsOLD(clause);
                Shared.PredmetiDetails f = new Shared.PredmetiDetails();
                foreach (DataRow dr in dt.Rows)
                {
                    f.Add(new Shared.ValmeraPredmetDetails(dr));
                }
                return f;
            }
            catch (Shared.ValmeraException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new Shared.ValmeraException("Error 0093: " + this.GetType().Name + ": " + e.Message, System.Reflection.Assembly.GetExecutingAssembly(), Shared.MessageType.Error, e);
            }
        }

        #endregion
        #region Metods for insert data
        /// <summary>
        /// Only four OLD inserts exist here, and this class has no OLD update or delete methods.
        /// Each insert returns the data layer's bool unchanged.
        /// </summary>
        public bool InsertPredmetiOLD(Shared.Predmeti p)
        {
            return dObject.InsertPredmetiOLD(p);
        }
        public bool InsertPodGrupeOLD(Shared.PodGrupe pg)
        {
            return dObject.InsertPodGrupeOLD(pg);
        }
        public bool InsertKorisniciOLD(Shared.Korisnici k)
        {
            return dObject.InsertKorisniciOLD(k);
        }
        public bool InsertFajloviOLD(Shared.Fajlovi f)
        {
            return dObject.InsertFajloviOLD(f);
        }
        #endregion
        #endregion

        /// <summary>
        /// Created by the field initializer, so it exists as soon as the object is constructed.
        /// Every method in the class goes through this one DataObject, and the Connect and
        /// Disconnect calls in GetWebPackages act on it.
        /// </summary>
        DataObject dObject = new DataObject();
    }
}
