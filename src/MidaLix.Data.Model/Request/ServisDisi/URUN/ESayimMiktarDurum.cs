/*
 * Two members valued by declaration order: Ekle is 0 and Guncelle is 1.
 */
namespace MidaLix.Data.Model.Request.ServisDisi.URUN
{
    public enum ESayimMiktarDurum
    {
        Ekle,
        Guncelle
    }
}
