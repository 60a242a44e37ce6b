/*
 * Entity for CARI_FIYATTIPI_URUNLER that stores an Ozel_Fiyat for one product under one price type
 * in a branch, with an Otomatik flag and an optional customer link.
 */
using MidaLix.Infrastructure.Data.Model.Urun;
using System.ComponentModel.DataAnnotations.Schema;
using MidaLix.Infrastructure.Data.Model.Ayar;

namespace MidaLix.Infrastructure.Data.Model.Cari
{
    [Table("CARI_FIYATTIPI_URUNLER")]
    public class TBL_CARI_FIYATTIPI_URUN: IEntity, ISube
    {
        /// <summary>
        /// Database key
        /// </summary>

        public int Id { get; set; }

        public virtual TBL_URUN Urun { get; set; }
        public int Urun_Id { get; set; }

        public virtual TBL_CARI_FIYATTIPI Fiyat_Tipi { get; set; }
        public int Fiyat_Tipi_Id { get; set; }

        public double Ozel_Fiyat { get; set; }
        public virtual TBL_SUBE Sube { get; set; }
        public int Sube_Id { get; set; }
        /// <summary>
        /// Nullable, unlike Urun_Id and Fiyat_Tipi_Id, so a row can exist with no customer
        /// attached.
        /// </summary>
        public int? Cari_Id { get; set; }
        public virtual TBL_CARI Cari { get; set; }

        public bool Otomatik { get; set; }
    }
}
