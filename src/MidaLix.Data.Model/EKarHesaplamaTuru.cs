/*
 * Declares two members whose underlying values follow declaration order: Alis is 0 and Satis is 1.
 */
namespace MidaLix.Data.Model
{
    public enum EKarHesaplamaTuru
    {
        Alis,
        Satis
    }
}
