/*
 * Defines client group CRUD over Guid ids with separate create and update DTOs and a list input
 * carrying code, name and remark. GetAllListAsync returns a ListResultDto.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.Blend.Clients.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Blend.Clients;

public interface IBlendClientGroupAppService :
    ICrudAppService<
        BlendClientGroupDto,
        Guid,
        BlendClientGroupGetListInput,
        CreateBlendClientGroupDto,
        UpdateBlendClientGroupDto>
{
    Task<ListResultDto<BlendClientGroupDto>> GetAllListAsync();
}
