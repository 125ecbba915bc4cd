// Stand-in for the maker's framework library: only the values that the module's views use.
namespace GALREVAN.Framework.Entities.Metadata.Enums
{
    public enum MetafieldTypeEnum
    {
        Text,
        Image,
        GalleryImage
    }
}
