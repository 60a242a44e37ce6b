/*
 * Maps EVRAK_EFATURA_DETAYLARI. Each row belongs to one TBL_EVRAK through the non-nullable
 * Evrak_Id and stores unbounded Xml and Html text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using MidaLix.Infrastructure.Data.Model.Hareket;

namespace MidaLix.Infrastructure.Data.Model
{
    [Table("EVRAK_EFATURA_DETAYLARI")]
    public class TBL_EVRAK_EFATURA_DETAY : IEntity
    {
        public int Id { get; set; }
        public int Evrak_Id { get; set; }
        public string Xml { get; set; }
        public string Html { get; set; }
        public int HataKodu { get; set; }
        /// <summary>
        /// Capped at 150 characters, so longer text breaks the column limit.
        /// </summary>
        [MaxLength(150)]
        public string HataMesaj { get; set; }
        #region Relations
        public virtual TBL_EVRAK Evrak { get; set; }
        #endregion 
    }
}
