/*
 * Defines client CRUD over Guid ids with plain paging input and one DTO for both create and
 * update. GetAllListAsync returns clients as a ListResultDto, which has no total count.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.Blend.Clients.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Blend.Clients;

public interface IBlendClientAppService :
    ICrudAppService<
        BlendClientDto,
        Guid,
        PagedAndSortedResultRequestDto,
        CreateUpdateBlendClientDto,
        CreateUpdateBlendClientDto>
{
    Task<ListResultDto<BlendClientDto>> GetAllListAsync();
}
