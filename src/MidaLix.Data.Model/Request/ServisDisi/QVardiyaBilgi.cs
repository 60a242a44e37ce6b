/*
 * Holds two int ids, Terminal_Id and User_Id, each reading 0 when unset.
 */
namespace MidaLix.Data.Model.Request.ServisDisi
{
    public class QVardiyaBilgi
    {
        public int Terminal_Id { get; set; }
        public int User_Id { get; set; }
    }
}
