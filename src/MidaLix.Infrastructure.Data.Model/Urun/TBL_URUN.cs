/*
 * Maps URUNLER to a wide entity whose rows link to a TBL_SUBE, a TBL_URUN_BIRIM, a TBL_URUN_GRUP
 * and a TBL_PARA_BIRIMI through non-nullable ids. Virtual lists reach TBL_URUN_BARKOD,
 * TBL_URUN_SERIHAREKET, TBL_URUN_HAREKET and TBL_URUN_RECETE rows. The computed Stok totals the
 * loaded summary list in memory instead of reading a column.
 */
using MidaLix.Infrastructure.Data.Model.Finans;
using MidaLix.Infrastructure.Data.Model.Hareket;
using MidaLix.Infrastructure.Data.Model.Urun;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace MidaLix.Infrastructure.Data.Model.Urun
{
    [Table("URUNLER")]
    public class TBL_URUN : IEntity,ISube
    {
        
        #region BaseProperties
        public int Id { get; set; }
        [MaxLength(50)]
        [Required]
        public string StokKod { get; set; }
        [MaxLength(20)]
        public string Barkod { get; set; }
        /// <summary>
        /// Must be non-null and 3 to 80 characters long; MinLength is only a validation check,
        /// while MaxLength also sizes the column.
        /// </summary>
        [MaxLength(80)]
        [MinLength(3)]
        [Required]
        public string UrunAdi { get; set; }
        [MaxLength(400)]
        public string AlternatifUrunAdi { get; set; }
        /// <summary>
        /// Birim, Grup, Para_Birimi and Sube each sit beside a non-nullable int id, so those ids
        /// hold 0 when never set.
        /// </summary>
        public virtual TBL_URUN_BIRIM Birim { get; set; }
        public int Birim_Id { get; set; }
        public double Alis_Fiyat { get; set; }
        public double Satis_Fiyat { get; set; }
        public int Alis_KDV { get; set; }
        public int Satis_KDV { get; set; }
        public virtual TBL_URUN_GRUP Grup { get; set; }
        public int Grup_Id { get; set; }
        public bool Aktif { get; set; }
        public bool SeriNoTakip { get; set; }
        [MaxLength(30)]
        public string Alan1 { get; set; }
        [MaxLength(30)]
        public string Alan2 { get; set; }
        public virtual TBL_PARA_BIRIMI Para_Birimi { get; set; }
        public int Para_Birimi_Id { get; set; }
        public int MinimumStok { get; set; }
        [MaxLength(30)]
        public string Alan3 { get; set; }
        [MaxLength(30)]
        public string Alan4 { get; set; }
        [MaxLength(20)]
        public string Renk { get; set; }
        [MaxLength(20)]
        public string Beden { get; set; }
        public virtual TBL_SUBE Sube { get; set; }
        public int Sube_Id { get; set; }
        /// <summary>
        /// Read-only and computed: it sums Ana_Giris minus Ana_Cikis over Urun_Hareketleri_Ozet.
        /// For example, rows (10, 3) and (5, 0) give 7 + 5 = 12. It has no setter, so EF
        /// conventions do not map it.
        /// </summary>
        public double Stok
        {
            get
            {
                // A null list, as when the summary rows were never loaded, returns 0, the same as
                // an empty list, so 0 cannot tell unloaded data from a true zero total.
                if (Urun_Hareketleri_Ozet != null)
                    return Urun_Hareketleri_Ozet.Sum(x => x.Ana_Giris - x.Ana_Cikis);
                else
                    return 0;
            }
        }
        [MaxLength(30)]
        public string Uretici { get; set; }
        [MaxLength(30)]
        public string Marka { get; set; }
        [MaxLength(30)]
        public string Model { get; set; }
        [MaxLength(15)]
        public string RafNo { get; set; }
        [MaxLength(4)]
        public string Raf_Omru { get; set; }
        [MaxLength(4)]
        public string PLU_No { get; set; }
        public int Maximum_Stok { get; set; }
        public double Puan_Oran { get; set; }
        public double Indirim_Oran { get; set; }
        public bool LotTakip { get; set; }
        public double NetAlisFiyat { get; set; }
        public double AlisIndirimOran { get; set; }
        [MaxLength(100)]
        public string MuhasebeKodu { get; set; }
        /// <summary>
        /// En, Boy, Yukseklik, Hacim and Agirlik are strings of up to 100 characters rather than
        /// numbers, so any arithmetic on them needs parsing first.
        /// </summary>
        [MaxLength(100)]
        public string En { get; set; }
        [MaxLength(100)]
        public string Boy { get; set; }
        [MaxLength(100)]
        public string Yukseklik { get; set; }
        [MaxLength(100)]
        public string Hacim { get; set; }
        [MaxLength(100)]
        public string Agirlik { get; set; }
        public int Kart_Turu { get; set; }
        public bool? OtomatikIndirimAktif { get; set; }
        public DateTime? KayitTarih { get; set; }
        public int? KayitKullaniciId { get; set; }
        public DateTime? GuncellemeTarih { get; set; }
        public int? GuncellemeKullaniciId { get; set; }
        public string EskiKodu { get; set; }

        public string ResimYolu { get; set; }
        public string Mensei { get; set; }
        [MaxLength(20)]
        public string KDV_Muafiyet_Kodu { get; set; }
        /// <summary>
        /// These three are ints, so fractional rates cannot be stored, and nothing here keeps
        /// Kar_Orani between the minimum and the maximum.
        /// </summary>
        public int Minimum_Kar_Orani { get; set; }
        public int Maximum_Kar_Orani { get; set; }
        public int Kar_Orani { get; set; }
        #endregion

        #region Relations

        public virtual List<TBL_URUN_BARKOD> Urun_Barkodlar { get; set; }
        public virtual List<TBL_URUN_SERIHAREKET> Urun_Seri_Hareketler { get; set; }
        public virtual List<TBL_URUN_HAREKET> Urun_Hareketleri { get; set; }
        /// <summary>
        /// stoklarİçin kullandik
        /// </summary>
        public virtual List<TBL_URUN_HAREKET_OZET> Urun_Hareketleri_Ozet { get; set; }
        /// <summary>
        /// The two TBL_URUN_RECETE lists mean that table links here twice; like the lists above,
        /// each stays null until loaded or assigned.
        /// </summary>
        public virtual List<TBL_URUN_RECETE> Ana_Mamul_Receteler { get; set; }
        public virtual List<TBL_URUN_RECETE> Ara_Mamul_Receteler { get; set; }
        #endregion 
    }
}
