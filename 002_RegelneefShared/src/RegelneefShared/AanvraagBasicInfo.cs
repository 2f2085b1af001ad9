/*
 * Declares the export list selection enum and a dynamic field type enum with one member.
 */
using Newtonsoft.Json;
using PropertyChanged;
using SoltaZa;
using RegelneefData;
using PetaPoco;
using PetaPoco.Core;

namespace RegelneefShared // Shared
{
    #region Export, Import lists

    public enum AanvraagExportListSelection
    {
        /// <summary>
        /// Starts at 1, so the default value 0 names no member.
        /// </summary>
        ActiveStatusPublished = 1,
        ActiveStatus = 2,
        StatusIdsPublished = 3,
        StatusIds = 4
    }

    #endregion


    #region Select Enums

    public enum DynFieldType
    {
        UzkCert = 1
    }

    #endregion
}
