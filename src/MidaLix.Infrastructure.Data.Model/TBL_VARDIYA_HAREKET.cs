/*
 * Maps VARDIYA_HAREKETLERI to rows tied to a TBL_KULLANICI, a TBL_TERMINAL and a TBL_SUBE. Each
 * row records a start time, an optional end time, Nakit and POS amounts and their Onaylanan_
 * counterparts.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using MidaLix.Infrastructure.Data.Model.Finans;
using MidaLix.Infrastructure.Data.Model.Kullanıcı;

namespace MidaLix.Infrastructure.Data.Model
{
    [Table("VARDIYA_HAREKETLERI")]
    public class TBL_VARDIYA_HAREKET : IEntity
    {
        public int Id { get; set; }
        public int Kullanici_Id { get; set; }
        public DateTime Baslangic_Tarih { get; set; }
        /// <summary>
        /// Nullable, so a row can be stored while Bitis_Tarih is still unset.
        /// </summary>
        public DateTime? Bitis_Tarih { get; set; }
        public int Terminal_Id { get; set; }
        public string Belge { get; set; }
        public int Sube_Id { get; set; }
        public double Nakit { get; set; }
        public double POS { get; set; }
        public double Onaylanan_Nakit { get; set; }
        public double Onaylanan_POS { get; set; }
        /// <summary>
        /// Both are nullable, so a row can exist with neither value set.
        /// </summary>
        public int? Transfer_Kasa_Id { get; set; }
        public int? Onay_Kullanici_Id { get; set; }

        #region Relations
        public virtual TBL_TERMINAL Terminal { get; set; }
        public virtual TBL_KULLANICI Kullanici { get; set; }
        public virtual TBL_SUBE Sube { get; set; }
        /// <summary>
        /// A second navigation to TBL_KULLANICI beside Kullanici, so each row holds two links to
        /// that table.
        /// </summary>
        public virtual TBL_KULLANICI Onay_Kullanici { get; set; }
        public virtual TBL_KASA Onay_Kasa { get; set; }

        #endregion 
    }
}
