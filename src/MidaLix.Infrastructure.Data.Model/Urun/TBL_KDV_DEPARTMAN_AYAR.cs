/*
 * Maps KDV_DEPARTMAN_AYAR to rows that pair an int KDV with a DepartmanId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model.Urun
{
    [Table("KDV_DEPARTMAN_AYAR")]
    public class TBL_KDV_DEPARTMAN_AYAR : IEntity
    {
        public int Id { get; set; }
        public int KDV { get; set; }
        public int DepartmanId { get; set; }
    }
}
