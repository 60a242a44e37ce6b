/*
 * Maps URUN_BEDENLER to rows that each tie one unbounded Beden string to a TBL_URUN through the
 * non-nullable Urun_Id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model.Urun
{
    /// <summary>
    /// Ürünün bedenlerini tutan bir tablo oluşturuldu
    /// </summary>
    [Table("URUN_BEDENLER")]
    public class TBL_URUN_BEDEN : IEntity
    {
        public int Id { get; set; }
        public int Urun_Id { get; set; }
        public string Beden { get; set; }

        #region Relations
        public virtual TBL_URUN Urun { get; set; }
        #endregion 
    }
}
