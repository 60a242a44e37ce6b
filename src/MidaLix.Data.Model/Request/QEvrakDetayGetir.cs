/*
 * Pairs login info with an int Evrak_Id that defaults to 0 when unset.
 */
namespace MidaLix.Data.Model.Request
{
    public class QEvrakDetayGetir
    {
        public QGirisBilgileri GirisBilgileri { get; set; }
        public int Evrak_Id { get; set; }
    }
}
