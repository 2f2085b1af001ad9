/*
 * Holds one report type, rt_id and rt_oms, with change notification. Each setter returns early on
 * an equal value, comparing text ordinally, so only real changes call OnPropertyChanged.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace SoltaZa
{
public class RepTypeModel : ObservableObject
    {
        public RepTypeModel()
        {
            // This goes through the setter, so construction itself raises a change for rt_oms.
            rt_oms = "";
        }

        private int _rt_id;
        [Key]
        [Editable(false)]
        public int rt_id
        {
            get { return _rt_id; }
            set
            {
                if (_rt_id == value)
                    return;

                _rt_id = value;
                OnPropertyChanged("rt_id");
            }
        }

        private string _rt_oms;
        [StringLength(20)]
        public string rt_oms
        {
            get { return _rt_oms; }
            set
            {
                if (String.Equals(_rt_oms, value, StringComparison.Ordinal))
                    return;

                _rt_oms = value;
                OnPropertyChanged("rt_oms");
            }
        }
    }
}
