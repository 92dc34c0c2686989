/*
 * Declares the callback signature that Flags raises with one flag and whether it was added.
 */
namespace JaldaLia.Common
{
    public delegate void FlagChangeHandler(EnumPojisteni flag, bool added);
}
