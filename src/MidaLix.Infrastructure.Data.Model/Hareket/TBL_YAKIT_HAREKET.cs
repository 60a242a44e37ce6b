/*
 * Maps a YAKIT_HAREKETLERI row attached to one TBL_URUN_HAREKET line. It holds Islem_Numarasi,
 * Plaka and the Filo fields along with a non-nullable Tarih.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model.Hareket
{
    [Table("YAKIT_HAREKETLERI")]
    public class TBL_YAKIT_HAREKET : IEntity
    {
        public int Id { get; set; }
        public int Urun_Hareket_Id { get; set; }
        /// <summary>
        /// Nullable, so the row may have no TBL_EVRAK, while the non-nullable Urun_Hareket_Id
        /// requires a parent line.
        /// </summary>
        public int? Evrak_Id { get; set; }
        [MaxLength(50)]
        public string Islem_Numarasi { get; set; }
        [MaxLength(50)]
        public string Plaka { get; set; }
        public DateTime Tarih { get; set; }
        public string Filo_Unvan { get; set; }
        public string Filo_Kodu { get; set; }
        public int Sube_Id { get; set; }

        //Navigation Properties
        public virtual TBL_SUBE Sube { get; set; }
        public virtual TBL_EVRAK Evrak { get; set; }
        public virtual TBL_URUN_HAREKET Urun_Hareket { get; set; }
    }
}
