/*
 * Carries a Blend client with a Guid id and full audit fields from the base DTO. It also holds an
 * optional group id with a nested group DTO, device and SMS details, and three numeric values.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Blend.Clients.Dtos;

[Serializable]
public class BlendClientDto : FullAuditedEntityDto<Guid>
{
    public Guid? GroupId { get; set; }
    public BlendClientGroupDto Group { get; set; }

    public string Name { get; set; }
    public string DeviceNo { get; set; }
    public string SmsPhoneNumbers { get; set; }
    public string? Remark { get; set; }
    public double ValueC { get; set; }
    public double ValueZ { get; set; }
    public double ValueG { get; set; }

    public Guid? MessageCenterGroupId { get; set; }
}
