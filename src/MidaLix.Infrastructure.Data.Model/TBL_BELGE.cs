/*
 * Maps the BELGELER table to a flat entity with no navigation properties; only BelgeAdi has a
 * length cap, at 100 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model
{
    [Table("BELGELER")]
    public class TBL_BELGE : IEntity
    {
        public int Id { get; set; }
        public int Belge_Turu { get; set; }
        public string Belge { get; set; }
        [MaxLength(100)]
        public string BelgeAdi { get; set; }
        /// <summary>
        /// Nullable, like Evrak_Id, so a row can be saved without either link.
        /// </summary>
        public int? Cari_Id { get; set; }
        public string BelgeDegerler { get; set; }
        public DateTime Kayit_Tarih { get; set; }
        public int Kayit_Kullanici_Id { get; set; }
        public int? Evrak_Id { get; set; }
    }
}
