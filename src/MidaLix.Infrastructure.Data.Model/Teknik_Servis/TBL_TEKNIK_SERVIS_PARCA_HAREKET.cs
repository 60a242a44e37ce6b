/*
 * Entity mapped to TEKNIK_SERVIS_PARCA_HAREKET; each row holds one part with quantity, price and
 * IskontoOran, tied to its document by Evrak_Guid, a Guid rather than an int id.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model.Teknik_Servis
{
    [Table("TEKNIK_SERVIS_PARCA_HAREKET")]
    public class TBL_TEKNIK_SERVIS_PARCA_HAREKET : IEntityGuid
    {
        public Guid Guid { get; set; }
        public int Id { get; set; }
        public Guid Evrak_Guid { get; set; }
        public int Parca_Id { get; set; }
        /// <summary>
        /// Parca_Adi is stored next to Parca_Id, so the row keeps a name of its own.
        /// </summary>
        public string Parca_Adi { get; set; }
        public double Miktar { get; set; }
        public string Aciklama { get; set; }
        public DateTime Kayit_Tarih { get; set; }
        public int Kayit_Kullanici_Id { get; set; }
        public double Fiyat { get; set; }
        public double IskontoOran { get; set; }
        public bool DegistirilenParcaAlindi { get; set; }
    }
}
