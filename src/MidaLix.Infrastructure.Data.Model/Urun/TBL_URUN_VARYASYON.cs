/*
 * Entity mapped to URUN_VARYASYONLAR giving a TBL_URUN a named variant with its own Fiyat and an
 * optional Entegre_Urun link.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model.Urun
{
    [Table("URUN_VARYASYONLAR")]
    public class TBL_URUN_VARYASYON : IEntity
    {
        public int Id { get; set; }
        public int Urun_Id { get; set; }
        /// <summary>
        /// Ad must be present and non-empty, and no longer than 255 characters.
        /// </summary>
        [Required]
        [MaxLength(255)]
        public string Ad { get; set; }
        public double Fiyat { get; set; }
        public int? Entegre_Urun_Id { get; set; }
        public virtual TBL_URUN Entegre_Urun { get; set; }
        public virtual TBL_URUN Urun { get; set; }
    }
}
