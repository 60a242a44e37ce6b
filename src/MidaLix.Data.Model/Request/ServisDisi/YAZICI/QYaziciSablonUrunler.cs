/*
 * Holds the values for one row as public auto-properties with no behaviour, so each value is
 * exactly what was assigned. The Evrak properties at the end repeat totals with the same names and
 * types as in QYaziciSablonSabitDeger. Nothing keeps the two classes in step, so each row must be
 * given those totals separately. Unset strings are null, numbers are 0 and EvrakTarih is
 * DateTime.MinValue.
 */
using System;

namespace MidaLix.Data.Model.Request.ServisDisi.YAZICI
{
    public class QYaziciSablonUrunler
    {
        /// <summary>
        /// Typed double with no range check, so any value, including a negative one, is accepted.
        /// </summary>
        public double UrunKdvOran { get; set; }
        public string UrunAdi { get; set; }
        public string UrunStokKod { get; set; }
        public string UrunBarkod { get; set; }
        public double UrunMiktar { get; set; }
        public string UrunBirim { get; set; }
        public double UrunIskontoTutar { get; set; }
        public double UrunIskontoTutarVergilerHaric { get; set; }
        public double UrunFiyat { get; set; }
        public double UrunTutar { get; set; }
        public double UrunKdvTutar { get; set; }
        public double UrunIndirimOran { get; set; }
        public string UrunSeriNumarasi { get; set; }
        public string UrunRafNumarasi { get; set; }
        public string UrunAlternatifAciklama { get; set; }
        public string UrunAciklama { get; set; }
        public string UrunVaryasyonAdi { get; set; }
        /// <summary>
        /// Typed string unlike UrunFiyat, so it can't be used in arithmetic without parsing.
        /// </summary>
        public string UrunVaryasyonFiyati { get; set; }
        public string UrunSorumlulukMerkezi { get; set; }
        public string UrunPlasiyer { get; set; }
        /// <summary>
        /// UrunFiyatAnaParaBirimi is not computed here from UrunFiyat and UrunKur; all three are
        /// set independently.
        /// </summary>
        public double UrunKur { get; set; }
        public double UrunFiyatAnaParaBirimi { get; set; }
        public string UrunEvrakBirim { get; set; }
        public double UrunEvrakMiktar { get; set; }
        public string UrunBeden { get; set; }
        public string UrunRenk { get; set; }
        public double UrunVergiliFiyat { get; set; }
        public double UrunVergiliTutar { get; set; }
        public double UrunVergiliIndirimliFiyat { get; set; }
        public string UrunDoviz { get; set; }
        public string UrunLotNumarasi { get; set; }
        /// <summary>
        /// Typed double, so fractional values are not rejected.
        /// </summary>
        public double UrunSayfa { get; set; }
        public string UrunDepo { get; set; }
        public double UrunVergiliFiyatAnaParaBirimi { get; set; }
        /// <summary>
        /// Both are free text set by the caller, and nothing here derives them from
        /// UrunIndirimOran.
        /// </summary>
        public string IndirimVarsaYildizEkle { get; set; }
        public string IndirimOranNot { get; set; }
        public string UrunGrup { get; set; }
        public string UrunAlan1 { get; set; }
        public string UrunAlan2 { get; set; }
        public double EvrakToplamTutar { get; set; }
        public double EvrakDovizTutar { get; set; }
        public double EvrakAraToplam { get; set; }
        public double EvrakIskontoluAraToplam { get; set; }
        public DateTime EvrakTarih { get; set; }
        public double EvrakToplamKDV { get; set; }
        public double EvrakToplamIndirim { get; set; }
        public double EvrakUrunKdv8ToplamTutar { get; set; }
        public double EvrakUrunKdv18ToplamTutar { get; set; }
        public double EvrakUrunKdv1ToplamTutar { get; set; }
        public double EvrakUrunKdv0ToplamTutar { get; set; }
        public double EvrakUrun8KdvToplam { get; set; }
        public double EvrakUrun18KdvToplam { get; set; }
        public double EvrakUrun0KdvToplam { get; set; }
        public double EvrakUrun1KdvToplam { get; set; }
        public double EvrakUrun8KdvMatrah { get; set; }
        public double EvrakUrun18KdvMatrah { get; set; }
        public double EvrakUrun0KdvMatrah { get; set; }
        public double EvrakUrun1KdvMatrah { get; set; }
        /// <summary>
        /// The name is EvrakYaziIleTutar here but EvrakYaziIleToplamTutar in
        /// QYaziciSablonSabitDeger, so code that copies values by matching names will not pair
        /// these two.
        /// </summary>
        public string EvrakYaziIleTutar { get; set; }
    }
}
