/*
 * Holds a list of QSiparisDetay and a HataMesaj. Basarili is true only when HataMesaj is null,
 * whatever the list holds.
 */
using MidaLix.Data.Model.Request.View;
using System.Collections.Generic;

namespace MidaLix.Data.Model.Response
{
    public class RSiparisleriGetir
    {
        public string HataMesaj { get; set; }
        public bool Basarili { get { return HataMesaj == null; } }
        public List<QSiparisDetay> Siparisler { get; set; }
    }
}
