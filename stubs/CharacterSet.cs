// Stand-in for the CharacterSet enum of VCLib, outside code that no registry serves.
// The project names the type and calls no member of it, so it has none; a value is written as its number.
namespace VCLib.Expressions.Enums
{
    public enum CharacterSet
    {
    }
}
