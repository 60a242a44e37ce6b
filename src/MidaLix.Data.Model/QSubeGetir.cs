/*
 * Holds the ServisAnahtar and SirketAdi strings, a subset of QGirisBilgileri.
 */
namespace MidaLix.Data.Model
{
    public class QSubeGetir
    {
        public string ServisAnahtar { get; set; }
        public string SirketAdi { get; set; }
    }
}
