/*
 * Holds six int values. Only Rol_Id is nullable, so the rest read 0 when unset.
 */
namespace MidaLix.Data.Model
{
    public class QUser
    {
        public int Id { get; set; }
        public int Depo_Id { get; set; }
        public int Sube_Id { get; set; }
        public int Nakit_Kasa_Id { get; set; }
        public int? Rol_Id { get; set; }
        public int Varsayilan_Evrak { get; set; }
    }
}
