/*
 * Report row holding a group id and name, a month, and plan, yearly and monthly values.
 */
using System;

namespace Zalvotia.Ics.Blend.Plans.Dtos
{
    [Serializable]
    public class BlendMonthPlanReportDto
    {
        public Guid GroupId { get; set; }
        public string GroupName { get; set; }

        public DateTime Monthly { get; set; }
        public double PlanValue { get; set; }
        public double YearlyValue { get; set; }
        public double MonthlyValue { get; set; }
    }
}
