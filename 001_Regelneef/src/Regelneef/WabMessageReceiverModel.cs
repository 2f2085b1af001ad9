/*
 * Holds one recipient of a message: phone, name, send status and error, plus whether a template is
 * required because the service window has closed or is unknown.
 */
using RegelneefShared;
using SoltaZa;
using System;

namespace Regelneef
{ 
    public class WabMessageReceiverModel
    {
        public string PhoneNr { get; set; } = null!;
        public string? Name { get; set; } = null!;
        public DateTime? ServiceWindowEndDateTime { get; set; }
        /// <summary>
        /// True when no window end is known or it has already passed, compared against local time.
        /// </summary>
        public bool TemplateNeeded => ServiceWindowEndDateTime == null || ServiceWindowEndDateTime <= DateTime.Now;
        public string TemplateInfo { get; set; } // String displayed in the grid with the extra variables / settings that are set
        public WabMessageReceiverStatus Status { get; set; } = WabMessageReceiverStatus.NotSent;
        public string StatusText => Status switch
        {
            WabMessageReceiverStatus.Sent => SoltaZaStrings.Verzonden,
            WabMessageReceiverStatus.Error => SoltaZaStrings.Fout,
            _ => ""
        };

        public string Error { get; set; }
        public WabMessageModel ParentMessage { get; set; } = null!;
    }
}
