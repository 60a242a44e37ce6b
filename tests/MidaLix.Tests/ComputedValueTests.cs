/*
 * Checks balance, stock and price values computed from in-memory collections and fields, with no
 * database; each expected number is plain arithmetic on the values set in the test.
 */
using System;
using System.Collections.Generic;
using MidaLix.Data.Model;
using MidaLix.Infrastructure.Data.Model.Cari;
using MidaLix.Infrastructure.Data.Model.Finans;
using MidaLix.Infrastructure.Data.Model.Hareket;
using MidaLix.Infrastructure.Data.Model.Urun;
using Xunit;

namespace MidaLix.Tests
{
    public class ComputedValueTests
    {
        [Fact]
        public void Cari_BalancesFromMovements()
        {
            var gun = new DateTime(2026, 3, 10);
            var cari = new TBL_CARI
            {
                Cari_Hesap_Hareketler = new List<TBL_CARI_HESAP_HAREKET>
                {
                    new TBL_CARI_HESAP_HAREKET { Evrak_Id = 1, Tarih = gun.AddDays(-5), Orj_Borc = 100, Ana_Borc = 3000 },
                    new TBL_CARI_HESAP_HAREKET { Evrak_Id = 2, Tarih = gun.AddHours(15), Orj_Alacak = 30, Ana_Alacak = 900 },
                    new TBL_CARI_HESAP_HAREKET { Evrak_Id = 3, Tarih = gun.AddDays(1), Orj_Borc = 50, Ana_Borc = 1500 },
                }
            };

            // Bakiye covers all three movements, 100 − 30 + 50 = 120, and Ana_Bakiye the same in
            // Ana_ amounts, 3000 − 900 + 1500 = 3600.
            Assert.Equal(120, cari.Bakiye);
            Assert.Equal(3600, cari.Ana_Bakiye);
            // With cut-off gun the expected 70 is 100 − 30: the movement fifteen hours into that
            // day counts and the one a day later does not; with false the same two give 3000 − 900
            // = 2100 in Ana_ amounts.
            Assert.Equal(70, cari.VadeBakiyeHesapla(gun));
            Assert.Equal(2100, cari.VadeBakiyeHesapla(gun, false));
            // With true only Evrak_Id 1 and 2 count, 100 − 30 = 70; with false the expected 50 is
            // the one movement whose Evrak_Id is outside the list.
            Assert.Equal(70, cari.EvraklaraGoreBakiye(new List<int> { 1, 2 }, true));
            Assert.Equal(50, cari.EvraklaraGoreBakiye(new List<int> { 1, 2 }, false));

            // A TBL_CARI with no movement list assigned is expected to give −1 from every balance
            // rather than 0.
            var yuklenmemis = new TBL_CARI();
            Assert.Equal(-1, yuklenmemis.Bakiye);
            Assert.Equal(-1, yuklenmemis.Ana_Bakiye);
            Assert.Equal(-1, yuklenmemis.VadeBakiyeHesapla(gun));
            Assert.Equal(-1, yuklenmemis.EvraklaraGoreBakiye(new List<int> { 1 }, true));
        }

        [Fact]
        public void Kasa_BakiyeIsCreditsMinusDebits()
        {
            var kasa = new TBL_KASA
            {
                Kasa_Odemeler = new List<TBL_CARI_HESAP_HAREKET>
                {
                    new TBL_CARI_HESAP_HAREKET { Orj_Alacak = 500 },
                    new TBL_CARI_HESAP_HAREKET { Orj_Borc = 120 },
                }
            };

            // 500 of Orj_Alacak less 120 of Orj_Borc gives 380.
            Assert.Equal(380, kasa.Bakiye);
        }

        [Fact]
        public void Urun_StokFromSummaries()
        {
            var urun = new TBL_URUN
            {
                Urun_Hareketleri_Ozet = new List<TBL_URUN_HAREKET_OZET>
                {
                    new TBL_URUN_HAREKET_OZET { Ana_Giris = 10, Ana_Cikis = 3 },
                    new TBL_URUN_HAREKET_OZET { Ana_Giris = 5 },
                }
            };

            // Ana_Giris less Ana_Cikis over both summaries: 10 − 3 + 5 = 12.
            Assert.Equal(12, urun.Stok);
        }

        [Fact]
        public void QUrun_StokMaliyetAndVergilerDahilNetFiyat()
        {
            // When NetAlisFiyat is 0 the cost uses Alis_Fiyat, 10 × 5 = 50; otherwise it uses
            // NetAlisFiyat, 8 × 5 = 40.
            Assert.Equal(50, new QUrun { NetAlisFiyat = 0, Alis_Fiyat = 10, ToplamStok = 5 }.StokMaliyet);
            Assert.Equal(40, new QUrun { NetAlisFiyat = 8, Alis_Fiyat = 10, ToplamStok = 5 }.StokMaliyet);
            // 100 with an Alis_KDV of 18 percent gives 118, compared to nine decimal places.
            Assert.Equal(118, new QUrun { NetAlisFiyat = 100, Alis_KDV = 18 }.VergilerDahilNetFiyat, 9);
        }
    }
}
