/*
 * Extends the Krypton numeric up-down box with one help button spec and a balloon tooltip.
 * Assigning TipMessage calls OnResize at once, so the tooltip text changes immediately and is set
 * again on every later resize. While TipMessage is empty, OnResize only repaints. The constructor
 * attaches the Enter and Leave events to the handlers below.
 */
using System;
using System.Collections.Generic;

namespace BelreTro
{
    /// <summary>
    /// Numeric box with a help button; the hover tooltip text comes from TipMessage and is
    /// applied when TipMessage is set or the control is resized.
    /// </summary>
    public class Krypton_NumericUpDown_Help : ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown
    {

        /// <summary>
        /// Help button added to ButtonSpecs in the constructor; OnResize assigns the same image
        /// again before it attaches the tooltip.
        /// </summary>
        ComponentFactory.Krypton.Toolkit.ButtonSpecAny btnHelp = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
        /// <summary>
        /// One tooltip component per control instance. Each SetToolTip call replaces the text for
        /// this control rather than adding another entry.
        /// </summary>
        System.Windows.Forms.ToolTip ttpSettings = new System.Windows.Forms.ToolTip();
        /// <summary>
        /// 鼠标上移时提示消息。
        /// </summary>
        [System.ComponentModel.Category("自定义属性")]
        [System.ComponentModel.Description("鼠标上移时，提示消息。")]
        public virtual string TipMessage
        {
            get
            {
                return _TipMessage;
            }
            set
            {
                _TipMessage = value;
                // Routing through OnResize reuses its tooltip setup without waiting for a real
                // size change. Assigning an empty string skips SetToolTip, so any earlier text
                // stays on the tooltip.
                this.OnResize(System.EventArgs.Empty);
            }
        }
        /// <summary>
        /// Starts as an empty string so OnResize can read Length before TipMessage is ever
        /// assigned.
        /// </summary>
        private string _TipMessage = string.Empty;
        public Krypton_NumericUpDown_Help()
        {
            this.btnHelp.Image = global::BelreTro.Properties.Resources.help;
            this.btnHelp.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.InputControl;
            this.btnHelp.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.Close;
            this.btnHelp.UniqueName = "24778307B8B24E11848DD784B9E56558";
            this.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] { this.btnHelp });
            // Starting size is 181 by 26 pixels; a designer or caller can change it after
            // construction.
            this.Size = new System.Drawing.Size(181, 26);
            this.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.StateCommon.Content.Padding = new System.Windows.Forms.Padding(4);
            this.Text = string.Empty;
            this.Name = "";
            this.Enter += new EventHandler(this.btnMajor_cd_Clear_Enter);
            this.Leave += new EventHandler(this.btnMajor_cd_Clear_Leave);
        }

        public void btnMajor_cd_Clear_Enter(object sender, System.EventArgs e)
        {

        }


        public void btnMajor_cd_Clear_Leave(object sender, System.EventArgs e)
        {

        }
        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            // Length is the only check, so a message made only of spaces still sets the tooltip.
            if (this.TipMessage.Length > 0)
            {
                this.btnHelp.Image = global::BelreTro.Properties.Resources.help;
                // The delays are in milliseconds: the tip appears after 200, stays up to 10000
                // (ten seconds) and reappears after 200. ShowAlways lets it show even when the
                // form is not active.
                this.ttpSettings.InitialDelay = 200;
                this.ttpSettings.AutoPopDelay = 10000;
                this.ttpSettings.ReshowDelay = 200;
                this.ttpSettings.ShowAlways = true;
                this.ttpSettings.IsBalloon = true;
                this.ttpSettings.SetToolTip(this, this._TipMessage);
            }
            this.Invalidate();
        }

        public void btnMajor_cd_Clear_Click(object sender, System.EventArgs e)
        {

        }
    }
}
