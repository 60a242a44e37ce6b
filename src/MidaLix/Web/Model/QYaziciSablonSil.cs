/*
 * Request body for YaziciSablonSil, naming the TBL_YAZICI_SABLON record by Id.
 */
namespace MidaLix.Web.Model
{
    public class QYaziciSablonSil
    {
        public int Id { set; get; }
    }
}
