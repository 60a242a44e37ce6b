/*
 * Holds a session id string and a HataMesaj, with no derived success flag.
 */
namespace MidaLix.Data.Model
{
    public class RKullaniciGiris
    {
        public string KullaniciSessionId { get; set; }
        public string HataMesaj { get; set; }
    }
}
