// Stand-in for the Krypton Toolkit: the StateCommon of an input control. Content.Color1 is the
// text colour that the control shows; the border values are only held, as no renderer draws them.
namespace ComponentFactory.Krypton.Toolkit
{
    [System.Flags]
    public enum PaletteDrawBorders
    {
        Top = 1,
        Bottom = 2,
        Left = 4,
        Right = 8
    }

    public class InputControlState
    {
        public InputControlState(System.Windows.Forms.Control owner)
        {
            this.Border = new ComponentFactory.Krypton.Toolkit.BorderState();
            this.Content = new ComponentFactory.Krypton.Toolkit.ContentState(owner);
        }

        public ComponentFactory.Krypton.Toolkit.BorderState Border { get; private set; }

        public ComponentFactory.Krypton.Toolkit.ContentState Content { get; private set; }
    }

    public class BorderState
    {
        public ComponentFactory.Krypton.Toolkit.PaletteDrawBorders DrawBorders { get; set; }

        public System.Drawing.Color Color1 { get; set; }

        public System.Drawing.Color Color2 { get; set; }
    }

    public class ContentState
    {
        private System.Windows.Forms.Control owner;

        public ContentState(System.Windows.Forms.Control owner)
        {
            this.owner = owner;
        }

        public System.Windows.Forms.Padding Padding { get; set; }

        public System.Drawing.Color Color1
        {
            get
            {
                return this.owner.ForeColor;
            }
            set
            {
                this.owner.ForeColor = value;
            }
        }
    }
}
