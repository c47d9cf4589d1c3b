/*
 * Runs DatabaseManager.MainClass against a fresh copy of the template database in a temporary
 * folder that belongs to one test. The constructor copies the template under the master database's
 * file name, points a MainClass at the folder and selects the master database, and Dispose deletes
 * the folder. Most tests call Upgrade first, which runs UpgradeDB from the version stored in the
 * database up to the highest key of Common.UpgradeScript. Rows are then written through the
 * Insert, Update and Delete methods and read back through Get methods. The tests pass those
 * methods filter texts that begin with AND, or an empty string to read every row.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using DatabaseManager;
using Shared;
using Xunit;

namespace Tests
{
	/// <summary>
	/// DatabaseManager.MainClass on a copy of the auction template (TemplateValmera.mdb in the
	/// output folder), in a work folder named as the program names it (ending in '\').
	/// SetMDB sets a static, so the classes that open databases share one collection.
	/// </summary>
	[Collection("DatabaseManager")]
	public class DatabaseManagerTests : IDisposable
	{
		/// <summary>
		/// The GUID gives each test instance its own folder, so tests never share a database file.
		/// </summary>
		readonly string folder = Path.Combine(Path.GetTempPath(), "DatabaseManagerTests" + Guid.NewGuid().ToString("N"));
		readonly MainClass db;

		public DatabaseManagerTests()
		{
			Directory.CreateDirectory(folder);
			// The template is copied under the master database's name, so writes go to the copy
			// and the template in the output folder stays as it is.
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Common.LocalDBPath[MDBType.TemplateValmera]), Path.Combine(folder, Common.LocalDBPath[MDBType.MasterValmera]));
			db = new MainClass(folder + "\\");
			// Every test starts on the master copy; ADatabaseFileThatIsMissingIsNotCreated moves
			// away from it with its own SetMDB call.
			db.SetMDB(MDBType.MasterValmera);
		}

		public void Dispose()
		{
			// The recursive delete also removes files written beside the database, such as the
			// compact target.
			Directory.Delete(folder, true);
		}

		[Fact]
		public void ListingWithItsFilesAndSelectedFieldValuesIsInsertedUpdatedAndDeleted()
		{
			// Upgrade runs first, so the tables and columns that the upgrade scripts add exist
			// before any row is written.
			Upgrade();
			// Two listings, P1 and P2, let each delete below be checked to leave the other
			// listing's rows in place.
			ValmeraPredmet p = Predmet(1, "Lampa"), other = Predmet(2, "Sto");
			Assert.True(db.InsertValmeraPredmeti(new ValmeraPredmetKolekcija { p, other }));
			// Files 1 and 2 belong to P1, and file 3 belongs to P2.
			Assert.True(db.InsertValmeraFajlovi(new ValmeraFajlKolekcija { Fajl(1, p), Fajl(2, p), Fajl(3, other) }));
			Assert.True(db.InsertValmeraPoljeSemaIzabrano(new ValmeraPoljeSemaIzabranoKolekcija { Izabrano(1, p, "crvena"), Izabrano(2, other, "hrast") }));

			p.Naziv = "Lampa stona";
			// The second file of P1 is read back as stored, so the update below works on the row
			// as the database holds it.
			ValmeraFajl glavni = db.GetValmeraFajlovi(" AND UIDPredmet = 'P1' AND Id = 2")[0];
			glavni.JeGlavni = true;
			ValmeraPoljeSemaIzabrano boja = db.GetValmeraPoljeSemaIzabrano(" AND IDPredmet = 1")[0];
			boja.Vrednost = "plava";
			Assert.True(db.UpdateValmeraPredmeti(new ValmeraPredmetKolekcija { p }));
			Assert.True(db.UpdateValmeraFajlovi(new ValmeraFajlKolekcija { glavni }));
			Assert.True(db.UpdateValmeraPoljeSemaIzabrano(new ValmeraPoljeSemaIzabranoKolekcija { boja }));
			Assert.Equal(new[] { "Lampa stona", "Sto" }, db.GetValmeraPredmeti("").Select(x => x.Naziv));
			// Only file 2 was marked as the main file, so the filter on JeGlavni returns just its
			// Id.
			Assert.Equal(new[] { 2 }, db.GetValmeraFajlovi(" AND JeGlavni = true").Select(x => x.Id));
			Assert.Equal(new[] { "plava", "hrast" }, db.GetValmeraPoljeSemaIzabrano("").Select(x => x.Vrednost));

			// As MainForm.DeleteAuction: the listing, then its files, then its field values.
			Assert.True(db.DeleteValmeraPredmeti(new ValmeraPredmetKolekcija { p }));
			// The files and field values are picked by P1's keys, so only P1's rows go, and file 3
			// and field value 2 of P2 remain, as the three reads below check.
			Assert.True(db.DeleteValmeraFajlovi(db.GetValmeraFajlovi(" AND UIDPredmet = 'P1'")));
			Assert.True(db.DeleteValmeraPoljeSemaIzabrano(db.GetValmeraPoljeSemaIzabrano(" AND IDPredmet = 1")));
			Assert.Equal(new[] { "P2" }, db.GetValmeraPredmeti("").Select(x => x.Uid));
			Assert.Equal(new[] { 3 }, db.GetValmeraFajlovi("").Select(x => x.Id));
			Assert.Equal(new[] { 2 }, db.GetValmeraPoljeSemaIzabrano("").Select(x => x.Id));
		}

		[Fact]
		public void UsersGroupsSubgroupsFieldsPricesAndConfigAreInsertedUpdatedAndDeleted()
		{
			Upgrade();
			Assert.True(db.InsertValmeraKorisnici(new ValmeraKorisnikKolekcija { new ValmeraKorisnik { Id = 1, Uid = "K1", UserName = "prodavac" } }));
			Assert.True(db.InsertValmeraGrupe(new ValmeraGrupaKolekcija { new ValmeraGrupa { Id = 1, Naziv = "Kuca" }, new ValmeraGrupa { Id = 2, Naziv = "Basta" } }));
			// Both subgroups sit under group 1. Subgroup 11 is deleted later, and subgroup 10 is
			// published by the update.
			Assert.True(db.InsertValmeraPodGrupe(new ValmeraPodGrupaKolekcija { new ValmeraPodGrupa { Id = 10, IdGrupa = 1, Naziv = "Lampe", Uid = "PG10" }, new ValmeraPodGrupa { Id = 11, IdGrupa = 1, Naziv = "Stolovi", Uid = "PG11" } }));
			Assert.True(db.InsertValmeraPoljeVrste(new ValmeraPoljeVrstaKolekcija { new ValmeraPoljeVrsta { Id = 1, Naziv = "Lista" } }));
			// Field schema 5, of kind 1, belongs to subgroup 10, which is the schema the join read
			// below looks up.
			Assert.True(db.InsertValmeraPoljeSeme(new ValmeraPoljeSemaKolekcija { new ValmeraPoljeSema { Id = 5, IdPoljeVrsta = 1, IdPodGrupa = 10, Label = "Boja" } }));
			Assert.True(db.InsertValmeraPoljeSemaVrednosti(new ValmeraPoljeSemaVrednostKolekcija { new ValmeraPoljeSemaVrednost { Id = 7, Naziv = "crvena", Uid = "V7" }, new ValmeraPoljeSemaVrednost { Id = 8, Naziv = "plava", Uid = "V8" } }));
			// Link row 3 ties schema 5 to value 8 only, so value 7 stays unlinked.
			Assert.True(db.InsertValmeraPoljeSemaImaVrednosti(new ValmeraPoljeSemaImaVrednostKolekcija { new ValmeraPoljeSemaImaVrednost { Id = 3, IdPoljeSema = 5, IdPoljeSemaVrednost = 8 } }));

			// The user is updated by Id 1 with the same Uid and name plus a bank account, which
			// the read below finds.
			Assert.True(db.UpdateValmeraKorisnici(new ValmeraKorisnikKolekcija { new ValmeraKorisnik { Id = 1, Uid = "K1", UserName = "prodavac", BankaRacun = "160-1-11" } }));
			Assert.True(db.UpdateValmeraGrupe(new ValmeraGrupaKolekcija { new ValmeraGrupa { Id = 2, Naziv = "Dvoriste" } }));
			Assert.True(db.UpdateValmeraPodGrupe(new ValmeraPodGrupaKolekcija { new ValmeraPodGrupa { Id = 10, IdGrupa = 1, Naziv = "Lampe", Uid = "PG10", JeObjavljen = true } }));
			Assert.True(db.UpdateValmeraPoljeSeme(new ValmeraPoljeSemaKolekcija { new ValmeraPoljeSema { Id = 5, IdPoljeVrsta = 1, IdPodGrupa = 10, Label = "Boja", JeObaveznoPolje = true } }));
			Assert.True(db.UpdateValmeraPoljeSemaVrednosti(new ValmeraPoljeSemaVrednostKolekcija { new ValmeraPoljeSemaVrednost { Id = 8, Naziv = "plava svetla", Uid = "V8" } }));
			Assert.True(db.UpdateValmeraCene(new ValmeraPrices { new ValmeraPrice(2, "Top", 250.5, -1), new ValmeraPrice(14, "Video", 40, 3) }));
			// The date has whole seconds and is compared exactly with the value read back.
			DateTime lastSync = new DateTime(2024, 3, 14, 17, 6, 7);
			Assert.True(db.UpdateConfigTable(new ConfigTable { LastSync = lastSync }));

			Assert.Equal("160-1-11", db.GetValmeraKorisnici("").Single().BankaRacun);
			Assert.Equal(new[] { "Kuca", "Dvoriste" }, db.GetValmeraGrupe("").Select(x => x.Naziv));
			Assert.Equal(new[] { 10 }, db.GetValmeraPodGrupe(" AND JeObjavljen = true").Select(x => x.Id));
			Assert.True(db.GetValmeraPoljeSeme(" AND IdPodGrupa = 10").Single().JeObaveznoPolje);
			// The join reads values through the link table. Only value 8 is linked to schema 5, so
			// its new name is the one result.
			Assert.Equal(new[] { "plava svetla" }, db.GetValmeraPoljeSemaVrednostJoinPoljeSemaImaVrednost(" AND psiv.IDPoljeSema = 5").Select(x => x.Naziv));
			Assert.Equal(250.5, db.GetValmeraPricesTable(" AND id = 2").Single().Cena);
			// After these two prices are written, the price table holds 14 rows.
			Assert.Equal(14, db.GetValmeraPricesTable("").Count);
			Assert.Equal(lastSync, db.GetConfigTable("").LastSync);

			// These deletes pass objects that carry only an Id.
			Assert.True(db.DeleteValmeraGrupe(new ValmeraGrupaKolekcija { new ValmeraGrupa { Id = 2 } }));
			Assert.True(db.DeleteValmeraPodGrupe(new ValmeraPodGrupaKolekcija { new ValmeraPodGrupa { Id = 11 } }));
			Assert.True(db.DeleteValmeraPoljeVrste(new ValmeraPoljeVrstaKolekcija { new ValmeraPoljeVrsta { Id = 1 } }));
			Assert.True(db.DeleteValmeraPoljeSeme(new ValmeraPoljeSemaKolekcija { new ValmeraPoljeSema { Id = 5 } }));
			Assert.True(db.DeleteValmeraPoljeSemaImaVrednosti(new ValmeraPoljeSemaImaVrednostKolekcija { new ValmeraPoljeSemaImaVrednost { Id = 3 } }));
			Assert.True(db.DeleteValmeraPoljeSemaVrednosti(new ValmeraPoljeSemaVrednostKolekcija { new ValmeraPoljeSemaVrednost { Id = 7 } }));
			// Group 1 and subgroup 10 remain. Value 8 stays even though link row 3 to it is gone.
			Assert.Equal(new[] { 1 }, db.GetValmeraGrupe("").Select(x => x.Id));
			Assert.Equal(new[] { 10 }, db.GetValmeraPodGrupe("").Select(x => x.Id));
			Assert.Empty(db.GetValmeraPoljeVrste(""));
			Assert.Empty(db.GetValmeraPoljeSeme(""));
			Assert.Empty(db.GetValmeraPoljeSemaImaVrednosti(""));
			Assert.Equal(new[] { 8 }, db.GetValmeraPoljeSemaVrednosti("").Select(x => x.Id));
		}

		[Fact]
		public void UpgradeDBBringsTheTemplateToTheProgramsVersion()
		{
			// As LoginForm.CheckDBVersion at the first login.
			int programVersion = Common.UpgradeScript.Keys.Max();
			// The template's version, turned into a number, is lower than every upgrade script
			// key, so the template starts older than all of them.
			Assert.True(VersionNumber(db.GetValmeraVerzijaBaze("").Id) < Common.UpgradeScript.Keys.Min());
			Upgrade();
			Assert.True(db.UpdateValmeraVerzijaBaze(new ValmeraVerzijaBaze { Id = "1.6.0.0" }));

			Assert.Equal(programVersion, VersionNumber(db.GetValmeraVerzijaBaze("").Id));
			// After the upgrade, 13 price rows have IDGrupa -1.
			Assert.Equal(13, db.GetValmeraPricesTable(" AND IDGrupa = -1").Count);
			Assert.Empty(db.GetOcenaKolekcija(""));
			Assert.True(db.InsertValmeraPredmeti(new ValmeraPredmetKolekcija { Predmet(1, "Lampa") }));
			// A new listing has JeArhiviran and OpcijaSlanjaTeamExpress false, so it is counted
			// under this filter after the upgrade.
			Assert.Equal(1, db.GetValmeraPredmetCount(" AND JeArhiviran = false AND OpcijaSlanjaTeamExpress = false"));
		}

		[Fact]
		public void RatingsAreInsertedUpdatedAndReadWithTheirHighestId()
		{
			Upgrade();
			// With no ratings stored, the highest Id reads as 0.
			Assert.Equal(0, db.GetMaxIDOcena(""));
			Assert.True(db.InsertOcenaKolekcija(new Ocene { Ocena(41, 1, "Sve u redu"), Ocena(40, 2, "Kasni") }));
			// Id 41 is inserted before Id 40, so the highest Id is 41 and not the Id of the last
			// row.
			Assert.Equal(41, db.GetMaxIDOcena(""));

			// As MainForm.UpsertOcene: the one rating of the item is replaced.
			Ocene ocene = db.GetOcenaKolekcija(" AND IDPredmet = 2");
			ocene[0].OcenaValue = -1;
			ocene[0].Komentar = "Nije stiglo";
			Assert.True(db.UpdateOcenaKolekcija(ocene));

			Ocene read = db.GetOcenaKolekcija(" AND VrstaPortal = 1 ");
			// The expected order is the order of insertion, 41 then 40.
			Assert.Equal(new[] { "Sve u redu", "Nije stiglo" }, read.Select(x => x.Komentar));
			Assert.Equal(new[] { 1, -1 }, read.Select(x => x.OcenaValue));
			Assert.Equal(new DateTime(2024, 3, 14, 17, 6, 7), read[1].DatumIVreme);
		}

		[Fact]
		public void CompactingKeepsTheDataInASmallerFile()
		{
			Upgrade();
			ValmeraPredmetKolekcija predmeti = new ValmeraPredmetKolekcija();
			// 200 listings with 2000-character descriptions fill the file. Deleting all but the
			// first leaves free room for compacting to reclaim.
			for (int i = 1; i <= 200; i++)
			{
				ValmeraPredmet p = Predmet(i, "Predmet " + i);
				p.Opis = new string('x', 2000);
				predmeti.Add(p);
			}
			Assert.True(db.InsertValmeraPredmeti(predmeti));
			// Removing the first entry keeps P1 out of the delete list.
			predmeti.RemoveAt(0);
			Assert.True(db.DeleteValmeraPredmeti(predmeti));
			string local = Path.Combine(folder, Common.LocalDBPath[MDBType.MasterValmera]);
			long size = new FileInfo(local).Length;

			// As MainForm.CompactAccessDB.
			Assert.True(new GlobalMethodes().CompactAccessDB(folder + "\\" + Common.LocalDBPath[MDBType.MasterValmera], folder + "\\CompactAccessDB.mdb"));

			// The master file itself shrinks below a quarter of its size, and the temporary target
			// does not remain.
			Assert.True(new FileInfo(local).Length < size / 4);
			Assert.False(File.Exists(Path.Combine(folder, "CompactAccessDB.mdb")));
			Assert.Equal(new[] { "P1" }, db.GetValmeraPredmeti("").Select(x => x.Uid));
			// A source file that does not exist makes CompactAccessDB return false.
			Assert.False(new GlobalMethodes().CompactAccessDB(folder + "\\Nema.mdb", folder + "\\CompactAccessDB.mdb"));
		}

		/// <summary>
		/// The empty name is the invariant culture. sr-Latn-RS writes a comma as the decimal
		/// separator and puts the day first in dates.
		/// </summary>
		[Theory]
		[InlineData("")]
		[InlineData("sr-Latn-RS")]
		public void DatesFractionsTextAndFlagsComeBackAsWritten(string culture)
		{
			Upgrade();
			CultureInfo before = Thread.CurrentThread.CurrentCulture;
			Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
			try
			{
				WriteAndRead();
			}
			finally
			{
				// The culture is put back in finally, so later tests on this thread see the
				// culture they started with.
				Thread.CurrentThread.CurrentCulture = before;
			}
		}

		void WriteAndRead()
		{
			// The name holds an apostrophe and double quotes, which have to be written and read
			// back unchanged.
			ValmeraPredmet p = Predmet(1, "Nek' sija \"x\"");
			// 1234.56, 0.1 and 99.99 all have fractions, which are lost if a comma separator is
			// misread.
			p.PocetnaCena = 1234.56;
			p.TransportniTroskovi = 0.1;
			p.CenaKupiOdmah = 99.99;
			// Read month-first, 1 December would become 12 January, and 14 March (the next line)
			// has no month 14, so both dates check the order of day and month.
			p.DatumPocetka = new DateTime(2024, 12, 1, 0, 0, 1);
			p.DatumIsteka = new DateTime(2024, 3, 14, 23, 59, 59);
			p.JeIzdvojenBold = true;
			Assert.True(db.InsertValmeraPredmeti(new ValmeraPredmetKolekcija { p }));
			AssertAsWritten(p, db.GetValmeraPredmeti("").Single());

			p.PocetnaCena = 0.5;
			p.DatumIsteka = new DateTime(2025, 1, 2, 12, 0, 0);
			p.JeIzdvojenBold = false;
			Assert.True(db.UpdateValmeraPredmeti(new ValmeraPredmetKolekcija { p }));
			AssertAsWritten(p, db.GetValmeraPredmeti("").Single());

			DateTime lastSync = new DateTime(2024, 12, 1, 17, 6, 7);
			Assert.True(db.UpdateConfigTable(new ConfigTable { LastSync = lastSync }));
			Assert.Equal(lastSync, db.GetConfigTable("").LastSync);
		}

		[Fact]
		public void ClausesThatTheProgramWritesSelectTheirRows()
		{
			Upgrade();
			// Three listings: 1 is plain, 2 is archived and 3 comes from Excel.
			ValmeraPredmet arhiviran = Predmet(2, "Stara"), izExcela = Predmet(3, "Excel");
			arhiviran.JeArhiviran = true;
			izExcela.FromExcel = true;
			Assert.True(db.InsertValmeraPredmeti(new ValmeraPredmetKolekcija { Predmet(1, "Nova"), arhiviran, izExcela }));
			// The file for listing 1 is built from a new object with the same Id and Uid, which
			// are the only parts Fajl reads.
			Assert.True(db.InsertValmeraFajlovi(new ValmeraFajlKolekcija { Fajl(1, Predmet(1, "")), Fajl(2, arhiviran) }));

			// SyncHelper.FillLocalCollection and FilterForm.
			Assert.Equal(new[] { 1 }, db.GetValmeraPredmeti(" AND fromExcel = false AND jeArhiviran = false ").Select(x => x.Id));
			// The subquery keeps only files whose listing is not archived, so file 2, which
			// belongs to archived listing 2, is dropped.
			Assert.Equal(new[] { 1 }, db.GetValmeraFajlovi("AND (SELECT COUNT(*) FROM Predmet WHERE Fajl.IDPredmet = ID and JeArhiviran = true) = 0").Select(x => x.Id));
			Assert.Equal(1, db.GetValmeraFajloviCount(" AND IDPredmet = 2"));
			// The dates are written with the current culture between # signs. All three listings
			// start at 12:00 on 1 March 2024, which falls between the two bounds.
			Assert.Equal(3, db.GetValmeraPredmetCount(" and datumPocetka > #" + new DateTime(2024, 3, 1) + "# and datumPocetka < #" + new DateTime(2024, 3, 2) + "#"));
			// No listing starts after 12:00:01, so the count is 0.
			Assert.Equal(0, db.GetValmeraPredmetCount(" and datumPocetka > #" + new DateTime(2024, 3, 1, 12, 0, 1) + "#"));
			// Read first, with no connection opened before it.
			Assert.Empty(new MainClass(folder + "\\").GetValmeraPredmetDetails(""));
		}

		[Fact]
		public void ADatabaseFileThatIsMissingIsNotCreated()
		{
			// The replica file was never copied into the folder.
			db.SetMDB(MDBType.ReplicaValmera);
			Assert.Throws<ValmeraException>(() => db.GetValmeraPredmeti(""));
			Assert.False(File.Exists(Path.Combine(folder, Common.LocalDBPath[MDBType.ReplicaValmera])));
		}

		void Upgrade()
		{
			// This upgrades from the version stored in the database to the highest script key.
			Assert.True(db.UpgradeDB(VersionNumber(db.GetValmeraVerzijaBaze("").Id), Common.UpgradeScript.Keys.Max()));
		}

		/// <summary>
		/// As EvleRio.LoginForm.GetVersionNumber.
		/// </summary>
		static int VersionNumber(string version)
		{
			Version v = new Version(version);
			return v.Major * 1000 + v.Minor * 100 + v.Build * 10 + v.Revision;
		}

		static void AssertAsWritten(ValmeraPredmet expected, ValmeraPredmet actual)
		{
			Assert.Equal(expected.Naziv, actual.Naziv);
			Assert.Equal(expected.PocetnaCena, actual.PocetnaCena);
			Assert.Equal(expected.TransportniTroskovi, actual.TransportniTroskovi);
			Assert.Equal(expected.CenaKupiOdmah, actual.CenaKupiOdmah);
			Assert.Equal(expected.DatumPocetka, actual.DatumPocetka);
			Assert.Equal(expected.DatumIsteka, actual.DatumIsteka);
			// Predmet never sets DatumZaDeltu, so it must come back as DateTime.MinValue.
			Assert.Equal(DateTime.MinValue, actual.DatumZaDeltu);
			Assert.Equal(expected.JeIzdvojenBold, actual.JeIzdvojenBold);
		}

		static ValmeraPredmet Predmet(int id, string naziv)
		{
			// Every listing starts at 12:00 on 1 March 2024, the moment the date filters in
			// ClausesThatTheProgramWritesSelectTheirRows are built around.
			return new ValmeraPredmet { Id = id, Uid = "P" + id, Naziv = naziv, Opis = "", ParentNizNaziv = "", DatumPocetka = new DateTime(2024, 3, 1, 12, 0, 0) };
		}

		static ValmeraFajl Fajl(int id, ValmeraPredmet p)
		{
			// A file refers to its listing by both Id and Uid, and the tests filter on either.
			return new ValmeraFajl { Id = id, Uid = "F" + id, IdPredmet = p.Id, UidPredmet = p.Uid, Naziv = "slika" + id + ".jpg" };
		}

		static ValmeraPoljeSemaIzabrano Izabrano(int id, ValmeraPredmet p, string vrednost)
		{
			return new ValmeraPoljeSemaIzabrano { Id = id, Uid = "S" + id, IdPredmet = p.Id, UidPredmet = p.Uid, Vrednost = vrednost, JeAktivan = true };
		}

		static Ocena Ocena(int id, int idPredmet, string komentar)
		{
			// Each rating has value 1, portal 1 and the same date, which
			// RatingsAreInsertedUpdatedAndReadWithTheirHighestId reads back.
			return new Ocena { Id = id, IdPredmet = idPredmet, OcenaValue = 1, Komentar = komentar, VrstaPortal = 1, DatumIVreme = new DateTime(2024, 3, 14, 17, 6, 7) };
		}
	}
}
