/*
 * Holds a DateTime and an int count of days, neither of them nullable.
 */
using System;

namespace MidaLix.Data.Model.Request.ServisDisi
{
    public class QEvrakTarihKilitKontrolu
    {
        public DateTime Tarih { get; set; }
        public int KilitliGunSayisi { get; set; }
    }
}
