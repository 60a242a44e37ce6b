/*
 * Maps URUN_TEDARIKCI_ESLESTIRME to rows that pair a Cari_Id and a Urun_Id with a
 * Tedarikci_Urun_Kodu of at most 200 characters; no navigations are declared.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model
{
    [Table("URUN_TEDARIKCI_ESLESTIRME")]
    public class TBL_URUN_TEDARIKCI_ESLESTIRME : IEntity
    {
        public int Id { get; set; }
        public int Cari_Id { get; set; }
        public int Urun_Id { get; set; }
        [MaxLength(200)]
        public string Tedarikci_Urun_Kodu { get; set; }
        
    }
}
