/*
 * Price-type entity for CARI_FIYATTIPLERI, scoped to a branch, pairing a name with an
 * Indirim_Oran, a FiyatFormul string and the Musteriler linked to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using MidaLix.Infrastructure.Data.Model.Ayar;

namespace MidaLix.Infrastructure.Data.Model.Cari
{
    [Table("CARI_FIYATTIPLERI")]
    public class TBL_CARI_FIYATTIPI: IEntity, ISube
    {
        /// <summary>
        /// Database key
        /// </summary>

        public int Id { get; set; }

        public string FiyatTipi_Ad { get; set; }

        /// <summary>
        /// An int, so only whole-number rates can be stored.
        /// </summary>
        public int Indirim_Oran { get; set; }

        public virtual TBL_SUBE Sube { get; set; }
        public int Sube_Id { get; set; }
        public virtual List<TBL_CARI> Musteriler { get; set; }
        public string FiyatFormul { get; set; }
    }
}
