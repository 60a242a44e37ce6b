/*
 * Name/value setting entity for PROGRAM_PARAMETRELER, scoped to a branch through ISube; Value is a
 * string, so any typed setting has to be converted by whoever reads it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model.Ayar
{
    [Table("PROGRAM_PARAMETRELER")]
    public class TBL_PARAMETRE : IEntity, ISube
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Value { get; set; }

        public virtual TBL_SUBE Sube { get; set; }
        public int Sube_Id { get; set; }
    }
}
