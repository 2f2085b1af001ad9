/*
 * Defines three choices numbered 0 to 2; each has a second alias name with the same underlying
 * value.
 */
using System.ComponentModel.DataAnnotations;
using PropertyChanged;
using SoltaZa;

namespace RegelneefShared
{
    #region Abstracting grids

    public enum DocExistsChoice
    {
        Rename = 0,
        Overwrite = 1,
        Cancel = 2,
        Cancel_OtherName = Rename, ReplaceExisting = Overwrite, Ignore = Cancel
    }

    #endregion

}
