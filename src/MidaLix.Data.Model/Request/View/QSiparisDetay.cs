/*
 * Holds a non-nullable Tarih, a nested QSiparisCariBilgi, a double total and an int IslemNumarasi.
 * RSiparisleriGetir holds a list of these.
 */
using MidaLix.Data.Model.Request.ServisDisi;
using System;

namespace MidaLix.Data.Model.Request.View
{
    public class QSiparisDetay
    {
        public DateTime Tarih { get; set; }
        public QSiparisCariBilgi SiparisCariBilgi { get; set; }
        public double Toplam_Tutar { get; set; }
        public int IslemNumarasi { get; set; }
    }
}
