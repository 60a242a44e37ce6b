/*
 * Maps URUN_GRUP_INDIRIM to rows that link a TBL_URUN_GRUP, a TBL_CARI_FIYATTIPI and a TBL_SUBE
 * through non-nullable ids.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using MidaLix.Infrastructure.Data.Model.Cari;

namespace MidaLix.Infrastructure.Data.Model.Urun
{
    [Table("URUN_GRUP_INDIRIM")]
    public class TBL_URUN_GRUP_INDIRIM : IEntity, ISube
    {
        public int Id { get; set; }
        public virtual TBL_URUN_GRUP Grup { get; set; }
        public int Grup_Id { get; set; }
        public virtual TBL_CARI_FIYATTIPI Fiyat_Tipi { get; set; }
        public int Fiyat_Tipi_Id { get; set; }
        /// <summary>
        /// An int, so only whole-number rates can be stored.
        /// </summary>
        public int Indirim_Oran { get; set; }
        public virtual TBL_SUBE Sube { get; set; }
        public int Sube_Id { get; set; }
    }
}
