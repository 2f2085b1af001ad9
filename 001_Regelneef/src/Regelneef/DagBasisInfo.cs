/*
 * Wraps a DagPlanPlaatsingModel's weekday flags, time strings and hour amounts, keeping a local
 * copy of each value and a reference to the model itself. The constructor copies all twenty-one
 * values into fields. Each property getter answers from that copy, while each setter writes the
 * new value to the model first and then to the field, so both agree as long as changes go through
 * this class. DagViaDatum, TijdenViaDatum and UrenViaDatum pick the matching weekday property for
 * a DateTime, so callers can ask per date instead of per day name.
 */
using WelveVio;
using System;

namespace Regelneef
{
    public class DagBasisInfo
    {
        /// <summary>
        /// Kept so that every setter writes through to the same model instance the constructor read
        /// from; it is assigned only in the constructor.
        /// </summary>
        private DagPlanPlaatsingModel plaatsing;

        /// <summary>
        /// One flag, one time string and one hour amount per weekday, Ma through Zo. The
        /// constructor replaces every one of these initial values, so a null string coming from the
        /// model is stored as null rather than as the empty string.
        /// </summary>
        private bool basisMa = false;
        private bool basisDi = false;
        private bool basisWo = false;
        private bool basisDo = false;
        private bool basisVr = false;
        private bool basisZa = false;
        private bool basisZo = false;
        private string basisMa_tijden = "";
        private string basisDi_tijden = "";
        private string basisWo_tijden = "";
        private string basisDo_tijden = "";
        private string basisVr_tijden = "";
        private string basisZa_tijden = "";
        private string basisZo_tijden = "";
        private decimal basisMa_uren = 0;
        private decimal basisDi_uren = 0;
        private decimal basisWo_uren = 0;
        private decimal basisDo_uren = 0;
        private decimal basisVr_uren = 0;
        private decimal basisZa_uren = 0;
        private decimal basisZo_uren = 0;

        /// <summary>
        /// Copies every per-day value before storing the reference; a null model throws
        /// NullReferenceException on the first read. Changes made directly on the model afterwards
        /// are not seen by the getters, which keep returning the copied values.
        /// </summary>
        public DagBasisInfo(DagPlanPlaatsingModel dePlaatsing)
        {
            this.basisMa = dePlaatsing.pl_DpBasisMa;
            this.basisDi = dePlaatsing.pl_DpBasisDi;
            this.basisWo = dePlaatsing.pl_DpBasisWo;
            this.basisDo = dePlaatsing.pl_DpBasisDo;
            this.basisVr = dePlaatsing.pl_DpBasisVr;
            this.basisZa = dePlaatsing.pl_DpBasisZa;
            this.basisZo = dePlaatsing.pl_DpBasisZo;
            this.basisMa_tijden = dePlaatsing.pl_DpBasisMa_tijden;
            this.basisDi_tijden = dePlaatsing.pl_DpBasisDi_tijden;
            this.basisWo_tijden = dePlaatsing.pl_DpBasisWo_tijden;
            this.basisDo_tijden = dePlaatsing.pl_DpBasisDo_tijden;
            this.basisVr_tijden = dePlaatsing.pl_DpBasisVr_tijden;
            this.basisZa_tijden = dePlaatsing.pl_DpBasisZa_tijden;
            this.basisZo_tijden = dePlaatsing.pl_DpBasisZo_tijden;
            this.basisMa_uren = dePlaatsing.pl_DpBasisMa_uren;
            this.basisDi_uren = dePlaatsing.pl_DpBasisDi_uren;
            this.basisWo_uren = dePlaatsing.pl_DpBasisWo_uren;
            this.basisDo_uren = dePlaatsing.pl_DpBasisDo_uren;
            this.basisVr_uren = dePlaatsing.pl_DpBasisVr_uren;
            this.basisZa_uren = dePlaatsing.pl_DpBasisZa_uren;
            this.basisZo_uren = dePlaatsing.pl_DpBasisZo_uren;

            // Assigned last, after all copies are made; nothing in the constructor writes back to
            // the model.
            this.plaatsing = dePlaatsing;
        }

        /// <summary>
        /// Maps the date's weekday to the matching flag property, ignoring the time of day; for
        /// example a date falling on a Wednesday returns BasisWo. The discard arm only satisfies
        /// the switch expression's exhaustiveness, since a DateTime always reports one of the seven
        /// named days.
        /// </summary>
        public bool DagViaDatum(DateTime datum)
        {
             return datum.DayOfWeek switch {
                            DayOfWeek.Monday    => this.BasisMa,
                            DayOfWeek.Tuesday   => this.BasisDi,
                            DayOfWeek.Wednesday => this.BasisWo,
                            DayOfWeek.Thursday  => this.BasisDo,
                            DayOfWeek.Friday    => this.BasisVr,
                            DayOfWeek.Saturday  => this.BasisZa,
                            DayOfWeek.Sunday    => this.BasisZo,
                            _                   => false,
                    };
        }

        /// <summary>
        /// Same weekday mapping as DagViaDatum but for the time string, so a Saturday date returns
        /// BasisZa_tijden; the empty-string arm is not reached for a DateTime.
        /// </summary>
        public string TijdenViaDatum(DateTime datum)
        {
             return datum.DayOfWeek switch {
                            DayOfWeek.Monday    => this.BasisMa_tijden,
                            DayOfWeek.Tuesday   => this.BasisDi_tijden,
                            DayOfWeek.Wednesday => this.BasisWo_tijden,
                            DayOfWeek.Thursday  => this.BasisDo_tijden,
                            DayOfWeek.Friday    => this.BasisVr_tijden,
                            DayOfWeek.Saturday  => this.BasisZa_tijden,
                            DayOfWeek.Sunday    => this.BasisZo_tijden,
                            _                   => "",
                    };
        }

