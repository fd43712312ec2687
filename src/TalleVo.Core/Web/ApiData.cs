/*
 * Defines the JSON shapes exchanged with the web API: request bodies, the generic ApiResponse
 * envelope with its payloads, feed push messages and a few standalone replies. The records use
 * lowercase property names, and the generated context sets no naming policy, so those names are
 * the JSON keys exactly as written. SourceGenerationContext at the end lists the root types that
 * get compile-time serialization metadata. A new payload type, or a new closed generic such as
 * ApiResponse<X>, must be added there before it can be serialized or read through this context.
 */
using System.Text.Json.Serialization;

using TalleVo.Core.Provider;
using TalleVo.Service.SettingsManager;

namespace TalleVo.Core.Web;

public record LoginRequest
{
    public string username { get; set; } = string.Empty;
    public string password { get; set; } = string.Empty;
}
public record PrivateBetaRequest
{
    public string password { get; set; } = string.Empty;
}
public record PrivateBetaResponse;
/// <summary>
/// Envelope for API replies, where data carries the payload and error carries the failure text.
/// </summary>
public record ApiResponse<T>
{
    /// <summary>
    /// Derived rather than stored, so it can never disagree with error: any non-null error makes ok
    /// false. Being get-only, it is written out on serialize but ignored when reading.
    /// </summary>
    public bool ok => error is null;
    public string? error { get; set; }
    public T? data { get; set; }
}

public record LoginResponse
{
    public long? uid { get; set; }
    public string? username { get; set; }
}
public record CommandResponse
{
    public bool success { get; set; }
    public string? message { get; set; }
    public string? udata { get; set; }
}
public record FeedEntry
{
    public long id { get; set; }
    public string text { get; set; }
    public long uid { get; set; }
    public string username { get; set; }
    public string? prp { get; set; }
    public long volunteer { get; set; }
    /// <summary>
    /// DateOnly keeps only the calendar day, so the time of day of an edit is not carried.
    /// </summary>
    public DateOnly edited { get; set; }
}
public record UsernameChangeRequest
{
    public string username { get; set; } = string.Empty;
}

public record ErrorResponse
{
    public string error { get; set; }
}
public record UserDetailsResponse
{
    public long uid { get; set; }
    public string username { get; set; }
    public long dbid { get; set; }
    public bool superAdmin { get; set; }
    public bool hasProfilePicture { get; set; }
}
public record BellScheduleProperties
{
    public bool? useDeviceTheme { get; set; }
    public string? profilePictureUrl { get; set; }
}
public record LunchEntry
{
    public string name { get; set; }
    public string image { get; set; }
}

public record SubmitFeedRequest
{
    public string text { get; set; }
    public string prp { get; set; }
    public bool volunteer { get; set; }
}
public record ApiSimpleResponse
{
    /// <summary>
    /// Same rule as ApiResponse.ok, for replies that carry no payload.
    /// </summary>
    public bool ok => error is null;
    public string? error { get; set; }
}
public record UsernameChangeResult
{
    public bool success { get; set; }
    public string reason { get; set; }
}
public record Announcement
{
    public string content { get; set; }
    public DateOnly editTime { get; set; }
    public long uid { get; set; }
}
public record Survey : FormsResponse.SurveyDTO;

public record SetProfilePictureResult
{
    public bool success { get; set; }
    public string message { get; set; }
}
public record GetUserResult
{
    public bool sucess { get; set; }
    public string? message { get; set; }
    public bool? hasProfilePicture { get; set; }
}

/// <summary>
/// Unlike the envelopes, ok here is a plain settable flag. avaliable stays null when the reply
/// omits it, which keeps "unknown" apart from false.
/// </summary>
public record LivestreamAvailabilityResponse
{
    public bool ok { get; set; }
    public bool? avaliable { get; set; } = null;
}

public record TorbeniaHostingEventsRespose
{
    public bool ok { get; set; }
    public List<TorbeniaHostingEvent> events { get; set; }
}
public record TorbeniaHostingEvent
{
    public string name { get; set; }
    public string dateType { get; set; }
    public string date { get; set; }
    public string eventType { get; set; }
}
/// <summary>
/// Feed messages nest by inheritance: DeletePostMessage adds id, UpdatePostMessage adds body, and
/// NewPostMessage reuses the update shape under its own type. There are no polymorphism attributes,
/// so a message read or written as FeedMessage carries only eventType.
/// </summary>
public record FeedMessage
{
    public long eventType { get; set; }
}
public record DeletePostMessage : FeedMessage
{
    public long id { get; set; }
}
public record UpdatePostMessage : DeletePostMessage
{
    public PostBody body { get; set; }
}
public record NewPostMessage : UpdatePostMessage;
public record PostBody;

// Each closed generic is its own entry, which is why ApiResponse<bool> and ApiResponse<bool?> are
// listed separately. Types reachable from these roots, such as array element types, get metadata
// as well. WriteIndented applies to everything serialized with this context's default options, API
// payloads included.
[JsonSerializable(typeof(LoginRequest))]
[JsonSerializable(typeof(PrivateBetaRequest))]
[JsonSerializable(typeof(PrivateBetaResponse))]
[JsonSerializable(typeof(ApiResponse<ErrorResponse>))]
[JsonSerializable(typeof(ApiResponse<LoginResponse>))]
[JsonSerializable(typeof(ApiResponse<CommandResponse>))]
[JsonSerializable(typeof(ApiResponse<FeedEntry[]>))]
[JsonSerializable(typeof(ApiResponse<FeedEntry>))]
[JsonSerializable(typeof(ApiResponse<UsernameChangeRequest>))]
[JsonSerializable(typeof(ApiResponse<UserDetailsResponse>))]
[JsonSerializable(typeof(BellScheduleProperties))]
[JsonSerializable(typeof(ApiResponse<LunchEntry[]>))]
[JsonSerializable(typeof(SubmitFeedRequest))]
[JsonSerializable(typeof(ApiSimpleResponse))]
[JsonSerializable(typeof(UsernameChangeRequest))]
[JsonSerializable(typeof(ApiResponse<Announcement[]>))]
[JsonSerializable(typeof(ApiResponse<Survey[]>))]
[JsonSerializable(typeof(ApiResponse<SetProfilePictureResult>))]
[JsonSerializable(typeof(ApiResponse<GetUserResult>))]
[JsonSerializable(typeof(ApiResponse<bool>))]
[JsonSerializable(typeof(ApiResponse<bool?>))]
[JsonSerializable(typeof(LivestreamAvailabilityResponse))]
[JsonSerializable(typeof(TorbeniaHostingEventsRespose))]
[JsonSerializable(typeof(SettingsRoot))]
[JsonSerializable(typeof(LocalBellRoot))]
[JsonSerializable(typeof(FeedMessage))]
[JsonSerializable(typeof(DeletePostMessage))]
[JsonSerializable(typeof(UpdatePostMessage))]
[JsonSerializable(typeof(NewPostMessage))]
// Settings serialization purposes
[JsonSourceGenerationOptions(WriteIndented = true)]
internal partial class SourceGenerationContext : JsonSerializerContext;
