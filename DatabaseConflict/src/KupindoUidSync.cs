/*
 * Sorts sync records from a local and a server collection by their Uid strings into the lists
 * GlobalMethodes hands back and a list of Uids changed on either side. Compare rebuilds the two
 * Uid lists and passes them to GlobalMethodes, which fills newlocal, newserver and editUID by ref.
 * Only then can FillEditUIDList run, because it reads editUID. A Uid from editUID lands in
 * edititem when the local record is dirty or the server TimeStampField is after the constructor's
 * delta date.
 */
using System;
using System.Collections.ObjectModel;
using System.Reflection;
using Shared;

namespace DatabaseConflict
{
    public class KupindoUidSync
    {
        /// <summary>
        /// Cutoff: a server record counts as changed only when its TimeStampField is strictly later
        /// than this.
        /// </summary>
        private DateTime datumZaDeltuServer;
        private ValletorSyncKolekcijaLocal localitem;
        private ValletorSyncKolekcijaServer serveritem;
        private GlobalMethodes globalMethodes = new GlobalMethodes();
        /// <summary>
        /// Passed by ref, so GlobalMethodes may replace the instance; read these fields after
        /// Compare instead of holding earlier references.
        /// </summary>
        public Collection<String> newlocal = new Collection<String>();
        public Collection<String> newserver = new Collection<String>();
        public Collection<String> edititem = new Collection<string>();
        private Collection<String> localUID = new Collection<String>();
		private Collection<String> serverUID = new Collection<String>();
		/// <summary>
		/// Filled by EditCollection; it restricts edititem to these Uids.
		/// </summary>
		private Collection<String> editUID = new Collection<String>();


        public KupindoUidSync(DateTime datumZaDeltu, ValletorSyncKolekcijaLocal local, ValletorSyncKolekcijaServer server)
        {
            datumZaDeltuServer = datumZaDeltu;
            localitem = local;
            serveritem = server;
        }

        public void Compare()
        {
            try
            {
                FillListUID();
                globalMethodes.NewLocalCollection(localUID, serverUID, ref newlocal);
                globalMethodes.NewServerCollection(localUID, serverUID, ref newserver);
                globalMethodes.EditCollection(localUID, serverUID, ref editUID);
                FillEditUIDList();

            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0069: " +
					GetType().Name + ": " + ex.Message,
					System.Reflection.Assembly.GetExecutingAssembly(),
					MessageType.Error, ex);
            }
        }

        private void FillListUID()
        {
            try
            {
                localUID.Clear();
                foreach (ValletorSyncLocal item in localitem)
                {
                    localUID.Add(item.Uid);
                }
                serverUID.Clear();
                foreach (ValletorSyncServer item in serveritem)
                {
                    serverUID.Add(item.Uid);
                }
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0070: " +
					GetType().Name + ": " + ex.Message,
					System.Reflection.Assembly.GetExecutingAssembly(),
					MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Example: Uid "A" in editUID, dirty locally and stamped after the cutoff on the server,
        /// is added by the first loop and skipped by the second loop's Contains check, so it
        /// appears once. A Uid that is neither dirty nor newer is left out.
        /// </summary>
        private void FillEditUIDList()
        {
            try
            {
                foreach (ValletorSyncLocal item in localitem)
                {
                    // This loop has no Contains check, so a Uid repeated among dirty local
                    // records, or a second Compare call, adds it again.
                    if ((item.IsDirty == true) && (editUID.Contains(item.Uid)))
                        edititem.Add(item.Uid);
                }
                foreach (ValletorSyncServer item in serveritem)
                {
                    if ((item.TimeStampField > datumZaDeltuServer) && (editUID.Contains(item.Uid)))
                    {
                        if(!edititem.Contains(item.Uid))
                            edititem.Add(item.Uid);
                    }
                }
                
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0071: " +
					GetType().Name + ": " + ex.Message,
					System.Reflection.Assembly.GetExecutingAssembly(),
					MessageType.Error, ex);
            }
        }
    }
}
