/*
 * Checks the schema BarkoContext builds: every mapped table exists in SQLite, deleting a TBL_EVRAK
 * removes its product movements while deleting a TBL_URUN still referenced by one is refused, and
 * the flag columns map to TINYINT(1) only for a server-style connection string. Several
 * short-lived contexts share one open in-memory connection, so data written by one is seen by the
 * next.
 */
using System;
using System.Linq;
using MidaLix.Infrastructure.Data.Model;
using MidaLix.Infrastructure.Data.Model.Finans;
using MidaLix.Infrastructure.Data.Model.Hareket;
using MidaLix.Infrastructure.Data.Model.Kullanıcı;
using MidaLix.Infrastructure.Data.Model.Urun;
using MidaLix.Persistance.Data;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace MidaLix.Tests
{
    public class BarkoContextTests
    {
        static BarkoContext Context(SqliteConnection baglanti, string connectionString)
        {
            // Service provider caching is off so each context builds its own model; with it on,
            // the model built for one connection string could be reused for the other and the
            // column type checks at the end would compare the same model.
            var options = new DbContextOptionsBuilder<BarkoContext>().UseSqlite(baglanti).EnableServiceProviderCaching(false).Options;
            return new BarkoContext(false, connectionString, options);
        }

        [Fact]
        public void Schema_DeleteRulesAndFlagColumnTypes()
        {
            // An in-memory SQLite database lives only as long as its connection stays open, which
            // is why every context below is handed this same open connection.
            using var baglanti = new SqliteConnection("Data Source=:memory:");
            baglanti.Open();
            int evrakId, urunId;
            using (var context = Context(baglanti, "Data Source=:memory:"))
            {
                // EnsureCreated returns true only when it created the schema, confirming the
                // database started empty.
                Assert.True(context.Database.EnsureCreated());
                // SqlQueryRaw<string> maps a single column named Value, hence the alias.
                var tablolar = context.Database.SqlQueryRaw<string>("SELECT name AS Value FROM sqlite_master WHERE type = 'table'").ToList();
                Assert.All(context.Model.GetEntityTypes(), a => Assert.Contains(a.GetTableName(), tablolar));
                Assert.Contains("URUN_HAREKETLERI", tablolar);

                var sube = new TBL_SUBE { Sube_Adi = "Merkez" };
                var para = new TBL_PARA_BIRIMI { ParaBirimAdi = "Lira", ParaBirimSembol = "TL", Sube = sube };
                var depo = new TBL_DEPO { DepoAd = "Ana", Sube = sube };
                var birim = new TBL_URUN_BIRIM { BirimAdi = "Adet" };
                var kullanici = new TBL_KULLANICI { KullaniciAdi = "kasiyer", Sifre = "1", Sube = sube, Depo = depo, Kasa = new TBL_KASA { KasaAdi = "Kasa", Para_Birimi = para, Sube = sube } };
                var urun = new TBL_URUN { StokKod = "S1", UrunAdi = "Urun", Birim = birim, Para_Birimi = para, Sube = sube, Grup = new TBL_URUN_GRUP { Grup_isim = "Grup" } };
                var evrak = new TBL_EVRAK { Kayit_Kullanici = kullanici, Sube = sube, Kayit_Tarih = DateTime.Now };
                var hareket = new TBL_URUN_HAREKET { Evrak = evrak, Urun = urun, Evrak_Birim = birim, Ana_Birim = birim, Depo = depo, Sube = sube, Doviz_Cinsi = para };
                // The second movement has its own TBL_EVRAK but shares the product, so after the
                // first TBL_EVRAK is deleted one movement must remain and still reference the
                // product.
                context.Add(hareket);
                context.Add(new TBL_URUN_HAREKET { Evrak = new TBL_EVRAK { Kayit_Kullanici = kullanici, Sube = sube }, Urun = urun, Evrak_Birim = birim, Ana_Birim = birim, Depo = depo, Sube = sube, Doviz_Cinsi = para });
                context.SaveChanges();
                evrakId = evrak.Id;
                urunId = urun.Id;
            }

            using (var context = Context(baglanti, "Data Source=:memory:"))
            {
                // A fresh context loads only the TBL_EVRAK and none of its movements, so the
                // movement's removal here rests on the delete rule in the schema, not on tracked
                // entities.
                context.Evraklar.Remove(context.Evraklar.Find(evrakId));
                context.SaveChanges();
                Assert.Equal(1, context.Set<TBL_URUN_HAREKET>().Count());
                Assert.DoesNotContain(context.Set<TBL_URUN_HAREKET>(), a => a.Evrak_Id == evrakId);
            }

            using (var context = Context(baglanti, "Data Source=:memory:"))
            {
                context.Urunler.Remove(context.Urunler.Find(urunId));
                // The product is still referenced by the second movement, so the save is expected
                // to fail.
                Assert.Throws<DbUpdateException>(() => context.SaveChanges());
            }

            // This context only inspects the model and runs no query, so the server-style
            // connection string decides the column type while the SQLite connection is never
            // queried through it.
            using (var context = Context(baglanti, "server=localhost;database=midalix"))
            {
                Assert.Equal("TINYINT(1)", context.Model.FindEntityType(typeof(TBL_URUN)).FindProperty("Aktif").GetColumnType());
                Assert.Equal("TINYINT(1)", context.Model.FindEntityType(typeof(TBL_EVRAK)).FindProperty("Iade").GetColumnType());
            }
            using (var context = Context(baglanti, "Data Source=:memory:"))
                Assert.NotEqual("TINYINT(1)", context.Model.FindEntityType(typeof(TBL_URUN)).FindProperty("Aktif").GetColumnType());
        }
    }
}
