/*
 * Maps URUN_BARKODLAR to rows that attach a Barkod of 2 to 30 characters to a TBL_URUN and a
 * TBL_URUN_BIRIM, with an optional TBL_URUN_BEDEN link.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using MidaLix.Infrastructure.Data.Model.Urun;

namespace MidaLix.Infrastructure.Data.Model.Urun
{
    [Table("URUN_BARKODLAR")]
    public class TBL_URUN_BARKOD : IEntity
    {
        public int Id { get; set; }

        public int Urun_Id { get; set; }

        public int Birim_Id { get; set; }

        [MaxLength(30), Required, MinLength(2)]
        public string Barkod { get; set; }

        /// <summary>
        /// Beden and Renk are free strings stored beside the optional Beden_Id, so the two can
        /// disagree.
        /// </summary>
        public string Beden { get; set; }

        public string Renk { get; set; }

        public int? Beden_Id { get; set; }

        #region Relations
        public virtual TBL_URUN Urun { get; set; }

        public virtual TBL_URUN_BIRIM Urun_Birim { get; set; }

        public virtual TBL_URUN_BEDEN Urun_Beden { get; set; }
        #endregion
    }
}
