/*
 * Basarili is true only when HataMesaj is null. BaslangicTarihi stays null when unset.
 */
using System;

namespace MidaLix.Data.Model.Response.ServisDisi
{
    public class RVardiyaBilgi
    {
        public string HataMesaj { get; set; }
        public bool Basarili { get { return HataMesaj == null; } }
        public DateTime? BaslangicTarihi { get; set; }
    }
}
