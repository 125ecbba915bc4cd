// Stand-in for the maker's framework library: only the member that the module's views call.
using System.Text.Json.Nodes;

namespace GALREVAN.Framework.BackgroundProcesses.ImportExport
{
    public static class ExcelHepler
    {
        /// <summary>The value of a metadata field as text; null where the object or the field is absent.</summary>
        public static string? GetFieldValue(JsonObject? metadataObj, string fieldName)
        {
            return metadataObj?[fieldName]?.ToString();
        }
    }
}
