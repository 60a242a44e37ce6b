/*
 * Entity mapped to PLASIYERLER holding name, address, KimlikNo and EntegrasyonKod, tied to one
 * TBL_SUBE by non-nullable Sube_Id, and listing TBL_URUN_HAREKET rows; TBL_KULLANICI.PlasiyerId
 * may point here.
 */
using MidaLix.Infrastructure.Data.Model.Hareket;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model.Plasiyer
{
    [Table("PLASIYERLER")]
    public class TBL_PLASIYER : IEntity, ISube
    {
        public int Id { get; set; }
        public string Ad { get; set; }
        public string Soyad { get; set; }
        public string Adres { get; set; }
        public string KimlikNo { get; set; }
        public string EntegrasyonKod { get; set; }
        public int Sube_Id { get; set; }

        public virtual TBL_SUBE Sube { get; set; }
        public virtual IList<TBL_URUN_HAREKET> Urun_Hareketler { get; set; }
    }
}
