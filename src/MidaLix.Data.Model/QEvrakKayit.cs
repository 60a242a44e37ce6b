/*
 * Describes one document. QEvrakKayit bundles login info, a header, a list of payments and a list
 * of product lines, and the three classes below hold those parts. Nothing here computes or
 * validates: totals, tax and discount amounts are carried as given, so any agreement between
 * header totals and line amounts rests with whoever builds the object. None of the lists has an
 * initializer, so on a fresh instance Odemeler, Urunler, EvrakMasaId and GuncellenenEvrak_Id are
 * null until assigned.
 */
using System;
using System.Collections.Generic;
using MidaLix.Data.Model.Request.View.Evrak;

namespace MidaLix.Data.Model
{
    public class QEvrakKayit
    {
        public QGirisBilgileri GirisBilgileri { get; set; }
        public QEvrakBaslik Baslik { get; set; }
        public List<QEvrakOdeme> Odemeler { get; set; }
        public List<QEvrakUrun> Urunler { get; set; }
    }

    /// <summary>
    /// The header embeds a full QCari and a QParaBirimi as objects rather than as ids, so filling
    /// it needs those objects, or they are left null.
    /// </summary>
    public class QEvrakBaslik
    {
        /// <summary>
        /// YazdirmaDurumu is a public field, not a property, so tools that read only properties
        /// skip it.
        /// </summary>
        public int YazdirmaDurumu;
        /// <summary>
        /// ToplamTutar and ToplamTutar_AnaParaBirimi are kept side by side. Neither is derived from
        /// the other or from the lines.
        /// </summary>
        public double ToplamTutar_AnaParaBirimi { get; set; }
        public string FaturaNumarasi { get; set; }
        public DateTime? Tarih { get; set; }
        public DateTime? Guncelleme_Tarihi { get; set; }
        public int Evrak_Tipi { get; set; }
        public bool Iade { get; set; }
        public QParaBirimi Para_Birimi { get; set; }
        public QCari Cari { get; set; }
        public double Toplam_Indirim { get; set; }
        public string DepoTransferKaynakDepoAdi { get; set; }
        public string DepoTransferHedefDepoAdi { get; set; }
        public double ToplamTutar { get; set; }
        public int MasaId { get; set; }
        /// <summary>
        /// Nullable ids such as this one and SorumlulukMerkezi_Id stay null when unset, while the
        /// int ids MasaId, KaynakDepoId and HedefDepoId default to 0.
        /// </summary>
        public int? GuncelleyenKullanici_Id { get; set; }
        public string EvrakAciklama { get; set; }
        public string EvrakAciklama2 { get; set; }
        public string EvrakAciklama3 { get; set; }
        public string EvrakAciklama4 { get; set; }
        public string EvrakAciklama5 { get; set; }
        public string EvrakAciklama6 { get; set; }
        public string EvrakAciklama7 { get; set; }
        public string EvrakAciklama8 { get; set; }
        public string EvrakAciklama9 { get; set; }
        public string Aciklama9 { get; set; }
        public DateTime? SevkTarihi { get; set; }
        public int KaynakDepoId { get; set; }
        public int HedefDepoId { get; set; }
        public int? SorumlulukMerkezi_Id { get; set; }
        public string EvrakAciklama10 { get; set; }
        public List<int> EvrakMasaId { get; set; }
        public bool SayimdaBulunmayanUrunleriSifirla { get; set; }

