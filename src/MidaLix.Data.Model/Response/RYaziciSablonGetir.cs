/*
 * Holds a list of QYaziciSablon and a HataMesaj. Basarili is true only when HataMesaj is null,
 * whatever the list holds.
 */
using MidaLix.Data.Model.Request.View;
using System.Collections.Generic;

namespace MidaLix.Data.Model.Response
{
    public class RYaziciSablonGetir
    {
        public string HataMesaj { get; set; }
        public bool Basarili { get { return HataMesaj == null; } }
        public List<QYaziciSablon> YaziciSablon { get; set; }
    }
}
