/*
 * Declares three selection enums, each numbered from 1, so the default value 0 names no member.
 */
using PropertyChanged;
using RegelneefData;
using SoltaZa;
using PetaPoco;
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared // Shared
{
    #region Select Enums

    public enum Geslacht
    {
        Man = 1,
        Vrouw = 2,
        GeenVoorkeur = 3
    }

    public enum BankGiroEnum
    {
        Bank = 1,
        Giro = 2,
        Buitenlands = 3,
        Valutarekening = 4,
        IBAN = 5
    }

    public enum BrancheOrgEnum
    {
        NBBU = 1,
        ABU = 2,
        /// <summary>
        /// Alias with value 2, so it compares equal to ABU.
        /// </summary>
        Flexicoach = ABU
    }

    #endregion
}
