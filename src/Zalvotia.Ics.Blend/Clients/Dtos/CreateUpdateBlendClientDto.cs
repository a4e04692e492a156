/*
 * Single input used for both creating and updating a client in IBlendClientAppService. Unlike
 * BlendClientDto, it has no id, audit fields or nested group, only the group id.
 */
using System;

namespace Zalvotia.Ics.Blend.Clients.Dtos;

[Serializable]
public class CreateUpdateBlendClientDto
{
    public Guid? GroupId { get; set; }

    public string Name { get; set; }
    public string DeviceNo { get; set; }
    public double ValueC { get; set; }
    public double ValueZ { get; set; }
    public double ValueG { get; set; }
    public string SmsPhoneNumbers { get; set; }
    public string? Remark { get; set; }
    public Guid? MessageCenterGroupId { get; set; }
}
