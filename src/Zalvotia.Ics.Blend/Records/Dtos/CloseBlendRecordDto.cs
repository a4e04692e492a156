/*
 * Carries the same seven closing fields that BlendRecordDto exposes, without the department, close
 * type or source ids found on close entries.
 */
using System;

namespace Zalvotia.Ics.Blend.Records.Dtos
{
    [Serializable]
    public class CloseBlendRecordDto
    {
        public bool IsClosed { get; set; }
        public DateTime CloseTime { get; set; }
        public Guid CloserId { get; set; }
        public string CloserName { get; set; }
        public string ProblemReason { get; set; }
        public string TreatmentMethod { get; set; }
        public string ProcessingResults { get; set; }
    }
}
