/*
 * Declares an empty record whose only member is an empty nested record.
 */
namespace TalleVo.Core.Provider;

public record FormsResponse
{
    public record SurveyDTO;
}
