namespace Zalvotia.Ics.Blend.Enums;

/// <summary>
/// 配方记录状态：正常，或与配料机阈值 ValueC、ValueZ、ValueG 及明细 Ratio1..Ratio3 对应的三级报警
/// </summary>
public enum BlendRecordState
{
    /// <summary>
    /// Zero, so an uninitialized state reads as Normal.
    /// </summary>
    Normal = 0,
    Primary = 1,
    Middle = 2,
    Advanced = 3
}
