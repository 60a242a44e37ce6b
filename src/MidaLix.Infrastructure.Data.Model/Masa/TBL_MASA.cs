/*
 * Entity mapped to MASALAR; each row belongs to a TBL_MASA_YER through the non-nullable YerId, may
 * link to a TBL_CARI, and lists its TBL_MASA_HAREKET rows.
 */
using MidaLix.Infrastructure.Data.Model.Cari;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model.Masa
{
    [Table("MASALAR")]
    public class TBL_MASA:IEntity
    {
        public int Id { get; set; }
        public string Adi { get; set; }
        /// <summary>
        /// X and Y are stored as strings, as in TBL_MASA_YER, so any numeric use must parse them
        /// first.
        /// </summary>
        public string X { get; set; }
        public string Y { get; set; }
        public int YerId { get; set; }
        public int? Cari_Id { get; set; }
        public bool Kilitli { get; set; }
        public string SorumlulukMerkezi { get; set; }

        public virtual TBL_MASA_YER Yer { get; set; }
        public virtual TBL_CARI Cari { get; set; }
        public virtual System.Collections.Generic.List<TBL_MASA_HAREKET> Masa_Hareketler { get; set; }
    }
}
