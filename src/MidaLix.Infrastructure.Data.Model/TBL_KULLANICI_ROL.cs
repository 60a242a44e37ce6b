/*
 * Maps KULLANICI_ROLLER to rows that hold only an Id and an unbounded RolAdi string.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model
{
    [Table("KULLANICI_ROLLER")]
    public class TBL_KULLANICI_ROL : IEntity
    {
        public int Id{ get; set; }
        public string RolAdi { get; set; }
    }
}
