/*
 * Entity mapped to URUN_RECETE_LISTELER naming a list that TBL_URUN_RECETE lines point at, with
 * its creator; TBL_KULLANICI.Olusturulan_Projeler holds the other side.
 */
using MidaLix.Infrastructure.Data.Model.Kullanıcı;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model.Urun
{
    [Table("URUN_RECETE_LISTELER")]
    public class TBL_URUN_RECETE_LISTE : IEntity
    {
        public int Id { get; set; }
        public string Adi { get; set; }
        public int Olusturan_KullaniciId { get; set; }
        public string Aciklama { get; set; }
        public virtual TBL_KULLANICI Olusturan_Kullanici { get; set; }
    }
}
