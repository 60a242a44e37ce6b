/*
 * Basarili is true only while HataMesaj is null. Evrak_Id and InvoiceNumber are held beside it.
 */
namespace MidaLix.Data.Model
{
    public class REvrakKayit
    {
        public int Evrak_Id { get; set; }
        public string InvoiceNumber { get; set; }
        public string HataMesaj { get; set; }

        public bool Basarili { get { return HataMesaj == null; } }
    }
}
