/*
 * Declares two empty settings records, SettingsRoot and LocalBellRoot, with no members.
 */
namespace TalleVo.Service.SettingsManager;

public record SettingsRoot;
public record LocalBellRoot;
