/*
 * Maps TERMINAL_KASALAR to rows that link a TBL_TERMINAL to a Kasa_Id; only the terminal side has
 * a navigation, so Kasa_Id stays a bare int.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model
{
    [Table("TERMINAL_KASALAR")]
    public class TBL_TERMINAL_KASA : IEntity
    {
        public int Id { get; set; }
        public int Terminal_Id { get; set; }
        public int Kasa_Id { get; set; }
     
        #region Relations
        public virtual TBL_TERMINAL Terminal { get; set; }

        #endregion 
    }
}
