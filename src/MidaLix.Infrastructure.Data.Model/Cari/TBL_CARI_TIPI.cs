/*
 * Customer-type entity for CARI_TIPLERI; its active and required document types are held as plain
 * strings whose format is not checked here.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model.Cari
{
    [Table("CARI_TIPLERI")]
    public class TBL_CARI_TIPI: IEntity
    {
        /// <summary>
        /// Database key
        /// </summary>
        public int Id { get; set; }

        public string Cari_Tipi { get; set; }

        public string Aktif_Evrak_Turleri { get; set; }

        public string Zorunlu_Evrak_Turleri { get; set; }
    }
}
