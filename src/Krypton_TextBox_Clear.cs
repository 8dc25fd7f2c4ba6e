/*
 * Extends the Krypton text box with a clear button and a placeholder that is stored in Text
 * itself. When EmptyTip is not blank, leaving a blank box writes EmptyTip into Text in silver with
 * a red border. Entering a box whose trimmed text equals EmptyTip empties it again. The static
 * checkTextBoxIfEmpty follows the same rule and treats text equal to EmptyTip as empty when it
 * validates a container.
 */
using System;
using System.Collections.Generic;

namespace BelreTro
{
    public class Krypton_TextBox_Clear : ComponentFactory.Krypton.Toolkit.KryptonTextBox
    {

        /// <summary>
        /// Button spec shown inside the box; the constructor routes its Click to
        /// btnMajor_cd_Clear_Click.
        /// </summary>
        ComponentFactory.Krypton.Toolkit.ButtonSpecAny btnClear = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();

        System.Windows.Forms.ToolTip ttpSettings = new System.Windows.Forms.ToolTip();

        /// <summary>
        /// 判断是否为空的提示。
        /// </summary>
        [System.ComponentModel.Category("自定义属性")]
        [System.ComponentModel.Description("当TextBox为空时，显示的提示内容。")]
        public virtual string EmptyTip
        {
            get
            {
                return _EmptyTip;
            }
            set
            {
                _EmptyTip = value;
                // Refresh repaints at once but does not insert the placeholder. The text only
                // changes on the next Leave or when btnMajor_cd_Clear_Paint runs.
                this.Refresh();
            }
        }
        private string _EmptyTip = string.Empty;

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
                // Runs OnResize immediately so the tooltip and the button image change as soon as
                // a non-empty message is assigned.
                this.OnResize(System.EventArgs.Empty);
            }
        }
        private string _TipMessage = string.Empty;

        public Krypton_TextBox_Clear()
        {
            this.btnClear.Image = global::BelreTro.Properties.Resources.bin_recycle;
            this.btnClear.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.InputControl;
            this.btnClear.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.Close;
            this.btnClear.UniqueName = "24778307B8B24E11848DD784B9E56557";
            this.btnClear.Click += new System.EventHandler(btnMajor_cd_Clear_Click);
            this.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] { this.btnClear });
            this.Size = new System.Drawing.Size(181, 26);
            this.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.StateCommon.Content.Padding = new System.Windows.Forms.Padding(4);
            this.Text = string.Empty;
            this.Name = "";
            this.Enter += new EventHandler(this.btnMajor_cd_Clear_Enter);
            this.Leave += new EventHandler(this.btnMajor_cd_Clear_Leave);
            // A second ToolTip that holds the fixed button hint. It is separate from ttpSettings,
            // is kept in no field and uses the same timings.
            System.Windows.Forms.ToolTip _ttpSettings = new System.Windows.Forms.ToolTip();
            _ttpSettings.InitialDelay = 200;
            _ttpSettings.AutoPopDelay = 10000;
            _ttpSettings.ReshowDelay = 200;
            _ttpSettings.ShowAlways = true;
            _ttpSettings.IsBalloon = true;
            _ttpSettings.SetToolTip(this, "清空内容");
        }
        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            // With a non-empty TipMessage, each resize gives the clear button the help image and
            // attaches the tooltip again. The click handler then does nothing, because it only
            // clears while TipMessage is empty.
            if (this.TipMessage.Length > 0)
            {
                this.btnClear.Image = global::BelreTro.Properties.Resources.help;
                this.ttpSettings.InitialDelay = 200;
                this.ttpSettings.AutoPopDelay = 10000;
                this.ttpSettings.ReshowDelay = 200;
                this.ttpSettings.ShowAlways = true;
                this.ttpSettings.IsBalloon = true;
                this.ttpSettings.SetToolTip(this, this._TipMessage);
            }
            this.Invalidate();
        }

        /// <summary>
        /// Follows the same rules as the Leave handler. With a non-blank EmptyTip, a blank box gets
        /// the placeholder in silver with a red border, and any other text is shown black with a
        /// gray border.
        /// </summary>
        public void btnMajor_cd_Clear_Paint(object sender, System.EventArgs e)
        {
            if (this.EmptyTip.Trim().Length > 0)
            {
                if (this.Text.Trim().Length == 0)
                {
                    // The placeholder is real Text, so reading Text afterwards returns EmptyTip;
                    // checkTextBoxIfEmpty compares against EmptyTip for this reason.
                    this.Text = this.EmptyTip;
                    this.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
                    this.StateCommon.Border.Color1 = System.Drawing.Color.Red;
                    this.StateCommon.Border.Color2 = System.Drawing.Color.Red;
                }
                else
                {
                    this.StateCommon.Content.Color1 = System.Drawing.Color.Black;
                    this.StateCommon.Border.Color1 = System.Drawing.Color.Gray;
                    this.StateCommon.Border.Color2 = System.Drawing.Color.Gray;
                }
            }
        }

        public void btnMajor_cd_Clear_Enter(object sender, System.EventArgs e)
        {
            if (this.EmptyTip.Trim().Length > 0)
            {
                // Text is trimmed but EmptyTip is not, so the placeholder is removed only when
                // EmptyTip has no leading or trailing spaces. Typed text equal to EmptyTip is
                // removed too.
                if (this.Text.Trim() == this.EmptyTip)
                {
                    this.Text = string.Empty;
                    this.StateCommon.Content.Color1 = System.Drawing.Color.Black;
                }
            }
        }


        public void btnMajor_cd_Clear_Leave(object sender, System.EventArgs e)
        {
            if (this.EmptyTip.Trim().Length > 0)
            {
                if (this.Text.Trim().Length == 0)
                {
                    this.Text = this.EmptyTip;
                    this.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
                    this.StateCommon.Border.Color1 = System.Drawing.Color.Red;
                    this.StateCommon.Border.Color2 = System.Drawing.Color.Red;
                }
                else
                {
                    this.StateCommon.Content.Color1 = System.Drawing.Color.Black;
                    this.StateCommon.Border.Color1 = System.Drawing.Color.Gray;
                    this.StateCommon.Border.Color2 = System.Drawing.Color.Gray;
                }
            }
        }

        public void btnMajor_cd_Clear_Click(object sender, System.EventArgs e)
        {
            // Clearing happens only while TipMessage is empty; otherwise the click changes
            // nothing. After clearing, Focus returns the caret to the box.
            if (this.TipMessage.Length == 0)
            {
                this.Text = string.Empty;
                this.Focus();
            }
        }





        /// <summary>
        /// 检查TextBox，如果有为空的TextBox则选中该TextBox。
        /// </summary>
        public static bool checkTextBoxIfEmpty(System.Windows.Forms.Control ctl, System.Windows.Forms.Control btn)
        {
            bool result = true;
            string sStr = "";
            // Never null, so the null test below always passes. If no empty box is found, result
            // stays true and no message is shown.
            BelreTro.Krypton_TextBox_Clear txtTextBox = new BelreTro.Krypton_TextBox_Clear();
            foreach (System.Windows.Forms.Control _ctl in ctl.Controls)
            {
                // Matching uses the exact runtime type name, so subclasses are skipped. Only boxes
                // with a non-empty EmptyTip are treated as required.
                if (_ctl.GetType().Name == "Krypton_TextBox_Clear")
                {
                    if (((BelreTro.Krypton_TextBox_Clear)_ctl).EmptyTip.Length != 0)
                    {
                        // A box counts as empty when its trimmed text is blank or equals EmptyTip,
                        // which covers the placeholder written on Leave.
                        if (_ctl.Text.Trim().Length == 0 || ((BelreTro.Krypton_TextBox_Clear)_ctl).EmptyTip == _ctl.Text.Trim())
                        {
                            // sStr keeps the first empty box's EmptyTip, while focus and
                            // txtTextBox move on to each later one. Example: with empty boxes B
                            // then C, the message shows B's tip but txtTextBox ends as C.
                            if (sStr.Trim().Length == 0)
                            {
                                sStr = ((BelreTro.Krypton_TextBox_Clear)_ctl).EmptyTip;
                            }
                            result = false;
                            _ctl.Focus();
                            txtTextBox = (BelreTro.Krypton_TextBox_Clear)_ctl;
                        }
                    }
                }
                if (_ctl.GetType().Name == "KryptonGroup")
                {
                    // Only the direct children of a group's first child control are scanned;
                    // deeper levels are not searched.
                    foreach (System.Windows.Forms.Control _ctl1 in _ctl.Controls[0].Controls)
                    {
                        if (_ctl1.GetType().Name == "Krypton_TextBox_Clear")
                        {
                            if (((BelreTro.Krypton_TextBox_Clear)_ctl1).EmptyTip.Length != 0)
                            {
                                if (_ctl1.Text.Trim().Length == 0 || ((BelreTro.Krypton_TextBox_Clear)_ctl1).EmptyTip == _ctl1.Text.Trim())
                                {
                                    if (sStr.Trim().Length == 0)
                                    {
                                        sStr = ((BelreTro.Krypton_TextBox_Clear)_ctl1).EmptyTip;
                                    }
                                    result = false;
                                    _ctl1.Focus();
                                    txtTextBox = (BelreTro.Krypton_TextBox_Clear)_ctl1;
                                }
                            }
                        }
                    }
                }
            }

            if (!(btn == null))
            {
                // When btn is given, it takes focus last, away from the empty box focused above.
                btn.Focus();
            }

            // The message appears only when the last empty box found has a non-empty Name. Boxes
            // start with an empty Name from the constructor, so a box must be named to trigger it.
            if (System.Object.ReferenceEquals(txtTextBox, null) == false && result == false && txtTextBox.Name.Length > 0)
            {
                System.Windows.Forms.MessageBox.Show(sStr, "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }

            return result;
        }

    }
}
