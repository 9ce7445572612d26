// Stand-in for the native NumberInput control (CLSID 4eb7a629-9667-4fbf-b46f-14a2688a284c):
// a number box whose value stays between its bounds; the up and down keys and the spin buttons
// step it, as Windows Forms' NumericUpDown does.
using System;
using System.Windows.Forms;

namespace Stubs
{
    public class NumberInput : NumericUpDown, WelreTia._NumberInput
    {
        // Roslyn reads the interface's gap as no member at all, but Mono wants it implemented:
        // a public virtual method of its name fills the slot.
        public virtual void _VtblGap7_482() { }

        public int lValue
        {
            get { return (int)Value; }
            set { Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }

        public int lMinValue
        {
            get { return (int)Minimum; }
            set { Minimum = value; }
        }

        public int lMaxValue
        {
            get { return (int)Maximum; }
            set { Maximum = value; }
        }

        public int lScrollingDifference
        {
            get { return (int)Increment; }
            set { Increment = value; }
        }
    }
}
