// Stand-in for the Krypton Toolkit: a numeric box with button specs and a text colour, no renderer.
namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonNumericUpDown : System.Windows.Forms.NumericUpDown
    {
        public KryptonNumericUpDown()
        {
            this.ButtonSpecs = new ComponentFactory.Krypton.Toolkit.ButtonSpecCollection(this);
            this.StateCommon = new ComponentFactory.Krypton.Toolkit.InputControlState(this);
        }

        public ComponentFactory.Krypton.Toolkit.ButtonSpecCollection ButtonSpecs { get; private set; }

        public ComponentFactory.Krypton.Toolkit.InputControlState StateCommon { get; private set; }
    }
}
