/*
 * Tests the conflict and sync comparers on small local and server collections built by hand. Each
 * test builds both sides, calls Compare, and checks the lists and maps that the comparer fills:
 * newlocal, newserver, edititem, deleteserver, dict, conflictFields and datumZaDeltu. Listings are
 * expected to pair by Uid, since the second test pairs Id 3 with Id 7 through the shared Uid c.
 * Files, chosen fields and subgroups are expected to pair by Id.
 */
using System;
using System.Linq;
using DatabaseConflict;
using Shared;
using Xunit;

namespace Tests
{
	public class DatabaseConflictTests
	{
		/// <summary>
		/// Fixes Lager and the start time for every listing, so the only differences between the
		/// two sides are the fields that a test sets.
		/// </summary>
		static ValmeraPredmet Predmet(int id, string uid, string naziv)
		{
			return new ValmeraPredmet { Id = id, Uid = uid, Naziv = naziv, Lager = 1, DatumPocetka = new DateTime(2020, 5, 1, 10, 0, 0) };
		}

		[Fact]
		public void PredmetConflictSplitsListingsByUidAndRecordsChangedOnes()
		{
			// Covers each case: a, with Id -1, exists only locally; b is equal on both sides; c
			// differs only in Naziv; d exists only on the server.
			ValmeraPredmet noviLokalni = Predmet(-1, "a", "A");
			ValmeraPredmet isti = Predmet(2, "b", "B");
			ValmeraPredmet izmenjen = Predmet(3, "c", "C lokalno");
			ValmeraPredmet noviServerski = Predmet(4, "d", "D");
			ValmeraPredmet izmenjenServer = Predmet(3, "c", "C server");
			// Only the server copy of c has a DatumZaDeltu, and the test expects it to be recorded
			// under the Uid c.
			izmenjenServer.DatumZaDeltu = new DateTime(2020, 6, 1);
			ValmeraPredmetKolekcija local = new ValmeraPredmetKolekcija { noviLokalni, isti, izmenjen };
			ValmeraPredmetKolekcija server = new ValmeraPredmetKolekcija { Predmet(2, "b", "B"), izmenjenServer, noviServerski };

			PredmetConflict pc = new PredmetConflict(local, server, new ValmeraFajlKolekcija(), new ValmeraFajlKolekcija());
			pc.Compare();

			// The equal listing b is expected in none of the lists. The changed listing c appears
			// once in edititem, and dict and conflictFields name only Naziv, with its local and
			// server text.
			Assert.Equal(new[] { noviLokalni }, pc.newlocal);
			Assert.Equal(new[] { noviServerski }, pc.newserver);
			Assert.Equal(new[] { izmenjen }, pc.edititem);
			Assert.Equal(new[] { "Naziv" }, pc.dict[izmenjen]);
			ConflictField cf = Assert.Single(pc.conflictFields[izmenjen]);
			Assert.Equal(new[] { "Naziv", "C lokalno", "C server" }, new[] { cf.Field, cf.LokalnaVrednost, cf.ServerskaVrednost });
			Assert.Equal(new DateTime(2020, 6, 1), pc.datumZaDeltu["c"]);
		}

		[Fact]
		public void PredmetConflictReportsFieldsChangedOnBothSidesWithTheirLabels()
		{
			ValmeraPredmet lokalni = Predmet(3, "c", "C");
			// Every field set here on one side only, or to a different value, should give one
			// labelled conflict. Coded values such as Stanje and TipPonistavanja are expected to
			// show as text labels.
			lokalni.Stanje = 1;
			lokalni.TipPonistavanja = 999;
			lokalni.Lager = 2;
			lokalni.JeIzdvojenBold = true;
			lokalni.Opis = " opis ";
			lokalni.BrojPoseta = 5;
			ValmeraPredmet serverski = Predmet(7, "c", "C");
			serverski.Stanje = 3;
			serverski.PocetnaCena = 150;
			serverski.Opis = "opis";
			serverski.DatumPocetka = lokalni.DatumPocetka.AddSeconds(30);
			// One local file for Id 3 against two server files for Id 7 is expected to give the
			// Fajlovi conflict 1 / 2. So files are counted on each side by that side's own listing
			// Id.
			ValmeraFajlKolekcija lokalniFajlovi = new ValmeraFajlKolekcija { new ValmeraFajl { Id = 10, IdPredmet = 3 } };
			ValmeraFajlKolekcija serverskiFajlovi = new ValmeraFajlKolekcija { new ValmeraFajl { Id = 11, IdPredmet = 7 }, new ValmeraFajl { Id = 12, IdPredmet = 7 } };

			// The expected strings are compared after an ordinal sort, so the test fixes which
			// conflicts appear and their text, but not the order in which Compare lists them.
			PredmetConflict pc = new PredmetConflict(new ValmeraPredmetKolekcija { lokalni }, new ValmeraPredmetKolekcija { serverski }, lokalniFajlovi, serverskiFajlovi);
			pc.Compare();

			// Opis differs only in spaces, DatumPocetka only in seconds, BrojPoseta is no conflict field.
			Assert.Equal(
				new[] { "Fajlovi: 1 / 2", "Masna slova: označeno / neoznačeno", "Pokreni ako nema ponuda: 1 / 0", "Početna cena: 0 / 150", "Stanje: Polovno / Kolekcionarski primerak", "Tip poništavanja: korisnik poništio / nije poništen" },
				pc.conflictFields[lokalni].Select(c => c.Field + ": " + c.LokalnaVrednost + " / " + c.ServerskaVrednost).OrderBy(s => s, StringComparer.Ordinal));
		}

