/*
 * Holds an id, a file string that starts as "" and a DocModel that starts null.
 */
using System.ComponentModel.DataAnnotations;
using SoltaZa;

namespace RegelneefShared
{
    public class UzkFotoCacheModel
    {
        public int uk_id { get; set; }

        public string file { get; set; }

        public DocModel doc { get; set; }

        public UzkFotoCacheModel()
        {
            file = "";
        }
    }
}
