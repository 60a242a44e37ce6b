/*
 * Basarili is computed and is true exactly when HataMesaj is null. Rows are held typed in Source
 * and untyped in SourceObj.
 */
using System.Collections.Generic;

namespace MidaLix.Data.Model
{
    public class RCariGetir
    {
        public List<QCari> Source { get; set; }
        public List<object> SourceObj { get; set; }
        public string HataMesaj { get; set; }
        public bool Basarili { get { return HataMesaj == null; } }
    }
}
