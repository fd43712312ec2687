/*
 * Supplies precomputed System.Text.Json metadata and direct write routines for the web message
 * types, so they can be serialized without reflection-based discovery. Each Create_ method first
 * lets a converter registered on the options at runtime take over; otherwise it builds type info
 * from a creator delegate, a property initializer and a serialize handler. The property
 * initializers describe each member with typed getters and setters for the metadata-driven path.
 * The serialize handlers write the same members in the same order straight to a Utf8JsonWriter,
 * and the FeedMessage accessor caches the resolved info after its first use.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace TalleVo.Core.Web
{
    internal partial class SourceGenerationContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the metadata for FeedEntry arrays; unlike the object types there is no property
        /// initializer, because the element type's own metadata governs each item.
        /// </summary>
        private JsonTypeInfo<global::TalleVo.Core.Web.FeedEntry[]> Create_FeedEntryArray(JsonSerializerOptions options)
        {
            // A converter for FeedEntry[] added to the options at runtime wins over the metadata
            // below, and in that case only the resolver assignment at the end still runs.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::TalleVo.Core.Web.FeedEntry[]>(options, out JsonTypeInfo<global::TalleVo.Core.Web.FeedEntry[]> jsonTypeInfo))
            {
                JsonCollectionInfoValues<global::TalleVo.Core.Web.FeedEntry[]> jsonInfo = new JsonCollectionInfoValues<global::TalleVo.Core.Web.FeedEntry[]>
                {
                    // ObjectCreator stays null because an array cannot be filled in place; the
                    // array metadata service collects elements and then produces the array itself.
                    ObjectCreator = null,
                    SerializeHandler = FeedEntryArraySerializeHandler
                };

                // CreateArrayInfo gets the element type separately, so reading and writing each
                // item relies on FeedEntry's metadata from the same options.
                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<global::TalleVo.Core.Web.FeedEntry>(options, jsonInfo);
                // A null NumberHandling means the array adds no override and the setting on the
                // options applies.
                jsonTypeInfo.NumberHandling = null;
            }

            // Records this context as the resolver that produced the info; this runs on both
            // branches, so info obtained from a runtime converter is tagged as well.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes a FeedEntry array directly, delegating each element to FeedEntrySerializeHandler
        /// so the per-entry layout is defined in one place.
        /// </summary>
        private void FeedEntryArraySerializeHandler(Utf8JsonWriter writer, global::TalleVo.Core.Web.FeedEntry[] value)
        {
            // A null array becomes the JSON literal null instead of an empty array, so callers can
            // tell null from empty on the wire.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // An empty array skips the loop and yields just the brackets, for example [].
            writer.WriteStartArray();

            // Elements are written in index order, so the JSON order matches the array order, such
            // as three entries giving a three-item JSON array.
            for (int i = 0; i < value.Length; i++)
            {
                FeedEntrySerializeHandler(writer, value[i]);
            }

            // The closing bracket must match the WriteStartArray above; leaving it out would leave
            // the writer in an unbalanced state.
            writer.WriteEndArray();
        }

        /// <summary>
        /// Public accessor for FeedMessage metadata, resolved once and then reused from the
        /// _FeedMessage field.
        /// </summary>
        public JsonTypeInfo<global::TalleVo.Core.Web.FeedMessage> FeedMessage
        {
            // The ??= stores the first result, so later reads skip the lookup; concurrent first
            // reads can each perform the lookup and assign the field. The cast is needed because
            // GetTypeInfo returns the non-generic JsonTypeInfo.
            get => _FeedMessage ??= (JsonTypeInfo<global::TalleVo.Core.Web.FeedMessage>)Options.GetTypeInfo(typeof(global::TalleVo.Core.Web.FeedMessage));
        }

        /// <summary>
        /// Builds FeedMessage metadata from a parameterless creator, one property and a direct
        /// write handler.
        /// </summary>
        private JsonTypeInfo<global::TalleVo.Core.Web.FeedMessage> Create_FeedMessage(JsonSerializerOptions options)
        {
            // As for the array, a runtime converter registered for FeedMessage replaces everything
            // built inside this block.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::TalleVo.Core.Web.FeedMessage>(options, out JsonTypeInfo<global::TalleVo.Core.Web.FeedMessage> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::TalleVo.Core.Web.FeedMessage> objectInfo = new JsonObjectInfoValues<global::TalleVo.Core.Web.FeedMessage>
                {
                    // Deserialization creates an empty FeedMessage through this delegate and then
                    // assigns properties one at a time through the setters from
                    // FeedMessagePropInit.
                    ObjectCreator = () => new global::TalleVo.Core.Web.FeedMessage(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = (JsonSerializerContext _) => FeedMessagePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::TalleVo.Core.Web.FeedMessage).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = FeedMessageSerializeHandler
                };

                // CreateObjectInfo combines the creator, the lazy property initializer and the
                // handler; the initializer lambda ignores its context argument and uses the
                // options captured here.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::TalleVo.Core.Web.FeedMessage>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // Tags the result with this context whichever branch produced it, matching the other
            // Create_ methods.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes FeedMessage's single Message property for the metadata path, giving a typed
        /// getter and setter so no reflection is needed to read or write the value.
        /// </summary>
        private static JsonPropertyInfo[] FeedMessagePropInit(JsonSerializerOptions options)
        {
            // The array length must equal the number of properties filled in below; a slot left
            // unassigned would hold null.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[1];

            JsonPropertyInfoValues<string?> info0 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::TalleVo.Core.Web.FeedMessage),
                Converter = null,
                Getter = static obj => ((global::TalleVo.Core.Web.FeedMessage)obj).Message,
                Setter = static (obj, value) => ((global::TalleVo.Core.Web.FeedMessage)obj).Message = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Message",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::TalleVo.Core.Web.FeedMessage).GetProperty("Message", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // PropertyName "Message" with no JsonPropertyName override means the JSON key follows
            // the options' naming policy on this path. The fast-path handler writes its own
            // precomputed key instead.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info0);
            // Both flags declare Message non-nullable, so when the options enforce nullable
            // annotations, a null read or written for it is rejected; otherwise these flags have
            // no effect.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            return properties;
        }

        /// <summary>
        /// Fast path for one FeedMessage, producing output such as {"Message":"hi"}; it must list
        /// the same members as FeedMessagePropInit or the two paths would disagree.
        /// </summary>
        private void FeedMessageSerializeHandler(Utf8JsonWriter writer, global::TalleVo.Core.Web.FeedMessage? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // A null Message is still written, as {"Message":null}, because WriteString writes
            // JSON null for a null string value.
            writer.WriteStartObject();
            writer.WriteString(PropName_Message, value.Message);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Builds GetUserResult metadata in the same shape as the other object types: runtime
        /// converter first, else a creator, two properties and a write handler.
        /// </summary>
        private JsonTypeInfo<global::TalleVo.Core.Web.GetUserResult> Create_GetUserResult(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::TalleVo.Core.Web.GetUserResult>(options, out JsonTypeInfo<global::TalleVo.Core.Web.GetUserResult> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::TalleVo.Core.Web.GetUserResult> objectInfo = new JsonObjectInfoValues<global::TalleVo.Core.Web.GetUserResult>
                {
                    // Reading constructs an empty GetUserResult and then sets id and username
                    // through the setters from GetUserResultPropInit, in whatever order the JSON
                    // lists them.
                    ObjectCreator = () => new global::TalleVo.Core.Web.GetUserResult(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = (JsonSerializerContext _) => GetUserResultPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::TalleVo.Core.Web.GetUserResult).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = GetUserResultSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::TalleVo.Core.Web.GetUserResult>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Supplies metadata for id and username, both strings, with getters and setters cast from
        /// object to GetUserResult.
        /// </summary>
        private static JsonPropertyInfo[] GetUserResultPropInit(JsonSerializerOptions options)
        {
            // Two slots, one per property; index 0 holds id and index 1 holds username, which is
            // also the write order on the metadata path.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[2];

            JsonPropertyInfoValues<string?> info0 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::TalleVo.Core.Web.GetUserResult),
                Converter = null,
                Getter = static obj => ((global::TalleVo.Core.Web.GetUserResult)obj).id,
                Setter = static (obj, value) => ((global::TalleVo.Core.Web.GetUserResult)obj).id = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::TalleVo.Core.Web.GetUserResult).GetProperty("id", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // id is marked non-nullable for both reading and writing, which only matters when the
            // options enforce nullable annotations.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info0);
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            // username follows the same pattern as id; the null-forgiving operator in the setter
            // only suppresses a compiler warning, so a JSON null still reaches the property unless
            // nullability is enforced.
            JsonPropertyInfoValues<string?> info1 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::TalleVo.Core.Web.GetUserResult),
                Converter = null,
                Getter = static obj => ((global::TalleVo.Core.Web.GetUserResult)obj).username,
                Setter = static (obj, value) => ((global::TalleVo.Core.Web.GetUserResult)obj).username = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "username",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::TalleVo.Core.Web.GetUserResult).GetProperty("username", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // Fills the second slot, so the array has no empty entries when it is returned.
            properties[1] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            return properties;
        }

        /// <summary>
        /// Writes a GetUserResult directly, for example id "7" and username "ana" becoming
        /// {"id":"7","username":"ana"}.
        /// </summary>
        private void GetUserResultSerializeHandler(Utf8JsonWriter writer, global::TalleVo.Core.Web.GetUserResult? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // Keys come from precomputed property names, so no naming policy is applied here; the
            // key order matches the order in GetUserResultPropInit.
            writer.WriteString(PropName_id, value.id);
            writer.WriteString(PropName_username, value.username);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Builds LivestreamAvailabilityResponse metadata around its single bool property.
        /// </summary>
        private JsonTypeInfo<global::TalleVo.Core.Web.LivestreamAvailabilityResponse> Create_LivestreamAvailabilityResponse(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::TalleVo.Core.Web.LivestreamAvailabilityResponse>(options, out JsonTypeInfo<global::TalleVo.Core.Web.LivestreamAvailabilityResponse> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::TalleVo.Core.Web.LivestreamAvailabilityResponse> objectInfo = new JsonObjectInfoValues<global::TalleVo.Core.Web.LivestreamAvailabilityResponse>
                {
                    // Deserialization starts from a default instance, so a JSON object without
                    // "exists" leaves it at the bool default, false.
                    ObjectCreator = () => new global::TalleVo.Core.Web.LivestreamAvailabilityResponse(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = (JsonSerializerContext _) => LivestreamAvailabilityResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::TalleVo.Core.Web.LivestreamAvailabilityResponse).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = LivestreamAvailabilityResponseSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::TalleVo.Core.Web.LivestreamAvailabilityResponse>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the exists property as a bool, read and written through typed delegates so the
        /// value is never boxed into a string form.
        /// </summary>
        private static JsonPropertyInfo[] LivestreamAvailabilityResponsePropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[1];

            // The value type is bool rather than string?, and the property info below is created
            // with the matching generic argument.
            JsonPropertyInfoValues<bool> info0 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::TalleVo.Core.Web.LivestreamAvailabilityResponse),
                Converter = null,
                Getter = static obj => ((global::TalleVo.Core.Web.LivestreamAvailabilityResponse)obj).exists,
                Setter = static (obj, value) => ((global::TalleVo.Core.Web.LivestreamAvailabilityResponse)obj).exists = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "exists",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::TalleVo.Core.Web.LivestreamAvailabilityResponse).GetProperty("exists", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(bool), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // The nullability flags are not set here, because a bool can never hold null.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info0);

            return properties;
        }

        /// <summary>
        /// Writes the response as a single boolean member, for example {"exists":true} or
        /// {"exists":false}.
        /// </summary>
        private void LivestreamAvailabilityResponseSerializeHandler(Utf8JsonWriter writer, global::TalleVo.Core.Web.LivestreamAvailabilityResponse? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // WriteBoolean emits the JSON literals true or false rather than a quoted string.
            writer.WriteBoolean(PropName_exists, value.exists);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Builds LoginRequest metadata with two string properties, username and password.
        /// </summary>
        private JsonTypeInfo<global::TalleVo.Core.Web.LoginRequest> Create_LoginRequest(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::TalleVo.Core.Web.LoginRequest>(options, out JsonTypeInfo<global::TalleVo.Core.Web.LoginRequest> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::TalleVo.Core.Web.LoginRequest> objectInfo = new JsonObjectInfoValues<global::TalleVo.Core.Web.LoginRequest>
                {
                    // An empty LoginRequest is created first and its two properties are filled
                    // from the JSON afterwards.
                    ObjectCreator = () => new global::TalleVo.Core.Web.LoginRequest(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = (JsonSerializerContext _) => LoginRequestPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::TalleVo.Core.Web.LoginRequest).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = LoginRequestSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::TalleVo.Core.Web.LoginRequest>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes username at index 0 and password at index 1; both setters assign whatever
        /// string the reader produced.
        /// </summary>
        private static JsonPropertyInfo[] LoginRequestPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[2];

            JsonPropertyInfoValues<string?> info0 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::TalleVo.Core.Web.LoginRequest),
                Converter = null,
                Getter = static obj => ((global::TalleVo.Core.Web.LoginRequest)obj).username,
                Setter = static (obj, value) => ((global::TalleVo.Core.Web.LoginRequest)obj).username = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "username",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::TalleVo.Core.Web.LoginRequest).GetProperty("username", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info0);
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            // password uses the same non-nullable string setup as username; no converter is
            // attached, so its value is written and read as a plain JSON string.
            JsonPropertyInfoValues<string?> info1 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::TalleVo.Core.Web.LoginRequest),
                Converter = null,
                Getter = static obj => ((global::TalleVo.Core.Web.LoginRequest)obj).password,
                Setter = static (obj, value) => ((global::TalleVo.Core.Web.LoginRequest)obj).password = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "password",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::TalleVo.Core.Web.LoginRequest).GetProperty("password", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            return properties;
        }

        /// <summary>
        /// Writes both credentials as plain string members, for example
        /// {"username":"u","password":"p"}; a null value becomes a JSON null under its key rather
        /// than being omitted.
        /// </summary>
        private void LoginRequestSerializeHandler(Utf8JsonWriter writer, global::TalleVo.Core.Web.LoginRequest? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // username is written before password, matching the order of the property array in
            // LoginRequestPropInit.
            writer.WriteString(PropName_username, value.username);
            writer.WriteString(PropName_password, value.password);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Builds LoginResponse metadata with the two string properties sid and uid.
        /// </summary>
        private JsonTypeInfo<global::TalleVo.Core.Web.LoginResponse> Create_LoginResponse(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::TalleVo.Core.Web.LoginResponse>(options, out JsonTypeInfo<global::TalleVo.Core.Web.LoginResponse> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::TalleVo.Core.Web.LoginResponse> objectInfo = new JsonObjectInfoValues<global::TalleVo.Core.Web.LoginResponse>
                {
                    ObjectCreator = () => new global::TalleVo.Core.Web.LoginResponse(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = (JsonSerializerContext _) => LoginResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::TalleVo.Core.Web.LoginResponse).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = LoginResponseSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::TalleVo.Core.Web.LoginResponse>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes sid at index 0 and uid at index 1, each with typed delegates and no custom
        /// converter.
        /// </summary>
        private static JsonPropertyInfo[] LoginResponsePropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[2];

            JsonPropertyInfoValues<string?> info0 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::TalleVo.Core.Web.LoginResponse),
                Converter = null,
                Getter = static obj => ((global::TalleVo.Core.Web.LoginResponse)obj).sid,
                Setter = static (obj, value) => ((global::TalleVo.Core.Web.LoginResponse)obj).sid = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "sid",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::TalleVo.Core.Web.LoginResponse).GetProperty("sid", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info0);
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            JsonPropertyInfoValues<string?> info1 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::TalleVo.Core.Web.LoginResponse),
                Converter = null,
                Getter = static obj => ((global::TalleVo.Core.Web.LoginResponse)obj).uid,
                Setter = static (obj, value) => ((global::TalleVo.Core.Web.LoginResponse)obj).uid = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "uid",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::TalleVo.Core.Web.LoginResponse).GetProperty("uid", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // uid goes into the last slot, making both entries non-null before the array is
            // returned.
            properties[1] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            return properties;
        }

        /// <summary>
        /// Writes a LoginResponse directly, for example {"sid":"s1","uid":"u1"}; a null response
        /// becomes the JSON literal null.
        /// </summary>
        private void LoginResponseSerializeHandler(Utf8JsonWriter writer, global::TalleVo.Core.Web.LoginResponse? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // sid is written before uid, matching LoginResponsePropInit, so both serialization
            // paths produce the same member order.
            writer.WriteString(PropName_sid, value.sid);
            writer.WriteString(PropName_uid, value.uid);
            writer.WriteEndObject();
        }
    }
}
