/*
 * Wraps a single ServisAnahtar string, the same field QGirisBilgileri and QSubeGetir carry.
 */
namespace MidaLix.Data.Model
{
    public class QServisAnahtarDogrula
    {
        public string ServisAnahtar { get; set; }
    }
}
