/*
 * Tests of the shop half of the libraries, run against a fresh database copy and a local web
 * service. Each test instance copies the shop template into its own temporary folder and points a
 * DatabaseManager at the copy; the table and package tests call Upgrade before touching the
 * tables. The service tests start a WebServiceStandIn, sign in through SignIn and pass the
 * resulting query template to every call. The comparer tests give a comparer hand-built local and
 * server collections, call Compare and read its result lists, with Paket and Lager building the
 * listings and stock combinations.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DatabaseConflict;
using Shared;
using ValmeraLogin;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The shop-site half of the libraries, which this program does not start: DatabaseManager's
	/// Kupindo methods on a copy of the shop template (TemplateValletor.mdb in the output folder),
	/// PHPWebService's Valletor calls against the web service stand-in, and the shop comparers of
	/// DatabaseConflict. SetMDB sets a static (which ValletorLagerPoljaResolve also reads), so this
	/// class shares the DatabaseManager collection.
	/// </summary>
	[Collection("DatabaseManager")]
	public class ShopTests : IDisposable
	{
		/// <summary>
		/// The folder gets a new name for each test instance. xUnit makes a fresh instance for each
		/// test, so every test works on its own copy of the template and never sees another test's
		/// rows.
		/// </summary>
		readonly string folder = Path.Combine(Path.GetTempPath(), "ShopTests" + Guid.NewGuid().ToString("N"));
		readonly DatabaseManager.MainClass db;

		public ShopTests()
		{
			Directory.CreateDirectory(folder);
			// The template in the output folder is only read; all writes go to this copy, saved
			// under the master database's file name.
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Common.LocalDBPath[MDBType.TemplateValletor]), Path.Combine(folder, Common.LocalDBPath[MDBType.MasterValletor]));
			db = new DatabaseManager.MainClass(folder + "\\");
			// Selecting the master database here makes every query in the tests below run against
			// the copy.
			db.SetMDB(MDBType.MasterValletor);
		}

		public void Dispose()
		{
			Directory.Delete(folder, true);
		}

		/// <summary>The template stands at 1.0.0.0; the scripts of Common.UpgradeScriptValletor bring it to 1.2.0.0.</summary>
		void Upgrade()
		{
			// This fails fast if the template's version row changes, since the upgrade below
			// assumes that starting point. The largest key of the upgrade scripts is passed as the
			// upper bound.
			Assert.Equal("1.0.0.0", db.GetKupindoVerzijaBazeKolekcija("").Single().Id);
			Assert.True(db.UpgradeKupindoDB(1000, Common.UpgradeScriptValletor.Keys.Max()));
		}

		[Fact]
		public void ShopTablesAreUpgradedAndTheirRowsInsertedUpdatedAndDeleted()
		{
			Upgrade();
			// The test writes the version row itself, and checks it again at the end after the
			// other tables have been changed.
			Assert.True(db.UpdateKupindoVerzijaBazeKolekcija(new ValletorVerzijaBazeKolekcija { new ValletorVerzijaBaze { Id = "1.2.0.0" } }));
			// The upgraded prices table is expected to hold exactly the rows with Id 6 and 7, in
			// that order, and the ratings table none.
			Assert.Equal(new[] { 6, 7 }, db.GetKupindoPricesTable("").Select(c => c.Id));
			Assert.Empty(db.GetOcenaKolekcija(""));

			DateTime stamp = new DateTime(2024, 3, 1, 12, 0, 0);
			// Rows get fixed Ids so that the update and delete calls below can name them by Id
			// alone. Sub-group 11 is the parent of the catalogue row.
			Assert.True(db.InsertKupindoPodGrupaKolekcija(new ValletorPodGrupaKolekcija { new ValletorPodGrupa { Id = 11, IdGrupa = 1, Naziv = "Mobilni telefoni", UID = "podgrupa-11", TimeStampField = stamp }, new ValletorPodGrupa { Id = 12, IdGrupa = 1, Naziv = "Oprema", UID = "podgrupa-12", TimeStampField = stamp } }));
			Assert.True(db.InsertKupindoKatalogKolekcija(new ValletorKatalogKolekcija { new ValletorKatalog { Id = 1, IdPodGrupa = 11, Naziv = "Telefon X1", UID = "katalog-1", CenaMinimalna = 14500.5, TimeStampField = stamp } }));
			Assert.True(db.InsertKupindoPoljeSemaVrednostKolekcija(new ValletorPoljeSemaVrednostKolekcija { new ValletorPoljeSemaVrednost { Id = 1, Naziv = "Crna", UID = "psv-1", JeAktivan = true }, new ValletorPoljeSemaVrednost { Id = 2, Naziv = "Bela", UID = "psv-2", JeAktivan = true } }));
			Assert.True(db.InsertKupindoPoljeSemaImaVrednostKolekcija(new ValletorPoljeSemaImaVrednostKolekcija { new ValletorPoljeSemaImaVrednost { Id = 1, IdPoljeSema = 1, IdPoljeSemaVrednost = 1, IdPoljeVrsta = 2, JeAktivan = true }, new ValletorPoljeSemaImaVrednost { Id = 2, IdPoljeSema = 1, IdPoljeSemaVrednost = 2, IdPoljeVrsta = 2, JeAktivan = true } }));

			// Filter arguments are fragments starting with " AND" that narrow the read; an empty
			// string reads the whole table.
			ValletorKatalog katalog = db.GetKupindoKatalogKolekcija(" AND IdPodGrupa = 11").Single();
			Assert.Equal(stamp, katalog.TimeStampField);
			katalog.CenaMinimalna = 13999;
			Assert.True(db.UpdateKupindoKatalogKolekcija(new ValletorKatalogKolekcija { katalog }));
			// The update finds the row by Id 12 and replaces its name, published flag and stamp
			// with the values given.
			Assert.True(db.UpdateKupindoPodGrupaKolekcija(new ValletorPodGrupaKolekcija { new ValletorPodGrupa { Id = 12, IdGrupa = 1, Naziv = "Oprema za telefone", UID = "podgrupa-12", JeObjavljen = true, TimeStampField = stamp.AddDays(1) } }));
			// Deletes need only the Id; the other fields of these rows are left unset.
			Assert.True(db.DeleteKupindoPodGrupaKolekcija(new ValletorPodGrupaKolekcija { new ValletorPodGrupa { Id = 11 } }));
			Assert.True(db.DeleteKupindoPoljeSemaImaVrednostKolekcija(new ValletorPoljeSemaImaVrednostKolekcija { new ValletorPoljeSemaImaVrednost { Id = 2 } }));

			Assert.Equal("1.2.0.0", db.GetKupindoVerzijaBazeKolekcija("").Single().Id);
			Assert.Equal(13999, db.GetKupindoKatalogKolekcija("").Single().CenaMinimalna);
			ValletorPodGrupa oprema = db.GetKupindoPodGrupaKolekcija("").Single();
			Assert.Equal(new object[] { 12, "Oprema za telefone", true, stamp.AddDays(1) }, new object[] { oprema.Id, oprema.Naziv, oprema.JeObjavljen, oprema.TimeStampField });
			// With value link 2 deleted, the join for field 1 finds only the value "Crna".
			Assert.Equal(new[] { "Crna" }, db.GetKupindoPSVJoinPSIVDodatnaPolja(" AND psiv.IDPoljeSema = 1").Select(v => v.Naziv));

			Assert.True(db.DeleteKupindoVerzijaBazeKolekcija(new ValletorVerzijaBazeKolekcija { new ValletorVerzijaBaze { Id = "1.2.0.0" } }));
			Assert.Empty(db.GetKupindoVerzijaBazeKolekcija(""));
		}

		/// <summary>A listing downloaded from the site (server ids), with a picture, a chosen field value and one stock row for that value.</summary>
		static ValletorWebPackage Paket(int id, string naziv)
		{
			ValletorWebPackage paket = new ValletorWebPackage();
			// Child ids are derived from the listing id. Paket(2, ...) gives the file, chosen
			// value, stock and stock-field rows the id 20, and the stock-field row points at stock
			// 20 and chosen value 20. SetAllUID then gives the children uids linked to "P" + id,
			// which the later asserts rely on.
			paket.ValletorPredmet = new ValletorPredmet { ID = id, UID = "P" + id, Naziv = naziv, IDPodGrupa = 11, Cena = 15000, Opis = "", DatumPocetka = new DateTime(2024, 3, 1, 12, 0, 0) };
			paket.ValletorFajlKolekcija.Add(new ValletorFajl { ID = id * 10, UID = "F" + id, Naziv = "slika.jpg", JeGlavni = true });
			paket.ValletorPoljeSemaIzabranoKolekcija.Add(new ValletorPoljeSemaIzabrano { ID = id * 10, IDPredmet = id, IDPoljeSemaVrednost = 1, IDPoljeVrsta = 2, Vrednost = "Crna" });
			paket.ValletorLagerKolekcija.Add(new ValletorLager { ID = id * 10, IDPredmet = id, Kolicina = 3, Cena = 15000 });
			paket.ValletorLagerPoljaKolekcija.Add(new ValletorLagerPolja { ID = id * 10, IDPredmet = id, IDLager = id * 10, IDPoljeSemaIzabrano = id * 10, IDPoljeSemaVrednost = 1 });
			Common.SetAllUID(ref paket);
			return paket;
		}

		[Fact]
		public void WebPackagesAreInsertedReadUpdatedAndDeletedWithTheirChildRows()
		{
			Upgrade();
			// Two listings go in, so the read below can show that one is fetched by its uid
			// without the other.
			Assert.True(db.InsertWebPackages(new ValletorWebPackages { Paket(1, "Telefon X1"), Paket(2, "Futrola") }));

			ValletorWebPackage telefon = db.GetWebPackages(new List<string> { "P1" }).Single();
			Assert.Equal("Telefon X1", telefon.ValletorPredmet.Naziv);
			Assert.Equal("P1", telefon.ValletorFajlKolekcija.Single().UIDPredmet);
			// The stock-field row read back still points at the uids of its stock row and its
			// chosen value.
			Assert.Equal(telefon.ValletorLagerKolekcija.Single().UID, telefon.ValletorLagerPoljaKolekcija.Single().UIDLager);
			Assert.Equal(telefon.ValletorPoljeSemaIzabranoKolekcija.Single().UID, telefon.ValletorLagerPoljaKolekcija.Single().UIDPoljeSemaIzabrano);

			// Edited locally: a new name, one sold from stock, a second picture.
			telefon.ValletorPredmet.Naziv = "Telefon X1 crni";
			// IsDirty is set by hand here, and the dirty query further down is expected to return
			// this listing.
			telefon.ValletorPredmet.IsDirty = true;
			telefon.ValletorLagerKolekcija[0].Kolicina = 2;
			// This child has Id -1 and no row in the database yet. The update is expected to
			// insert it after the existing picture F1.
			telefon.ValletorFajlKolekcija.Add(new ValletorFajl { ID = -1, UID = "F1b", UIDPredmet = "P1", Naziv = "pozadi.jpg" });
			Assert.True(db.UpdateWebPackages(new ValletorWebPackages { telefon }));

			ValletorWebPackages oba = db.GetWebPackages(new List<string> { "P1", "P2" });
			Assert.Equal(new[] { "Telefon X1 crni", "Futrola" }, oba.Select(p => p.ValletorPredmet.Naziv));
			Assert.Equal(new[] { "F1", "F1b" }, oba[0].ValletorFajlKolekcija.Select(f => f.UID));
			Assert.Equal(2, oba[0].ValletorLagerKolekcija.Single().Kolicina);
			Assert.Single(oba[0].ValletorLagerPoljaKolekcija);
			Assert.Equal(new[] { "P1" }, db.GetSyncKolekcijaLocal(" AND IsDirty = true").Select(s => s.Uid));
			Assert.True(db.UpdateKupindoPredmetIsDirty());
			Assert.Empty(db.GetSyncKolekcijaLocal(" AND IsDirty = true"));

			// Deleting the two packages must also clear every child table; the lines below check
			// the tables one at a time.
			Assert.True(db.DeleteWebPackages(oba));
			Assert.Equal(0, db.GetKupindoPredmetCount(""));
			Assert.Empty(db.GetKupindoFajlKolekcija(""));
			Assert.Empty(db.GetKupindoPoljeSemaIzabranoKolekcija(""));
			Assert.Empty(db.GetKupindoLagerKolekcija(""));
			Assert.Empty(db.GetKupindoLagerPoljaKolekcija(""));
		}

		/// <summary>The client signed in as the seed user: the id from FirstLogin, then IDKorisnik and LoginString (ValmeraLogin.LoginHelper) as the query.</summary>
		static PHPWebService.MainClass SignIn(WebServiceStandIn standIn, string work, out string template)
		{
			LoginHelper loginHelper = new LoginHelper();
			PHPWebService.MainClass service = new PHPWebService.MainClass(standIn.Server, work, false);
			int id = service.GetIdValletorUser("Username=prodavac&MD5Password=" + loginHelper.GetMd5Hash("lozinka1"));
			template = "IDKorisnik=" + id + "&LoginString=" + loginHelper.GetLoginString("prodavac", "lozinka1");
			return service;
		}

		/// <summary>What a shop lister fills its local tables from (the JSON readers; the shop routes answer JSON).</summary>
		[Fact]
		public void ShopSiteAccountLookupTablesAndSalesDownload()
		{
			using (WebServiceStandIn standIn = new WebServiceStandIn())
			{
				string template;
				PHPWebService.MainClass service = SignIn(standIn, folder + "\\", out template);
				// Initialization is expected to succeed with the template. The expected counts
				// below are the rows the WebServiceStandIn serves.
				Assert.True(service.Initialization(template));
				Assert.Equal("prodavac", service.GetJSONValletorKorisnici(template).Single().UserName);
				Assert.Equal(3, service.GetJSONValletorPodGrupe(template).Count);
				Assert.Equal(4, service.GetJSONValletorPoljeVrste(template).Count);
				Assert.Equal(new[] { "Boja", "Memorija" }, service.GetJSONValletorPoljeSeme(template).Select(p => p.Label));
				Assert.Equal(5, service.GetJSONValletorPoljeSemaVrednosti(template).Count);
				Assert.Equal(5, service.GetJSONValletorPoljeSemaImaVrednosti(template).Count);
				ValletorKatalog katalog = service.GetJSONValletorKatalog(template).Single();
				Assert.Equal(new DateTime(2024, 3, 1, 12, 0, 0), katalog.TimeStampField);
				Assert.Equal(katalog.Id, service.GetJSONValletorKatalogImaFajl(template).Single().IdKatalog);
				Assert.Equal("1.2.0.0", service.GetJSONValletorListerConfig(template).Single(c => c.Item == "Verzija").ItemValue);
				Assert.Equal(7, service.GetJSONValletorPrices(template).Count);
				// The max-time-stamp list is searched for the entry of table "Katalog" with one
				// row, which matches the single catalogue row read above.
				Assert.Contains(service.GetJSONValletorMaxTimeStamp(template), m => m.Tabela == "Katalog" && m.BrojSlogova == 1);
				Assert.Equal("kupljen-1", service.GetJSONValletorPredmetKupljen(template).Single().UID);
				Assert.Equal(new[] { 6 }, service.GetJSONValletorPoljeSemaVrednostiDelete(template).Select(d => d.IdObrisanSlog));
				Assert.Equal(new[] { "predmet-1" }, service.GetJSONValletorSyncKolekcijaServer(template).Select(s => s.Uid));
				// The service time is compared with the local clock to within one minute.
				Assert.True(Math.Abs((service.GetSystemTime(template) - DateTime.Now).TotalMinutes) < 1);

				// A rating for the buyer of the sold listing, then the ratings read back.
				Dictionary<int, string> problemi = new Dictionary<int, string>();
				// Failures are collected in problemi, keyed by int, and an empty dictionary means
				// the rating was accepted. The comment's trailing space is expected to be trimmed
				// when it is read back.
				service.SetOceneValletor(template, new Ocene { new Ocena { IdPredmet = 1, OcenaValue = 1, Komentar = "Sve u redu ", IdKorisnik = 2 } }, ref problemi);
				Assert.Empty(problemi);
				Ocena ocena = service.GetJSONOcene(template).Single();
				Assert.Equal(new object[] { 1, 2, "Sve u redu", 2 }, new object[] { ocena.IdPredmetValletor, ocena.IdKorisnik, ocena.Komentar, ocena.VrstaPortal });
			}
		}

		/// <summary>A new listing goes up as a package (POST), comes back with the site's ids, is edited (PUT) and its picture uploaded; the package readers then give it back.</summary>
		[Fact]
		public void NewListingIsUploadedAsAPackageEditedAndReadBack()
		{
			using (WebServiceStandIn standIn = new WebServiceStandIn())
			{
				string template, pictures = folder + "\\Slike\\", newPictures = pictures + "Nove\\";
				PHPWebService.MainClass service = SignIn(standIn, folder + "\\", out template);
				ValletorWebPackages paketi = new ValletorWebPackages { Paket(-1, "Slusalice") };
				// The list is passed by ref, and afterwards its packages carry the site's answer:
				// the success flag, the site ids and the rewritten child links checked below.
				service.SetValletorPackageJson(template, ref paketi, true);

				ValletorWebPackage novi = paketi.Single();
				Assert.True(novi.WebServiceInfo.IsSuccess);
				// The -1 id from Paket(-1, ...) is replaced by a site id above 1, while the
				// listing keeps its uid "P-1".
				Assert.True(novi.ValletorPredmet.ID > 1);
				Assert.Equal("P-1", novi.ValletorPredmet.UID);
				ValletorFajl slika = novi.ValletorFajlKolekcija.Single();
				Assert.Equal(novi.ValletorPredmet.ID, slika.IDPredmet);
				Assert.Equal(3, novi.ValletorLagerKolekcija.Single().Kolicina);
				Assert.Equal(novi.ValletorLagerKolekcija[0].ID, novi.ValletorLagerPoljaKolekcija.Single().IDLager);

				novi.ValletorPredmet.Naziv = "Slusalice bezicne";
				paketi = new ValletorWebPackages { novi };
				// Sending the same package again with false edits the listing already on the site
				// instead of adding a new one.
				service.SetValletorPackageJson(template, ref paketi, false);
				Assert.Equal("Slusalice bezicne", paketi.Single().ValletorPredmet.Naziv);

				// The picture goes up from the new-pictures folder under the file's UID.
				Directory.CreateDirectory(Path.Combine(folder, "Slike", "Nove"));
				// The local file is named by the file's UID. After the upload, the
				// WebServiceStandIn keeps it under data/slike, named by the file's site ID.
				File.WriteAllBytes(Path.Combine(folder, "Slike", "Nove", slika.UID + ".jpg"), new byte[] { 0xFF, 0xD8, 1, 2, 0xFF, 0xD9 });
				Assert.Equal(0, service.UploadValletorFile(new ValletorFajlKolekcija { slika }, template, pictures, newPictures));
				Assert.True(File.Exists(Path.Combine(standIn.Folder, "data", "slike", "_slika_XL_" + slika.ID + ".jpg")));

				ValletorWebPackages procitani = service.GetJSONValletorPackages(template);
				Assert.Equal(new[] { "predmet-1", "P-1" }, procitani.Select(p => p.ValletorPredmet.UID));
				Assert.Equal(slika.ID, procitani[1].ValletorFajlKolekcija.Single().ID);
				ValletorWebPackage jedan = service.GetValletorPackage(template + "&IDPredmet=" + novi.ValletorPredmet.ID);
				Assert.Equal("Slusalice bezicne", jedan.ValletorPredmet.Naziv);
				Assert.Equal(jedan.ValletorLagerKolekcija.Single().ID, jedan.ValletorLagerPoljaKolekcija.Single().IDLager);
			}
		}

		/// <summary>The pattern of the shop's lookup-table comparers (KupindoPodGrupaSync, KupindoKatalogSync, KupindoPoljeSema*Sync, ValletorPoljeVrstaSync, ...): rows matched by Id, a newer server TimeStampField is a change.</summary>
		[Fact]
		public void LookupTableSyncSplitsRowsByIdAndTakesNewerServerRows()
		{
			DateTime stamp = new DateTime(2024, 3, 1, 12, 0, 0);
			// Id 1 is older locally and newer on the server, so the server row is an edit. Id 2 is
			// newer locally, so it is not an edit. Id 3 exists only locally and lands in
			// deleteserver. Id 4 exists only on the server and lands in newserver.
			ValletorPodGrupa samoLokalno = new ValletorPodGrupa { Id = 3, TimeStampField = stamp }, samoServer = new ValletorPodGrupa { Id = 4, TimeStampField = stamp }, noviji = new ValletorPodGrupa { Id = 1, TimeStampField = stamp.AddMinutes(1) };
			KupindoPodGrupaSync sync = new KupindoPodGrupaSync(
				new ValletorPodGrupaKolekcija { new ValletorPodGrupa { Id = 1, TimeStampField = stamp }, new ValletorPodGrupa { Id = 2, TimeStampField = stamp.AddDays(1) }, samoLokalno },
				new ValletorPodGrupaKolekcija { samoServer, new ValletorPodGrupa { Id = 2, TimeStampField = stamp }, noviji });
			sync.Compare();

			Assert.Equal(new[] { samoLokalno }, sync.deleteserver);
			Assert.Equal(new[] { samoServer }, sync.newserver);
			Assert.Equal(new[] { noviji }, sync.edititem);
		}

		/// <summary>Listings matched by Uid: changed when dirty locally or stamped on the site after the last synchronisation.</summary>
		[Fact]
		public void UidSyncFindsNewListingsAndThoseChangedOnEitherSide()
		{
			DateTime lastSync = new DateTime(2024, 3, 1, 12, 0, 0);
			// "a" is dirty with an unchanged server stamp, and "b" is clean with a stamp one
			// second after lastSync, so both are edits. "c" is clean and stamped exactly at
			// lastSync, which is not after it, so it is no change. "lokalni" and "serverski" each
			// exist on one side only.
			KupindoUidSync sync = new KupindoUidSync(lastSync,
				new ValletorSyncKolekcijaLocal { new ValletorSyncLocal { Uid = "a", IsDirty = true }, new ValletorSyncLocal { Uid = "b" }, new ValletorSyncLocal { Uid = "c" }, new ValletorSyncLocal { Uid = "lokalni", IsDirty = true } },
				new ValletorSyncKolekcijaServer { new ValletorSyncServer { Uid = "a", TimeStampField = lastSync }, new ValletorSyncServer { Uid = "b", TimeStampField = lastSync.AddSeconds(1) }, new ValletorSyncServer { Uid = "c", TimeStampField = lastSync }, new ValletorSyncServer { Uid = "serverski", TimeStampField = lastSync.AddDays(1) } });
			sync.Compare();

			Assert.Equal(new[] { "lokalni" }, sync.newlocal);
			Assert.Equal(new[] { "serverski" }, sync.newserver);
			Assert.Equal(new[] { "a", "b" }, sync.edititem);
		}

		/// <summary>Whole listings matched by Uid: the conflict fields with their labels, the number of pictures, the chosen field values and the stock (its combination named from the local PoljeSemaVrednost).</summary>
		[Fact]
		public void FullSyncListsTheConflictsOfListingsChangedOnBothSides()
		{
			// The stock combination is named from the local value table, so value 1 needs its name
			// "Crna" before Compare runs.
			Assert.True(db.InsertKupindoPoljeSemaVrednostKolekcija(new ValletorPoljeSemaVrednostKolekcija { new ValletorPoljeSemaVrednost { Id = 1, Naziv = "Crna", UID = "psv-1" } }));
			ValletorWebPackage lokalni = Paket(1, "Telefon"), serverski = Paket(1, "Telefon X1 ");
			// JeNov differs as the codes 2 and 4, which the conflict reports by their labels. The
			// server name's trailing space does not appear in the conflict.
			lokalni.ValletorPredmet.JeNov = 2;
			serverski.ValletorPredmet.JeNov = 4;
			serverski.ValletorPredmet.IDPodGrupa = 12;
			serverski.ValletorFajlKolekcija.Add(new ValletorFajl { ID = 11 });
			serverski.ValletorLagerKolekcija[0].Kolicina = 2;
			// Only listing P1 is on both sides with differences. Paket(3) is built the same way on
			// both sides and gives no entry, and Paket(2) and Paket(4) are each on one side only.
			ValletorFullSync sync = new ValletorFullSync(new ValletorWebPackages { lokalni, Paket(2, "Futrola"), Paket(3, "Punjac") }, new ValletorWebPackages { Paket(3, "Punjac"), serverski, Paket(4, "Kabl") });
			sync.Compare();

			Assert.Equal(new[] { "P1" }, sync.conflictFields.Keys);
			Assert.Same(sync.conflictFields["P1"], sync.conflictFieldsPredmet[lokalni.ValletorPredmet]);
			// The fields are sorted ordinally so that the check does not depend on the order in
			// which the comparer adds them.
			Assert.Equal(
				new[] { "Broj fajlova: 1 / 2", "Lager polja: Crna: 3 / 2", "Naziv: Telefon / Telefon X1", "Potkategorija: 11 / 12", "Stanje: Nekorišćen / Polovan bez oštećenja" },
				sync.conflictFields["P1"].Select(c => c.Field + ": " + c.LokalnaVrednost + " / " + c.ServerskaVrednost).OrderBy(t => t, StringComparer.Ordinal));
		}

		static void Lager(ValletorLagerKolekcija lager, ValletorLagerPoljaKolekcija polja, int kolicina, params int[] vrednosti)
		{
			// Each stock row gets a fresh uid. Its field rows link to it by that uid and name one
			// field value each, so the params list is the combination.
			ValletorLager l = new ValletorLager { UID = Guid.NewGuid().ToString(), Kolicina = kolicina };
			lager.Add(l);
			foreach (int v in vrednosti)
				polja.Add(new ValletorLagerPolja { UIDLager = l.UID, IDPoljeSemaVrednost = v });
		}

		/// <summary>Stock per combination of field values: a combination stocked on one side only, or in other quantities, is a conflict.</summary>
		[Fact]
		public void LagerPoljaResolveReportsCombinationsWhoseStockDiffers()
		{
			// The resolver names combinations from this local value table, joining the names in
			// the order the values are listed, as "Bela, 64 GB" shows.
			Assert.True(db.InsertKupindoPoljeSemaVrednostKolekcija(new ValletorPoljeSemaVrednostKolekcija { new ValletorPoljeSemaVrednost { Id = 1, Naziv = "Crna" }, new ValletorPoljeSemaVrednost { Id = 2, Naziv = "Bela" }, new ValletorPoljeSemaVrednost { Id = 5, Naziv = "64 GB" } }));
			ValletorLagerKolekcija lokalniLager = new ValletorLagerKolekcija(), serverskiLager = new ValletorLagerKolekcija();
			ValletorLagerPoljaKolekcija lokalnaPolja = new ValletorLagerPoljaKolekcija(), serverskaPolja = new ValletorLagerPoljaKolekcija();
			// Local stock has Crna with 64 GB at 3 and Bela with 64 GB at 1; the server has Crna
			// with 64 GB at 3 and Bela alone at 4. The equal Crna with 64 GB gives no conflict.
			// Bela with 64 GB is 1 locally and 0 on the server, and Bela alone is 0 locally and 4
			// on the server.
			Lager(lokalniLager, lokalnaPolja, 3, 1, 5);
			Lager(lokalniLager, lokalnaPolja, 1, 2, 5);
			Lager(serverskiLager, serverskaPolja, 3, 1, 5);
			Lager(serverskiLager, serverskaPolja, 4, 2);
			ValletorLagerPoljaResolve resolve = new ValletorLagerPoljaResolve(lokalnaPolja, serverskaPolja, lokalniLager, serverskiLager);
			resolve.Compare();

			Assert.Equal(new[] { "Lager polja: Bela, 64 GB: 1 / 0", "Lager polja: Bela: 0 / 4" }, resolve.conflictFields.Select(c => c.Field + ": " + c.LokalnaVrednost + " / " + c.ServerskaVrednost));
		}
	}
}
