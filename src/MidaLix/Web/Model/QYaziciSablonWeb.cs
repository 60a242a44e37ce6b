/*
 * Web shape of a TBL_YAZICI_SABLON record, used as the request body for YaziciSablonEkle and as
 * the payload YaziciSablonGetir returns.
 */
namespace MidaLix.Web.Model
{
   public class QYaziciSablonWeb
    {
        public int Id { get; set; }
        public string SablonAdi { get; set; }
        public string Sablon_Baslik_Tasarim { get; set; }
        public string Sablon_Satir_Tasarim { get; set; }
        public string Sablon_Son_Tasarim { get; set; }
        
    }
}
