/*
 * Maps URUN_BIRIMLER to rows with a required BirimAdi of at most 15 characters, two flags and an
 * EFatura_BirimAdi string. Virtual lists lead back to TBL_URUN_BARKOD, TBL_URUN_HAREKET_OZET and
 * TBL_URUN_RECETE rows.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using MidaLix.Infrastructure.Data.Model.Hareket;

namespace MidaLix.Infrastructure.Data.Model.Urun
{
    [Table("URUN_BIRIMLER")]
    public class TBL_URUN_BIRIM : IEntity
    {
        public int Id { get; set; }
        [MaxLength(15), Required]
        public string BirimAdi { get; set; }
        public bool MiktarSor { get; set; }

        public bool? Fiyat_Sor { get; set; }

        #region Relations
        public virtual IList<TBL_URUN_BARKOD> Birim_Barkodlar { get; set; }
        /// <summary>
        /// Orj_Birim_Hareketler and Ana_Birim_Hareketler mean TBL_URUN_HAREKET_OZET links to this
        /// table twice.
        /// </summary>
        public virtual IList<TBL_URUN_HAREKET_OZET> Orj_Birim_Hareketler { get; set; }
        public virtual IList<TBL_URUN_HAREKET_OZET> Ana_Birim_Hareketler { get; set; }
        public virtual IList<TBL_URUN_RECETE> Receteler { get; set; }
        public string EFatura_BirimAdi { get;  set; }

        #endregion 
    }
}
