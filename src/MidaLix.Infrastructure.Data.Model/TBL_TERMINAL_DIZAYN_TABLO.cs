/*
 * Maps TERMINAL_TABLO_DIZAYNLAR to rows tied to a TBL_TERMINAL through Terminal_Id. Each row
 * stores Panel and Grid strings with Index, Width, Visible and DisplayIndex values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model
{
    [Table("TERMINAL_TABLO_DIZAYNLAR")]
    public class TBL_TERMINAL_DIZAYN_TABLO : IEntity
    {
        public int Id { get; set; }
        public string Panel { get; set; }
        public string Grid { get; set; }
        public int Index { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; }
        public int DisplayIndex { get; set; }
        /// <summary>
        /// Non-nullable, so every row carries a terminal id.
        /// </summary>
        public  int Terminal_Id{ get; set; }

        #region Relations  
         public virtual TBL_TERMINAL Terminal { get; set; }
        #endregion 
    }
}
