/*
 * Six members valued 0 through 5 in declaration order, Nakit first and Banka last; Çek uses a
 * non-ASCII letter.
 */
namespace MidaLix.Data.Model
{
    public enum OdemeTurleri
    {
        Nakit,
        Cari,
        Kredi,
        Çek,
        Senet,
        Banka
    }
}
