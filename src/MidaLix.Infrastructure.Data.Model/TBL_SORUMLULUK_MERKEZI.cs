/*
 * Maps SORUMLULUK_MERKEZI to named rows that can point to a TBL_CARI_FIYATTIPI and to a TBL_CARI.
 */
using MidaLix.Infrastructure.Data.Model.Cari;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model
{
    [Table("SORUMLULUK_MERKEZI")]
    public class TBL_SORUMLULUK_MERKEZI : IEntity
    {
        public int Id { get; set; }
        [MaxLength(100)]
        public string SorumlulukMerkeziAdi { get; set; }
        /// <summary>
        /// Both keys are nullable, so either navigation may be null after loading.
        /// </summary>
        public int? FiyatTipi_Id { get; set; }
        public int? Cari_Id { get; set; }

        #region Relations
        public virtual TBL_CARI_FIYATTIPI FiyatTipi { get; set; }
        public virtual TBL_CARI Cari { get; set; }
        #endregion
    }
}
