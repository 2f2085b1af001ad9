/*
 * Combines five plain Boolean switches, a custom VerloopTypeModel list, three Filiaal id lists, a
 * sort string, a retention integer and LangCode for one report request.
 */
using System;
using System.Collections.Generic;

namespace RegelneefShared {
    public class VerloopRepoGetVerloopRapportCriteria {
        public Boolean autoNotificatie { get; set; }
        public Boolean alleenActieven { get; set; }
        public Boolean ookGeblokkeerden { get; set; }
        public Boolean ookSlapend { get; set; }
        public Boolean alleenOpenstaand { get; set; }
        public List<VerloopTypeModel> verloopTypesCustom { get; set; }
        public List<Int32> filiaalIds { get; set; }
        public List<Int32> autoFiliaalIds { get; set; }
        public List<Int32> accomFiliaalIds { get; set; }
        /// <summary>
        /// A free-form string; nothing here limits which values sortOrder may hold.
        /// </summary>
        public String sortOrder { get; set; }
        /// <summary>
        /// A plain Int32, so an unset value reads 0 rather than absent.
        /// </summary>
        public Int32 bewaartermijnInschrijver { get; set; }
        public String LangCode { get; set; }
    }

}
