/*
 * Request body that SirketEkle copies into a new TBL_SIRKET record.
 */
namespace MidaLix.Core.Model
{
    public class QSirket
    {
        public string SirketAdi { get; set; }
        public string BaglantiYolu { get; set; }
        public string VeriKaynagi { get; set; }
    }
}
