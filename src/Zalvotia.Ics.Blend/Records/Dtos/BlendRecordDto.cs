/*
 * Carries one production record: server time, device number, project and construction details,
 * produced amount, production time, cement and recipe, a qualified flag, a state and the closing
 * details. ComponentId and ClientName relate the record to a component and a client. CloseTime and
 * CloserId are value types, so they hold default values until they are set.
 */
using System;
using Zalvotia.Ics.Blend.Enums;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Blend.Records.Dtos
{
    [Serializable]
    public class BlendRecordDto : EntityDto<Guid>
    {
        public DateTime ServerTime { get; set; }
        public string DeviceNo { get; set; }
        public string Mark { get; set; }
        public string ProjName { get; set; }
        public string Code { get; set; }
        public string ConsPos { get; set; }
        public string BetLev { get; set; }
        public double ProdMete { get; set; }
        public double MixLast { get; set; }
        public DateTime ProdTimE { get; set; }
        public string Cement { get; set; }
        public string Recipe { get; set; }
        public bool IsQualified { get; set; }
        public bool IsClosed { get; set; }
        public DateTime CloseTime { get; set; }
        public Guid CloserId { get; set; }
        public string CloserName { get; set; }
        public string ProblemReason { get; set; }
        public string TreatmentMethod { get; set; }
        public string ProcessingResults { get; set; }
        public BlendRecordState State { get; set; }
        public Guid? ComponentId { get; set; }
        public string ClientName { get; set; }
    }
}
