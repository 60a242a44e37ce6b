/*
 * Holds an int KDVOran with double Tutar, Indirim and Kur, and nothing here combines them.
 */
namespace MidaLix.Data.Model.Request.ServisDisi
{
    public class QUrunVergiDetay
    {
        public int KDVOran { get; set; }
        public double Tutar { get; set; }
        public double Indirim { get; set; }
        public double Kur { get; set; }
    }
}
