/*
 * Request body for SirketSil, naming the TBL_SIRKET record by Guid.
 */
using System;

namespace MidaLix.Core.Model
{
    public class QSirketSil
    {
        public Guid Guid { get; set; }
    }
}
