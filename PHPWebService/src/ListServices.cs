/*
 * Two lookup tables turn a logical service name into a relative endpoint path. One table holds PHP
 * scripts under ValmeraLister/WS/, and the other holds resource-style paths that end in a slash.
 * Neither table holds a host or base address, so the caller must prefix the path. The same key can
 * resolve to a different path depending on which table is read.
 */
using System.Collections.Generic;

namespace PHPWebService
{
    /// <summary>
    /// Both tables are static fields built once, when the class is first used. Because the
    /// initializers call Add, a repeated key in either list would throw at that moment and leave
    /// the class unusable for the rest of the process.
    /// </summary>
    public static class ListServices
    {
        /// <summary>
        /// Keys are compared case-sensitively with the default comparer, and the indexer throws
        /// KeyNotFoundException for a missing key, so callers must spell names exactly. FirstLogin,
        /// UploadPicture, Ocena and Oceni also appear in mapServices with different paths. The
        /// field is public and not readonly, so any code can add, replace or swap entries at run
        /// time.
        /// </summary>
        public static Dictionary<string, string> mapValmeraServices = new Dictionary<string, string>
        {
            // REST read Generic services
            {"FirstLogin",    "ValmeraLister/WS/wsGetFirstLogin.php" },

            // REST read ValmeraLister services
            {"ValmeraPredmet",                      "ValmeraLister/WS/wsGetPredmetData.php"},
            {"ValmeraKorisnik",                     "ValmeraLister/WS/wsGetKorisnikData.php"},
            {"ValmeraFajl",                         "ValmeraLister/WS/wsGetFajlData.php"},
            {"ValmeraFajlGrupa",                    "ValmeraLister/WS/wsGetFajlGrupaData.php"},

            {"ValmeraGrupa",                        "ValmeraLister/WS/wsGetGrupaData.php"},
            {"ValmeraPodGrupa",                     "ValmeraLister/WS/wsGetPodGrupaData.php"},
            {"ValmeraPoljeVrsta",                   "ValmeraLister/WS/wsGetPoljeVrstaData.php"},
            {"ValmeraPoljeSema",                    "ValmeraLister/WS/wsGetPoljeSemaData.php"},
            {"ValmeraPoljeSemaImaVrednost",         "ValmeraLister/WS/wsGetPoljeSemaImaVrednostData.php"},
            {"ValmeraPoljeSemaVrednost",            "ValmeraLister/WS/wsGetPoljeSemaVrednostData.php"},
            {"ValmeraPoljeSemaIzabrano",            "ValmeraLister/WS/wsGetPoljeSemaIzabranoData.php"},

            // REST update ValmeraLister services
            {"UploadPicture",                       "ValmeraLister/WS/wsUploadPicture.php"},
            {"UpdateValmeraPredmet",                "ValmeraLister/WS/wsUpdatePredmetData.php"},
            {"UpdateValmeraFajl",                   "ValmeraLister/WS/wsUpdateFajlData.php"},
            {"UpdateValmeraPoljeSemaIzabrano",      "ValmeraLister/WS/wsUpdatePoljeSemaIzabranoData.php"},
            {"UpdateValmeraWebPackage",             "ValmeraLister/WS/wsUpsertPredmet.php"},
            {"MaxTableTimeStamp",                   "ValmeraLister/WS/wsGetMaxTimeTabela.php"},
            {"ValmeraListerConfig",                 "ValmeraLister/WS/wsGetListerConfig.php"},
            {"ValmeraPrice",                        "ValmeraLister/WS/wsGetCene.php"},
            {"Ocena",                               "ValmeraLister/WS/wsGetOcenaKorisnikData.php"},
            {"Oceni",                               "ValmeraLister/WS/wsOceniKorisnika.php"},
        };

        /// <summary>
        /// The path segment names the format, .json for most entries and .xml for the web package
        /// update. Several keys share one path. The two Upsert keys repeat the read paths of
        /// ValletorPoljeSemaVrednost and ValletorPoljeSemaImaVrednost, and both Delete keys point
        /// to Sistem.json/ObrisaniSlogovi/. Any difference between these operations therefore has
        /// to come from how the caller sends the request, not from the path.
        /// </summary>
        public static Dictionary<string, string> mapServices = new Dictionary<string, string>
        {
            // REST read Generic services
            {"Initialization",     "PredmetPaket/Inicijalizacija/" },
            {"FirstLogin",          "Korisnik.json/FirstLogin/" },

            // REST read Valletor services
            {"ValletorKorisnik",                 "Korisnik.json/"},
            {"ValletorFajlGrupa",                "FajlGrupa.json/"},
            {"ValletorPodGrupa",                 "PodGrupa.json/"},
            {"ValletorPoljeVrsta",               "PoljeVrsta.json/"},
            {"ValletorPoljeSema",                "PoljeSema.json/Sve/"},
            {"ValletorPoljeSemaVrednost",        "PoljeSema.json/PoljeSemaVrednostSve/"},
            {"ValletorPoljeSemaImaVrednost",     "PoljeSema.json/PoljeSemaImaVrednostSve/"},
            {"ValletorWebPackage",               "PredmetPaket.json/"},

            // REST update Valletor services
            {"UpdateValletorWebPackage",    "PredmetPaket.xml/"},

            {"ValletorKatalog",              "Katalog.json/"},
            {"ValletorKatalogImaFajl",       "KatalogImaFajl.json/"},
            {"ValletorPredmetKupljen",       "Korisnik.json/ProdatiPredmeti/"},
            {"ValletorMaxTableTimeStamp",    "Sistem.json/AzuriraneTabele/"},
            {"ValletorListerConfig",         "Lister.json/"},
            {"ValletorPrice",                "Cenovnik.json/"},
            {"UploadPicture",               "Slika/"},
            {"ValletorSyncServer",           "Sistem.json/SyncKolekcija/"},
            {"SystemTime",                  "Sistem.json/Vreme/"},

            {"ValletorPoljeSemaVrednostUpsert",      "PoljeSema.json/PoljeSemaVrednostSve/"},
            {"ValletorPoljeSemaImaVrednostUpsert",   "PoljeSema.json/PoljeSemaImaVrednostSve/"},

            {"ValletorPoljeSemaVrednostDelete",      "Sistem.json/ObrisaniSlogovi/"},
            {"ValletorPoljeSemaImaVrednostDelete",   "Sistem.json/ObrisaniSlogovi/"},

            {"Ocena",               "wsGetOcenaKorisnikData.php"},

            {"Oceni",               "Korisnik/Oceni/"},
        };
    }
}
