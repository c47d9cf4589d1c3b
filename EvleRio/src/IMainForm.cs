/*
 * Declares the contract the main form exposes to other code. It combines shared state (current
 * user, filter nodes, item and file collections, file directories), query methods that take a raw
 * string clause and return typed collections, and bool-returning operations. Those operations
 * cover item, file and rating changes, synchronization, and local database maintenance.
 */
using System.Collections.Generic;
using Shared;

namespace EvleRio
{
  public interface IMainForm
  {
    ValmeraKorisnik korisnik { get; }
    TreeListNodes filter { get; set; }
    ValmeraPredmetKolekcija predmeti { get; set; }
    ValmeraFajlKolekcija fajlovi { get; set; }
    string fileDirectory { get; }
    string fileSubDirectory { get; }
    /// <summary>
    /// Maps string keys to file collections; the setter lets callers replace the whole map rather
    /// than only edit it.
    /// </summary>
    Dictionary<string, ValmeraFajlKolekcija> predmetFajl { get; set; }

    string GetWorkFolder();
    /// <summary>
    /// Each query receives the same raw clause string; nothing here fixes its syntax, so the
    /// implementation decides how it filters.
    /// </summary>
    ValmeraPoljeSemaKolekcija HasAddField(string clause);
    ValmeraPodGrupaKolekcija GetTree(string clause);
    ValmeraPredmetKolekcija GetPredmetForFilter(string clause);
    ValmeraPodGrupaKolekcija GetPodGrupa(string clause);
    ValmeraKorisnik GetKorisnik(string clause);
    ValmeraPrices GetCene(string clause);
    Ocene GetOcene(string clause);
    ValmeraFajlKolekcija GetFajloviByPredmet(ValmeraPredmet lp);
    int GetValmeraPredmetCount(string clause);

    string GetFilePath(ValmeraFajl lf);
    string GetNoImagePath();

    /// <summary>
    /// Insert and update take the item, its files and its selected schema values together, so all
    /// three travel in one call.
    /// </summary>
    bool InsertAuction(ValmeraPredmet lp, ValmeraFajlKolekcija lf, ValmeraPoljeSemaIzabranoKolekcija psi);
    bool UpdateAuction(ValmeraPredmet lp, ValmeraFajlKolekcija lf, ValmeraPoljeSemaIzabranoKolekcija psi);
    bool UpdateSingleAuction(ValmeraPredmet lp);
    bool UpdateGroupChangeAuction(ValmeraPredmetKolekcija lpk);
    bool DeleteAuction(ValmeraPredmetKolekcija lpk);
    bool InsertAuctionFromXLS(ValmeraPredmetKolekcija lpk);

    bool InsertFile(ValmeraFajlKolekcija lfk);
    bool DeleteFile(ValmeraFajlKolekcija lfk);
    bool UpdateFiles(ValmeraFajlKolekcija lfk);

    bool InsertOcene(Ocene ocene);
    

    bool SetValmeraPackage(ValmeraWebPackages lwp);
    bool SetLastSync();
    bool IsOnline();
    bool ValidationAuction(ValmeraPredmet lp);
    bool JeObjavljenaPodGrupa(int id);
    bool PartialDownloadValmeraFile(ValmeraFajlKolekcija lfk);

    bool CompactAccessDB();
    bool UpsertOcene(Ocene ocene);
    /// <summary>
    /// These sync and transfer signatures match ISynchronizationForm's, so one class can satisfy
    /// both interfaces with single methods.
    /// </summary>
    bool BeginSync();
    bool RollbackSync();
    bool DownloadValmeraFile();
    bool UploadValmeraFile();

    string GetServerVersion();

    int Nesto();
  }
}
