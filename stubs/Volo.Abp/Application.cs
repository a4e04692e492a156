// Stand-in for the ABP framework's application contracts (remote services, app services, DTOs, extensible objects),
// written from this repo's callers: the base types that the Blend contracts name; nothing here reads a member of them.
namespace Volo.Abp
{
    public interface IRemoteService
    {
    }
}

namespace Volo.Abp.Application.Services
{
    public interface IReadOnlyAppService<TEntityDto, TKey, TGetListInput>
    {
    }

    public interface ICrudAppService<TEntityDto, TKey, TGetListInput, TCreateInput, TUpdateInput>
    {
    }
}

namespace Volo.Abp.ObjectExtending
{
    public class ExtensibleObject
    {
    }
}

namespace Volo.Abp.Application.Dtos
{
    /// <summary>
    /// Unlike ABP's EntityDto, this stub has no Id property.
    /// </summary>
    public class EntityDto<TKey>
    {
    }

    public class FullAuditedEntityDto<TKey> : EntityDto<TKey>
    {
    }

    public class ExtensibleFullAuditedEntityDto<TKey> : ObjectExtending.ExtensibleObject
    {
    }

    public class PagedAndSortedResultRequestDto
    {
    }

    public class ListResultDto<T>
    {
    }
}
