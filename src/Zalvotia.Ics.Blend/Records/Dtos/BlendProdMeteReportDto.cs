/*
 * Report point pairing a time with a value.
 */
using System;

namespace Zalvotia.Ics.Blend.Records.Dtos
{
    [Serializable]
    public class BlendProdMeteReportDto
    {
        public DateTime Time { get; set; }
        public double Value { get; set; }
    }
}
