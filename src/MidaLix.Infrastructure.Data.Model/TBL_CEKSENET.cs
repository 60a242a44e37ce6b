/*
 * Maps CEK_SENETLER to a flat entity with no navigation properties. Its string columns are capped
 * by MaxLength at 100 characters, except Sube_Adi at 60, and Tutar is a double.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model
{
    [Table("CEK_SENETLER")]
    public class TBL_CEKSENET : IEntity
    {
        public int Id { get; set; }
        [MaxLength(100)]
        public string Cek_Numarasi { get; set; }
        public DateTime Vade_Tarih { get; set; }
        [MaxLength(100)]
        public string Sahibi { get; set; }
        [MaxLength(100)]
        public string Banka_Adi { get; set; }
        [MaxLength(60)]
        public string Sube_Adi { get; set; }
        [MaxLength(100)]
        public string HesapNumarasi { get; set; }
        [MaxLength(100)]
        public string Aciklama { get; set; }
        /// <summary>
        /// SonPozisyonId and Tip are plain ints with no navigation or range check here, so any
        /// value is accepted on save.
        /// </summary>
        public int SonPozisyonId { get; set; }
        public int Tip { get; set; }
        public double Tutar { get; set; }
        public bool Karsiliksiz { get; set; }
        public bool Iade { get; set; }
    }
}
