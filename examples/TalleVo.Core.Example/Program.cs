using System.Text.Json;
using System.Text.Json.Serialization.Metadata;

using TalleVo.Core.Web;

// Reads JSON of the type named by the one argument (a type-info property of SourceGenerationContext,
// such as ApiResponseLoginResponse) from standard input, and writes it back to standard output.
var typeInfo = (JsonTypeInfo)typeof(SourceGenerationContext).GetProperty(args[0])!.GetValue(SourceGenerationContext.Default)!;
// Reusing the type info writes with the context's options, so the formatting can differ from the
// input.
var value = JsonSerializer.Deserialize(Console.In.ReadToEnd(), typeInfo);
Console.WriteLine(JsonSerializer.Serialize(value, typeInfo));
