/*
 * Maps YAKIT_AKTARIM_AYARLARI to settings rows tied to a TBL_SUBE. Each row holds Sure, a
 * Dosya_Yolu of up to 150 characters, format and code strings, two int evrak types and two
 * optional TBL_KASA links.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using MidaLix.Infrastructure.Data.Model.Finans;

namespace MidaLix.Infrastructure.Data.Model
{
    [Table("YAKIT_AKTARIM_AYARLARI")]
    public class TBL_YAKIT_AKTARIM_AYAR : IEntity
    {
        public int Id { get; set; }
        public int Sube_Id { get; set; }
        public int Sure { get; set; }
        [MaxLength(150)]
        public string Dosya_Yolu { get; set; }
        [MaxLength(50)]
        public string Aktarim_Format { get; set; }
        [MaxLength(50)]
        public string Filo_CariKodu { get; set; }
        public int Evrak_Tipi { get; set; }
        public int Filo_Evrak_Tipi { get; set; }
        [MaxLength(100)]
        public string SorumlulukMerkezi { get; set; }
        /// <summary>
        /// Both are nullable, so either TBL_KASA navigation below may be null.
        /// </summary>
        public int? Nakit_Kasa_Id { get; set; }
        public int? Kredi_Kasa_Id { get; set; }
        public string GruplandirilacakFiloAdi { get; set; }

        #region Relations
        public virtual TBL_SUBE Sube { get; set; }
        /// <summary>
        /// Both navigations point to TBL_KASA and are told apart only by their names.
        /// </summary>
        public virtual TBL_KASA Nakit_Kasa { get; set; }
        public virtual TBL_KASA Kredi_Kasa { get; set; }
        #endregion 
    }

}
