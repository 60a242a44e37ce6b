/*
 * Maps a PARA_BIRIMLERI row for one TBL_SUBE. Its four lists hold the TBL_EVRAK, TBL_CARI,
 * TBL_URUN and TBL_KASA rows related to it, with Kasalar as the other side of
 * TBL_KASA.Para_Birimi.
 */
using MidaLix.Infrastructure.Data.Model.Cari;
using MidaLix.Infrastructure.Data.Model.Hareket;
using MidaLix.Infrastructure.Data.Model.Urun;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model.Finans
{
    [Table("PARA_BIRIMLERI")]
    public class TBL_PARA_BIRIMI : IEntity, ISube
    {
        public int Id { get; set; }
        /// <summary>
        /// Required together with StringLength(30) means validation accepts only 1 to 30
        /// characters.
        /// </summary>
        [Required, StringLength(30)]
        public string ParaBirimAdi { get; set; }
        [Required]
        public string ParaBirimSembol { get; set; }
        [Range(0, double.MaxValue)]
        public bool AnaParaBirimi { get; set; }
        public double Kur { get; set; }
        public virtual TBL_SUBE Sube { get; set; }
        public int Sube_Id { get; set; }

        //ICollections 
        public virtual IList<TBL_EVRAK> Evraklar { get; set; }
        public virtual IList<TBL_CARI> Musteriler { get; set; }
        public virtual IList<TBL_URUN> Urunler { get; set; }
        public virtual IList<TBL_KASA> Kasalar { get; set; }
    }
}
