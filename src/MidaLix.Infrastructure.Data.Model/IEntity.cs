/*
 * Shared entity contracts: IEntity supplies an int Id, ISube adds branch scoping, and IEntityGuid
 * adds a Guid beside Id.
 */
namespace MidaLix.Infrastructure.Data.Model
{
    public interface IEntity
    {
        int Id { get; set; }
    }

    public interface ISube
    {
        TBL_SUBE Sube { get; set; }
        int Sube_Id { get; set; }
    }


    public interface IEntityGuid : IEntity
    {
        System.Guid Guid { get; set; }
        /// <summary>
        /// A single public Id property on the implementing class satisfies both this member and
        /// IEntity.Id.
        /// </summary>
        int Id { get; set; }
    }
}
