/*
 * An entity keyed by both a Guid and an int Id; it has no Table attribute, so no attribute here
 * fixes its table name.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace MidaLix.Infrastructure.Data.Model
{
    public class TBL_SIRKET : IEntityGuid
    {
        public Guid Guid { get; set; }
        public int Id { get; set; }
        public string SirketAdi { get; set; }
        public string SirketBaglantiYolu { get; set; }
        public string SirketVeriKaynagi { get; set; }
  
    }
}
