/*
 * Maps EFATURA_ISTISNA_KODLARI to rows that pair an Istisna_Kodu with an Istisna_Adi and an Aktif
 * flag; neither string is length-capped.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model
{
    [Table("EFATURA_ISTISNA_KODLARI")]
    public class TBL_EFATURA_ISTISNA_KOD : IEntity
    {
        public int Id { get; set; }

        public string Istisna_Kodu { get; set; }
        public string Istisna_Adi { get; set; }
        public bool Aktif { get; set; }
    }
}
