/*
 * Reply of YaziciSablonGetir; success is derived from HataMesaj, not stored.
 */
namespace MidaLix.Web.Model
{
    public class RYaziciSablonGetirWeb
    {
        public string HataMesaj { set; get; }
        public bool Basarili { get { return HataMesaj == null; } }
        public QYaziciSablonWeb YaziciSablon { set; get; }
    }
}
