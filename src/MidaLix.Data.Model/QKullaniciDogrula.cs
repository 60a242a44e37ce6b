/*
 * Holds a session id with two branch ids, both ints that read 0 when unset.
 */
namespace MidaLix.Data.Model
{
    public class QKullaniciDogrula
    {
        public string KullaniciSessionId { get; set; }
        public int Sube_Id { get; set; }
        public int Merkez_Sube_Id { get; set; }
    }
}
