/*
 * Holds a prompt string and a Guid string that each new instance fills with a fresh random value.
 */
using System;

namespace RegelneefShared
{
    public class AIChatModel 
    {
        public string Prompt { get; set; }
        public string Guid { get; set; }

        public AIChatModel()
        {
            this.Guid = System.Guid.NewGuid().ToString();
        }    
    }
}
