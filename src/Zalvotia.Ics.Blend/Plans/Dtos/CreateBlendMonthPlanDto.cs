/*
 * Create input for month plans, inherited unchanged from the update input.
 */
using System;

namespace Zalvotia.Ics.Blend.Plans.Dtos
{
    [Serializable]
    public class CreateBlendMonthPlanDto : UpdateBlendMonthPlanDto
    {
    }
}
