/*
 * Holds only a HataMesaj string and no other data.
 */
namespace MidaLix.Data.Model
{
    public class RServisAnahtarDogrula
    {
        public string HataMesaj { get; set; }
    }
}
