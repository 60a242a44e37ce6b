/*
 * Basarili is derived and is true only when HataMesaj is null.
 */
namespace MidaLix.Data.Model.Response.ServisDisi
{
    public class RGrupFiyatListesiBazliIskontoKaydet
    {
        public string HataMesaj { get; set; }

        public bool Basarili { get { return HataMesaj == null; } }
    }
}
