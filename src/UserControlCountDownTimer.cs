/*
 * A WinForms countdown clock that shows hours, minutes and seconds in one label and counts down
 * once per second while its timer runs. Setting a start property also sets the matching current
 * value, and each current-value setter redraws the label. Start and Stop only switch the timer, so
 * counting resumes from the current values. When a tick finds all three at zero, it raises TimeOut
 * and stops the timer.
 */
using System;
using System.Windows.Forms;

namespace Takti {
    public class UserControlCountDownTimer : UserControl {
        public UserControlCountDownTimer() {
            // Must run before the setters below, because each setter calls UpdateLabel, which
            // writes to labelClock. The start fields are still zero here, so the label shows
            // 00:00:00.
            InitializeComponent();
            Seconds = p_startSeconds;
            Minutes = p_startMinutes;
            Hours = p_startHours;
            UpdateLabel();
        }




    public delegate void TimeOutHandler();

        protected int p_startHours;
        protected int p_startMinutes;
        protected int p_startSeconds;

        protected int p_hours;
        protected int p_minutes;
        protected int p_seconds;

        protected override void Dispose(bool disposing) {
            // The components container owns timerCountDown, so disposing it also disposes the
            // timer.
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "Component Designer generated code"

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelClock;
        private System.Windows.Forms.Timer timerCountDown;
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.labelClock = new System.Windows.Forms.Label();
            this.timerCountDown = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            //
            //labelClock
            //
            this.labelClock.AutoSize = true;
            this.labelClock.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelClock.Location = new System.Drawing.Point(20, 0);
            this.labelClock.Name = "labelClock";
            this.labelClock.Size = new System.Drawing.Size(104, 25);
            this.labelClock.TabIndex = 0;
            this.labelClock.Text = "00:00:00";
            //
            //timerCountDown
            //
            this.timerCountDown.Interval = 1000;
            this.timerCountDown.Tick += new System.EventHandler(this.timerCountDown_Tick);
            // 
            //UserControlCountDownTimer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.labelClock);
            this.Name = "UserControlCountDownTimer";
            this.Size = new System.Drawing.Size(127, 25);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        public event TimeOutHandler TimeOut;
        public int startHours {
            get {
                return p_startHours;
            }
            set {
                // Negative values are ignored. There is no upper bound, so hours can go past 99.
                if(value >= 0){
                    p_startHours = value;
                    Hours = value;
                }
            }
        }

        public int startMinutes {
            get {
                return p_startMinutes;
            }
            set {
                // Values outside 0 to 59 are ignored and leave both the start and current minutes
                // unchanged.
                if((value < 0) || (value > 59)) {
                    return;
                }
                p_startMinutes = value;
                Minutes = value;
            }
        }

        public int startSeconds {
            get {
                return p_startSeconds;
            }
            set {
                if((value < 0) || (value > 59)) {
                    return;
                }
                p_startSeconds = value;
                Seconds = value;
            }
        }

        public int Hours {
            get {
                return p_hours;
            }
            set {
                // Out-of-range values are ignored and the old value is kept.
                if(value >= 0) {
                    p_hours = value;
                    UpdateLabel();
                }
            }
        }

        public int Minutes {
            get {
                return p_minutes;
            }
            set {
                if((value < 0) || (value > 59)) {
                    return;
                }
                p_minutes = value;
                UpdateLabel();
            }
        }

        public int Seconds {
            get {
                return p_seconds;
            }
            set {
                if((value < 0) || (value > 59)) {
                    return;
                }
                p_seconds = value;
                UpdateLabel();
            }
        }

        /// <summary>
        /// Stopping keeps the current values, so a later Start resumes rather than restarting.
        /// </summary>
        public void Stop() {
        timerCountDown.Stop();
        timerCountDown.Enabled = false;
    }
    public void Start() {
        timerCountDown.Start();
        timerCountDown.Enabled = true;
    }
    protected void UpdateLabel() {
        // The 00 format pads to at least two digits, so 120 hours shows as 120:00:00.
        labelClock.Text = string.Format("{0:00}:{1:00}:{2:00}", this.Hours, this.Minutes, this.Seconds);
    }
    private void timerCountDown_Tick(object sender, EventArgs e) {
        // TimeOut fires on the tick after the display reaches zero. Starting at 00:00:02, the
        // label reads 00:00:01 and then 00:00:00, and the third tick raises TimeOut.
        if((Hours == 0) && (Minutes == 0) && (Seconds == 0)) {
            // TimeOut is null when nothing has subscribed.
            if (TimeOut != null) {
                TimeOut();
            }
            this.Stop();
            UpdateLabel();
        } else {
            if ((Seconds != 0)) {
                Seconds = Seconds - 1;
                UpdateLabel();
            } else {
                // Borrowing from the next unit turns 01:00:00 into 00:59:59. Seconds becomes 59,
                // minutes wraps to 59 because it was zero, and hours drops by one.
                Seconds = 59;
                if (Minutes != 0) {
                    Minutes = Minutes - 1;
                    UpdateLabel();
                } else {
                    Minutes = 59;
                    Hours = Hours - 1;
                    UpdateLabel();
                }
            }
        }
    }
}
}
