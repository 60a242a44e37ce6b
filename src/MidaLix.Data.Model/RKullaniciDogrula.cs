/*
 * Holds a QUser and a HataMesaj, with no derived success flag.
 */
namespace MidaLix.Data.Model
{
    public class RKullaniciDogrula
    {
        public QUser User { get; set; }
        public string HataMesaj { get; set; }
    }
}
