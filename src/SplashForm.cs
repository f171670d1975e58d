/*
 * Shows a small "please wait" window with animated images and an operation caption, placed over
 * the main window's stored position. The caller must call connect with a GetLogicPrjManager before
 * the form loads, since both the translated texts and the centring read project.vp.
 * setOperationText can override the caption until Load, which copies it to the label once. Closing
 * by the user is cancelled, and KillMe is the exit path: it disposes the timer, then closes and
 * disposes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cfg_x850 {
    /// <summary>
    /// Summary description for SplashForm.
    /// </summary>
    public class SplashForm : System.Windows.Forms.Form {
        private GetLogicPrjManager project;
        /// <summary>
        /// Stores the project and applies translated texts at once, so prj must not be null here.
        /// </summary>
        public void connect(GetLogicPrjManager prj) {
            project = prj;
            TranslateComponents();
        }
        /// <summary>
        /// Overwrites any caption set earlier through setOperationText, so that call has to come
        /// after connect.
        /// </summary>
        public void TranslateComponents() {
            this.Text = project.vp.getString("splash.title");
            Operation = project.vp.getString("splash.name");
        }
        private string Operation = "Name Operation";

        private delegate void SetTextCallback(string t);

        private System.Threading.Timer splashTimer = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox_Animated_Bar;
        private System.Windows.Forms.PictureBox pictureBox_Animated_Circle_1;
        private System.Windows.Forms.Label label_Animated;
        private System.Windows.Forms.PictureBox pictureBox_Animated_Circle_2;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public SplashForm() {
            Closing += new System.ComponentModel.CancelEventHandler(FormMain_Closing);
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

        }

        /// <summary>
        /// Load shows the caption and starts a thread-pool timer that first fires after 500 ms and
        /// then every 500 ms.
        /// </summary>
        private void SplashForm_Load(object sender, System.EventArgs e) {
            CenterSplashPosition();
            SetText(Operation);
            System.Threading.TimerCallback timerDelegate = new System.Threading.TimerCallback(Draw);
            splashTimer = new System.Threading.Timer(timerDelegate, null, 500, 500);
        }
        /// <summary>
        /// Places the form in the main window's stored bounds, centred across and a third of the
        /// way down. For example, FormLeft 100, FormWidth 800 and Width 350 give Left 325. Any
        /// exception, such as project still null, is only logged.
        /// </summary>
        private void CenterSplashPosition() {
            try {
                this.Left = project.vp.FormLeft +
                    ((project.vp.FormWidth - this.Width) / 2);
                this.Top = project.vp.FormTop +
                    ((project.vp.FormHeight - this.Height) / 3);
            } catch {
              VarGlo.tracciaEccezioni("CenterSplashPosition\r\n");
            }
        }

        protected void Draw(object state) {
        }

        public void setOperationText(string operation) {
            Operation = operation;
        }

        /// <summary>
        /// Cancels every close request, including one from the title bar.
        /// </summary>
        private void FormMain_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
            e.Cancel = true;
        }

        /// <summary>
        /// Has the EventHandler shape, so it can be hooked to an event. Dispose runs after the
        /// cancelled Close to take down the form.
        /// </summary>
        public void KillMe(object o, System.EventArgs e) {
            try {
                splashTimer.Dispose();
            } catch {
              VarGlo.tracciaEccezioni("KillMe\r\n");
            }
            Close();
            Dispose();
        }

        /// <summary>
        /// Timer callbacks run off the UI thread, so calls from there go back through Invoke to the
        /// label's thread.
        /// </summary>
        private void SetText(string t) {
            if(label_Animated.InvokeRequired) {
                SetTextCallback d = new SetTextCallback(SetText);
                label_Animated.Invoke(d, new object[] { t });
            } else
                label_Animated.Text = t;
        }

        #region Codice generato da Progettazione Windows Form

        private void InitializeComponent() {
            label1 = new System.Windows.Forms.Label();
            pictureBox_Animated_Bar = new System.Windows.Forms.PictureBox();
            pictureBox_Animated_Circle_1 = new System.Windows.Forms.PictureBox();
            label_Animated = new System.Windows.Forms.Label();
            pictureBox_Animated_Circle_2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(pictureBox_Animated_Bar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox_Animated_Circle_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox_Animated_Circle_2)).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            label1.Location = new System.Drawing.Point(90, 71);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(87, 75);
            label1.TabIndex = 0;
            // 
            // pictureBox_Animated_Bar
            // 
            pictureBox_Animated_Bar.ErrorImage = null;
            pictureBox_Animated_Bar.Image = global::Cfg_x850.Properties.Resources.Animated_Equalizer256Trasparent;
            pictureBox_Animated_Bar.Location = new System.Drawing.Point(43, 39);
            pictureBox_Animated_Bar.Name = "pictureBox_Animated_Bar";
            pictureBox_Animated_Bar.Size = new System.Drawing.Size(256, 20);
            pictureBox_Animated_Bar.TabIndex = 2;
            pictureBox_Animated_Bar.TabStop = false;
            // 
            // pictureBox_Animated_Circle_1
            // 
            pictureBox_Animated_Circle_1.ErrorImage = null;
            pictureBox_Animated_Circle_1.Image = global::Cfg_x850.Properties.Resources.Animated_FadingLines32x32Trasparent;
            pictureBox_Animated_Circle_1.Location = new System.Drawing.Point(3, 3);
            pictureBox_Animated_Circle_1.Name = "pictureBox_Animated_Circle_1";
            pictureBox_Animated_Circle_1.Size = new System.Drawing.Size(32, 32);
            pictureBox_Animated_Circle_1.TabIndex = 3;
            pictureBox_Animated_Circle_1.TabStop = false;
            // 
            // label_Animated
            // 
            label_Animated.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            label_Animated.Location = new System.Drawing.Point(35, 8);
            label_Animated.Name = "label_Animated";
            label_Animated.Size = new System.Drawing.Size(272, 23);
            label_Animated.TabIndex = 4;
            label_Animated.Text = "Operation";
            label_Animated.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox_Animated_Circle_2
            // 
            pictureBox_Animated_Circle_2.ErrorImage = null;
            pictureBox_Animated_Circle_2.Image = global::Cfg_x850.Properties.Resources.Animated_FadingLines32x32Trasparent;
            pictureBox_Animated_Circle_2.Location = new System.Drawing.Point(307, 3);
            pictureBox_Animated_Circle_2.Name = "pictureBox_Animated_Circle_2";
            pictureBox_Animated_Circle_2.Size = new System.Drawing.Size(32, 32);
            pictureBox_Animated_Circle_2.TabIndex = 5;
            pictureBox_Animated_Circle_2.TabStop = false;
            // 
            // SplashForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(344, 64);
            Controls.Add(pictureBox_Animated_Circle_2);
            Controls.Add(label_Animated);
            Controls.Add(pictureBox_Animated_Circle_1);
            Controls.Add(pictureBox_Animated_Bar);
            Controls.Add(label1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SplashForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Please Wait !";
            Load += new System.EventHandler(SplashForm_Load);
            ((System.ComponentModel.ISupportInitialize)(pictureBox_Animated_Bar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox_Animated_Circle_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox_Animated_Circle_2)).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
