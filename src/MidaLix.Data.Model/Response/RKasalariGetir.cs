/*
 * Holds a list of QKasa and a HataMesaj, with no derived success flag.
 */
using MidaLix.Data.Model.Request.ServisDisi;
using System.Collections.Generic;

namespace MidaLix.Data.Model.Response
{
    public class RKasalariGetir
    {
        public List<QKasa> Kasalar { get; set; }
        public string HataMesaj { get; set; }
    }
}
