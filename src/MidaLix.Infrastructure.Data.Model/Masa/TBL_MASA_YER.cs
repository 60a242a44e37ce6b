/*
 * Entity mapped to MASA_YERLER naming a place with string X and Y, and listing the TBL_MASA rows
 * whose YerId points to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model.Masa
{
    [Table("MASA_YERLER")]
    public class TBL_MASA_YER : IEntity
    {
        public int Id { get; set; }
        public string YerAd { get; set; }
        public string X { get; set; }
        public string Y { get; set; }

        public virtual System.Collections.Generic.List<TBL_MASA> Masalar { get; set; }
    }
}
