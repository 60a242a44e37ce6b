/*
 * Carries only login info, with no other filter.
 */
namespace MidaLix.Data.Model.Request
{
    public class QYaziciSablonGetir
    {
        public QGirisBilgileri GirisBilgileri { get; set; }
    }
}
