/*
 * Maps DEPOLAR and implements ISube. Each row belongs to one TBL_SUBE through the non-nullable
 * Sube_Id, and virtual lists reach its TBL_EVRAK, TBL_URUN_HAREKET, TBL_KULLANICI and
 * TBL_URUN_RECETE rows.
 */
using MidaLix.Infrastructure.Data.Model.Hareket;
using MidaLix.Infrastructure.Data.Model.Kullanıcı;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model.Urun
{
    [Table("DEPOLAR")]
    public class TBL_DEPO : IEntity,ISube
    {
        public int Id { get; set; }
        [Required]
        public string DepoAd { get; set; }
        public virtual TBL_SUBE Sube { get; set; }
        public int Sube_Id { get; set; }
        public int EntegrasyonKodu { get; set; }
        public string DepoUnvan { get; set; }
        public string DepoAdres { get; set; }
        public string DepoVergiNumarasi { get; set; }
        public string DepoVergiDairesi { get; set; }
        /// <summary>
        /// Cikis_Evraklar and Giris_Evraklar are two separate TBL_EVRAK lists, so TBL_EVRAK links
        /// to this table twice; each list is null until loaded or assigned.
        /// </summary>
        public virtual IList<TBL_EVRAK> Cikis_Evraklar { get; set; }
        public virtual IList<TBL_EVRAK> Giris_Evraklar { get; set; }
        public virtual IList<TBL_URUN_HAREKET> Depo_Urun_Hareketler { get; set; }
        public virtual IList<TBL_KULLANICI> Kullanicilar { get; set; }
        public virtual IList<TBL_URUN_RECETE> Receteler { get; set; }
        

    }

}
