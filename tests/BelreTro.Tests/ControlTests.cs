/*
 * xUnit tests that put BelreTro controls on a real, shown Form and drive them as a user would,
 * calling Application.DoEvents after focus moves and clicks so pending window messages are handled
 * before asserting. The side button is found as the control's only Button child, the tooltip is
 * read from a private field by reflection, and colours are read through StateCommon. Warning
 * dialogs raised by the empty-field check are closed from a timer so the check can return.
 */
using System.Linq;
using Xunit;

namespace BelreTro.Tests
{
    public class ControlTests
    {
        /// <summary>
        /// Stacks the controls 40 px apart from the top (y 0, 40, 80, and so on), then shows the
        /// form and pumps messages so every control has a window handle and can take focus; the
        /// caller disposes the form.
        /// </summary>
        static System.Windows.Forms.Form Show(params System.Windows.Forms.Control[] controls)
        {
            System.Windows.Forms.Form form = new System.Windows.Forms.Form();
            int top = 0;
            foreach (System.Windows.Forms.Control control in controls)
            {
                control.Location = new System.Drawing.Point(0, top);
                top += 40;
                form.Controls.Add(control);
            }
            form.Show();
            System.Windows.Forms.Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Pumping after Focus lets handlers for the focus change run before the test checks the
        /// result.
        /// </summary>
        static void FocusOn(System.Windows.Forms.Control control)
        {
            control.Focus();
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Single throws if the control has no Button child or more than one, so this works only
        /// for controls with exactly one side button.
        /// </summary>
        static System.Windows.Forms.Button SpecButton(System.Windows.Forms.Control control)
        {
            return control.Controls.OfType<System.Windows.Forms.Button>().Single();
        }

        [Fact]
        public void ClearButtonEmptiesTheBoxAndFocusesIt()
        {
            BelreTro.Krypton_TextBox_Clear box = new BelreTro.Krypton_TextBox_Clear();
            System.Windows.Forms.Button other = new System.Windows.Forms.Button();
            using (System.Windows.Forms.Form form = Show(box, other))
            {
                box.Text = "abc";
                // Focus is moved away first, so the later Focused check shows that the click
                // brought focus back to the box.
                FocusOn(other);
                SpecButton(box).PerformClick();
                System.Windows.Forms.Application.DoEvents();
                Assert.Equal("", box.Text);
                Assert.True(box.Focused);
            }
        }

        static string TipOf(System.Windows.Forms.Control control)
        {
            // Type.GetField with NonPublic does not return private fields of base classes, so
            // ttpSettings must be declared on the control's own runtime type; if it is absent,
            // field is null and the next line throws.
            System.Reflection.FieldInfo field = control.GetType().GetField("ttpSettings", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            return ((System.Windows.Forms.ToolTip)field.GetValue(control)).GetToolTip(control);
        }

        static void AssertMarked(BelreTro.Krypton_TextBox_Clear box, string text, System.Drawing.Color color, System.Drawing.Color border)
        {
            Assert.Equal(text, box.Text);
            Assert.Equal(color, box.StateCommon.Content.Color1);
            Assert.Equal(border, box.StateCommon.Border.Color1);
            Assert.Equal(border, box.StateCommon.Border.Color2);
        }

        [Fact]
        public void PlaceholderFollowsFocus()
        {
            BelreTro.Krypton_TextBox_Clear box = new BelreTro.Krypton_TextBox_Clear();
            box.EmptyTip = "请输入姓名";
            System.Windows.Forms.Button other = new System.Windows.Forms.Button();
            using (System.Windows.Forms.Form form = Show(box, other))
            {
                // Entering and then leaving an empty box should put the EmptyTip text back in
                // silver with a red border.
                FocusOn(box);
                FocusOn(other);
                AssertMarked(box, "请输入姓名", System.Drawing.Color.Silver, System.Drawing.Color.Red);
                FocusOn(box);
                Assert.Equal("", box.Text);
                Assert.Equal(System.Drawing.Color.Black, box.StateCommon.Content.Color1);
                box.Text = "张三";
                FocusOn(other);
                // Real text is kept on leaving, in black with a gray border.
                AssertMarked(box, "张三", System.Drawing.Color.Black, System.Drawing.Color.Gray);
                box.Text = "";
                // The paint handler is called directly to show that it alone restores the
                // placeholder after the text is cleared, with no focus change.
                box.btnMajor_cd_Clear_Paint(box, System.EventArgs.Empty);
                AssertMarked(box, "请输入姓名", System.Drawing.Color.Silver, System.Drawing.Color.Red);
            }
        }

        [Fact]
        public void TipMessageTurnsTheButtonIntoHelp()
        {
            BelreTro.Krypton_TextBox_Clear plain = new BelreTro.Krypton_TextBox_Clear();
            BelreTro.Krypton_TextBox_Clear help = new BelreTro.Krypton_TextBox_Clear();
            // The image is read before TipMessage is set, so NotSame below shows that setting
            // TipMessage replaced it.
            System.Drawing.Image clearImage = SpecButton(help).Image;
            help.Size = new System.Drawing.Size(181, 26);
            help.TipMessage = "请输入备注";
            using (System.Windows.Forms.Form form = Show(plain, help))
            {
                Assert.Equal("请输入备注", TipOf(help));
                Assert.NotSame(clearImage, SpecButton(help).Image);
                help.Text = "abc";
                SpecButton(help).PerformClick();
                Assert.Equal("abc", help.Text);
                plain.Text = "abc";
                SpecButton(plain).PerformClick();
                Assert.Equal("", plain.Text);
            }
        }

        [Fact]
        public void CheckFindsEmptyRequiredBoxes()
        {
            BelreTro.Krypton_TextBox_Clear first = new BelreTro.Krypton_TextBox_Clear();
            first.Name = "txtFirst";
            first.EmptyTip = "请输入姓名";
            BelreTro.Krypton_TextBox_Clear optional = new BelreTro.Krypton_TextBox_Clear();
            ComponentFactory.Krypton.Toolkit.KryptonGroup group = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            group.Size = new System.Drawing.Size(200, 40);
            BelreTro.Krypton_TextBox_Clear inner = new BelreTro.Krypton_TextBox_Clear();
            inner.Name = "txtInner";
            inner.EmptyTip = "请输入地址";
            group.Panel.Controls.Add(inner);
            System.Windows.Forms.Button save = new System.Windows.Forms.Button();
            using (System.Windows.Forms.Form form = Show(first, optional, group, save))
            {
                System.Collections.Generic.List<string> warnings = new System.Collections.Generic.List<string>();
                // The warning keeps the check from returning until it is closed, so this timer,
                // ticking every 100 ms on the UI thread, closes each open form titled 提示 and
                // records the strings held in its non-public instance fields.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 100;
                timer.Tick += delegate(object sender, System.EventArgs e)
                {
                    foreach (System.Windows.Forms.Form open in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Text == "提示").ToList())
                    {
                        warnings.Add(string.Join("|", open.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Select(f => f.GetValue(open)).OfType<string>()));
                        open.Close();
                    }
                };
                timer.Start();
                // Two required boxes are empty, yet only one warning is expected, naming the first
                // box; both boxes are still marked, and save becomes the active control.
                Assert.False(BelreTro.Krypton_TextBox_Clear.checkTextBoxIfEmpty(form, save));
                Assert.Single(warnings);
                Assert.Contains("请输入姓名", warnings[0]);
                Assert.Same(save, form.ActiveControl);
                AssertMarked(first, "请输入姓名", System.Drawing.Color.Silver, System.Drawing.Color.Red);
                AssertMarked(inner, "请输入地址", System.Drawing.Color.Silver, System.Drawing.Color.Red);

                first.Text = "张三";
                inner.Name = "";
                // Only inner is empty now; with its Name cleared the check must still fail but
                // raise no new warning, and a null button is accepted.
                Assert.False(BelreTro.Krypton_TextBox_Clear.checkTextBoxIfEmpty(form, null));
                Assert.Single(warnings);

                inner.Text = "北京";
                // With every box that has an EmptyTip filled, the check passes without a warning;
                // optional never needs text.
                Assert.True(BelreTro.Krypton_TextBox_Clear.checkTextBoxIfEmpty(form, save));
                timer.Stop();
                Assert.Single(warnings);
            }
        }

        [Fact]
        public void SearchBoxKeepsItsText()
        {
            BelreTro.Krypton_TextBox_Search box = new BelreTro.Krypton_TextBox_Search();
            box.EmptyTip = "请输入关键字";
            using (System.Windows.Forms.Form form = Show(box))
            {
                Assert.NotNull(SpecButton(box).Image);
                box.Text = "abc";
                SpecButton(box).PerformClick();
                Assert.Equal("abc", box.Text);
                Assert.Equal("请输入关键字", box.EmptyTip);
            }
        }

        [Fact]
        public void NumericHelpBoxTakesANumberAndShowsItsTip()
        {
            BelreTro.Krypton_NumericUpDown_Help box = new BelreTro.Krypton_NumericUpDown_Help();
            box.Size = new System.Drawing.Size(181, 26);
            box.TipMessage = "请输入年龄";
            System.Windows.Forms.Button other = new System.Windows.Forms.Button();
            using (System.Windows.Forms.Form form = Show(box, other))
            {
                Assert.NotNull(SpecButton(box).Image);
                Assert.Equal("请输入年龄", TipOf(box));
                FocusOn(box);
                box.Text = "42";
                // NumericUpDown parses its edit text when it loses focus, so Value becomes 42 only
                // after focus moves to other.
                FocusOn(other);
                Assert.Equal(42m, box.Value);
            }
        }
    }
}
