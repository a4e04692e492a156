/*
 * Carries one close entry for a record: the record id, device and source ids, the closer and close
 * time, the department, the problem, treatment and result texts, and an integer close type.
 * IBlendCloseAppService.GetAllListAsync lists these entries for a given record id.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Blend.Records.Dtos
{
    [Serializable]
    public class BlendCloseDto : EntityDto<Guid>
    {
        public Guid RecordId { get; set; }
        public DateTime ServerTime { get; set; }
        public string SrcId { get; set; }
        public string DeviceNo { get; set; }
        public bool IsClosed { get; set; }
        public DateTime CloseTime { get; set; }
        public Guid CloserId { get; set; }
        public string CloserName { get; set; }
        public string Department { get; set; }
        public string ProblemReason { get; set; }
        public string TreatmentMethod { get; set; }
        public string ProcessingResults { get; set; }
        public int CloseType { get; set; }
        public string CloseSrcId { get; set; }
    }
}
