using System;
using System.Windows.Forms;

namespace MultiRobo
{
    /// <summary>
    /// Provides fading capabilities to Forms
    /// </summary>
    public class FadeForm : System.Windows.Forms.Form
    {
        private Boolean IsClosing = false;  //Whether the form has been marked for closing
        private Timer Ticker;   //Controls the timing of fading

        /// <summary>
        /// Sets and Gets the Timer interval
        /// </summary>
        protected int FadeInterval
        {
            get
            {
                return Ticker.Interval;
            }
            set
            {
                Ticker.Interval = value;
            }
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public FadeForm()
        {
            this.Opacity = 0.0;
            Ticker = new Timer();
            Ticker.Tick += new EventHandler(Ticker_Tick);
            // Derived forms may raise this through FadeInterval to slow the fade.
            Ticker.Interval = 3;
        }

        /// <summary>
        /// Fade the form out before actually closing it
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Closing handlers are asked first, while the form is still visible. A positive opacity
            // means the fade-out has not finished, so a close they let through is cancelled and the
            // timer fades the form instead; the tick handler calls Close again once opacity reaches
            // zero, which then passes without asking the handlers twice.
            if (this.Opacity > 0.0)
            {
                base.OnClosing(e);
                if (!e.Cancel)
                {
                    e.Cancel = true;
                    IsClosing = true;
                    Ticker.Start();
                }
            }
            else if (!IsClosing)
            {
                base.OnClosing(e);
            }
        }

        /// <summary>
        /// Initialize Opacity and start fading in
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // Reset before the base load so the form never shows at full opacity before fading in.
            this.Opacity = 0.0;
            base.OnLoad(e);
            Ticker.Start();
        }

        /// <summary>
        /// Fades the form in until it's fully visible
        /// Fades the form out until it's fully invisible, then actually closes it
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ticker_Tick(Object sender, EventArgs e)
        {
            if (!IsClosing)
            {
                if (this.Opacity < 1.0)
                {
                    this.Opacity += 0.05;
                }
                else
                {
                    Ticker.Stop();
                }
            }
            else
            {
                // Each tick steps opacity by 0.05, so a full fade takes about 20 ticks; at the
                // default 3 ms interval that is roughly 60 ms, though the real rate is bounded by
                // the WinForms timer resolution.
                if (this.Opacity > 0.0)
                {
                    this.Opacity -= 0.05;
                }
                else
                {
                    Ticker.Stop();
                    this.Close();
                }
            }
        }
    }
}
