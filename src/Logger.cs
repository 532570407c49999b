/*
 * Shows a scrolling log in a read-only rich text box framed by a titled group box. The write-only
 * properties build each entry, adding a timestamp where asked, and pass it to AddLine or
 * AddWarningLine. Those calls move themselves onto the UI thread with Invoke, then append the
 * entry. Once the line count passes maxlines, the oldest line is dropped, and the view is forced
 * to its bottom through Win32 calls. A mutex is held around each edit of the box.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Runtime.InteropServices;

namespace X10Plugin
{
    /// <summary>
    /// Log window.
    /// </summary>
    public class Logger : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private delegate void AddLineCallback(string text);        
        private delegate void AddWarningLineCallback(string text);        
        private System.Windows.Forms.RichTextBox rtBox;
        private System.Windows.Forms.GroupBox gBox;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Line cap for AddLine; any negative value makes AddLine work one out from the control's
        /// height.
        /// </summary>
        private int maxlines = 100;
        private Mutex mutLog = new Mutex();

        public Logger()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }
        /// <summary>
        /// nBar 1 picks the vertical scroll bar in control_scrolldown.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)] private static extern int SetScrollPos(IntPtr hwnd, int nBar, int nPos, bool bRedraw);
        [DllImport("user32.dll", SetLastError = true)] private static extern int PostMessageA(IntPtr hwnd, int wMsg, int wParam, int lParam);
        /// <summary>
        /// Gets or sets the title of the log panel
        /// </summary>
        public string Title
        {
            get { return (gBox.Text); }
            set { gBox.Text = (value); }
        }
        /// <summary>
        /// Adds a new line of text to the panel
        /// </summary>
        public string AddText
        {
            // Reading back gives an empty string; only the setter does anything.
            get { return ""; }
            set
            {
                this.AddLine(value);
            }
        }
        /// <summary>
        /// Adds a new line of text to the panel with a timestamp
        /// </summary>
        public string AddTextAndTime
        {
            get { return ""; }
            set
            {
                // 24-hour time plus two spaces, so "14:05:09  " is already 10 characters and
                // passes AddLine's length check even for an empty message.
                string str = DateTime.Now.ToString("HH:mm:ss") + "  " + value;
                this.AddLine(str);
            }
        }
        /// <summary>
        /// Adds a new line of text to the panel with a timestamp, shown in red
        /// </summary>
        public string AddTextWarning
        {
            get { return ""; }
            set
            {
                string str = DateTime.Now.ToString("HH:mm:ss") + "  " + value;
                this.AddWarningLine(str);
            }
        }
        #region ThreadSafe Call Delegates
        /// <summary>
        /// Writes the line normally, then colours just that line red.
        /// </summary>
        private void AddWarningLine(string text)
        {
            if (this.InvokeRequired)
            {                
                AddWarningLineCallback d = new AddWarningLineCallback(AddWarningLine);
                this.Invoke(d, new object[] { text });
            }
            else
            {
                AddLine(text);
                // The new text always ends the box, even after AddLine trims the first line, so
                // its last text.Length characters are exactly this entry.
                rtBox.Select(rtBox.Text.Length - text.Length, text.Length);
                rtBox.SelectionColor = Color.Red;
                // Puts the caret back at the end in the default colour, so later appends do not
                // come out red.
                rtBox.Select(rtBox.Text.Length, 0);
                rtBox.SelectionColor = rtBox.ForeColor;
            }
        }
        /// <summary>
        /// Called directly or through a callback from the UI thread; every path below touches rtBox
        /// only on the thread that owns it.
        /// </summary>
        private void AddLine(string text)
        {
            if (this.InvokeRequired)
            {
                AddLineCallback d = new AddLineCallback(AddLine);
                this.Invoke(d, new object[] { text });
            }
            else
            {
                if (maxlines < 0)
                {
                    // Integer division: a height of 282 with FontHeight 13 gives 282/13 = 21, so
                    // the cap is 19.
                    maxlines = this.Height / this.FontHeight - 2;
                }
                string newline = Environment.NewLine;
                // Text of two characters or fewer is dropped without being shown.
                if (text.Length > 2)
                {
                    this.SuspendLayout();
                    mutLog.WaitOne();
                    // The line is appended first and the oldest line is removed afterwards, so the
                    // box keeps about maxlines + 1 lines.
                    if (rtBox.Lines.Length > maxlines)
                    {
                        rtBox.AppendText(newline + text);
                        // drop the first line through the selection, which keeps the colours;
                        // the caret goes to the end first, or Mono's RichTextBox selects nothing
                        rtBox.Select(rtBox.TextLength, 0);
                        rtBox.Select(0, rtBox.GetFirstCharIndexFromLine(1));
                        rtBox.SelectedText = "";
                    }
                    else if (rtBox.Text.Length > 0)
                    {
                        rtBox.AppendText(newline + text);
                    }
                    else
                    {
                        // An empty box takes the text as-is, so the first line does not start with
                        // a newline.
                        rtBox.Text = text;
                    }
                    // 999 is pushed past any real scroll position; the message that follows
                    // settles the view at the bottom.
                    control_scrolldown(rtBox, 999);
                    mutLog.ReleaseMutex();
                    this.Update();
                    this.ResumeLayout();
                }
            }
        }
        #endregion
        private void control_scrolldown(System.Windows.Forms.Control control, int linesToScroll)
        {
            // 0x115 is WM_VSCROLL and 7 is SB_BOTTOM, posted so the control scrolls its contents
            // to the last line. This is skipped before the window handle exists.
            if (control.IsHandleCreated && (SetScrollPos(control.Handle, 1, linesToScroll, true) != -1))
                PostMessageA(control.Handle, 0x115, 7, 0);
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
                // The mutex is released only when disposing explicitly, never from a finalizer.
                mutLog.Close();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.rtBox = new System.Windows.Forms.RichTextBox();
            this.gBox = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gBox.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rtBox
            // 
            this.rtBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.rtBox.DetectUrls = false;
            this.rtBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rtBox.Location = new System.Drawing.Point(8, 6);
            this.rtBox.Name = "rtBox";
            this.rtBox.ReadOnly = true;
            this.rtBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtBox.Size = new System.Drawing.Size(270, 241);
            this.rtBox.TabIndex = 0;
            this.rtBox.TabStop = false;
            this.rtBox.Text = "";
            this.rtBox.WordWrap = false;
            // 
            // gBox
            // 
            this.gBox.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                               this.panel1});
            this.gBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.gBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.gBox.Location = new System.Drawing.Point(0, 0);
            this.gBox.Name = "gBox";
            this.gBox.Size = new System.Drawing.Size(293, 282);
            this.gBox.TabIndex = 1;
            this.gBox.TabStop = false;
            this.gBox.Text = "Large Text";
            // 
            // panel1
            // 
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                 this.rtBox});
            this.panel1.Cursor = System.Windows.Forms.Cursors.Default;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 18);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(287, 261);
            this.panel1.TabIndex = 1;
            // 
            // Logger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gBox);
            this.Cursor = System.Windows.Forms.Cursors.No;
            this.Name = "Logger";
            this.Size = new System.Drawing.Size(293, 282);
            this.gBox.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
