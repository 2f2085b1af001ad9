using System;

using SoltaZa;

namespace RegelneefShared
{
    /// <summary>
    /// Pairs an administration list item with its check result and a description of the type.
    /// </summary>
    public class AdminTransCheckModel
    {
        public AdmListItemModel Admin { get; set; }
        public RegelTransCheckModel Check { get; set; }
        public String TypeDescription { get; set; }
    }
}
