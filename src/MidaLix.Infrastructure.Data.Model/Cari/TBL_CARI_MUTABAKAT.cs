/*
 * Reconciliation record for CARI_MUTABAKATLAR, tied to a customer by Cari_Id and labelled by a
 * Donem string, holding amounts and counts plus e-mail sending and approval details.
 */
using MidaLix.Infrastructure.Data.Model.Kullanıcı;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model.Cari
{
    [Table("CARI_MUTABAKATLAR")]
    public class TBL_CARI_MUTABAKAT: IEntity
    {
        public int Id { get; set; }
        public int Cari_Id { get; set; }
        [MaxLength(50)]
        public string Donem { get; set; }
        /// <summary>
        /// A settable stored figure, separate from the computed TBL_CARI.Bakiye, so it keeps its
        /// value when the customer's movements change.
        /// </summary>
        public double Bakiye { get; set; }
        public double BA { get; set; }
        public double BS { get; set; }
        public int BAAdet { get; set; }
        public int BSAdet { get; set; }

        /// <summary>
        /// v2.0.0.105 - 139 @ScriptNumber
        /// </summary>
        public string eMail_Icerik { get; set; }
        public int eMail_Gonderim_Sayisi { get; set; }
        /// <summary>
        /// Sender id and send date are nullable, so a row can exist with no send recorded, while
        /// eMail_Gonderim_Sayisi is a plain int.
        /// </summary>
        public int? eMail_Gonderen_Kullanici_Id { get; set; }
        public DateTime? eMail_Gonderim_Tarihi { get; set; }
        public string MutabakatFormu { get; set; }
        /// <summary>
        /// Approval date and approving user are likewise nullable.
        /// </summary>
        public DateTime? Mutabakat_Onay_Tarih { get; set; }
        public int? Mutabakat_Onay_Kullanici_Id { get; set; }

        //----------------------------------------
        //-----NAVIGATION PROPS-------------------
        //----------------------------------------

        public virtual TBL_CARI Cari { get; set; }

        public virtual TBL_KULLANICI Onaylayan_Kullanici { get; set; }
        public virtual TBL_KULLANICI eMail_Gonderen_Kullanici { get; set; }
    }
}
