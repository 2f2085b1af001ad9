/*
 * Groups a list of message ids with one date and handler details; HandlerId is nullable, so a
 * record can carry no handler id at all.
 */
using System;
using System.Collections.Generic;

namespace RegelneefShared
{
    public class MessagesHandledModel
    {
        public int UzkId { get; set; }

        public int? HandlerId { get; set; }

        public DateTime Date { get; set; }

        public string HandlerName { get; set; }

        public string HandlerShortName { get; set; }

        public List<int> MessageIds { get; set; }
    }
}
