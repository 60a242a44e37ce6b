/*
 * Holds product and group ids, a double NetAlisFiyat, two branch ids, login info and a
 * VeritabaninaKaydet flag that defaults to false.
 */
namespace MidaLix.Data.Model.Request.ServisDisi
{
    public class QGrupFiyatListesiBazliUrunIskontoKaydetQuery
    {
        public int Urun_Id { get; set; }
        public int Grup_Id { get; set; }
        public double NetAlisFiyat { get; set; }
        public int Merkez_Sube_Id { get; set; }
        public int Sube_Id { get; set; }
        public bool VeritabaninaKaydet { get; set; }
        public QGirisBilgileri GirisBilgileri { get; set; }
    }
}
