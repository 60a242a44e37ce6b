/*
 * Holds login info, UrunKodu, a double Miktar, and int EvrakId and Depo_Id values that default to
 * 0. Lot_Numarasi, Beden_Id, Sayim_Tarih and the ESayimMiktarDurum value are optional and stay
 * null when unset.
 */
using MidaLix.Data.Model.Request.ServisDisi.URUN;
using System;

namespace MidaLix.Data.Model.Request
{
    public class QSayimUrunKayit
    {
        public QGirisBilgileri GirisBilgileri { get; set; }
        public string UrunKodu { get; set; }
        public double Miktar { get; set; }
        public int EvrakId { get; set; }
        public ESayimMiktarDurum? SayimMiktarDurum { get; set; }
        public int Depo_Id { get; set; }
        public string Lot_Numarasi { get; set; }
        public int? Beden_Id { get; set; }
        public DateTime? Sayim_Tarih { get; set; }
    }
}
