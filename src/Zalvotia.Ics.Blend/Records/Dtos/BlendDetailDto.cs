/*
 * Carries one material line of a record with planned and actual amounts, ratios and state, plus
 * two derived deviation figures.
 */
using System;
using Zalvotia.Ics.Blend.Enums;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Blend.Records.Dtos
{
    [Serializable]
    public class BlendDetailDto : EntityDto<Guid>
    {
        public Guid RecordId { get; set; }
        public string Material { get; set; }
        public string MaterialType { get; set; }
        public double PlanAmnt { get; set; }
        public double FactAmnt { get; set; }
        public double Ratio { get; set; }
        public double Ratio1 { get; set; }
        public double Ratio2 { get; set; }
        public double Ratio3 { get; set; }
        public BlendRecordState State { get; set; }
        
        public double GetDeviationAmnt()
        {
            // Rounds actual minus planned to two decimals, since Convert.ToInt32 rounds to
            // nearest. For example, 10.456 minus 10 gives 45.6, which rounds to 46, so the result
            // is 0.46.
            return Convert.ToInt32((FactAmnt - PlanAmnt) * 100) / 100.0;
        }

        public double GetRatio()
        {
            if (FactAmnt == 0)
            {
                return 0;
            }
            else
            {
                // Returns the deviation as a percentage of the actual amount, to two decimals. For
                // example, actual 200 and planned 190 give 10 × 10000 / 200 = 500, so 5.0; a zero
                // actual amount returns 0.
                return Convert.ToInt32((FactAmnt - PlanAmnt) * 10000 / FactAmnt) / 100.0;
            }
        }
    }
}
