/*
 * Defines close entry CRUD over Guid ids with plain paging input and one DTO for both create and
 * update. GetAllListAsync returns the entries for a given record id as a plain list.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Zalvotia.Ics.Blend.Records.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Blend.Records
{
    public interface IBlendCloseAppService :
        ICrudAppService<
            BlendCloseDto,
            Guid,
            PagedAndSortedResultRequestDto,
            CreateUpdateBlendCloseDto,
            CreateUpdateBlendCloseDto>
    {
        Task<List<BlendCloseDto>> GetAllListAsync(Guid recordId);
    }
}
