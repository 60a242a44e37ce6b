/*
 * Returns a document in the same QEvrakBaslik, QEvrakUrun and QEvrakOdeme types that QEvrakKayit
 * holds. Basarili is true only when HataMesaj is null.
 */
using System.Collections.Generic;

namespace MidaLix.Data.Model.Response
{
    public class REvrakDetayGetir
    {
        public QEvrakBaslik EvrakBaslik { get; set; }
        public List<QEvrakUrun> EvrakUrun { get; set; }
        public List<QEvrakOdeme> EvrakOdeme { get; set; }
        public string HataMesaj { get; set; }
        public bool Basarili { get { return HataMesaj == null; } }
    }
}
