/*
 * Plain contact holder; ToString returns a GUID fixed per instance, so two instances with equal
 * fields still print differently.
 */
using System;

namespace SoltaZa
{
    public class LayoutContactModel
    {
        readonly string uid = Guid.NewGuid().ToString();
        public string DisplayName { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public string TableName { get; set; }
        public int TableId { get; set; }

        public override string ToString()
        {
            return "LayoutContactModel-" + uid;
        }
    }
}
