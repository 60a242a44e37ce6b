/*
 * Entity mapped to KULLANICILAR holding a user's contact data, login fields, default kasa, depo
 * and şube, and a Bakiye. It also holds collections of documents the user saved or updated, recipe
 * lists, mutabakat rows, permissions and customers. KullaniciAdi and Sifre are Required, so
 * validation rejects a row where either is null or empty.
 */
using MidaLix.Infrastructure.Data.Model.Cari;
using MidaLix.Infrastructure.Data.Model.Finans;
using MidaLix.Infrastructure.Data.Model.Hareket;
using MidaLix.Infrastructure.Data.Model.Plasiyer;
using MidaLix.Infrastructure.Data.Model.Urun;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model.Kullanıcı
{
    [Table("KULLANICILAR")]
    public class TBL_KULLANICI : IEntity, ISube
    {
        public int Id { get; set; }
        public string Barkot { get; set; }
        public string Ad { get; set; }
        public string Soyad { get; set; }
        public string Telefon { get; set; }
        public string Adres { get; set; }
        public string TC_Kimlik_No { get; set; }
        /// <summary>
        /// Kasa_Id, Depo_Id and Sube_Id are non-nullable ints that default to 0 when not set,
        /// whereas PlasiyerId, RolId and Cari_Id below are nullable.
        /// </summary>
        public TBL_KASA Kasa { get; set; }
        public int Kasa_Id { get; set; }
        [Required]
        public string KullaniciAdi { get; set; }
        [Required]
        public string Sifre { get; set; }
        public TBL_DEPO Depo { get; set; }
        public int Depo_Id { get; set; }
        public double Bakiye { get; set; }
        public TBL_SUBE Sube { get; set; }
        public int Sube_Id { get; set; }
        public string KullaniciSessionId { get; set; }
        public string EntegrasyonKodu { get; set; }
        public string SorumlulukKodu { get; set; }
        public int VarsayilanEvrak { get; set; }
        public int? PlasiyerId { get; set; }
        public int? RolId { get; set; }
        public int? Cari_Id { get; set; }

        /// <summary>
        /// Each read builds a new TBL_KULLANICI with "*" in both Required fields, so it passes
        /// Required validation while Id and all other ids stay 0; no two callers get the same
        /// instance.
        /// </summary>
        public static TBL_KULLANICI TanımsızKullanıcı
        {
            get
            {
                return new TBL_KULLANICI()
                {
                    KullaniciAdi = "*",
                    Sifre = "*"
                };
            }
        }
        public virtual TBL_PLASIYER Plasiyer { get; set; }
        public virtual IList<TBL_KULLANICI_YETKI> Yetkiler { get; set; }
        public virtual IList<TBL_CARI> Musteriler { get; set; }
        public virtual IList<TBL_EVRAK> Kayitli_Evraklar { get; set; }
        public virtual IList<TBL_EVRAK> Guncellenen_Evraklar { get; set; }
        public virtual IList<TBL_URUN_RECETE_LISTE> Olusturulan_Projeler { get; set; }
        public virtual IList<TBL_CARI_MUTABAKAT> Onaylanan_Mutabakatlar { get; set; }
        public virtual IList<TBL_CARI_MUTABAKAT> Email_Gonderilen_Mutabakatlar { get; set; }
        public virtual TBL_CARI Cari { get; set; }
    }
}
