/*
 * Printer settings entity for YAZICILAR: connection point, code page, character width, order,
 * invoice flags, currency and an active template reference. The integer Yazici_Turu holds the
 * printer kind, and the Is...Printer properties turn it into booleans for callers.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model.Ayar
{
    [Table("YAZICILAR")]
    public class TBL_YAZICI: IEntity
    {
        public int Id { get; set; }
        public int CodePage { get; set; }
        public string Aciklama { get; set; }
        public string Yazici_Baglanti_Noktasi { get; set; }
        public int Yazici_Turu { get; set; }
        public int Toplam_Karakter_Sayisi { get; set; }
        public int Sira { get; set; }
        public bool Fatura_Yazicisi { get; set; }
        public int Aktif_Sablon_Id { get; set; }
        /// <summary>
        /// Each flag compares Yazici_Turu with one fixed code from 0 to 7, so for those codes
        /// exactly one flag is true, and for any other value all of them are false.
        /// </summary>
        public bool IsEthernetPrinter => Yazici_Turu == 0;
        public bool IsHtmlPrinter => Yazici_Turu == 1;
        public bool IsPortPrinter => Yazici_Turu == 2;
        public bool IsDemoPrinter => Yazici_Turu == 3;
        public bool IsWindowsPrinter => Yazici_Turu == 4;
        public bool IsSlipPrinter => Yazici_Turu == 5;
        public bool IsRawPrinter => Yazici_Turu == 6;
        public bool IsTextPrinter => Yazici_Turu == 7;
        public bool? Surekli_Baglanti { get; set; }
        public bool Fatura_Dizayn { get; set; }
        [MaxLength(25)]
        public string Yazici_Doviz_Cinsi { get; set; }
        public virtual TBL_YAZICI_SABLON Aktif_Sablon { get; set; }

        public string FormAdi { get; set; }

        public string TabloAdi { get; set; }
    }
}
