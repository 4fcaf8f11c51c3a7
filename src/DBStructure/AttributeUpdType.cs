/*
 * Lists kinds of table and attribute changes, each with a fixed integer value.
 */
namespace DBStructure
{
    public enum AttributeUpdType
    {
        CreateTable = 0,
        AddAttribute = 1,
        ConvertToRefTable = 2,
        AlterAttribute = 3,
        DropAttribute = 4,
        CreateUniqueIndex = 5,
    }
}
