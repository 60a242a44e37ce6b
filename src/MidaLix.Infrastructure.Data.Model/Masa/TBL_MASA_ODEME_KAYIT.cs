/*
 * Entity mapped to MASA_ODEME_KAYITLARI; each row records a Tutar against a TBL_MASA, TBL_KASA and
 * TBL_KULLANICI by non-nullable ids, with a timestamp.
 */
using MidaLix.Infrastructure.Data.Model.Finans;
using MidaLix.Infrastructure.Data.Model.Kullanıcı;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model.Masa
{
    [Table("MASA_ODEME_KAYITLARI")]
    public class TBL_MASA_ODEME_KAYIT : IEntity
    {
        public int Id { get; set; }
        public int Masa_Id { get; set; }
        /// <summary>
        /// Hareket_Id is nullable, so a payment row need not point at any single TBL_MASA_HAREKET
        /// line.
        /// </summary>
        public int? Hareket_Id { get; set; }
        public double Tutar { get; set; }
        public int Kasa_Id { get; set; }
        public DateTime Odeme_Kayit_Tarih { get; set; }
        public int Kullanici_Id { get; set; }

        public virtual TBL_KULLANICI Kullanici { get; set; }
        public virtual TBL_MASA_HAREKET Hareket { get; set; }
        public virtual TBL_MASA Masa { get; set; }
        public virtual TBL_KASA Kasa { get; set; }
    }
}