        /// <summary>
        /// Returns the hour amount for the date's weekday, e.g. a Sunday gives BasisZo_uren. The
        /// amount comes from a separate field than the flag, so it is not forced to zero when
        /// DagViaDatum is false for that day.
        /// </summary>
        public decimal UrenViaDatum(DateTime datum)
        {
             return datum.DayOfWeek switch {
                            DayOfWeek.Monday    => this.BasisMa_uren,
                            DayOfWeek.Tuesday   => this.BasisDi_uren,
                            DayOfWeek.Wednesday => this.BasisWo_uren,
                            DayOfWeek.Thursday  => this.BasisDo_uren,
                            DayOfWeek.Friday    => this.BasisVr_uren,
                            DayOfWeek.Saturday  => this.BasisZa_uren,
                            DayOfWeek.Sunday    => this.BasisZo_uren,
                            _                   => 0,
                    };
        }

        /// <summary>
        /// The setter writes the model before the field: if the model's setter throws, the local
        /// copy keeps its old value and the two still agree. Every other property below repeats
        /// this pattern for its own day and value.
        /// </summary>
        public bool BasisMa
        {
            get { return basisMa; }
            set {
                    this.plaatsing.pl_DpBasisMa = value;
                    basisMa = value;
                }
        }
        public bool BasisDi
        {
            get { return basisDi; }
            set {
                    this.plaatsing.pl_DpBasisDi = value;
                    basisDi = value;
                }
        }
        public bool BasisWo
        {
            get { return basisWo; }
            set {
                    this.plaatsing.pl_DpBasisWo = value;
                    basisWo = value;
            }
        }
        public bool BasisDo
        {
            get { return basisDo; }
            set {
                    this.plaatsing.pl_DpBasisDo = value;
                    basisDo = value;
                }
        }

        public bool BasisVr
        {
            get { return basisVr; }
            set {
                    this.plaatsing.pl_DpBasisVr = value;
                    basisVr = value;
                }
        }

        public bool BasisZa
        {
            get { return basisZa; }
            set {
                    this.plaatsing.pl_DpBasisZa = value;
                    basisZa = value;
                }
        }
        public bool BasisZo
        {
            get { return basisZo; }
            set {
                    this.plaatsing.pl_DpBasisZo = value;
                    basisZo = value;
            }
        }

        /// <summary>
        /// Time strings pass through unchecked in both directions; whatever text or null is
        /// assigned lands in the model and the field unchanged.
        /// </summary>
        public string BasisMa_tijden
        {
            get { return basisMa_tijden; }
            set {
                    this.plaatsing.pl_DpBasisMa_tijden = value;
                    basisMa_tijden = value;
                }
        }
        public string BasisDi_tijden
        {
            get { return basisDi_tijden; }
            set {
                    this.plaatsing.pl_DpBasisDi_tijden = value;
                    basisDi_tijden = value;
                }
        }

        public string BasisWo_tijden
        {
            get { return basisWo_tijden; }
            set {
                    this.plaatsing.pl_DpBasisWo_tijden = value;
                    basisWo_tijden = value;
            }
        }

        public string BasisDo_tijden
        {
            get { return basisDo_tijden; }
            set {
                    this.plaatsing.pl_DpBasisDo_tijden = value;
                    basisDo_tijden = value;
                }
        }

        public string BasisVr_tijden
        {
            get { return basisVr_tijden; }
            set {
                    this.plaatsing.pl_DpBasisVr_tijden = value;
                    basisVr_tijden = value;
                }
        }

        public string BasisZa_tijden
        {
            get { return basisZa_tijden; }
            set {
                    this.plaatsing.pl_DpBasisZa_tijden = value;
                    basisZa_tijden = value;
                }
        }

        public string BasisZo_tijden
        {
            get { return basisZo_tijden; }
            set {
                    this.plaatsing.pl_DpBasisZo_tijden = value;
                    basisZo_tijden = value;
                }
        }

        /// <summary>
        /// Hour amounts are stored as decimal without rounding or range checks, so a negative or
        /// fractional value reaches the model exactly as given.
        /// </summary>
        public decimal BasisMa_uren
        {
            get { return basisMa_uren; }
            set {
                    this.plaatsing.pl_DpBasisMa_uren = value;
                    basisMa_uren = value;
                }
        }
        public decimal BasisDi_uren
        {
            get { return basisDi_uren; }
            set {
                    this.plaatsing.pl_DpBasisDi_uren = value;
                    basisDi_uren = value;
                }
        }

        public decimal BasisWo_uren
        {
            get { return basisWo_uren; }
            set {
                    this.plaatsing.pl_DpBasisWo_uren = value;
                    basisWo_uren = value;
            }
        }

        public decimal BasisDo_uren
        {
            get { return basisDo_uren; }
            set {
                    this.plaatsing.pl_DpBasisDo_uren = value;
                    basisDo_uren = value;
                }
        }

        public decimal BasisVr_uren
        {
            get { return basisVr_uren; }
            set {
                    this.plaatsing.pl_DpBasisVr_uren = value;
                    basisVr_uren = value;
                }
        }

        public decimal BasisZa_uren
        {
            get { return basisZa_uren; }
            set {
                    this.plaatsing.pl_DpBasisZa_uren = value;
                    basisZa_uren = value;
                }
        }

        public decimal BasisZo_uren
        {
            get { return basisZo_uren; }
            set {
                    this.plaatsing.pl_DpBasisZo_uren = value;
                    basisZo_uren = value;
                }
        }
    }
}
