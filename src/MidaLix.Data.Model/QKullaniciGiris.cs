/*
 * Holds four strings. It shares SirketAdi and ServisAnahtar with QGirisBilgileri, which has
 * KullaniciSessionId and SubeAdi where this class has KullaniciSifre and Sube.
 */
namespace MidaLix.Data.Model
{
    public class QKullaniciGiris
    {
        public string KullaniciSifre {get;set;}
        public string Sube { get; set; }
        public string SirketAdi { get; set; }
        public string ServisAnahtar { get; set; }
    }
}
