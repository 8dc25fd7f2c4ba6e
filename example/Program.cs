/*
 * Builds a demo form in designer style: BelreTro text boxes with a placeholder (EmptyTip) or a
 * help tip (TipMessage), a search box, a numeric help box and an address box nested in a
 * KryptonGroup, stacked top to bottom. Pressing Save runs the static empty-field check over the
 * whole form and writes its boolean result to the console.
 */
using System;

namespace Example
{
    /// <summary>
    /// 示例窗体：按窗体设计器的写法放置 BelreTro 的控件。
    /// </summary>
    public class FormExample : System.Windows.Forms.Form
    {
        BelreTro.Krypton_TextBox_Clear txtName = new BelreTro.Krypton_TextBox_Clear();
        BelreTro.Krypton_TextBox_Clear txtHelp = new BelreTro.Krypton_TextBox_Clear();
        ComponentFactory.Krypton.Toolkit.KryptonGroup grpAddress = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
        BelreTro.Krypton_TextBox_Clear txtAddress = new BelreTro.Krypton_TextBox_Clear();
        BelreTro.Krypton_TextBox_Search txtSearch = new BelreTro.Krypton_TextBox_Search();
        BelreTro.Krypton_NumericUpDown_Help nudAge = new BelreTro.Krypton_NumericUpDown_Help();
        System.Windows.Forms.Button btnSave = new System.Windows.Forms.Button();

        public FormExample()
        {
            this.txtName.Location = new System.Drawing.Point(12, 12);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(181, 26);
            this.txtName.TabIndex = 0;
            this.txtName.EmptyTip = "请输入姓名";
            this.txtHelp.Location = new System.Drawing.Point(12, 44);
            this.txtHelp.Name = "txtHelp";
            this.txtHelp.Size = new System.Drawing.Size(181, 26);
            this.txtHelp.TabIndex = 1;
            // With TipMessage set, ControlTests expect the side button to become a help button
            // that shows this text as a tooltip and no longer clears the box.
            this.txtHelp.TipMessage = "备注可以留空。";
            this.grpAddress.Location = new System.Drawing.Point(12, 76);
            this.grpAddress.Name = "grpAddress";
            this.grpAddress.Size = new System.Drawing.Size(205, 46);
            this.grpAddress.TabIndex = 2;
            this.txtAddress.Location = new System.Drawing.Point(10, 10);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(181, 26);
            this.txtAddress.TabIndex = 0;
            this.txtAddress.EmptyTip = "请输入地址";
            // The address box sits in the group's Panel, so its Location (10,10) is relative to
            // the panel, and the empty-field check is expected to reach boxes nested this way.
            this.grpAddress.Panel.Controls.Add(this.txtAddress);
            this.txtSearch.Location = new System.Drawing.Point(12, 128);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(181, 26);
            this.txtSearch.TabIndex = 3;
            this.txtSearch.EmptyTip = "请输入关键字";
            this.nudAge.Location = new System.Drawing.Point(12, 160);
            this.nudAge.Name = "nudAge";
            this.nudAge.Size = new System.Drawing.Size(181, 26);
            this.nudAge.TabIndex = 4;
            this.nudAge.TipMessage = "请输入年龄。";
            this.btnSave.Location = new System.Drawing.Point(12, 196);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // The height 236 leaves a margin below the last control: btnSave starts at y 196 and
            // is 26 high, so it ends at 222.
            this.ClientSize = new System.Drawing.Size(240, 236);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtHelp);
            this.Controls.Add(this.grpAddress);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.nudAge);
            this.Controls.Add(this.btnSave);
            this.Text = "BelreTro 示例";
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // Per ControlTests, this returns false and shows one warning when a box with an
            // EmptyTip is empty, leaving btnSave as the active control, and returns true once all
            // such boxes are filled.
            System.Console.WriteLine(BelreTro.Krypton_TextBox_Clear.checkTextBoxIfEmpty(this, this.btnSave));
        }

        /// <summary>
        /// WinForms needs a single-threaded apartment on its UI thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            System.Windows.Forms.Application.Run(new FormExample());
        }
    }
}