		[Fact]
		public void FajlConflictSplitsFilesByIdAndListsChangedProperties()
		{
			// Pairs by Id: 1 is only local, 3 is only on the server, and 4 is equal. Id 2 differs
			// only in JeGlavni because Naziv matches, so dict is expected to name just that
			// property.
			ValmeraFajl samoLokalno = new ValmeraFajl { Id = 1 };
			ValmeraFajl izmenjen = new ValmeraFajl { Id = 2, Naziv = "b.jpg", JeGlavni = true };
			ValmeraFajl samoServer = new ValmeraFajl { Id = 3 };
			FajlConflict fc = new FajlConflict(
				new ValmeraFajlKolekcija { samoLokalno, izmenjen, new ValmeraFajl { Id = 4, Naziv = "d.jpg" } },
				new ValmeraFajlKolekcija { new ValmeraFajl { Id = 4, Naziv = "d.jpg" }, samoServer, new ValmeraFajl { Id = 2, Naziv = "b.jpg" } });
			fc.Compare();

			Assert.Equal(new[] { samoLokalno }, fc.newlocal);
			Assert.Equal(new[] { samoServer }, fc.newserver);
			Assert.Equal(new[] { izmenjen }, fc.edititem);
			Assert.Equal(new[] { "JeGlavni" }, fc.dict[izmenjen]);
		}

		[Fact]
		public void PoljeSemaIzabranoConflictSplitsChosenFieldsByIdAndListsChangedProperties()
		{
			// Id 2 differs only in Vrednost, since IdPoljeSemaVrednost is 8 on both sides, so dict
			// is expected to list that property alone.
			ValmeraPoljeSemaIzabrano samoLokalno = new ValmeraPoljeSemaIzabrano { Id = 1 };
			ValmeraPoljeSemaIzabrano izmenjen = new ValmeraPoljeSemaIzabrano { Id = 2, Vrednost = "crvena", IdPoljeSemaVrednost = 8 };
			ValmeraPoljeSemaIzabrano samoServer = new ValmeraPoljeSemaIzabrano { Id = 3 };
			PoljeSemaIzabranoConflict psic = new PoljeSemaIzabranoConflict(
				new ValmeraPoljeSemaIzabranoKolekcija { samoLokalno, izmenjen, new ValmeraPoljeSemaIzabrano { Id = 4, Vrednost = "x" } },
				new ValmeraPoljeSemaIzabranoKolekcija { samoServer, new ValmeraPoljeSemaIzabrano { Id = 2, Vrednost = "plava", IdPoljeSemaVrednost = 8 }, new ValmeraPoljeSemaIzabrano { Id = 4, Vrednost = "x" } });
			psic.Compare();

			Assert.Equal(new[] { samoLokalno }, psic.newlocal);
			Assert.Equal(new[] { samoServer }, psic.newserver);
			Assert.Equal(new[] { izmenjen }, psic.edititem);
			Assert.Equal(new[] { "Vrednost" }, psic.dict[izmenjen]);
		}

		// GrupaSync, PoljeVrstaSync, PoljeSemaSync, PoljeSemaVrednostSync and PoljeSemaImaVrednostSync
		// are the same code over their own types.
		[Fact]
		public void PodGrupaSyncDeletesLocalOnlyInsertsServerOnlyAndUpdatesWhereTheServerIsNewer()
		{
			// The newer TimeStampField decides each case. Id 1 is only local and goes to
			// deleteserver. Id 4 is only on the server and goes to newserver. Id 2 is an hour
			// newer on the server and goes to edititem. Id 3 is newer locally and Id 5 is
			// unchanged, so neither of them is listed.
			DateTime t = new DateTime(2020, 1, 1);
			ValmeraPodGrupa samoLokalno = new ValmeraPodGrupa { Id = 1, TimeStampField = t };
			ValmeraPodGrupa novijaNaServeru = new ValmeraPodGrupa { Id = 2, TimeStampField = t.AddHours(1) };
			ValmeraPodGrupa samoServer = new ValmeraPodGrupa { Id = 4, TimeStampField = t };
			ValmeraPodGrupaKolekcija local = new ValmeraPodGrupaKolekcija {
				samoLokalno, new ValmeraPodGrupa { Id = 2, TimeStampField = t },
				new ValmeraPodGrupa { Id = 3, TimeStampField = t.AddHours(2) }, new ValmeraPodGrupa { Id = 5, TimeStampField = t } };
			ValmeraPodGrupaKolekcija server = new ValmeraPodGrupaKolekcija {
				new ValmeraPodGrupa { Id = 5, TimeStampField = t }, samoServer,
				new ValmeraPodGrupa { Id = 3, TimeStampField = t.AddHours(1) }, novijaNaServeru };

			PodGrupaSync pgs = new PodGrupaSync(local, server);
			pgs.Compare();

			Assert.Equal(new[] { samoLokalno }, pgs.deleteserver);
			Assert.Equal(new[] { samoServer }, pgs.newserver);
			// edititem is expected to hold the server copy, which carries the newer
			// TimeStampField.
			Assert.Equal(new[] { novijaNaServeru }, pgs.edititem);
		}
	}
}
