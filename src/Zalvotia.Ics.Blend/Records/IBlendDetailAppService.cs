/*
 * Declares a remotely exposed, read-only contract for blend detail DTOs keyed by Guid. It inherits
 * single-get and paged, sorted list calls, and adds an unpaged lookup of every detail for one
 * record.
 */
using Zalvotia.Ics.Blend.Records.Dtos;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Blend.Records;

public interface IBlendDetailAppService :
     IReadOnlyAppService<
         BlendDetailDto,
         Guid,
         PagedAndSortedResultRequestDto>,
    IRemoteService
{
    /// <summary>
    /// 获取配方明细
    /// </summary>
    /// <param name="recordId">配方记录ID</param>
    /// <returns>配方明细集合</returns>
    Task<List<BlendDetailDto>> GetAllListAsync(Guid recordId);
}
