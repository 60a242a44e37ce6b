/*
 * Holds typed QUrun rows and an untyped object list side by side, plus a non-nullable Tarih that
 * reads DateTime.MinValue when unset.
 */
using System;
using System.Collections.Generic;

namespace MidaLix.Data.Model
{
    public class RUrunleriGetir
    {
        public DateTime Tarih { get; set; }
        public List<QUrun> Urunler { get; set; }
        public List<object> UrunlerObj { get; set; }
        public string HataMesaj { get; set; }
    }
}
