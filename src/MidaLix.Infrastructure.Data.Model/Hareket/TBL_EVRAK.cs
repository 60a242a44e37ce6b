/*
 * Entity mapped to EVRAKLAR that other tables hang off. It holds totals, currency fields, audit
 * users and timestamps, ten extra text lines, e-fatura state and shipping data. It also exposes
 * the TBL_URUN_HAREKET, TBL_CARI_HESAP_HAREKET and TBL_URUN_HAREKET_OZET rows tied to it.
 * Kayit_Kullanici_Id and Sube_Id are non-nullable, so every row has them. The updater, cari,
 * depot, masa, terminal and approval links are nullable. Evrak_Guid is a non-nullable Guid kept
 * apart from the int Id.
 */
using MidaLix.Infrastructure.Data.Model.Cari;
using MidaLix.Infrastructure.Data.Model.Finans;
using MidaLix.Infrastructure.Data.Model.Kullanıcı;
using MidaLix.Infrastructure.Data.Model.Masa;
using MidaLix.Infrastructure.Data.Model.Urun;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model.Hareket
{
    [Table("EVRAKLAR")]
    public class TBL_EVRAK : IEntity, ISube
    {
        public int Id { get; set; }
        public DateTime Evrak_Tarih { get; set; }
        public int Evrak_Tipi { get; set; }
        public bool Iade { get; set; }
        [Required(ErrorMessage = "Kayit eden kullanıcı parametre olarak gönderilmelidir")]
        public DateTime Kayit_Tarih { get; set; }
        /// <summary>
        /// Guncelleme_Tarih and Guncelleyen_Kullanici_Id are nullable, so a row that was never
        /// updated can leave both null, while Kayit_Tarih and Kayit_Kullanici_Id always hold a
        /// value.
        /// </summary>
        public DateTime? Guncelleme_Tarih { get; set; }
        /// <summary>
        /// Two links point at TBL_KULLANICI; on that side, Kayitli_Evraklar and
        /// Guncellenen_Evraklar are the collections of this type that match these two relations.
        /// </summary>
        public virtual TBL_KULLANICI Kayit_Kullanici { get; set; }
        public virtual TBL_KULLANICI Guncelleyen_Kullanici { get; set; }
        public int? Guncelleyen_Kullanici_Id { get; set; }
        public int Kayit_Kullanici_Id { get; set; }
        public double Toplam_Tutar { get; set; }
        public double Toplam_KDV { get; set; }
        public double Toplam_Iskonto { get; set; }
        public double Iskonto1 { get; set; }
        public double Kazanilan_Puan { get; set; }
        public double Kullanilan_Puan { get; set; }
        public double Verilen_Para { get; set; }
        public int Yazdir { get; set; }
        public string Fatura_No { get; set; }
        public string Aciklama { get; set; }
        /// <summary>
        /// The Evrak_Orj_* doubles and Orj_Kur are stored next to the Toplam_* totals; nothing in
        /// this class derives one set from the other, so callers must keep them consistent.
        /// </summary>
        public virtual TBL_PARA_BIRIMI Evrak_Doviz { get; set; }
        public int? Evrak_Orj_Id { get; set; }
        public double Evrak_Orj_Kur { get; set; }
        public double Evrak_Orj_Tutar { get; set; }
        public double Evrak_Orj_Borc { get; set; }
        public double Orj_Kur { get; set; }
        public int? Cari_Id { get; set; }
        public int Sube_Id { get; set; }
        public int? Kaynak_Depo_Id { get; set; }
        public int? Hedef_Depo_Id { get; set; }
        public int? Masa_Id { get; set; }
        public DateTime? Sevk_Tarih { get; set; }
        /// <summary>
        /// Each of Aciklama1 to Aciklama10 is capped at 255 characters, while Aciklama and
        /// Fatura_No above carry no MaxLength.
        /// </summary>
        [MaxLength(255)]
        public string Aciklama1 { get; set; }
        [MaxLength(255)]
        public string Aciklama2 { get; set; }
        [MaxLength(255)]
        public string Aciklama3 { get; set; }
        [MaxLength(255)]
        public string Aciklama4 { get; set; }
        [MaxLength(255)]
        public string Aciklama5 { get; set; }
        [MaxLength(255)]
        public string Aciklama6 { get; set; }
        [MaxLength(255)]
        public string Aciklama7 { get; set; }
        [MaxLength(255)]
        public string Aciklama8 { get; set; }
        [MaxLength(255)]
        public string Aciklama9 { get; set; }
        [MaxLength(255)]
        public string Aciklama10 { get; set; }
        /// <summary>
        /// Kontrol, EFatura_Onay and Teslim each pair a nullable DateTime with a nullable user id,
        /// so each step can stay null independently of the others.
        /// </summary>
        public DateTime? Kontrol_Tarih { get; set; }
        public int? Kontrol_Kullanici_Id { get; set; }
        public int? SorumlulukMerkezi_Id { get; set; }
        public int? Terminal_Id { get; set; }
        /// <summary>
        /// The EFatura_* fields are strings or nullable values, so a document that never goes
        /// through e-fatura can leave them all empty.
        /// </summary>
        public string EFatura_Guid { get; set; }
        public string EFatura_Hata_Mesaj { get; set; }
        public int? EFatura_Turu { get; set; }
        public DateTime? EFatura_Onay_Tarih { get; set; }
        public int? EFatura_Onay_Kullanici_Id { get; set; }
        public int? EFatura_Onay_Terminal { get; set; }
        public string EFatura_Fatura_Numarasi { get; set; }
        public Guid Evrak_Guid { get; set; }
        public DateTime? Teslim_Tarih { get; set; }
        public int? Teslim_Kullanici_Id { get; set; }
        public string Kargo_Takip_Numarasi { get; set; }
        public string Kargo { get; set; }
        public virtual TBL_TERMINAL Terminal { get; set; }
        public virtual TBL_KULLANICI Kontrol_Kullanici { get; set; }
        public virtual TBL_KULLANICI Teslim_Kullanici { get; set; }
        public virtual TBL_DEPO Kaynak_Depo { get; set; }
        public virtual TBL_DEPO Hedef_Depo { get; set; }
        public virtual TBL_CARI Cari { get; set; }
        public virtual TBL_SUBE Sube { get; set; }
        /// <summary>
        /// Navigation collections for rows that point back at this document;
        /// TBL_CARI_HESAP_HAREKET.Evrak and Evrak_Id form the other side of Hesap_Hareket.
        /// </summary>
        public virtual List<TBL_URUN_HAREKET> Urun_Hareketler { get; set; }
        public virtual List<TBL_CARI_HESAP_HAREKET> Hesap_Hareket { get; set; }
        public virtual List<TBL_URUN_HAREKET_OZET> Urun_Hareket_Ozetler { get; set; }
        public virtual TBL_MASA Masa { get; set; }
        public virtual TBL_SORUMLULUK_MERKEZI SorumlulukMerkezi { get; set; }
    }
}
