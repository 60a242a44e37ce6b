/*
 * Holds one product row as settable properties, plus four get-only values computed from them on
 * every read. StokDegeri and ToplamStokDegeri multiply Satis_Fiyat_Kdvli by ToplamStok,
 * StokMaliyet multiplies a purchase price by ToplamStok, and VergilerDahilNetFiyat adds Alis_KDV
 * onto NetAlisFiyat. These have no setters, so they are never stored and always follow the current
 * field values.
 */
using System;

namespace MidaLix.Data.Model
{
    public class QUrun
    {
        public int Id { get; set; }
        public string StokKod { get; set; }
        public string Barkod { get; set; }
        public string Barkodlar { get; set; }
        public string UrunAdi { get; set; }
        public string AlternatifUrunAdi { get; set; }
        public string BirimAdi { get; set; }
        public double NetAlisFiyat { get; set; }
        public double Alis_Fiyat { get; set; }
        public double Alis_Fiyat_Kdvli { get; set; }
        public double Satis_Fiyat { get; set; }
        public double Satis_Fiyat_Kdvli { get; set; }
        public double Stok { get; set; }
        /// <summary>
        /// Multiplies Satis_Fiyat_Kdvli by ToplamStok, not Stok, and returns 0 when either Stok or
        /// ToplamStok is NaN. A price of 12.5 with ToplamStok 4 gives 50. A NaN price is not
        /// caught, so the result is NaN.
        /// </summary>
        public double StokDegeri
        {
            get
            {
                if(double.IsNaN(Stok) || double.IsNaN(ToplamStok))
                    return 0;
                return Satis_Fiyat_Kdvli * ToplamStok;
            }
        }
        /// <summary>
        /// Uses NetAlisFiyat when it is above 0 and falls back to Alis_Fiyat otherwise, including
        /// when NetAlisFiyat is negative. It then multiplies by ToplamStok under the same NaN
        /// guard. NetAlisFiyat 0, Alis_Fiyat 8 and ToplamStok 5 give 40, while NetAlisFiyat 7 gives
        /// 35.
        /// </summary>
        public double StokMaliyet
        {
            get
            {
                if (double.IsNaN(Stok) || double.IsNaN(ToplamStok))
                    return 0;
                return ((NetAlisFiyat > 0 ? NetAlisFiyat : Alis_Fiyat) * ToplamStok);
            }
        }
        public double ToplamStok { get; set; }
        /// <summary>
        /// Computes the same product as StokDegeri but checks only ToplamStok for NaN. When Stok
        /// alone is NaN, this still returns price times ToplamStok, while StokDegeri returns 0.
        /// </summary>
        public double ToplamStokDegeri
        {
            get
            {
                if (double.IsNaN(ToplamStok))
                    return 0;
                return (Satis_Fiyat_Kdvli * ToplamStok);
            }
        }
        /// <summary>
        /// Alis_KDV and Satis_KDV are ints, so they hold whole-number rates only.
        /// </summary>
        public int Alis_KDV { get; set; }
        public int Satis_KDV { get; set; }
        public int Grup_Id { get; set; }
        public int Ana_Grup_Id { get; set; }
        public string Grup { get; set; }
        public string AltGrup { get; set; }
        public bool Aktif { get; set; }
        public bool SeriNoTakip { get; set; }
        public string Alan1 { get; set; }
        public string Alan2 { get; set; }
        public string Para_Birimi_Adi { get; set; }
        public int MinimumStok { get; set; }
        public int Maximum_Stok { get; set; }
        public string Alan3 { get; set; }
        public string Alan4 { get; set; }
        public string Renk { get; set; }
        public string Beden { get; set; }
        public string Sube { get; set; }
        public string Uretici { get; set; }
        public string Marka { get; set; }
        public string Model { get; set; }
        public string RafNo { get; set; }
        public string Raf_Omru { get; set; }
        public string PLU_No { get; set; }
        public double Puan_Oran { get; set; }
        public double Indirim_Oran { get; set; }
        public double IndirimliFiyat { get; set; }
        public bool LotTakip { get; set; }
        public string LotNumarasi { get; set; }
        public double AlisIndirimOran { get; set; }
        public string MuhasebeKodu { get; set; }
        public string En { get; set; }
        public string Boy { get; set; }
        public string Yukseklik { get; set; }
        public string Hacim { get; set; }
        public string Agirlik { get; set; }
        public string EskiKod { get; set; }
        public string KartTipi { get; set; }
        public string SeriNumarasi { get; set; }
        public bool OtomatikIndirimAktif { get; set; }
        public DateTime? GuncellemeTarih { get; set; }
        public DateTime? KayitTarih { get; set; }
        public string ResimYolu { get; set; }
        public string GrupSorumlusu { get; set; }
        public string Mensei { get; set; }
        public string BarkodBirimi { get; set; }
        public double KarOrani { get; set; }
        public string KDVMuafiyetKodu { get; set; }

        public double FaturalastirilmisBakiye { get; set; }

        /// <summary>
        /// Dividing by 100.0 makes the int Alis_KDV a fraction instead of truncating to 0 under
        /// integer division. NetAlisFiyat 100 with Alis_KDV 18 gives 100 * 1.18 = 118.
        /// </summary>
        public double VergilerDahilNetFiyat
        {
            get
            {
                return NetAlisFiyat * (1.0 + Alis_KDV / 100.0);
            }
        }

    }


}
