/*
 * Implements ISynchronizationForm by forwarding each call to one SyncHelper created with the
 * object. Every step therefore shares that helper's state across calls, and the two getters at the
 * end expose results the helper keeps from those calls.
 */
using System.Collections.Generic;

using Shared;

namespace EvleRio
{
    public class SynchronizationForm : ISynchronizationForm
    {
        /// <summary>
        /// One helper per form instance, created when the form is constructed. Results from earlier
        /// steps stay in it for later calls.
        /// </summary>
        SyncHelper sh = new SyncHelper();
        public SynchronizationForm()
        {
        }
        public bool BeginSync()
        {
            return sh.BeginSync();
        }
        public bool RollbackSync()
        {
            return sh.RollbackSync();
        }
        public bool FillServerCollection()
        {
            return sh.FillServerCollection();
        }
        public bool FillLocalCollection()
        {
            return sh.FillLocalCollection();
        }
        public bool FillLocalCollectionPartial(ValmeraPredmetKolekcija lpk)
        {
            return sh.FillLocalCollectionPartial(lpk);
        }
        public bool FillLocalDatabase()
        {
            return sh.FillLocalDatabase();
        }
        public bool ResolveOneDirection()
        {
            return sh.ResolveOneDirection();
        }
        public bool ResolveTwoDirection(ref Dictionary<ValmeraPredmet, ConflictFields> conflictByPredmet, bool pictureDownload, bool pictureUpload, SyncType syncType)
        {
            return sh.ResolveTwoDirection(ref conflictByPredmet, pictureDownload, pictureUpload, syncType);
        }
        public bool DownloadValmeraFile()
        {
            // The helper call is made for its effect only; this wrapper then returns true.
            sh.DownloadValmeraFile();
            return true;
        }
        public bool UploadValmeraFile()
        {
            return sh.UploadValmeraFile();
        }
        /// <summary>
        /// Forwards to UpdateLocalFromServerMelritia on the helper.
        /// </summary>
        public bool UpdateLocalFromServer(ValmeraPredmet lp, bool pictureDownload)
        {
            // The pictureDownload flag is passed through unchanged.
            return sh.UpdateLocalFromServerMelritia(lp, pictureDownload);
        }
        public bool UpdateLocalFromEditPackage(ValmeraWebPackages lwps, bool pictureUpload)
        {
            return sh.UpdateLocalFromEditPackage(lwps, pictureUpload);
        }
        public bool SetEditValmeraPackage(ValmeraPredmet lp, bool pictureUpload)
        {
            return sh.SetEditValmeraPackage(lp, pictureUpload);
        }
        /// <summary>
        /// Returns the helper's own field; its contents depend on which sync steps have already
        /// run.
        /// </summary>
        public ValmeraPredmetKolekcija GetNesinhronizovaniPredmeti()
        {
            return sh.predmetiNesinhronizovani;
        }
        public Dictionary<int, Dictionary<string, string>> GetNeocenjeniPredmeti()
        {
            // This is the helper's dictionary itself, so changes made by the caller or by later
            // helper work are visible to both sides.
            return sh.predmetiNeocenjeniError;
        }
    }
}
