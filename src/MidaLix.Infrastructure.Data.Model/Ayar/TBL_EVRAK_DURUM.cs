/*
 * Entity for EVRAK_DURUMLAR giving each named document status a link to one printer through the
 * non-nullable Yazici_Id.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model.Ayar
{
    [Table("EVRAK_DURUMLAR")]
    public class TBL_EVRAK_DURUM: IEntity
    {
        public int Id { get; set; }

        public string Durum_Ad { get; set; }

        public int Yazici_Id { get; set; }
        public virtual TBL_YAZICI Yazici { get; set; }
    }
}
