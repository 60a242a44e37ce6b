/*
 * Entity mapped to KULLANICI_YETKILER; each row ties a user through the non-nullable Kullanici_Id
 * to a Name with four boolean flags, and TBL_KULLANICI.Yetkiler lists these rows.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model.Kullanıcı
{
    [Table("KULLANICI_YETKILER")]
    public class TBL_KULLANICI_YETKI : IEntity
    {
        public int Id { get; set; }
        public virtual TBL_KULLANICI Kullanici { get; set; }
        public int Kullanici_Id { get; set; }
        public string Name { get; set; }
        public bool Guncelle { get; set; }
        public bool Incele { get; set; }
        public bool Ekle { get; set; }
        public bool Sil { get; set; }
        public int? Rol_Id { get; set; }
    }
}
