/*
 * Declares the synchronization steps between a server and a local store: starting or rolling back,
 * filling server and local collections, resolving differences, and transferring files. All steps
 * report success as a bool.
 */
using System.Collections.Generic;
using Shared;

namespace EvleRio
{
  public interface ISynchronizationForm
  {
    bool BeginSync();
    bool RollbackSync();
    bool FillServerCollection();
    bool FillLocalCollection();
    bool FillLocalCollectionPartial(ValmeraPredmetKolekcija lpk);
    bool FillLocalDatabase();
    bool ResolveOneDirection();
    /// <summary>
    /// The ref dictionary lets the implementation replace the caller's conflict map; the two flags
    /// choose picture transfer per direction.
    /// </summary>
    bool ResolveTwoDirection(ref Dictionary<ValmeraPredmet, ConflictFields> conflictByPredmet,
                              bool pictureDownload, bool pictureUpload, SyncType syncType);
    bool DownloadValmeraFile();
    bool UploadValmeraFile();

    bool UpdateLocalFromServer(ValmeraPredmet lp, bool pictureDownload);
    bool UpdateLocalFromEditPackage(ValmeraWebPackages lwps, bool pictureUpload);
    bool SetEditValmeraPackage(ValmeraPredmet lp, bool pictureUpload);
    ValmeraPredmetKolekcija GetNesinhronizovaniPredmeti();
    Dictionary<int, Dictionary<string, string>> GetNeocenjeniPredmeti();
  }
}
