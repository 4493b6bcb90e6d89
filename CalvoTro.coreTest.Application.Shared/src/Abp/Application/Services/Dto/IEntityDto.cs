namespace Abp.Application.Services.Dto
{
    /// <summary>
    /// A DTO that carries the primary key of an entity.
    /// </summary>
    public interface IEntityDto<TPrimaryKey>
    {
        /// <summary>
        /// Primary key of the entity.
        /// </summary>
        TPrimaryKey Id { get; set; }
    }
}
