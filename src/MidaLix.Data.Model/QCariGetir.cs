/*
 * Holds lookup criteria plus login info. CariTipi, GirisBilgileri and BakiyeTarih are public
 * fields, not properties, so any tool that reads only properties will not see them.
 */
using System;
using System.Collections.Generic;

namespace MidaLix.Data.Model
{
    public class QCariGetir
    {
        public int CariId { get; set; }
        public string CariKod { get; set; }
        public string Barkod { get; set; }
        public int? CariTipi;
        public string Isim { get; set; }
        public List<string> Alanlar { get; set; }
        public DateTime VadeTarih { get; set; }
        public string Telefon { get; set; }
        public QGirisBilgileri GirisBilgileri;
        public DateTime? BakiyeTarih;
    }
}
