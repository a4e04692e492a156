/*
 * Carries a monthly plan with its month, planned value and remark, plus extra properties and full
 * audit fields from the base DTO.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Blend.Plans.Dtos
{
    [Serializable]
    public class BlendMonthPlanDto : ExtensibleFullAuditedEntityDto<Guid>
    {
        public DateTime Monthly { get; set; }
        public double Value { get; set; }
        public string? Remark { get; set; }
    }
}
