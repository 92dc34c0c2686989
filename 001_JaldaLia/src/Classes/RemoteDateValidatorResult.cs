/*
 * Declares a three-member result enum; its default (zero) value is Valid.
 */
namespace JaldaLia.Classes
{
    public enum RemoteDateValidatorResult
    {
        Valid,
        Invalid,
        ValidationFailed
    }
}
