/*
 * Holds four login strings that many request classes here embed as GirisBilgileri.
 */
namespace MidaLix.Data.Model
{
    public class QGirisBilgileri
    {
        public string SirketAdi { get; set; }
        public string ServisAnahtar { get; set; }
        public string KullaniciSessionId { get; set; }
        public string SubeAdi { get; set; }
    }
}