        /// <summary>
        /// EFatura, ESMMArsiv
        /// Belge Entegrasyonu GUID
        /// </summary>
        public string EFatura_Guid { get; set; }
        /// <summary>
        /// EFatura, ESMMArsiv
        /// Belge Entegratör Sistemlerindeki hata mesajı
        /// </summary>
        public string EFatura_Hata_Mesaj { get; set; }
        /// <summary>
        /// EFatura 1, ESMMArsiv 2
        /// </summary>
        public int? EFatura_Turu { get; set; }
        /// <summary>
        /// EFatura, ESMMArsiv
        /// Belgenin entegratör tarafından onaylandığı tarih
        /// </summary>
        public DateTime? EFatura_Onay_Tarih { get; set; }
        /// <summary>
        /// EFatura, ESMMArsiv
        /// Belge onaylandıktan sonra resmi fatura numarası oluşur.
        /// Valnerel olarak kendi oluşturduğu fatura numarasından farklıdır.
        /// </summary>
        public string EFatura_Fatura_Numarasi { get; set; }
        /// <summary>
        /// true, iskonto bedeli KDV dahil,
        /// false, iskonto bedeli KDV hariç
        /// </summary>
        public bool IskontoKDVDahil { get; set; }
        /// <summary>
        /// Teknik servis evraklarında Teknik Servis öğesine ait guid 
        /// </summary>
        public Guid? TeknikServis_Guid { get; set; }
        /// <summary>
        /// Güncellenen Evrakların Evrak ID_leri
        /// </summary>
        public List<int> GuncellenenEvrak_Id { get; set; }
    }

    /// <summary>
    /// TaksitId and CekId stay null when not set, whereas Kasa_Id and Odeme_Turu default to 0.
    /// </summary>
    public class QEvrakOdeme
    {
        public int Kasa_Id { get; set; }
        public double Tutar { get; set; }
        public QParaBirimi Para_Birimi { get; set; }
        /// <summary>
        /// Odeme_Turu is a plain int here, while QKasa and QKasalariGetir use OdemeTurleri, so
        /// moving a value between them needs an explicit cast.
        /// </summary>
        public int Odeme_Turu { get; set; }
        public string Adi { get; set; }
        public int? TaksitId { get; set; }
        public DateTime? Tarih { get; set; }
        public int? CekId { get; set; }
        public bool Karsiliksiz { get; set; }
    }

    /// <summary>
    /// Prices, discounts and taxes sit next to their rates with no computation linking them. For
    /// example, IskontoOrani 10 with Fiyat 50 leaves IskontoTutar at whatever was assigned.
    /// </summary>
    public class QEvrakUrun
    {
        public string StokKod { get; set; }
        /// <summary>
        /// Miktar with BirimAdi and EvrakMiktar with EvrakBirimAdi are two independent quantity and
        /// unit pairs, and nothing converts one into the other.
        /// </summary>
        public double Miktar { get; set; }
        public string BirimAdi { get; set; }
        public double Fiyat { get; set; }
        public double FiyatVergili { get; set; }
        public double NetFiyat { get; set; }
        public QParaBirimi Para_Birimi { get; set; }
        public double Para_Birimi_Kur { get; set; }
        public double IskontoOrani { get; set; }
        public double IskontoTutar { get; set; }
        /// <summary>
        /// VergiOrani is an int while IskontoOrani is a double, so a fractional VergiOrani cannot
        /// be stored.
        /// </summary>
        public int VergiOrani { get; set; }
        public double VergiTutar { get; set; }
        public string DepoAdi { get; set; }
        public List<string> Seriler { get; set; }
        public string LotNumber { get; set; }
        public DateTime? SonKullanmaTarihi { get; set; }
        public string Barkod { get; set; }
        public int? PlasiyerId { get; set; }
        public int? FiyatTipi_Id { get; set; }
        public string Aciklama { get; set; }
        public int? SorumlulukMerkeziId { get; set; }
        public double EvrakMiktar { get; set; }
        public string EvrakBirimAdi { get; set; }
        public int? Beden_Id { get; set; }
        public string IskontoOraniCoklu { get; set; }
        public string IstisnaKodu { get; set; }
        public string Plaka { get; set; }
        /// <summary>
        /// Yakit_Tarih is non-nullable, so lines that never set it carry DateTime.MinValue, whereas
        /// SonKullanmaTarihi stays null.
        /// </summary>
        public DateTime Yakit_Tarih { get; set; }
        public string Filo_Unvan { get; set; }
        public string Filo_Kodu { get; set; }
        public string Yakit_IslemNumarasi { get; set; }
        /// <summary>
        /// UrunSatisFiyat is nullable, so an unset value can be told apart from a price of 0.
        /// </summary>
        public double? UrunSatisFiyat { get; set; }

    }
}
