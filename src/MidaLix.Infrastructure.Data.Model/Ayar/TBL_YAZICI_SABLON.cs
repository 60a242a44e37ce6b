/*
 * Print template entity for YAZICI_SABLONLAR, storing three design strings (Baslik_Tasarim,
 * Satir_Tasarim, Son_Tasarim) under a name, with Yazıcılar listing the printers linked to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model.Ayar
{
    [Table("YAZICI_SABLONLAR")]
    public class TBL_YAZICI_SABLON : IEntity
    {
        public int Id { get; set; }
        public string Baslik_Tasarim { get; set; }
        public string Satir_Tasarim { get; set; }
        public string Son_Tasarim { get; set; }
        public string Ad { get; set; }
        public virtual IList<TBL_YAZICI> Yazıcılar { get; set; }

        public string FormAdi { get; set; }

        public string TabloAdi { get; set; }

    }
}
