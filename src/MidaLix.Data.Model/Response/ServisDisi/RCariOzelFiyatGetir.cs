/*
 * Unlike the other responses here that have Basarili, this one is a settable property not tied to
 * HataMesaj, so a result can carry a message and still read as successful.
 */
namespace MidaLix.Data.Model.Response.ServisDisi
{
    public class RCariOzelFiyatGetir
    {
        public string HataMesaj { get; set; }
        public bool Basarili { get; set; }
        public double Price { get; set; }
        public double DiscountRate { get; set; }
        public int PriceTypeId { get; set; }
    }
}
