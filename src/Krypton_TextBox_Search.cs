/*
 * Extends the Krypton text box with one button spec that shows a search image. It uses the same
 * starting size, border and padding as the clear text box. The constructor routes the button's
 * Click and the control's Enter and Leave events to the handlers below.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BelreTro
{
    public class Krypton_TextBox_Search : ComponentFactory.Krypton.Toolkit.KryptonTextBox
    {

        /// <summary>
        /// Button spec shown inside the box; the constructor routes its Click to
        /// btnMajor_cd_Clear_Click.
        /// </summary>
        ComponentFactory.Krypton.Toolkit.ButtonSpecAny btnSearch = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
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
                // Stores the value and repaints at once; no member of this class reads EmptyTip
                // afterwards.
                this.Refresh();
            }
        }
        private string _EmptyTip = string.Empty;

        public Krypton_TextBox_Search()
        {
            this.btnSearch.Image = global::BelreTro.Properties.Resources.search_minus;
            this.btnSearch.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.InputControl;
            this.btnSearch.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.Close;
            this.btnSearch.UniqueName = "24778307B8B24E11848DD784B9E56557";
            this.btnSearch.Click += new System.EventHandler(btnMajor_cd_Clear_Click);
            this.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] { this.btnSearch });
            // Starts at 181 by 26 pixels with all four borders drawn and 4-pixel content padding.
            this.Size = new System.Drawing.Size(181, 26);
            this.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.StateCommon.Content.Padding = new System.Windows.Forms.Padding(4);
            this.Text = string.Empty;
            // Name starts empty. Krypton_TextBox_Clear.checkTextBoxIfEmpty never inspects this
            // type, because it matches only the exact type name Krypton_TextBox_Clear.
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

        public void btnMajor_cd_Clear_Click(object sender, System.EventArgs e)
        {
        }
    }
}
