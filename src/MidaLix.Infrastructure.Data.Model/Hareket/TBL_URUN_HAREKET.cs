/*
 * Maps one URUN_HAREKETLERI line tied to a TBL_EVRAK, TBL_URUN, TBL_DEPO, TBL_SUBE and
 * TBL_PARA_BIRIMI, each as a navigation property paired with its int id. Child rows hang off it in
 * Seri_Hareket, Urun_Hareket_Ozet and Yakit_Hareketleri, and each points back through its own
 * Urun_Hareket_Id.
 */
using MidaLix.Infrastructure.Data.Model.Finans;
using MidaLix.Infrastructure.Data.Model.Plasiyer;
using MidaLix.Infrastructure.Data.Model.Urun;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model.Hareket
{
    [Table("URUN_HAREKETLERI")]
    public class TBL_URUN_HAREKET : IEntity, ISube
    {
        /// <summary>
        /// The three cost fields are nullable, so setting them to 0 here makes a newly built row
        /// save 0 rather than null unless a caller overwrites them.
        /// </summary>
        public TBL_URUN_HAREKET()
        {
            Fifo_Maliyet = 0;
            Lifo_Maliyet = 0;
            Ortalama_Maliyet = 0;
        }
        public int Id { get; set; }
        public virtual TBL_EVRAK Evrak { get; set; }
        public int Evrak_Id { get; set; }
        public virtual TBL_URUN Urun { get; set; }
        public int Urun_Id { get; set; }
        /// <summary>
        /// Evrak_Birim and Ana_Birim are two separate relations to TBL_URUN_BIRIM, each with its
        /// own id column, so they can name the same unit or different ones.
        /// </summary>
        public virtual TBL_URUN_BIRIM Evrak_Birim { get; set; }
        public int Evrak_Birim_Id { get; set; }
        public virtual TBL_URUN_BIRIM Ana_Birim { get; set; }
        public int Ana_Birim_Id { get; set; }

        public virtual List<TBL_URUN_SERIHAREKET> Seri_Hareket { get; set; }
        public double Evrak_Miktar { get; set; }
        public double Ana_Miktar { get; set; }
        public virtual TBL_DEPO Depo { get; set; }
        public int Depo_Id { get; set; }
        public double Ana_Fiyat { get; set; }
        public double Orj_Fiyat { get; set; }
        public double Orj_Maliyet { get; set; }
        public int Kdv_Oran { get; set; }
        public double Kdv_Tutar { get; set; }
        public double Iskonto_Tutar { get; set; }

        public virtual TBL_SUBE Sube { get; set; }
        public int Sube_Id { get; set; }
        /// <summary>
        /// Nullable, so a line may have no TBL_PLASIYER. The same holds for Recete_Id,
        /// SorumlulukMerkezi_Id and Beden_Id.
        /// </summary>
        public int? Plasiyer_Id { get; set; }
        public string Barkod { get; set; }
        public string StokKodu { get; set; }
        /// <summary>
        /// Unlike the other collections here, this one is not virtual, so a lazy-loading proxy will
        /// not fill it. It holds rows only when loaded with the query or set by code.
        /// </summary>
        public List<TBL_URUN_HAREKET_OZET> Urun_Hareket_Ozet { get; set; }
        public virtual TBL_PLASIYER Plasiyer { get; set; }

        public DateTime? Tarih { get; set; }

        public double Kur { get; set; }
        public virtual TBL_PARA_BIRIMI Doviz_Cinsi { get; set; }
        public int Doviz_Cinsi_Id { get; set; }

        public int? Recete_Id { get; set; }
        public virtual TBL_URUN_RECETE_LISTE Recete { get; set; }

        public double Orj_Fiyat_VergiDahil { get; set; }
        public double Ana_Fiyat_VergiDahil { get; set; }

        [MaxLength(255)]
        public string Satir_Aciklama { get; set; }
        [MaxLength(255)]
        public string Satir_Isim { get; set; }

        public int? SorumlulukMerkezi_Id { get; set; }

        public int? Beden_Id { get; set; }
        public double? Fifo_Maliyet { get; set; }
        public double? Lifo_Maliyet { get; set; }
        public double? Ortalama_Maliyet { get; set; }
        public string Fifo_Evrak_Id { get; set; }
        /// <summary>
        /// Stored as a string, while Iskonto_Tutar is a double.
        /// </summary>
        public string Iskonto_Oran { get; set; }
        [MaxLength(20)]
        public string KDV_Muafiyet_Kodu { get; set; }
        public bool IskontoKDVDahil { get; set; }

        public virtual TBL_URUN_BEDEN Urun_Beden { get; set; }
        public virtual List<TBL_YAKIT_HAREKET> Yakit_Hareketleri { get; set; }
    }
}
