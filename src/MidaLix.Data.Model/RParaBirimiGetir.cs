/*
 * Holds a list of QParaBirimi and a HataMesaj. The list is null until assigned.
 */
using MidaLix.Data.Model.Request.View.Evrak;
using System.Collections.Generic;

namespace MidaLix.Data.Model
{
    public class RParaBirimiGetir
    {
        public List<QParaBirimi> ParaBirimleri { get; set; }
        public string HataMesaj { get; set; }
    }

}
