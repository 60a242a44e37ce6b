/*
 * Entity mapped by the Table attribute to CARI_HESAP_HAREKETLERI, holding paired Ana_ and Orj_
 * amount columns with a Kur, and links to a TBL_EVRAK, TBL_CARI, TBL_KASA, TBL_KASA_TAKSIT,
 * TBL_CEKSENET and TBL_SUBE. Evrak_Id and Sube_Id are non-nullable ints, so every row carries
 * both. Cari_Id, Kasa_Id, Taksit_Id and CekSenet_Id are nullable, so a row may leave any of them
 * empty. TBL_EVRAK.Hesap_Hareket lists these rows from the other side.
 */
using MidaLix.Infrastructure.Data.Model.Cari;
using MidaLix.Infrastructure.Data.Model.Finans;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model.Hareket
{
    [Table("CARI_HESAP_HAREKETLERI")]
    public class TBL_CARI_HESAP_HAREKET : IEntity
    {
        public int Id { get; set; }
        public DateTime Tarih { get; set; }
        public double Ana_Borc { get; set; }
        public double Ana_Alacak { get; set; }
        public double Orj_Borc { get; set; }
        public double Orj_Alacak { get; set; }
        public double Kur { get; set; }
        public int Evrak_Cinsi { get; set; }
        public int Cari_Cinsi { get; set; }

        //Evrak
        public virtual TBL_EVRAK Evrak { get; set; }
        public int Evrak_Id { get; set; }

        //Cari
        public virtual TBL_CARI Cari { get; set; }
        public int? Cari_Id { get; set; }

        //Kasa
        public int? Kasa_Id { get; set; }

        //Sube
        public int Sube_Id { get; set; }
        public int? Taksit_Id { get; set; }
        public int? CekSenet_Id { get; set; }
        public bool Karsiliksiz { get; set; }

        /// <summary>
        /// MaxLength caps Aciklama at 100 characters for validation and column sizing.
        /// </summary>
        [MaxLength(100)]
        public string Aciklama { get; set; }
        public DateTime Evrak_Tarih { get; set; }
        public virtual TBL_CEKSENET CekSenet { get; set; }
        public virtual TBL_KASA_TAKSIT Taksit { get; set; }
        public virtual TBL_KASA Kasa { get; set; }
        public virtual TBL_SUBE Sube { get; set; }
    }
}
