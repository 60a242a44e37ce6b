/*
 * Maps URUN_DEPO_STOK_DETAYLAR to rows that link a TBL_URUN and a TBL_DEPO and store double
 * MinimumStok, MaximumStok and Stok values and an unbounded RafNo.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model.Urun
{
    [Table("URUN_DEPO_STOK_DETAYLAR")]
    public class TBL_URUN_DEPO_STOK_DETAY : IEntity
    {
        public int Id { get; set; }
        public int Urun_Id { get; set; }
        public int Depo_Id { get; set; }
        public double MinimumStok { get; set; }
        public double MaximumStok { get; set; }
        /// <summary>
        /// A stored column, unlike the computed TBL_URUN.Stok, so nothing in this class keeps it
        /// updated.
        /// </summary>
        public double Stok { get; set; }
        public string RafNo { get; set; }

        #region Relations
        public virtual TBL_URUN Urun { get; set; }
        public virtual TBL_DEPO Depo { get; set; }
        #endregion 
    }
}
