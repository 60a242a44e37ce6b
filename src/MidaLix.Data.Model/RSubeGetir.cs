/*
 * Holds the string list Subeler and a HataMesaj, with no derived success flag.
 */
using System.Collections.Generic;

namespace MidaLix.Data.Model
{
    public class RSubeGetir
    {
        public List<string> Subeler { get; set; }
        public string HataMesaj { get; set; }
    }
}
