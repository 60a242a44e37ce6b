/*
 * Holds three strings and an int Cari_Id as flat fields rather than a nested QCari.
 */
namespace MidaLix.Data.Model.Request.ServisDisi
{
    public class QSiparisCariBilgi
    {
        public string Cari_Unvan { get; set; }
        public string Cari_Adres { get; set; }
        public string Cari_Telefon { get; set; }
        public int Cari_Id { get; set; }
    }

}
