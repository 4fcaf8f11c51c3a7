// Stand-in for VCLib's CharacterSet enum; no registry serves VCLib.
// The project calls no member of it, so it has none; a value is written as its number.
namespace VCLib.Expressions.Enums
{
    public enum CharacterSet
    {
    }
}
