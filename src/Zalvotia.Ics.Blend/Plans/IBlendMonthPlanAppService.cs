/*
 * Defines month plan CRUD over Guid ids. GetLastAsync returns a single plan, and
 * GetReportListAsync returns report rows without a total count.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.Blend.Plans.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Blend.Plans;

public interface IBlendMonthPlanAppService :
    ICrudAppService<
        BlendMonthPlanDto,
        Guid,
        BlendMonthPlanGetListInput,
        CreateBlendMonthPlanDto,
        UpdateBlendMonthPlanDto>
{
    Task<BlendMonthPlanDto> GetLastAsync();
    Task<ListResultDto<BlendMonthPlanReportDto>> GetReportListAsync();
}
