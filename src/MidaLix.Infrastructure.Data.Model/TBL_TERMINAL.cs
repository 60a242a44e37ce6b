/*
 * Maps TERMINALLER to flat rows of unbounded strings and one flag; TBL_TERMINAL_KASA and other
 * tables point here through Terminal_Id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using MidaLix.Infrastructure.Data.Model.Urun;
using MidaLix.Infrastructure.Data.Model.Kullanıcı;
using MidaLix.Infrastructure.Data.Model.Finans;

namespace MidaLix.Infrastructure.Data.Model
{
    [Table("TERMINALLER")]
    public class TBL_TERMINAL : IEntity
    {
        public int Id { get; set; }
        public string TerminalAdi { get; set; }
        public string TerminalMakineKodu { get; set; }
        public string TerminalEntegrasyonSeri { get; set; }
        public string eFaturaSeriSira { get; set; }
        public string eArsivFaturaSeriSira { get; set; }
        /// <summary>
        /// Nullable bool, so it holds true, false or no value, and readers must decide how to treat
        /// null.
        /// </summary>
        public bool? eFaturaAktif { get; set; }

    }
}
