/*
 * Update input for month plans. It extends ExtensibleObject, so callers can send extra properties
 * alongside month, value and remark.
 */
using System;
using Volo.Abp.ObjectExtending;

namespace Zalvotia.Ics.Blend.Plans.Dtos
{
    [Serializable]
    public class UpdateBlendMonthPlanDto : ExtensibleObject
    {
        public DateTime Monthly { get; set; }
        public double Value { get; set; }
        public string? Remark { get; set; }
    }
}
