/*
 * Maps CARI_FIYATTIPI_ORANLAR to rows that join a TBL_CARI_FIYATTIPI to a TBL_URUN_GRUP, each
 * carrying a double Oran and an int Fiyat_Turu.
 */
using MidaLix.Infrastructure.Data.Model.Cari;
using MidaLix.Infrastructure.Data.Model.Urun;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model
{
    [Table("CARI_FIYATTIPI_ORANLAR")]
    public class TBL_CARI_FIYATTIPI_ORAN : IEntity
    {
        #region BaseProperties
        public int Id { get; set; }
        public int Fiyat_Tipi_Id { get; set; }
        public int Grup_Id { get; set; }
        public double Oran { get; set; }
        public int Fiyat_Turu { get; set; }
        #endregion

        #region Relations
        /// <summary>
        /// These navigations are virtual so an EF proxy can override them for lazy loading;
        /// Fiyat_Tipi_Id and Grup_Id hold the plain keys beside them.
        /// </summary>
        public virtual TBL_CARI_FIYATTIPI Cari_FiyatTipi { get; set; }
        public virtual TBL_URUN_GRUP Urun_Grup { get; set; }

        #endregion

    }
}
