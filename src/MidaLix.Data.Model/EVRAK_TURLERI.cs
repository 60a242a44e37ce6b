/*
 * Declares 21 members, numbered 0 to 20 in declaration order, so inserting or reordering a member
 * changes the integer of every later one; several names contain non-ASCII letters that ToString
 * returns as written.
 */
namespace MidaLix.Data.Model
{
    public enum EVRAK_TURLERI
    {
        SatışFaturası,
        AlışFaturası,    
        SatışIrsaliyesi,
        TahsilatMakbuzu,
        ÖdemeMakbuzu,
        Sipariş,
        DepoTransfer,
        AlışIrsaliyesi,
        Üretim,
        Sayım,
        Devir,
        ZRapor,
        IptalAlisveris,
        SatışFişi,
        Gider,
        Kontrol,
        KasaTransfer,
        YazarkasaIptal,
        Virman,
        MustahsilMakbuzu,
        GiderPusulasi
    }
}
