/*
 * One extra field of a diary entry: its type, label, stored values and the texts shown for them.
 */
using GALREVAN.Framework.Entities.Metadata.Enums;

namespace GALREVAN.MvcModules.Traceability.Models;

public class ExpandedInformationItem
{
    public MetafieldTypeEnum FieldType { get; set; }
    public string? FieldDisplayName { get; set; }
    public string? FieldValues { get; set; }
    public string? FieldValueTexts { get; set; }
}
