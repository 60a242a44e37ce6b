/*
 * Holds CariId, a price list both by name and by id, a product both by code and by id, and two
 * nullable branch ids. The int ids read 0 when unset.
 */
namespace MidaLix.Data.Model.Request.ServisDisi
{
    public class QCariOzelFiyatGetir
    {
        public int CariId { get; set; }
        public string FiyatListeAdi { get; set; }
        public string UrunKodu { get; set; }
        public int FiyatListeId { get; set; }
        public int UrunId { get; set; }
        public int? Merkez_Sube_Id { get; set; }
        public int? Sube_Id { get; set; }
        public QGirisBilgileri GirisBilgileri { get; set; }
    }
}
