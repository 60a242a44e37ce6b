
/*
 * Holds an int KasaId, a name, a currency id, a flag that defaults to false, and an OdemeTurleri
 * value that is non-nullable here, unlike in QKasalariGetir.
 */
namespace MidaLix.Data.Model.Request.ServisDisi
{
    public class QKasa
    {
        public int KasaId { get; set; }
        public string KasaAdi { get; set; }
        public int Para_Birimi_Id { get; set; }
        public OdemeTurleri OdemeTuru { get; set; }
        public bool KullaniciTanimliKasa { get; set; }
    }
}
