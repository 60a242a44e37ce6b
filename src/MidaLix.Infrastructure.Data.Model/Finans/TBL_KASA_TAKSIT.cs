/*
 * Maps a KASA_TAKSITLER row that belongs to one TBL_KASA through Kasa_Id and Kasa, and to one
 * TBL_SUBE through Sube_Id and Sube.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model.Finans
{
    [Table("KASA_TAKSITLER")]
    public class TBL_KASA_TAKSIT : IEntity, ISube
    {
        public int Id { get; set; }
        public int Kasa_Id { get; set; }
        public int Taksit { get; set; }
        public double Komisyon_Gider { get; set; }
        public double Komisyon_Gelir { get; set; }
        /// <summary>
        /// Required makes validation reject a null or empty Taksit_Adi.
        /// </summary>
        [Required]
        public string Taksit_Adi { get; set; }
        public double Minimum_Tutar { get; set; }
        public int Sube_Id { get; set; }
        public bool Aktif { get; set; }

        //System properties
        public virtual TBL_KASA Kasa { get; set; }
        public virtual TBL_SUBE Sube { get; set; }
    }
}
