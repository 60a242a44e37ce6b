/*
 * Maps a URUN_SERIHAREKETLER row that joins one TBL_URUN_SERI to one TBL_URUN_HAREKET line and its
 * TBL_URUN, within one TBL_SUBE.
 */
using MidaLix.Infrastructure.Data.Model.Urun;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model.Hareket
{
    [Table("URUN_SERIHAREKETLER")]
    public class TBL_URUN_SERIHAREKET : IEntity, ISube
    {
        public int Id { get; set; }
        /// <summary>
        /// Seri, Urun_Hareket and Urun are not virtual, unlike Sube, so lazy loading will not fill
        /// them.
        /// </summary>
        public TBL_URUN_SERI Seri { get; set; }
        public int Seri_Id { get; set; }
        public TBL_URUN_HAREKET Urun_Hareket { get; set; }
        public int Urun_Hareket_Id { get; set; }
        public TBL_URUN Urun { get; set; }
        public int Urun_Id { get; set; }
        public virtual TBL_SUBE Sube { get; set; }
        public int Sube_Id { get; set; }
    }
}
