/*
 * Material kinds, with Unknown as zero, which is the default for an unset field.
 */
namespace IxvoRo
{
    internal enum MaterialKindEnum
    {
        Unknown,
        Wood,
        Plastic,
        Aluminum,
        Steel,
        Foam,
        Other
    }
}
