/*
 * Carries a client group with a Guid id, audit fields, and optional code, name and remark.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Blend.Clients.Dtos;

[Serializable]
public class BlendClientGroupDto : FullAuditedEntityDto<Guid>
{
    public string? Code { get; set; }
    public string? Name { get; set; }
    public string? Remark { get; set; }
}
