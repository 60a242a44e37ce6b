/*
 * Maps TEKNIK_SERVIS_EVRAK_DURUM_HAREKETLERI to rows that carry their own Guid. Each links to a
 * parent only through TeknikServis_Guid, and no navigation property is declared for it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model
{
    [Table("TEKNIK_SERVIS_EVRAK_DURUM_HAREKETLERI")]
    public class TBL_TEKNIK_SERVIS_EVRAK_DURUM_HAREKET : IEntityGuid
    {
        public Guid Guid { get; set; }
        public int Id { get; set; }
        public DateTime Kayit_Tarih { get; set; }
        public int Kayit_Kullanici_Id { get; set; }
        public int Durum_Id { get; set; }
        public string Durum { get; set; }
        public string Mesaj { get; set; }
        public Guid TeknikServis_Guid { get; set; }
    }
}
