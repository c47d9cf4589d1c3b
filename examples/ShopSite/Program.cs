using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DatabaseConflict;
using Shared;
using ValmeraLogin;

namespace ShopSite
{
    /// <summary>
    /// A short example of the shop-site half of the libraries, which the program does not start:
    /// sign-in, a local shop database from its template, its lookup tables and listings filled from
    /// the site, one listing edited locally, compared with the site's copy and sent up.
    /// Argument: the web service address (the stand-in, stubs/WebService); see the README.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            string server = args.Length > 0 ? args[0] : "http://127.0.0.1:8765/";
            string folder = Path.Combine(Path.GetTempPath(), "ShopSite");
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);

            // Prijava: pogrešna lozinka daje 0
            LoginHelper loginHelper = new LoginHelper();
            PHPWebService.MainClass service = new PHPWebService.MainClass(server, folder + "\\", false);
            Console.WriteLine("Pogrešna lozinka: " + service.GetIdValletorUser("Username=prodavac&MD5Password=" + loginHelper.GetMd5Hash("pogresna")));
            int idKorisnik = service.GetIdValletorUser("Username=prodavac&MD5Password=" + loginHelper.GetMd5Hash("lozinka1"));
            string template = "IDKorisnik=" + idKorisnik + "&LoginString=" + loginHelper.GetLoginString("prodavac", "lozinka1");
            Console.WriteLine("Korisnik: " + idKorisnik + ", Initialization: " + service.Initialization(template));

            // Lokalna baza prodavnice iz šablona, na najvišoj verziji
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Common.LocalDBPath[MDBType.TemplateValletor]), Path.Combine(folder, Common.LocalDBPath[MDBType.MasterValletor]));
            DatabaseManager.MainClass db = new DatabaseManager.MainClass(folder + "\\");
            db.SetMDB(MDBType.MasterValletor);
            string verzija = db.GetKupindoVerzijaBazeKolekcija("")[0].Id;
            Console.WriteLine("Baza " + verzija + " -> " + Common.UpgradeScriptValletor.Keys.Max() + ": " + db.UpgradeKupindoDB(int.Parse(verzija.Replace(".", "")), Common.UpgradeScriptValletor.Keys.Max()));

            // Šifarnici sa sajta
            Upis("Potkategorije", service.GetJSONValletorPodGrupe(template), db.InsertKupindoPodGrupaKolekcija);
            Upis("Katalog", service.GetJSONValletorKatalog(template), db.InsertKupindoKatalogKolekcija);
            Upis("Vrste polja", service.GetJSONValletorPoljeVrste(template), db.InsertKupindoPoljeVrstaKolekcija);
            Upis("Polja", service.GetJSONValletorPoljeSeme(template), db.InsertKupindoPoljeSemaKolekcija);
            Upis("Vrednosti polja", service.GetJSONValletorPoljeSemaVrednosti(template), db.InsertKupindoPoljeSemaVrednostKolekcija);
            Upis("Vrednosti po poljima", service.GetJSONValletorPoljeSemaImaVrednosti(template), db.InsertKupindoPoljeSemaImaVrednostKolekcija);

            // Predmeti sa sajta, sa novim UID-ovima
            ValletorWebPackages paketi = service.GetJSONValletorPackages(template);
            for (int i = 0; i < paketi.Count; i++)
            {
                ValletorWebPackage paket = paketi[i];
                Common.SetAllUID(ref paket);
            }
            Console.WriteLine("Predmeti sa sajta: " + string.Join(", ", paketi.Select(p => p.ValletorPredmet.Naziv)) + ", upisano: " + db.InsertWebPackages(paketi));

            // Jedan predmet izmenjen lokalno, pa poređen sa sajtom
            List<string> uids = paketi.Select(p => p.ValletorPredmet.UID).ToList();
            ValletorWebPackages izmenjeni = db.GetWebPackages(new List<string> { uids[0] });
            izmenjeni[0].ValletorPredmet.Naziv += " (izmenjen)";
            izmenjeni[0].ValletorPredmet.IsDirty = true;
            Console.WriteLine("Izmenjen lokalno: " + db.UpdateWebPackages(izmenjeni));
            ValletorFullSync sync = new ValletorFullSync(db.GetWebPackages(uids), service.GetJSONValletorPackages(template));
            sync.Compare();
            foreach (KeyValuePair<string, ConflictFields> predmet in sync.conflictFields)
                foreach (ConflictField polje in predmet.Value)
                    Console.WriteLine("Konflikt " + predmet.Key + ": " + polje.Field + ": " + polje.LokalnaVrednost + " / " + polje.ServerskaVrednost);

            // Slanje na sajt (PUT) i predmet kakav je na sajtu
            service.SetValletorPackageJson(template, ref izmenjeni, false);
            ValletorWebPackage naSajtu = service.GetValletorPackage(template + "&IDPredmet=" + izmenjeni[0].ValletorPredmet.ID);
            Console.WriteLine("Poslat: " + izmenjeni[0].WebServiceInfo.IsSuccess + ", na sajtu: " + naSajtu.ValletorPredmet.Naziv + ", cena " + naSajtu.ValletorPredmet.Cena + ", lager " + naSajtu.ValletorLagerKolekcija.Sum(l => l.Kolicina));
        }

        // Koliko je slogova stiglo sa sajta i da li su upisani u lokalnu bazu
        static void Upis<K>(string naziv, K slogovi, Func<K, bool> upis) where K : System.Collections.ICollection
        {
            Console.WriteLine(naziv + ": " + slogovi.Count + " sa sajta, upisano: " + upis(slogovi));
        }
    }
}
