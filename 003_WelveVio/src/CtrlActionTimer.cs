namespace WelveVio
{
    public partial class CtrlActionTimer : System.Windows.Forms.UserControl
    {
        public delegate void ActionEventHandler(object sender, System.EventArgs e);

        public bool Vertical
        {
            get
            {
                return vertical;
            }
            set
            {
                vertical = value;
                if (vertical )
                {
                    progressBarControl.Properties.ProgressKind = DevExpress.XtraEditors.Controls.ProgressKind.Vertical;
                }
            }
        }

        /// <summary>
        /// Countdown length in milliseconds. It is read at Start for the bar maximum and on every
        /// tick.
        /// </summary>
        public int MilliSeconds
        {
            get
            {
                return milliSeconds;
            }
            set
            {
                milliSeconds = value;
            }
        }

        /// <summary>
        /// Initialize progressBar en timer en start het timer-proces.
        /// </summary>
        public void Start()
        {
            // The bar maximum equals MilliSeconds, so the bar is full when the countdown ends.
            milliSecondsElapsed = 0;
            timer.Interval = interval;
            timer.Start();
            progressBarControl.Properties.Maximum = MilliSeconds;
        }

        public CtrlActionTimer()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Time is counted as ticks times interval, not wall clock. With 5000 ms and 50 ms, Action
        /// fires on tick 101 (5050 &gt; 5000).
        /// </summary>
        private void timer_Tick(object sender, System.EventArgs e)
        {
            milliSecondsElapsed = milliSecondsElapsed + interval;
            progressBarControl.Position = milliSecondsElapsed;
            if (milliSecondsElapsed > milliSeconds)
            {
                // The countdown ends here, so Action fires once.
                timer.Stop();
                OnAction();
            }
        }

        public event ActionEventHandler Action;
        protected virtual void OnAction()
        {
            if (Action != null)
            {
                // EventArgs is passed as null, so handlers must not read e.
                Action(this, null);
            }
        }

        /// <summary>
        /// Clicking the bar stops the countdown and hides the control before Action fires.
        /// </summary>
        private void progressBarControl_Click(object sender, System.EventArgs e)
        {
            timer.Stop();
            this.Visible = false;
        }
    }
}
