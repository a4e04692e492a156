/*
 * List input for month plans that adds nothing beyond paging and sorting.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Blend.Plans.Dtos
{
    [Serializable]
    public class BlendMonthPlanGetListInput : PagedAndSortedResultRequestDto
    {
    }
}
