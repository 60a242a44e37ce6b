/*
 * Holds one flat set of values as public auto-properties with no behaviour: no validation,
 * formatting, derived values or links between properties, so every value is exactly what the
 * caller assigned. Members that are never assigned keep the language defaults: null for strings
 * and nullable dates, 0 for numbers, false for bools, and DateTime.MinValue for EvrakTarih. Most
 * amounts are double, but some amounts and dates are carried as preformatted strings that are
 * neither parsed nor checked here. QYaziciSablonUrunler repeats several of the Evrak totals under
 * the same names, and nothing links the two classes.
 */
using System;

namespace MidaLix.Data.Model.Request.ServisDisi.YAZICI
{
    public class QYaziciSablonSabitDeger
    {
        public string IsletmeUnvan { get; set; }
        public string IsletmeSubeAdi { get; set; }
        public string CariKodu { get; set; }
        public string CariUnvan { get; set; }
        public string CariAdres { get; set; }
        /// <summary>
        /// Typed double, so fractional amounts carry binary rounding, and nothing here rounds them
        /// for display.
        /// </summary>
        public double CariBakiye { get; set; }
        public string CariVergiDaire { get; set; }
        public string CariVergiNumarasi { get; set; }
        public string CariTelefon { get; set; }
        public string CariIl { get; set; }
        public string CariIlce { get; set; }
        public string CariDovizCinsi { get; set; }
        public string CariAlan1 { get; set; }
        public string CariAlan2 { get; set; }
        public double CariDovizKuru { get; set; }
        /// <summary>
        /// Nullable, so a missing date stays null rather than becoming DateTime.MinValue; readers
        /// must handle null, unlike with EvrakTarih below.
        /// </summary>
        public DateTime? EvrakKontrolTarih { get; set; }
        public string EvrakDovizCinsi { get; set; }
        public double EvrakDovizKur { get; set; }
        public string EvrakDovizKurlarBilgi { get; set; }
        public string EvrakFaturaNo { get; set; }
        /// <summary>
        /// Typed int, whereas IlkEvrakNumarasi further down is a string, and the two are never
        /// converted into each other here.
        /// </summary>
        public int EvrakNumarasi { get; set; }
        public double EvrakToplamTutar { get; set; }
        public double EvrakDovizTutar { get; set; }
        public double EvrakAraToplam { get; set; }
        public double EvrakIskontoluAraToplam { get; set; }
        /// <summary>
        /// Non-nullable: if it is never assigned it reads as DateTime.MinValue, and a reader can't
        /// tell that apart from a real date with that value.
        /// </summary>
        public DateTime EvrakTarih { get; set; }
        public double EvrakToplamKDV { get; set; }
        public double EvrakToplamIndirim { get; set; }
        public double EvrakToplamIndirimVergisiz { get; set; }
        public string EvrakKullaniciAdi { get; set; }
        public string EvrakKullaniciSoyisim { get; set; }
        public string EvrakSonKullaniciAdi { get; set; }
        public string EvrakSonKullaniciSoyisim { get; set; }
        public string EvrakKaynakDepo { get; set; }
        public string EvrakHedefDepo { get; set; }
        public string EvrakOdemeTuru { get; set; }
        public string EvrakTipi { get; set; }
        public string EvrakAciklama { get; set; }
        /// <summary>
        /// Text is stored as given and is not derived from EvrakToplamTutar, so setting one does
        /// not update the other.
        /// </summary>
        public string EvrakYaziIleToplamTutar { get; set; }
        public string Aciklama2 { get; set; }
        public string Aciklama3 { get; set; }
        public string Aciklama4 { get; set; }
        public string Aciklama5 { get; set; }
        public string Aciklama6 { get; set; }
        public string Aciklama7 { get; set; }
        public string Aciklama8 { get; set; }
        public string Aciklama9 { get; set; }
        public DateTime? SevkTarih { get; set; }
        /// <summary>
        /// EvrakTarih1 and EvrakSaat are text kept apart from EvrakTarih, so changing the DateTime
        /// does not refresh them.
        /// </summary>
        public string EvrakTarih1 { get; set; }
        public string EvrakSaat { get; set; }
        public double EvrakIndirimsizToplamTutar { get; set; }
        public string Masa { get; set; }
        public string Yer { get; set; }
        /// <summary>
        /// These twelve doubles are independent of each other, and nothing here sums them or ties
        /// them to EvrakToplamKDV or EvrakToplamTutar, so keeping them consistent is up to the code
        /// that fills them.
        /// </summary>
        public double UrunKdv8ToplamTutar { get; set; }
        public double UrunKdv18ToplamTutar { get; set; }
        public double UrunKdv1ToplamTutar { get; set; }
        public double UrunKdv0ToplamTutar { get; set; }
        public double Urun8KdvToplam { get; set; }
        public double Urun18KdvToplam { get; set; }
        public double Urun0KdvToplam { get; set; }
        public double Urun1KdvToplam { get; set; }
        public double Urun8KdvMatrah { get; set; }
        public double Urun18KdvMatrah { get; set; }
        public double Urun0KdvMatrah { get; set; }
        public double Urun1KdvMatrah { get; set; }
        /// <summary>
        /// Defaults to false when it is not set.
        /// </summary>
        public bool Cikis { get; set; }
        public double NakitOdemeTutar { get; set; }
        public double KrediOdemeTutar { get; set; }
        public double CariOdemeTutar { get; set; }
        public double SonOdemeDisindakiCariTutar { get; set; }
        public string EvrakSorumlulukMerkezi { get; set; }
        public string IlkEvrakNumarasi { get; set; }
        public string EvrakVirmanCariAdi { get; set; }
        public string EvrakOdemeDetayAdi { get; set; }
        public string EvrakOdemeDetayTaksitAdi { get; set; }
        /// <summary>
        /// These amounts are strings, unlike the double amount properties, so their number format
        /// and culture are whatever the assigning code produced.
        /// </summary>
        public string EvrakOdemeDetayTutar { get; set; }
        public string EvrakOdemeDetayDovizTutar { get; set; }
        public string EvrakCekNumarasi { get; set; }
        public string EvrakCekBanka { get; set; }
        public string EvrakCekSube { get; set; }
        public string EvrakCekSahibi { get; set; }
        /// <summary>
        /// These due dates are strings rather than DateTime, so they can't be compared or sorted as
        /// dates without parsing.
        /// </summary>
        public string EvrakCekVade { get; set; }
        public string EvrakCekHesapNumarasi { get; set; }
        public string EvrakVadeTarih { get; set; }
        public string EvrakGuncellemeBarkod { get; set; }
        public string EvrakKopyalamaBarkod { get; set; }
        public string EvrakFaturaAltiToplamlar { get; set; }
        public bool IngilizceCevir { get; set; }
        public double KesintilerYekunu { get; set; }
        public string MustahsilOdenecekYaziIleTutar { get; set; }
        public double CariOncekiBakiye { get; set; }
        /// <summary>
        /// Nullable, like the other optional dates.
        /// </summary>
        public DateTime? EFatura_Onay_Tarih { get; set; }
        public string EFatura_Fatura_Numarasi { get; set; }
        public string EFatura_Guid { get; set; }
        public string EFatura_Turu { get; set; }
        /// <summary>
        /// Both default to 0, and KesintilerYekunu above is a separate value that is not computed
        /// from them.
        /// </summary>
        public double BagkurKesintisi { get; set; }
        public double StopajKesintisi { get; set; }
        /// <summary>
        /// This pair is separate from the Cari and Evrak currency pairs, and no property here
        /// chooses among the three.
        /// </summary>
        public string YaziciDovizCinsi { get; set; }
        public double YaziciDovizKur { get; set; }
    }
}
