/*
 * Holds one pd row: three integer ids, a byte code, a string and a decimal. Each setter stores the
 * value and calls OnPropertyChanged only when the value changes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SoltaZa;

namespace RegelneefShared
{
    public class PlaatsingDatModel : ObservableObject
    {
        public int pd_id
        {
            get { return pdId; }
            set { if (pdId == value) { return; } pdId = value; OnPropertyChanged("pd_id"); }
        }
        private int pdId;

        public int pd_pl_id
        {
            get { return pdPlId; }
            set { if (pdPlId == value) { return; } pdPlId = value; OnPropertyChanged("pd_pl_id"); }
        }
        private int pdPlId;

        public int pd_dt_id
        {
            get { return pdDtId; }
            set { if (pdDtId == value) { return; } pdDtId = value; OnPropertyChanged("pd_dt_id"); }
        }
        private int pdDtId;

        /// <summary>
        /// As a byte, pd_code holds only 0 through 255; an int value must be cast before it can be
        /// assigned.
        /// </summary>
        public byte pd_code
        {
            get { return pdCode; }
            set { if (pdCode == value) { return; } pdCode = value; OnPropertyChanged("pd_code"); }
        }
        private byte pdCode;

        public string pd_tijden
        {
            get { return pdTijden; }
            set { if (string.Equals(pdTijden, value, StringComparison.Ordinal)) { return; } pdTijden = value; OnPropertyChanged("pd_tijden"); }
        }
        private string pdTijden;

        public decimal pd_uren
        {
            get { return pdUren; }
            // decimal.Equals compares numeric value, so changing 1.5m to 1.50m counts as equal:
            // the setter returns early and the stored value keeps the scale of 1.5.
            set { if (decimal.Equals(pdUren, value)) { return; } pdUren = value; OnPropertyChanged("pd_uren"); }
        }
        private decimal pdUren;
    }
}
