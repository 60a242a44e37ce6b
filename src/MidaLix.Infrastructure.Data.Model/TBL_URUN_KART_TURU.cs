/*
 * Maps URUN_KART_TURLERI to rows with a TurAdi string and a DestekleyenEvrakTipleri string, both
 * unbounded.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model
{
    [Table("URUN_KART_TURLERI")]
    public class TBL_URUN_KART_TURU : IEntity
    {
        public int Id { get; set; }
        public string TurAdi { get; set; }
        public string DestekleyenEvrakTipleri { get; set; }
    }
}
