
/*
 * Pairs login info with an optional OdemeTurleri value that stays null when unset.
 */
namespace MidaLix.Data.Model.Request
{
    public class QKasalariGetir
    {
        public QGirisBilgileri GirisBilgileri { get; set; }
        public OdemeTurleri? OdemeTuru { get; set; }
    }
}
