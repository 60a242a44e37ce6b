/*
 * Maps URUN_GRUPLAR to rows with a required Grup_isim and several int and string settings. Each
 * row can link to a TBL_YAZICI and keeps a virtual list of its TBL_URUN rows.
 */
using MidaLix.Infrastructure.Data.Model.Ayar;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model.Urun
{
    [Table("URUN_GRUPLAR")]
    public class TBL_URUN_GRUP : IEntity
    {
        public int Id { get; set; }
        [Required]
        public string Grup_isim { get; set; }
        public int YazarkasaDepartmanId { get; set; }
        public bool Hizli_Tuslar_Sabit { get; set; }
        public int? Yazici_Id { get; set; }
        /// <summary>
        /// A nullable int with no navigation declared, so no related object is loaded for it.
        /// </summary>
        public int? Ust_Grup_Id { get; set; }
        public int? Restoran_Button_Genislik { get; set; }
        public int? Restoran_Button_Yukseklik { get; set; }
        [MaxLength(40)]
        public string ERP_Entegrasyon_Kodu { get; set; }
        [MaxLength(40)]
        public string Grup_Sorumlusu { get; set; }

        #region Relations
        public virtual TBL_YAZICI Yazici { get; set; }
        public virtual List<TBL_URUN> Urunler { get; set; }
        #endregion
    }
}
