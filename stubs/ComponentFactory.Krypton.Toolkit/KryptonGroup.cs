// Stand-in for the Krypton Toolkit: a group whose first child, Controls[0], is the Panel that
// holds its controls.
namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonGroup : System.Windows.Forms.Control
    {
        public KryptonGroup()
        {
            this.Panel = new System.Windows.Forms.Panel();
            this.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.Panel);
        }

        public System.Windows.Forms.Panel Panel { get; private set; }
    }
}
