/*
 * Pairs an int Urun_Id with a double Fiyat.
 */
namespace MidaLix.Data.Model.Request.ServisDisi
{
    public class QUrunOzelFiyat
    {
        public int Urun_Id { get; set; }
        public double Fiyat { get; set; }
    }
}
