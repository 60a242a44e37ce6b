/*
 * Entity mapped to TEKNIK_SERVIS_EVRAK_ESLESTIRME that pairs an int Evrak_Id and its Evrak_Tipi
 * with a Teknik_Servis_Guid, with no navigation properties.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace MidaLix.Infrastructure.Data.Model.Teknik_Servis
{
    [Table("TEKNIK_SERVIS_EVRAK_ESLESTIRME")]
    public class TBL_TEKNIK_SERVIS_EVRAK_ESLESTIR : IEntityGuid
    {
        public Guid Guid { get; set; }
        public int Id { get; set; }
        public int Evrak_Id { get; set; }
        public Guid Teknik_Servis_Guid { get; set; }
        public int Evrak_Tipi { get; set; }
    }
}
