// Stand-in for the Krypton Toolkit: a button spec, shown as a small button at the right edge
// inside the control that it is added to.
namespace ComponentFactory.Krypton.Toolkit
{
    public enum PaletteButtonStyle
    {
        InputControl
    }

    public enum PaletteButtonSpecStyle
    {
        Close
    }

    /// <summary>
    /// Unlike Krypton, which paints specs within the control, this stub makes each spec a real
    /// Button docked right, and Style and Type change nothing about it.
    /// </summary>
    public class ButtonSpecAny
    {
        internal System.Windows.Forms.Button Button = new System.Windows.Forms.Button();

        public ButtonSpecAny()
        {
            this.Button.Dock = System.Windows.Forms.DockStyle.Right;
            this.Button.Width = 22;
            this.Button.TabStop = false;
            this.Button.Click += delegate(object sender, System.EventArgs e)
            {
                if (this.Click != null)
                {
                    this.Click(this, e);
                }
            };
        }

        public event System.EventHandler Click;

        public System.Drawing.Image Image
        {
            get
            {
                return this.Button.Image;
            }
            set
            {
                this.Button.Image = value;
            }
        }

        public ComponentFactory.Krypton.Toolkit.PaletteButtonStyle Style { get; set; }

        public ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle Type { get; set; }

        public string UniqueName { get; set; }
    }

    public class ButtonSpecCollection
    {
        private System.Windows.Forms.Control owner;

        public ButtonSpecCollection(System.Windows.Forms.Control owner)
        {
            this.owner = owner;
        }

        public void AddRange(ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] specs)
        {
            foreach (ComponentFactory.Krypton.Toolkit.ButtonSpecAny spec in specs)
            {
                this.owner.Controls.Add(spec.Button);
            }
        }
    }
}
