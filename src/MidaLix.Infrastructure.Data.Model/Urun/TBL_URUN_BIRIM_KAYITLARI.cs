/*
 * Maps URUN_BIRIM_KAYITLARI to rows that relate two TBL_URUN_BIRIM ids for one TBL_URUN by a
 * Pay/Payda pair of doubles, with an optional TBL_CARI_FIYATTIPI link.
 */
using MidaLix.Infrastructure.Data.Model.Cari;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model.Urun
{
    [Table("URUN_BIRIM_KAYITLARI")]
    public class TBL_URUN_BIRIM_KAYITLARI : IEntity
    {
        public int Id { get; set; }
        public int Urun_Id { get; set; }
        public int Birim1_Id { get; set; }
        public int Birim2_Id { get; set; }
        public double Pay { get; set; }
        public double Payda { get; set; }
        public int? FiyatTipi_Id { get; set; }

        #region Relations
        public virtual TBL_CARI_FIYATTIPI FiyatTipi { get; set; }
        public virtual TBL_URUN Urun { get; set; }
        /// <summary>
        /// Birim2 and Birim both point to TBL_URUN_BIRIM, so each row holds two links to that
        /// table.
        /// </summary>
        public virtual TBL_URUN_BIRIM Birim2 { get; set; }
        public virtual TBL_URUN_BIRIM Birim { get; set; }
        #endregion
    }
}
