/*
 * Entity mapped to TEKNIK_SERVIS_DURUMLAR that carries both a Guid and an int Id, a DurumAdi with
 * an Aktif flag, and SMS and e-mail template text.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model.Teknik_Servis
{
    [Table("TEKNIK_SERVIS_DURUMLAR")]
    public class TBL_TEKNIK_SERVIS_DURUM : IEntityGuid
    {
        public Guid Guid { get; set; }
        public int Id { get; set; }
        public string DurumAdi { get; set; }
        public bool Aktif { get; set; }
        public DateTime Kayit_Tarih { get; set; }
        public int Kayit_Kullanici_Id { get; set; }
        public string SMS_Sablon { get; set; }
        public string EMail_Sablon { get; set; }
    }
}
