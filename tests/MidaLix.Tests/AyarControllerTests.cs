/*
 * Drives the settings endpoints under /ayarlar through an in-process test server built from the
 * program's Startup, posting JSON and checking both the text each endpoint returns and what then
 * sits in the store. xUnit builds a new instance, and so a new host and a new _ad prefix, for
 * every test. Results are read back through WorkspaceFactoryLocal, the same store the server
 * writes, and Dispose removes every TBL_SIRKET and TBL_YAZICI_SABLON whose name starts with the
 * prefix.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;
using MidaLix.Core;
using MidaLix.Infrastructure.Data.Model;
using MidaLix.Infrastructure.Data.Model.Ayar;
using MidaLix.Persistance.Data;
using MidaLix.Web.Model;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.Hosting;
using Xunit;

namespace MidaLix.Tests
{
    /// <summary>
    /// Calls the program's own Startup. The store is the file WorkspaceFactoryLocal names, so
    /// every name here starts with a prefix of this run's own, and what was added is removed.
    /// </summary>
    public class AyarControllerTests : IDisposable
    {
        /// <summary>
        /// A Guid in "N" form makes the prefix unique to this test instance, so cleanup by
        /// StartsWith touches only this test's rows even when the store holds others.
        /// </summary>
        readonly string _ad = "MidaLixTest-" + Guid.NewGuid().ToString("N");
        readonly IHost _host;
        readonly HttpClient _client;

        public AyarControllerTests()
        {
            _host = new HostBuilder().ConfigureWebHost(w => w.UseTestServer().UseStartup<Startup>()).Start();
            _client = _host.GetTestClient();
        }

        public void Dispose()
        {
            // Queries and deletes go through one writable workspace, and nothing reaches the store
            // until the single CommitChanges below.
            var write = WorkspaceFactoryLocal.Create();
            foreach (var sirket in write.Query<TBL_SIRKET>(a => a.SirketAdi.StartsWith(_ad)).ToList())
                write.Delete(sirket);
            foreach (var sablon in write.Query<TBL_YAZICI_SABLON>(a => a.Ad.StartsWith(_ad)).ToList())
                write.Delete(sablon);
            write.CommitChanges();
            _host.Dispose();
        }

        async Task<T> Post<T>(string yol, object govde)
        {
            // Every endpoint is a POST under /ayarlar/ with the body sent as JSON. The reply is
            // parsed with the web defaults, which match property names case-insensitively, so a
            // camelCase reply fills the PascalCase properties of T.
            var cevap = await _client.PostAsJsonAsync("/ayarlar/" + yol, govde);
            return JsonSerializer.Deserialize<T>(await cevap.Content.ReadAsStringAsync(), new JsonSerializerOptions(JsonSerializerDefaults.Web));
        }

        /// <summary>
        /// The plain-result endpoints answer with a JSON string, so "OK" arrives quoted and is
        /// unwrapped by deserializing to string.
        /// </summary>
        Task<string> Post(string yol, object govde) => Post<string>(yol, govde);

        /// <summary>
        /// Each lookup opens its own read-only workspace and returns null when no row has exactly
        /// that name.
        /// </summary>
        static TBL_SIRKET Sirket(string ad) => WorkspaceFactoryLocal.CreateReadOnly().Query<TBL_SIRKET>(a => a.SirketAdi == ad).FirstOrDefault();

        static TBL_YAZICI_SABLON Sablon(string ad) => WorkspaceFactoryLocal.CreateReadOnly().Query<TBL_YAZICI_SABLON>(a => a.Ad == ad).FirstOrDefault();

        async Task<int> SablonEkle(string ad)
        {
            // Id 0 asks for a new template. The endpoint returns no Id, so it is read back by
            // name, which the tests keep unique through the prefix.
            Assert.Equal("OK", await Post("yazici-sablon-ekle", new { Id = 0, SablonAdi = ad, Sablon_Baslik_Tasarim = "Baslik", Sablon_Satir_Tasarim = "Satir", Sablon_Son_Tasarim = "Son" }));
            return Sablon(ad).Id;
        }

        [Fact]
        public async Task Root_RedirectsToYerelAyarlar()
        {
            var cevap = await _client.GetAsync("/");

            // The root answers 302 with a relative Location; the client does not follow it through
            // to the page.
            Assert.Equal(HttpStatusCode.Found, cevap.StatusCode);
            Assert.Equal("/ayarlar/yerel-ayarlar", cevap.Headers.Location.OriginalString);
        }

        [Fact]
        public async Task YerelAyarlar_ShowsStoredCompanyTemplateAndFieldNames()
        {
            await Post("sirket-ekle", new { SirketAdi = _ad + "-sirket", BaglantiYolu = "server=localhost" });
            await SablonEkle(_ad + "-sablon");

            var cevap = await _client.GetAsync("/ayarlar/yerel-ayarlar");

            Assert.Equal(HttpStatusCode.OK, cevap.StatusCode);
            var sayfa = await cevap.Content.ReadAsStringAsync();
            Assert.Contains(_ad + "-sirket", sayfa);
            Assert.Contains(Sirket(_ad + "-sirket").Guid.ToString(), sayfa);
            Assert.Contains(_ad + "-sablon", sayfa);
            // These field names are expected on the page even though no request supplied them.
            Assert.Contains("IsletmeUnvan", sayfa);
            Assert.Contains("UrunAdi", sayfa);
        }

        [Fact]
        public async Task SirketEkle_StoresOnceAndNeedsBaglantiYolu()
        {
            Assert.Equal("OK", await Post("sirket-ekle", new { SirketAdi = _ad, BaglantiYolu = "server=localhost", VeriKaynagi = "MySql" }));
            var sirket = Sirket(_ad);
            // BaglantiYolu in the request is stored as SirketBaglantiYolu, and the new row gets a
            // non-empty Guid.
            Assert.Equal("server=localhost", sirket.SirketBaglantiYolu);
            Assert.NotEqual(Guid.Empty, sirket.Guid);

            // A second add with the same name is refused whatever its connection text, and an add
            // without BaglantiYolu fails and leaves no row behind.
            Assert.Equal("Şirket var", await Post("sirket-ekle", new { SirketAdi = _ad, BaglantiYolu = "baska" }));
            Assert.Equal("Başarısız", await Post("sirket-ekle", new { SirketAdi = _ad + "-2" }));
            Assert.Null(Sirket(_ad + "-2"));
        }

        [Fact]
        public async Task SirketSil_DeletesByGuid()
        {
            await Post("sirket-ekle", new { SirketAdi = _ad, BaglantiYolu = "server=localhost" });
            var guid = Sirket(_ad).Guid;

            // Delete is by Guid; repeating it with the same Guid reports that no row matches.
            Assert.Equal("OK", await Post("sirket-sil", new { Guid = guid }));
            Assert.Null(Sirket(_ad));
            Assert.Equal("Şirket yok", await Post("sirket-sil", new { Guid = guid }));
        }

        [Fact]
        public async Task YaziciSablonEkle_AddsUpdatesAndRefusesAnotherTemplatesName()
        {
            var id = await SablonEkle(_ad);
            var digerId = await SablonEkle(_ad + "-diger");
            Assert.NotEqual(id, digerId);

            // A non-zero Id updates that template in place: the Id stays, Sablon_Baslik_Tasarim
            // lands in Baslik_Tasarim, and the old name no longer finds a row.
            Assert.Equal("OK", await Post("yazici-sablon-ekle", new { Id = id, SablonAdi = _ad + "-yeni", Sablon_Baslik_Tasarim = "Yeni" }));
            var guncel = Sablon(_ad + "-yeni");
            Assert.Equal(id, guncel.Id);
            Assert.Equal("Yeni", guncel.Baslik_Tasarim);
            Assert.Null(Sablon(_ad));

            // Id 0 with a name another template already has is refused.
            Assert.Equal("Yazıcı Şablon var", await Post("yazici-sablon-ekle", new { Id = 0, SablonAdi = _ad + "-diger" }));
        }

        [Fact]
        public async Task YaziciSablonGetir_GivesStoredFieldsOrHataMesaj()
        {
            var id = await SablonEkle(_ad);

            var sonuc = await Post<RYaziciSablonGetirWeb>("yazici-sablon-getir", new { Id = id });
            // Success leaves HataMesaj null; after the delete the same Id yields the message
            // instead of a template.
            Assert.Null(sonuc.HataMesaj);
            Assert.Equal(_ad, sonuc.YaziciSablon.SablonAdi);
            Assert.Equal("Satir", sonuc.YaziciSablon.Sablon_Satir_Tasarim);

            await Post("yazici-sablon-sil", new { Id = id });
            sonuc = await Post<RYaziciSablonGetirWeb>("yazici-sablon-getir", new { Id = id });
            Assert.Equal("Yazıcı Şablon Tespit Edilemedi", sonuc.HataMesaj);
        }

        [Fact]
        public async Task YaziciSablonSil_DeletesOnce()
        {
            var id = await SablonEkle(_ad);

            Assert.Equal("OK", await Post("yazici-sablon-sil", new { Id = id }));
            Assert.Null(Sablon(_ad));
            // Deleting an Id that is already gone answers with the same not-found text that
            // yazici-sablon-getir gives.
            Assert.Equal("Yazıcı Şablon Tespit Edilemedi", await Post("yazici-sablon-sil", new { Id = id }));
        }
    }
}
