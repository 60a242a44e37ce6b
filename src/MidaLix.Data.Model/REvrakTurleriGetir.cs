/*
 * Holds two string lists and HataMesaj. There is no derived Basarili flag on this response.
 */
using System.Collections.Generic;

namespace MidaLix.Data.Model
{
    public class REvrakTurleriGetir
    {
        public List<string> EvrakTurleri { get; set; }
        public List<string> EvrakTurleri2 { get; set; }
        public string HataMesaj { get; set; }
    }
}
