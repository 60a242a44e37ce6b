/*
 * Entity mapped to MASA_HAREKET, where each row ties one TBL_URUN to a TBL_MASA with price,
 * quantity, discount, KDV rate and unit. It is linked through non-nullable ids to the table,
 * product, user and TBL_URUN_BIRIM. SonKullanmaTarihi is the only nullable value.
 */
using MidaLix.Infrastructure.Data.Model.Kullanıcı;
using MidaLix.Infrastructure.Data.Model.Urun;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model.Masa
{
    [Table("MASA_HAREKET")]
    public class TBL_MASA_HAREKET:IEntity
    {
        public int Id { get; set; }
        public int MasaId { get; set; }
        public int UrunId { get; set; }
        public bool Ikram { get; set; }
        public double Fiyat { get; set; }
        public double Miktar { get; set; }
        public DateTime KayitTarih { get; set; }
        public int KullaniciId { get; set; }
        public double Indirim_Tutar { get; set; }
        public int DurumId { get; set; }
        public int AdisyonId { get; set; }
        /// <summary>
        /// KdvOran is an int while Fiyat, Miktar and Indirim_Tutar are doubles; no line total is
        /// computed in this class.
        /// </summary>
        public int KdvOran { get; set; }
        public int SiparisId { get; set; }
        public int BirimId { get; set; }
        
        [MaxLength(255)]
        public string Aciklama { get; set; }

        public DateTime? SonKullanmaTarihi { get; set; }

        public virtual TBL_URUN_BIRIM Birim { get; set; }
        public virtual TBL_MASA Masa { get; set; }
        public virtual TBL_URUN Urun { get; set; }
        public virtual TBL_KULLANICI Kullanici { get; set; }
    }
}
