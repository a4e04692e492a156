/*
 * Create input for client groups, in which all three fields are optional strings.
 */
using System;

namespace Zalvotia.Ics.Blend.Clients.Dtos;

[Serializable]
public class CreateBlendClientGroupDto
{
    public string? Code { get; set; }
    public string? Name { get; set; }
    public string? Remark { get; set; }
}
