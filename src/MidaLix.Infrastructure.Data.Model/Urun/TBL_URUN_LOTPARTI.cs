/*
 * Entity mapped to URUN_LOTPARTI giving a TBL_URUN a PartiNumarasi and LotNumarasi, each capped at
 * 50 characters, plus a Tarih, and listing its TBL_URUN_HAREKET_OZET rows.
 */
using MidaLix.Infrastructure.Data.Model.Hareket;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model.Urun
{
    [Table("URUN_LOTPARTI")]
    public class TBL_URUN_LOTPARTI : IEntity
    {
        public int Id { get; set; }
        [MaxLength(50)]
        public string PartiNumarasi { get; set; }
        [MaxLength(50)]
        public string LotNumarasi { get; set; }
        public DateTime Tarih { get; set; }
        public int Urun_Id { get; set; }
        public virtual TBL_URUN Urun { get; set; }
        public virtual IList<TBL_URUN_HAREKET_OZET> Urun_Hareket_Ozet { get; set; }
    }
}
