/*
 * Holds price fields for one product in a flat shape. Alis_KDV is a double here but an int in
 * QUrun, so copying it into QUrun needs an explicit cast that drops any fraction; for example,
 * 18.5 becomes 18.
 */
namespace MidaLix.Data.Model.Response.ServisDisi.CARI_FIYAT_TIPLERI
{
    public class QGeciciCariOzelFiyatUrunBilgi
    {
        public int Id { get; set; }
        public double Alis_Fiyat { get; set; }
        public double Satis_Fiyat { get; set; }
        public double Alis_KDV { get; set; }
        public double Indirim_Oran { get; set; }
        public double NetAlis_Fiyat { get; set; }
        public double AlisIndirimOran { get; set; }
        public double PuanOran { get; set; }
        public string Agirlik { get; set; }
        public int Grup_Id { get; set; }
    }
}
