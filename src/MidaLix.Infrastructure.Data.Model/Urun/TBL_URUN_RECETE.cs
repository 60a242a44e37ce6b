/*
 * Entity mapped to URUN_RECETELER; each row is one line of a TBL_URUN_RECETE_LISTE, linking an
 * Ana_Urun to an Ara_Urun with quantity, cost, fire and KDV rates, a unit and a depot.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model.Urun
{
    [Table("URUN_RECETELER")]
    public class TBL_URUN_RECETE : IEntity
    {
        public int Id { get; set; }
        public int Ana_Urun_Id { get; set; }
        public int Ara_Urun_Id { get; set; }
        public int ReceteId { get; set; }
        public int Birim_Id { get; set; }
        public int Depo_Id { get; set; }
        /// <summary>
        /// Lot_Id and Beden_Id are nullable, so a line may name no lot or beden, while Birim_Id and
        /// Depo_Id always hold a value.
        /// </summary>
        public int? Lot_Id { get; set; }
        public double Miktar { get; set; }
        public double Maliyet { get; set; }
        public int? Beden_Id { get; set; }
        public double FireOran { get; set; }
        public double KDVOran { get; set; }

        public virtual TBL_URUN_BEDEN Urun_Beden { get; set; }
        public virtual TBL_URUN_LOTPARTI Lot { get; set; }
        public virtual TBL_DEPO Depo { get; set; }
        public virtual TBL_URUN_BIRIM Birim { get; set; }
        public virtual TBL_URUN_RECETE_LISTE Recete { get; set; }
        public virtual TBL_URUN Ana_Urun { get; set; }
        public virtual TBL_URUN Ara_Urun { get; set; }
    }
}
