/*
 * Holds an int Id, name and symbol strings, a double Para_Birimi_Kur and an AnaParaBirimi flag.
 * QEvrakBaslik, QEvrakOdeme and QEvrakUrun each embed it as Para_Birimi.
 */
namespace MidaLix.Data.Model.Request.View.Evrak
{
    public class QParaBirimi
    {
        public int Id { get; set; }
        public string Para_Birimi_Ad { get; set; }
        public double Para_Birimi_Kur { get; set; }
        public bool AnaParaBirimi { get; set; }
        public string Para_Birim_Sembol { get; set; }
    }
}
