/*
 * Declares a remotely exposed blend record service keyed by Guid. Its inherited get and list calls
 * take a record-specific paging request. It adds closing a record, two report queries and
 * resetting a client's alarm.
 */
using Zalvotia.Ics.Blend.Records.Dtos;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Blend.Records;

/// <summary>
/// The volume report comes wrapped in ListResultDto, while the count report is a bare list.
/// </summary>
public interface IBlendRecordAppService :
    IReadOnlyAppService<
       BlendRecordDto,
       Guid,
       BlendRecordPagedAndSortedResultRequestDto>,
    IRemoteService
{
    /// <summary>
    /// 结束单次配方
    /// </summary>
    /// <param name="id">配方ID</param>
    /// <param name="input">结束单次配方依赖参数</param>
    Task<BlendRecordDto> CloseAsync(Guid id, CloseBlendRecordDto input);
    /// <summary>
    /// 获取产量统计报告
    /// </summary>
    Task<List<BlendCountReportDto>> GetCountReportListAsync();
    /// <summary>
    /// 获取生产方量报告
    /// </summary>
    Task<ListResultDto<BlendProdMeteReportDto>> GetProdMeteReportListAsync();

    /// <summary>
    /// 重置产量报警
    /// </summary>
    /// <param name="clientId">配料机Id</param>

    Task<string> ResetAlarmStateAsync(Guid clientId);
}
