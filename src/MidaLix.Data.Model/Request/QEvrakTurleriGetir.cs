/*
 * Carries only login info, with no other filter.
 */
namespace MidaLix.Data.Model.Request
{
    public class QEvrakTurleriGetir
    {
        public QGirisBilgileri GirisBilgileri { get; set; }
    }
}
