/*
 * QUrunGetir carries login info with a store id, a card type and two optional dates that stay null
 * when unset. QUrunleriGetir carries login info with a Barkod. Both take an Alanlar string list
 * that is null unless assigned.
 */
using System;
using System.Collections.Generic;

namespace MidaLix.Data.Model
{
    public  class QUrunGetir
    {
        public string Temp { get; set; }
        public List<string> Alanlar { get; set; }
        public int StoreId { get; set; }
        public DateTime? StokTarih { get; set; }
        public QGirisBilgileri GirisBilgileri { get; set; }
        public int UrunKartTuru { get; set; }
        public DateTime? GuncellemeTarih { get; set; }
    }

    public class QUrunleriGetir
    {
        public QGirisBilgileri GirisBilgileri { get; set; }
        public string Barkod { get; set; }
        public List<string> Alanlar { get; set; }
    }
}
