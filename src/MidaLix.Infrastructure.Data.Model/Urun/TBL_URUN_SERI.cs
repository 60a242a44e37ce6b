/*
 * Entity mapped to URUN_SERILER recording one SeriNo for a TBL_URUN at a TBL_SUBE, both by
 * non-nullable ids, and listing its TBL_URUN_SERIHAREKET rows.
 */
using MidaLix.Infrastructure.Data.Model.Hareket;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model.Urun
{
    [Table("URUN_SERILER")]
    public class TBL_URUN_SERI : IEntity, ISube
    {
        public int Id { get; set; }
        public virtual TBL_URUN Urun { get; set; }
        public int Urun_Id { get; set; }
        public string SeriNo { get; set; }
        public virtual TBL_SUBE Sube { get ; set ; }
        public int Sube_Id { get; set; }
        public virtual IList<TBL_URUN_SERIHAREKET> Seri_Hareketler { get; set; }
    }
}
