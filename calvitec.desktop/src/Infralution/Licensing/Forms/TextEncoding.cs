/*
 * Lists two text encodings, Hex and Base32, as named enum values.
 */
namespace Infralution.Licensing.Forms
{
    internal enum TextEncoding
    {
        Hex,
        Base32
    }
}
