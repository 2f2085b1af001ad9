/*
 * Plain contact record with auto-properties. It imports SoltaZa but does not derive from
 * ObservableObject, so changes raise no notification.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using SoltaZa;

namespace RegelneefShared
{
    public class ContactModel
    {
        public int co_id { get; set; }
        public string contacttype { get; set; }
        public int contacttypeid { get; set; }
        public int objectid { get; set; }
        public int contactid { get; set; }        
        public string naam { get; set; }
        public string contactsoort { get; set; }
        public string plaats { get; set; }
        public string memo { get; set; }
        public int us_id { get; set; }
        public string us_naam { get; set; }
        /// <summary>
        /// datum is non-nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime datum { get; set; }
        public string fi_naam { get; set; }
    }
}
