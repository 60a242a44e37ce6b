/*
 * Maps the VERSIYON table to an entity with an Id key, an IsDelete flag and an integer Versiyon
 * value.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model
{
    [Table("VERSIYON")]
    public class Db_Versiyon : IEntity
    {
        public int Id { get; set; }
        public bool IsDelete { get; set; }
        public int Versiyon { get; set; }

    }
}
