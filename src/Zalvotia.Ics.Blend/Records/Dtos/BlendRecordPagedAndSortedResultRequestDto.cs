/*
 * List request for records that adds date bounds, device, closed flag, state, alert-only flag and
 * text criteria to paging and sorting.
 */
using System;
using Zalvotia.Ics.Blend.Enums;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Blend.Records.Dtos
{
    public class BlendRecordPagedAndSortedResultRequestDto : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// EndDate and BeginDate are non-nullable and default to DateTime.MinValue when unset,
        /// while StartTime and EndTime stay null when omitted.
        /// </summary>
        public DateTime EndDate { get; set; }

        public DateTime BeginDate { get; set; }

        public DateTime? StartTime { get; set; }

        public DateTime? EndTime { get; set; }

        public string DeviceNo { get; set; }

        public bool? IsClosed { get; set; }

        public BlendRecordState? State { get; set; }
        public bool OnlyAlert { get; set; }
        public string BetLev { get; set; }
        public string Recipe { get; set; }
        public string ConsPos { get; set; }
        public string Cement { get; set; }
        public string ProjName { get; set; }
    }
}
