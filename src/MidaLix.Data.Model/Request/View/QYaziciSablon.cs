/*
 * Holds an id, a name and three template strings, Sablon_Baslik_Tasarim, Sablon_Satir_Tasarim and
 * Sablon_Son_Tasarim, stored as given.
 */
namespace MidaLix.Data.Model.Request.View
{
    public class QYaziciSablon
    {
        public int Id { get; set; }
        public string SablonAdi { get; set; }
        public string Sablon_Baslik_Tasarim { get; set; }
        public string Sablon_Satir_Tasarim { get; set; }
        public string Sablon_Son_Tasarim { get; set; }
    }
}
