/*
 * Entity mapped to URUN_HIZLITUSLAR holding a product tile's index, size, image and colours.
 * Colours are stored as nullable ARGB ints and converted to and from System.Drawing.Color by the
 * Get and Set methods.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Drawing;

namespace MidaLix.Infrastructure.Data.Model.Urun
{
    [Table("URUN_HIZLITUSLAR")]
    public class TBL_URUN_HIZLITUS : IEntity
    {
        public int Id { get; set; }
        public int Urun_Id { get; set; }
        public int Child_Index { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public string BackgroundImage { get; set; }
        public int? backColor { get; set; }
        /// <summary>
        /// A null column gives Color.Empty. Set stores ToArgb, so Color.Red becomes -65536.
        /// Color.Empty stores 0, which reads back as transparent black rather than Color.Empty.
        /// </summary>
        public Color GetBackColor() => backColor.HasValue ? Color.FromArgb(backColor.Value) : Color.Empty;
        public void SetBackColor(Color value) => backColor = value.ToArgb();
        public int? foreColor { get; set; }
        public Color GetForeColor() => foreColor.HasValue ? Color.FromArgb(foreColor.Value) : Color.Empty;
        public void SetForeColor(Color value) => foreColor = value.ToArgb();
        public bool Default_Group { get; set; }
        public virtual TBL_URUN Urun { get; set; }
    }
}
