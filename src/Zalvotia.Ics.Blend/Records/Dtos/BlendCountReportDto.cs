/*
 * Report row for a day with total, qualified and unqualified counts.
 */
using System;

namespace Zalvotia.Ics.Blend.Records.Dtos
{
    [Serializable]
    public class BlendCountReportDto
    {
        public DateTime Day { get; set; }
        public int Count { get; set; }
        public int QualifiedCount { get; set; }
        public int UnQualifiedCount { get; set; }
    }
}
