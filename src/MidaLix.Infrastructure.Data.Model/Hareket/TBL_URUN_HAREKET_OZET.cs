/*
 * Maps a URUN_HAREKET_OZET row for one TBL_URUN_HAREKET line, keyed by product, depot and branch
 * ids. Its Giris and Cikis quantities are each held twice, one pair with the Ana_ prefix and one
 * with Orj_, alongside the Ana_Birim and Orj_Birim ids. Urun_Hareket_Id and Evrak_Id link it back
 * to its line and TBL_EVRAK, and the nullable LotParti_Id and Beden_Id make those two links
 * optional.
 */
using MidaLix.Infrastructure.Data.Model.Urun;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model.Hareket
{
    [Table("URUN_HAREKET_OZET")]
    public class TBL_URUN_HAREKET_OZET : IEntity, ISube
    {
        public int Id { get; set; }

        public int Sube_Id { get; set; }
        public int Urun_Id { get; set; }
        public int Depo_Id { get; set; }
        public double Ana_Giris { get; set; }
        public double Orj_Giris { get; set; }
        public double Ana_Cikis { get; set; }
        public double Orj_Cikis { get; set; }

        public int Ana_Birim_Id { get; set; }
        public int Orj_Birim_Id { get; set; }
        public int Urun_Hareket_Id { get; set; }
        public int Evrak_Id { get; set; }

        public int? LotParti_Id { get; set; }

        public int? Beden_Id { get; set; }
        public virtual TBL_URUN_BEDEN Urun_Beden { get; set; }

        public virtual TBL_URUN_LOTPARTI LotParti { get; set; }
        public virtual TBL_URUN_HAREKET Urun_Hareket { get; set; }
        public virtual TBL_EVRAK Evrak { get; set; }
        public virtual TBL_URUN_BIRIM Orj_Birim { get; set; }
        public virtual TBL_URUN_BIRIM Ana_Birim { get; set; }
        public virtual TBL_SUBE Sube { get; set; }
        public virtual TBL_URUN Urun { get; set; }
        public virtual TBL_DEPO Depo { get; set; }
    }
}
