/*
 * Five members valued 0 through 4 in declaration order, Stok first and Sayac last.
 */
using System;

namespace MidaLix.Data.Model.Enum
{
    public enum EStokTur
    {
        Stok,
        Masraf,
        Paket,
        Hizmet,
        Sayac
    }
}
