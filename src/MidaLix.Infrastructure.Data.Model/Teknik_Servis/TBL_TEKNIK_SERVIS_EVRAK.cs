/*
 * Entity mapped to TEKNIK_SERVIS_EVRAKLAR that keeps its links only as plain ids, with no
 * navigation properties. The related cari, product, status and users must therefore be loaded by
 * those ids.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model.Teknik_Servis
{
    [Table("TEKNIK_SERVIS_EVRAKLAR")]
    public class TBL_TEKNIK_SERVIS_EVRAK : IEntityGuid
    {
        public Guid Guid { get; set; }
        public int Id { get; set; }
        public string Ariza { get; set; }
        public string AlinanAksesuarlar { get; set; }
        public string SeriNumarasi { get; set; }
        public string Aciklama { get; set; }
        public int Cari_Id { get; set; }
        /// <summary>
        /// Teslim_Tarih, Teslim_Cari_Id and Teknisyen_Kullanici_Id are nullable and stay null until
        /// set, while Son_Durum_Id is a non-nullable int.
        /// </summary>
        public DateTime? Teslim_Tarih { get; set; }
        public bool Garantili { get; set; }
        public string OnarimAciklama { get; set; }
        public int Urun_Id { get; set; }
        public int? Teslim_Cari_Id { get; set; }
        public int Son_Durum_Id { get; set; }
        public DateTime Kayit_Tarih { get; set; }
        public int Kayit_Kullanici_Id { get; set; }
        public int? Teknisyen_Kullanici_Id { get; set; }
        public bool Kilitli { get; set; }
    }
}
